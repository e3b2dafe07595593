#!/usr/bin/env python3
"""Stand-in for the GNSS receiver (a device), for running and testing the program without one.

It opens two pseudo-terminals, the receiver's NMEA port and its debug port, and links them under names that Mono's
SerialPort.GetPortNames lists (default /dev/ttyUSB90 and /dev/ttyUSB91; the links are removed when it stops).
- NMEA port: sends the sentences of an NMEA log file, one fix (an RMC group) per fix period, in a loop, and answers the
  $PSTM commands the program sends with the replies that the command classes of nmea parse. It keeps a table of
  parameters per configuration block (1 current, 2 default, 3 stored): SETPAR writes it by the write mode (0 overwrite,
  1 OR, 2 AND NOT), SAVEPAR copies the current block to the stored one, RESTOREPAR brings back the defaults.
- Debug port: writes a line of text for each command received, and counts (and prints) the bytes written to it (RTCM).
- Firmware upgrade: after $PSTMFWUPGRADE the NMEA port plays the device's flasher for an upgrade image, and a
  bootloader packet on the debug port starts the flasher for a full image; either keeps the pages it receives, checks
  the image's CRC and answers ACK or NAK, then the receiver goes back to sending sentences.
- With --rtcm, a spare port on which an RTCM source sends the bytes of --rtcm-file, a chunk per fix period, in a loop.
The program opens a pseudo-terminal only with stubs/receiver/pty_modem.c preloaded (see the README).

Usage: receiver.py LOG_FILE [--nmea LINK] [--debug LINK] [--period SECONDS] [--rtcm LINK --rtcm-file FILE]
"""
import argparse
import os
import select
import signal
import struct
import sys
import time
import tty
import zlib

CURRENT, DEFAULT, STORED = 1, 2, 3

# Parameters whose value is text (decimal numbers, lists, strings); all others are 32-bit hex words.
TEXT_PARAMETERS = {301, 302, 303, 304, 305, 306, 400, 401, 402, 403, 500}

DEFAULTS = {
    100: 2,             # UART of the debug messages (UART1)
    101: 0,             # UART of the NMEA messages (UART0)
    102: 0x0A,          # NMEA port speed: index 10, 115200
    103: 0,             # debug mode off
    124: 1,             # NMEA and debug output separate
    130: 48,            # clock in MHz
    190: 1, 191: 1, 192: 1,                 # message list rates
    200: 0x00630004,    # GPS, GLONASS, SBAS on
    201: 0x00080046,    # list 0: GGA, GSA, RMC, GSV
    210: 0, 211: 0, 227: 0, 228: 0, 229: 0, 230: 0,
    215: 0,             # position hold auto-survey samples
    301: "1.000000e-004",   # 1PPS pulse length in s
    302: "0.000000e+000",   # 1PPS delay in s
    303: "1.0",         # fix period in s
    304: "0.0", 305: "0.0", 306: "0.0",     # position hold latitude, longitude, altitude
    400: "10,10,10,10", 401: "10,10,10,10", 402: "10,10,10,10", 403: "10,10,10,10",  # DOP thresholds
    500: "stand-in",    # custom version string
}

# Commands that are acknowledged with "$PSTM<name>OK".
ACKNOWLEDGED = {"HOT", "WARM", "COLD", "SRR", "GPSRESET", "GPSRESTART", "GPSSUSPEND", "RESUME", "LPWFI",
                "STAGPSINVALIDATE", "PEPHUPONOFF", "REPHUPONOFF"}

# Seconds with no fix after a restart, so that the time to first fix can be measured.
RESTART_NO_FIX = {"HOT": 1, "WARM": 2, "COLD": 3, "SRR": 2, "GPSRESET": 3}

# Bits of parameter 201 (message list 0) that switch on the stand-in's own $PSTM messages.
SBAS_MESSAGE, POSHOLD_MESSAGE, AGPS_MESSAGE = 1 << 14, 1 << 26, 1 << 28
POSITION_HOLD = 1 << 26     # bit of parameter 200

VERSION = "GNSSLIB_8.4.18.25_ARM"


