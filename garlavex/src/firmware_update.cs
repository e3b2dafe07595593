/*
 * Reads a firmware image from disk and opens the serial port it will be written to, giving
 * subclasses the raw image, an offset into it, the open port and a buffer for incoming bytes.
 * Callers build a firmware_update_input_data first, either directly or from saved settings through
 * GetCurrent, and its constructor rejects missing names, an invalid type or non-positive speeds.
 * The image type comes from GetFirmwareType, which searches the bytes for a text marker and a
 * 32-bit marker at a fixed offset. A subclass then does one step per Process call until it clears
 * IsWorking, and Dispose closes the port.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace garlavex
{
    /// <summary>
    /// Base for an update session. The constructor loads the image and opens the port, subclasses
    /// override Process and set OverAllPercent, and the caller keeps calling Process while
    /// IsWorking is true.
    /// </summary>
    abstract class firmware_update : IDisposable
    {
        protected firmware_update_input_data inputData;
        /// <summary>
        /// Holds the whole file, loaded once in the constructor.
        /// </summary>
        protected byte[] firmware;
        /// <summary>
        /// Count of image bytes already sent; it starts at 0 and subclasses advance it.
        /// </summary>
        protected int firmware_offset;
        protected SerialPort port;

        /// <summary>
        /// Becomes true only after the image is loaded and the port is open; subclasses set it back
        /// to false when they finish.
        /// </summary>
        public bool IsWorking
        {
            get;
            protected set;
        }

        public int OverAllPercent
        {
            get;
            protected set;
        }

        /// <summary>
        /// Collects bytes gathered by ReadToBuffer; nothing in this class clears it.
        /// </summary>
        protected List<byte> inputBuffer = new List<byte>();

        public firmware_update(firmware_update_input_data _inputData, string log_file_name = null)
        {
            inputData = _inputData;

            // A short read throws the localized load error, so a partly read image never reaches
            // the port; a missing file throws from FileStream itself.
            using (var fs = new FileStream(inputData.firmware_file_name, FileMode.Open, FileAccess.Read))
            {
                firmware = new byte[fs.Length];
                if (fs.Read(firmware, 0, firmware.Length) != fs.Length)
                    throw new Exception(locale.Instance().firmware_update_load_firmware_file_error);
            }

            port = new SerialPort(inputData.serial_port_name, inputData.serial_port_baudrate);
            // Buffers are discarded only after Open, so the first reply read belongs to this
            // session and not to earlier traffic.
            port.Open();
            port.DiscardInBuffer();
            port.DiscardOutBuffer();
            IsWorking = true;
        }

        public virtual void Dispose()
        {
            // Any exception while closing the port is swallowed, so Dispose itself never throws.
            try
            {
                port.Dispose();
            }
            catch
            {
                //missing silence
            }
        }

        protected void Write(byte[] data)
        {
            port.Write(data, 0, data.Length);
        }

        protected void ReadToBuffer()
        {
            // Takes a snapshot of BytesToRead; bytes that arrive later wait for the next call, and
            // nothing is read when the count is zero.
            var len = port.BytesToRead;
            if (len > 0)
            {
                var data = new byte[len];
                if (port.Read(data, 0, len) != len)
                    throw new Exception(locale.Instance().firmware_update_serial_port_read_data_error);
                inputBuffer.AddRange(data);
            }
        }

        /// <summary>
        /// Does nothing here, so IsWorking stays true until a subclass clears it.
        /// </summary>
        public virtual void Process()
        {

        }

        /// <summary>
        /// The body is empty, so log calls from subclasses produce no output.
        /// </summary>
        protected void WriteLog(string log_str)
        {
        }
    }

    /// <summary>
    /// Checked settings for one update run; every field is readonly and fixed by the constructor.
    /// </summary>
    class firmware_update_input_data
    {
        /// <summary>
        /// An image counts as full when the four bytes at offset 0x10000 equal FullFirmwareMarker.
        /// Any image also needs the FirmwareMarker text somewhere in its bytes.
        /// </summary>
        private const int FullFirmwareMarkerAddress = 0x10000;
        private const uint FullFirmwareMarker = 0x55555555;
        private const string FirmwareMarker = "GNSSLIB";

        public enum FirmwareType { invalid, full, upgrade };

        public readonly string firmware_file_name;
        public readonly string serial_port_name;
        public readonly int serial_port_baudrate;
        public readonly int new_serial_port_baudrate;
        public readonly bool is_clean_nvram;
        public readonly FirmwareType firmware_type;

        public firmware_update_input_data(string _firmware_file_name, string _serial_port_name, int _serial_port_baudrate, int _new_serial_port_baudrate, bool _is_clean_nvram, FirmwareType _firmware_type)
        {
            // Checks run in this order: file name and type, then port name, then both speeds. The
            // message for an empty port name depends on the type.
            if (string.IsNullOrWhiteSpace(_firmware_file_name) || _firmware_type == FirmwareType.invalid)
                throw new Exception(locale.Instance().firmware_update_no_firmware_file_error);
            if (string.IsNullOrWhiteSpace(_serial_port_name) && _firmware_type == FirmwareType.full)
                throw new Exception(locale.Instance().no_debug_port_name_error);
            if (string.IsNullOrWhiteSpace(_serial_port_name) && _firmware_type == FirmwareType.upgrade)
                throw new Exception(locale.Instance().no_nmea_port_name_error);
            if (_serial_port_baudrate <= 0)
                throw new Exception(locale.Instance().invalid_serial_port_speed_error);
            if (_new_serial_port_baudrate <= 0)
                throw new Exception(locale.Instance().invalid_serial_port_speed_error);
            firmware_file_name = _firmware_file_name;
            serial_port_name = _serial_port_name;
            serial_port_baudrate = _serial_port_baudrate;
            new_serial_port_baudrate = _new_serial_port_baudrate;
            is_clean_nvram = _is_clean_nvram;
            firmware_type = _firmware_type;
        }

        /// <summary>
        /// With the default type, invalid, the constructor always throws the no-firmware error. For
        /// full, the debug port is used and both speeds come from the new-speed setting. Otherwise
        /// the NMEA port's own speed is the starting speed. int.Parse throws if a speed setting is
        /// not numeric text.
        /// </summary>
        public static firmware_update_input_data GetCurrent(FirmwareType fw_type = FirmwareType.invalid)
        {
            if (fw_type == FirmwareType.full)
                return new firmware_update_input_data(
                Properties.Settings.Default.fast_firmware_upgrade_file_name,
                    Properties.Settings.Default.st_debug_serial_port_name,
                    int.Parse(Properties.Settings.Default.fast_firmware_upgrade_new_serial_port_speed),
                    int.Parse(Properties.Settings.Default.fast_firmware_upgrade_new_serial_port_speed),
                    Properties.Settings.Default.is_clean_nvram_on_fast_firmware_upgrade,
                    fw_type
                    );
            else
                return new firmware_update_input_data(
                Properties.Settings.Default.fast_firmware_upgrade_file_name,
                    Properties.Settings.Default.nmea_serial_port_name,
                    int.Parse(Properties.Settings.Default.nmea_serial_port_speed),
                    int.Parse(Properties.Settings.Default.fast_firmware_upgrade_new_serial_port_speed),
                    Properties.Settings.Default.is_clean_nvram_on_fast_firmware_upgrade,
                    fw_type
                    );
        }

        /// <summary>
        /// Returns invalid when the marker text is absent or anything throws, full when the text
        /// and the 32-bit marker are both present, and upgrade when only the text is found.
        /// </summary>
        public static FirmwareType GetFirmwareType(byte[] firmware)
        {
            var res = FirmwareType.invalid;
            try
            {
                bool marker_founded = false;
                var firmware_lst = firmware.ToList();
                try
                {
                    byte[] firmware_marker = Encoding.UTF8.GetBytes(FirmwareMarker);
                    int found_index = 0; //начиная с которого считываем
                    // IndexOf finds the next byte equal to the marker's first byte and returns -1
                    // when there is none, which ends the loop. After a partial match the search
                    // resumes one byte further on.
                    while (found_index < firmware_lst.Count && (found_index = firmware_lst.IndexOf(firmware_marker[0], found_index)) >= 0)
                    {
                        var cc = 1;
                        for (int pos = 1; pos < firmware_marker.Length; pos++)
                        {
                            // If a candidate starts too close to the end, the list indexer throws
                            // ArgumentOutOfRangeException. The inner catch then ends the search
                            // with marker_founded still false.
                            if (firmware_lst[found_index + pos] != firmware_marker[pos])// if symbols do not match, we are not found
                                break;
                            cc++;
                        }
                        marker_founded = cc == firmware_marker.Length;
                        if (marker_founded) break;
                        found_index++;
                    }
                }
                catch
                {
                    //missing silence
                }
                bool is_full_firmware = false;
                // The image must be at least 65541 bytes long. All four marker bytes are 0x55, so
                // byte order cannot change the comparison.
                if (firmware.Length > FullFirmwareMarkerAddress + 4)
                {
                    is_full_firmware =
                        (BitConverter.ToUInt32(firmware_lst.GetRange(FullFirmwareMarkerAddress, 4).ToArray(), 0) == FullFirmwareMarker);
                }

                // The 32-bit marker alone is not enough; without the text the result stays
                // invalid.
                if (marker_founded)
                    res = is_full_firmware ? FirmwareType.full : FirmwareType.upgrade;
            }
            catch
            {
                //silence
            }
            return res;
        }

        /// <summary>
        /// Any failure, such as a missing file, a read error or a short read, yields invalid
        /// instead of an exception.
        /// </summary>
        public static FirmwareType GetFirmwareType(string firmware_file_name)
        {
            var res = FirmwareType.invalid;
            try
            {
                byte[] firmware;
                using (var fs = new FileStream(firmware_file_name, FileMode.Open, FileAccess.Read))
                {
                    firmware = new byte[fs.Length];
                    if (fs.Read(firmware, 0, firmware.Length) != fs.Length)
                        throw new Exception(locale.Instance().firmware_update_load_firmware_file_error);
                }
                res = GetFirmwareType(firmware);
            }
            catch
            {
                //missing silence!
            }
            return res;
        }

    }

}
