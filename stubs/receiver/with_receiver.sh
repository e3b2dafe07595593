#!/usr/bin/env bash
# Runs a command against the receiver stand-in (stubs/receiver/receiver.py): builds the pty_modem library, starts the
# stand-in on /dev/ttyUSB90 (NMEA) and /dev/ttyUSB91 (debug) with RECEIVER_LOG (default tests/data/track.nmea), runs
# the command with the library preloaded, and stops the stand-in afterwards. /dev/ttyUSB92 sends tests/data/corrections.rtcm.
set -u
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$here/pty_modem.so" "$here/pty_modem.c" -ldl || exit 1
python3 "$here/receiver.py" "${RECEIVER_LOG:-$here/../../tests/data/track.nmea}" --period "${RECEIVER_PERIOD:-1}" \
    --rtcm /dev/ttyUSB92 --rtcm-file "$here/../../tests/data/corrections.rtcm" &
receiver=$!
trap 'kill $receiver 2>/dev/null; wait $receiver 2>/dev/null' EXIT
sleep 1
LD_PRELOAD="$here/pty_modem.so" "$@"