ACK, NAK = b"\xcc", b"\xdd"
FLASHER_IDENTIFIER = struct.pack("<I", 0xBCD3F134)
FLASHER_SYNC = struct.pack("<I", 0x83A4310B)
BOOTLOADER_HEADER = struct.pack("<Q", 0x83984073BCD501F4)
START_COMMUNICATION, FLASHER_READY = 0xA3, 0x4A
PAGE_SIZE = 16384


class flasher:
    """The device's side of a firmware upload, fed with the bytes the program sends; feed() returns the reply.

    Upgrade image (NMEA port): identifier -> sync; 0xA3 -> ACK; 20 bytes of options (NVM erase flag, size, CRC); 0x4A ->
    ACK ACK, then ACK for the erase of the program area (and one for the NVM); ACK per page; ACK or NAK for the CRC.
    Full image (debug port): bootloader packet (header, size, entry point, CRC, flasher program) -> 0xA3, or NAK for a
    bad CRC; 0x4A -> ACK; 28 bytes of image header (size, boot mode, CRC, NVM erase flag at 20) -> ACK, ACK after the
    erase; the pages and the CRC as above.
    """

    def __init__(self, full):
        self.state = "bootloader" if full else "identifier"
        self.buffer = b""
        self.image = bytearray()
        self.done = False

    def feed(self, data):
        self.buffer += data
        reply = b""
        while True:
            step = self.step()
            if step is None:
                return reply
            reply += step

    def take(self, count):
        if len(self.buffer) < count:
            return None
        data, self.buffer = self.buffer[:count], self.buffer[count:]
        return data

    def step(self):
        """One step of the protocol: the reply, or None when more bytes are needed."""
        if self.state == "identifier":
            if self.buffer.find(FLASHER_IDENTIFIER) < 0:
                return None
            self.buffer = b""
            self.state = "start"
            return FLASHER_SYNC
        if self.state in ("start", "ready"):
            # Repeated identifiers (or whatever came before) are passed over up to the byte awaited.
            wanted = START_COMMUNICATION if self.state == "start" else FLASHER_READY
            position = self.buffer.find(bytes([wanted]))
            if position < 0:
                self.buffer = b""
                return None
            self.buffer = self.buffer[position + 1:]
            if self.state == "start":
                self.state = "options"
                return ACK
            self.state = "image_header" if self.full_image else "pages"
            return ACK if self.full_image else ACK + ACK + ACK + (ACK if self.erase_nvm else b"")
        if self.state == "options":
            options = self.take(20)
            if options is None:
                return None
            self.erase_nvm = options[0] == 1
            self.size, self.crc = struct.unpack("<II", options[4:12])
            self.full_image = False
            self.state = "ready"
            return b""
        if self.state == "bootloader":
            if len(self.buffer) < 28:
                return None
            size, entry = struct.unpack("<II", self.buffer[20:28])
            packet = self.take(28 + size)
            if packet is None:
                return None
            crc = struct.unpack("<I", packet[16:20])[0]
            self.full_image = True
            self.state = "ready"
            return bytes([START_COMMUNICATION]) if zlib.crc32(packet[20:]) == crc else NAK
        if self.state == "image_header":
            header = self.take(28)
            if header is None:
                return None
            self.size, _, self.crc = struct.unpack("<III", header[:12])
            self.state = "pages"
            return ACK + ACK
        if self.state == "pages":
            page = self.take(min(PAGE_SIZE, self.size - len(self.image)))
            if page is None:
                return None
            self.image += page
            if len(self.image) < self.size:
                return ACK
            self.done = True
            self.state = "finished"
            good = zlib.crc32(struct.pack("<I", self.size) + bytes(self.image)) == self.crc
            print("flasher: %d bytes received, CRC %s" % (self.size, "good" if good else "wrong"), flush=True)
            return ACK + (ACK if good else NAK)
        return None


def sentence(body):
    checksum = 0
    for byte in body.encode():
        checksum ^= byte
    return "$%s*%02X\r\n" % (body, checksum)


class receiver:
    def __init__(self, log_lines):
        self.groups = []
        for line in log_lines:
            if "RMC" in line or not self.groups:
                self.groups.append([])
            self.groups[-1].append(line)
        self.next_group = 0
        self.blocks = {block: dict(DEFAULTS) for block in (CURRENT, DEFAULT, STORED)}
        self.commands = 0
        self.debug_bytes = 0
        self.no_fix_until = 0
        self.agps = False
        self.flasher = None         # the flasher on the NMEA port (upgrade image)
        self.debug_flasher = None   # the flasher on the debug port (full image)

    def next_fix(self):
        group = self.groups[self.next_group % len(self.groups)]
        self.next_group += 1
        if time.monotonic() < self.no_fix_until:
            return sentence("GNRMC,,V,,,,,,,,,,N")
        messages = self.blocks[CURRENT][201]
        if messages & SBAS_MESSAGE:
            group = group + [sentence("PSTMSBAS,1,1,33,30,150,40").strip()]
        if messages & POSHOLD_MESSAGE:
            group = group + [sentence("PSTMPOSHOLD,%d,%s" % (self.blocks[CURRENT][200] & POSITION_HOLD and 1,
                                                            ",".join(self.position_hold()))).strip()]
        if messages & AGPS_MESSAGE:
            # Satellite number plus 32 times the ephemeris age in days.
            group = group + [sentence("PSTMAGPS,1,1,%s,1.6,0.9,1.3" % ",".join(
                str(number + 32 * age) for number, age in ((1, 2), (3, 3), (7, 1), (11, 4)))).strip()]
        return "".join(line + "\r\n" for line in group)

    def position_hold(self):
        """Latitude, N/S, longitude, E/W as NMEA writes them, and the altitude, from parameters 304 to 306."""
        fields = []
        for parameter, positive, negative, width in ((304, "N", "S", 2), (305, "E", "W", 3)):
            degrees = float(self.blocks[CURRENT].get(parameter, "0"))
            whole = int(abs(degrees))
            fields += ["%0*d%07.4f" % (width, whole, (abs(degrees) - whole) * 60), positive if degrees >= 0 else negative]
        return fields + [self.blocks[CURRENT].get(306, "0")]

    def value_text(self, parameter, value):
        return value if parameter in TEXT_PARAMETERS else "0x%08X" % value

    def answer(self, line):
        """The reply to one line from the program, or None for a line that is no $PSTM command."""
        if not line.startswith("$PSTM"):
            return None
        fields = line[1:].split("*")[0].split(",")
        name = fields[0][len("PSTM"):]
        self.commands += 1
        try:
            if name == "SETPAR":
                block, parameter = int(fields[1][0]), int(fields[1][1:])
                mode = int(fields[-1]) if len(fields) > 3 else 0
                value = ",".join(fields[2:-1]) if len(fields) > 3 else fields[2]
                if parameter in TEXT_PARAMETERS:
                    self.blocks[block][parameter] = value
                else:
                    new = int(value, 16)
                    old = self.blocks[block].get(parameter, 0)
                    self.blocks[block][parameter] = (new, old | new, old & ~new)[mode] & 0xFFFFFFFF
                return sentence("PSTMSETPAROK," + fields[1])
            if name == "GETPAR":
                block, parameter = int(fields[1][0]), int(fields[1][1:])
                value = self.blocks[block][parameter]
                return sentence("PSTMSETPAR,%s,%s" % (fields[1], self.value_text(parameter, value)))
            if name == "SAVEPAR":
                self.blocks[STORED] = dict(self.blocks[CURRENT])
                return sentence("PSTMSAVEPAROK")
            if name == "RESTOREPAR":
                self.blocks[CURRENT] = dict(DEFAULTS)
                self.blocks[STORED] = dict(DEFAULTS)
                return sentence("PSTMRESTOREPAROK")
            if name == "GETSWVER":
                return sentence("PSTMVER," + VERSION)
            if name == "FWUPGRADE":
                self.flasher = flasher(full=False)
                return sentence("PSTMFWUPGRADEOK")
            if name == "SETCONSTMASK":
                return sentence("PSTMSETCONSTMASKOK," + fields[1])
            if name == "STAGPSONOFF":
                self.agps = fields[1] == "1"
                return sentence("PSTMPOLSTARTED" if self.agps else "PSTMPOLSUSPENDED")
            if name == "GETAGPSSTATUS":
                return sentence("PSTMAGPSSTATUS,%d" % (0 if self.agps else 1))
            if name == "ENABLEPOSITIONHOLD":
                enable = fields[1] == "1"
                current = self.blocks[CURRENT]
                current[200] = current[200] | POSITION_HOLD if enable else current[200] & ~POSITION_HOLD
                for parameter, value, direction, negative in ((304, fields[2], fields[3], "S"), (305, fields[4], fields[5], "W")):
                    degrees = int(float(value) / 100) + (float(value) % 100) / 60
                    current[parameter] = "%.7f" % (-degrees if direction == negative else degrees)
                current[306] = "%.4f" % float(fields[6])
                return sentence("PSTMPOSITIONHOLD," + ("ENABLED" if enable else "DISABLED"))
            if name in RESTART_NO_FIX:
                self.no_fix_until = time.monotonic() + RESTART_NO_FIX[name]
            if name in ACKNOWLEDGED:
                return sentence("PSTM%sOK" % name)
        except (IndexError, KeyError, ValueError):
            pass
        return sentence("PSTM%sERROR" % name)


def open_port(link):
    master, slave = os.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    # The slave stays open here too, so the master keeps working while the program has the port closed.
    return master, slave


def write(fd, text):
    try:
        os.write(fd, text.encode() if isinstance(text, str) else text)
    except (BlockingIOError, OSError):
        # Nobody reads the port and its buffer is full: the data is dropped, as on a serial line.
        pass


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the GNSS receiver on two pseudo-terminals.")
    parser.add_argument("log_file")
    parser.add_argument("--nmea", default="/dev/ttyUSB90")
    parser.add_argument("--debug", default="/dev/ttyUSB91")
    parser.add_argument("--period", type=float, default=1.0)
    parser.add_argument("--rtcm")
    parser.add_argument("--rtcm-file")
    args = parser.parse_args()

    with open(args.log_file) as f:
        device = receiver([line.strip() for line in f if line.strip()])
    nmea_master, _ = open_port(args.nmea)
    debug_master, _ = open_port(args.debug)
    links = [args.nmea, args.debug]
    if args.rtcm:
        rtcm_master, _ = open_port(args.rtcm)
        links.append(args.rtcm)
        with open(args.rtcm_file, "rb") as f:
            rtcm = f.read()
        rtcm_position = 0

    def stop(*_):
        for link in links:
            if os.path.islink(link):
                os.remove(link)
        print("stopped: %d commands, %d bytes on the debug port" % (device.commands, device.debug_bytes), flush=True)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("receiver stand-in: NMEA port %s, debug port %s" % (args.nmea, args.debug), flush=True)

    received = b""
    next_fix = time.monotonic()
    while True:
        now = time.monotonic()
        if now >= next_fix and not device.flasher and not device.debug_flasher:
            write(nmea_master, device.next_fix())
            next_fix = now + args.period
            if args.rtcm:
                write(rtcm_master, rtcm[rtcm_position:rtcm_position + 256])
                rtcm_position = (rtcm_position + 256) % len(rtcm)
        ready, _, _ = select.select([nmea_master, debug_master], [], [], max(0.0, next_fix - time.monotonic()))
        if nmea_master in ready:
            try:
                received += os.read(nmea_master, 65536)
            except OSError:
                pass
            while device.flasher or b"\n" in received:
                if device.flasher:
                    write(nmea_master, device.flasher.feed(received))
                    received = b""
                    if device.flasher.done:
                        device.flasher = None
                    break
                line, received = received.split(b"\n", 1)
                line = line.decode("latin-1").strip()
                reply = device.answer(line)
                if reply:
                    write(nmea_master, reply)
                    if not device.debug_flasher:
                        write(debug_master, "command received: %s\r\n" % line)
                    print("command: %s -> %s" % (line, reply.strip()), flush=True)
        if debug_master in ready:
            try:
                data = os.read(debug_master, 65536)
            except OSError:
                data = b""
            if not device.debug_flasher and BOOTLOADER_HEADER in data:
                device.debug_flasher = flasher(full=True)
                data = data[data.index(BOOTLOADER_HEADER):]
            if device.debug_flasher:
                write(debug_master, device.debug_flasher.feed(data))
                if device.debug_flasher.done:
                    device.debug_flasher = None
            elif data:
                device.debug_bytes += len(data)
                print("debug port: %d bytes received, %d in all" % (len(data), device.debug_bytes), flush=True)


if __name__ == "__main__":
    main()
