/*
 * Writes a full firmware image over the serial port through a device bootloader, one protocol step
 * per Process call. The steps run in a fixed order: send a flasher program, announce readiness,
 * send a header with the length and CRC, wait for erase, send the image in 16384-byte pages, then
 * wait for a final check. Each step sends its bytes and blocks on a single reply byte. A wrong
 * byte or a timeout throws a localized exception and leaves the state unchanged. Each acknowledged
 * step also raises OverAllPercent, and the end state clears IsWorking.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using com;

namespace garlavex
{
    class full_firmware_update : firmware_update
    {
        /// <summary>
        /// States advance strictly in declaration order. send_firmware_part repeats once per page
        /// before moving on.
        /// </summary>
        enum WorkState { begin, send_bootloader, say_we_are_ready, send_firmware_header, wait_until_erase, send_firmware_part, wait_firmware_check, end }

        /// <summary>
        /// Eight-byte value placed at the very front of the bootloader frame.
        /// </summary>
        private const ulong BootLoaderHeader = 0x83984073BCD501F4;
        private const uint EntryPoint = 0x00000000;
        private const uint DestinationAddress = 0x00000000;
        /// <summary>
        /// Page size for image transfer: 0x4000 = 16384 bytes, each page acknowledged separately.
        /// </summary>
        private const int FlasherPageSize = 0x4000;
        private const int BootMode = 0x01;
        private const int EraseNVRAMSize = 0x00000000;
        /// <summary>
        /// Single reply bytes the device must send: DeviceStartCommunication after the bootloader,
        /// DeviceAck after every later step.
        /// </summary>
        private const int DeviceStartCommunication = 0xA3;
        private const byte FlasherReady = 0x4A;
        private const int DeviceAck = 0xCC;
        private const int DeviceNack = 0xDD;

        private WorkState state;

        private int total_step_number;
        /// <summary>
        /// Counts acknowledged steps. It reaches total_step_number when the last reply arrives,
        /// giving 100 percent.
        /// </summary>
        private int current_step_number;

        public full_firmware_update(firmware_update_input_data input_data)
            : base(input_data, "full_firmware_update.log")
        {
            // Five fixed acknowledged steps plus one per page, rounding the last partial page up.
            // For example, 40000 bytes at 16384 per page gives 5 + 2 + 1 = 8.
            total_step_number = 5 + firmware.Length / full_firmware_update.FlasherPageSize + (firmware.Length % full_firmware_update.FlasherPageSize > 0 ? 1 : 0);
        }

        public override void Dispose()
        {
            base.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The state field starts at begin, the enum's zero value. The first call only moves it to
        /// send_bootloader without touching the port.
        /// </summary>
        public override void Process()
        {
            switch (state)
            {
                case WorkState.begin:
                    state = WorkState.send_bootloader;
                    return;

                case WorkState.send_bootloader:
                    SendBootloader();
                    return;

                case WorkState.say_we_are_ready:
                    SayWeAreReady();
                    return;

                case WorkState.send_firmware_header:
                    SendFirmwareHeader();
                    return;

                case WorkState.wait_until_erase:
                    WaitUntilErase();
                    return;

                case WorkState.send_firmware_part:
                    SendFirmwarePart();
                    return;

                case WorkState.wait_firmware_check:
                    WaitFirmwareCheck();
                    return;

                // The end state does no I/O; it only stops the caller's loop.
                case WorkState.end:
                    IsWorking = false;
                    return;

                default:
                    return;
            }
        }

        private void IncrementProgress()
        {
            current_step_number++;
            // Truncates toward zero. For example, step 3 of 8 gives 3 / 8 * 100 = 37.5, stored as
            // 37.
            OverAllPercent = (int)((double)current_step_number / total_step_number * 100.0);
        }

        /// <summary>
        /// Sends the flasher program and waits up to 5 seconds for DeviceStartCommunication.
        /// </summary>
        private void SendBootloader()
        {
            WriteLog("sending bootloader...");
            //making bootloader bytes
            var sendlist = new List<byte>();
            // The body is built first: flasher length, entry point, then the flasher bytes.
            sendlist.AddRange(BitConverter.GetBytes((int)Properties.Resources.SQI_Flasher.Length));
            sendlist.AddRange(BitConverter.GetBytes((int)EntryPoint));
            sendlist.AddRange(Properties.Resources.SQI_Flasher);
            // The CRC covers only that body and is inserted at the front. Everything after this is
            // also inserted at index 0, so later inserts end up earlier in the frame.
            sendlist.InsertRange(0, BitConverter.GetBytes((int)CRC.calculate_ether_crc32(sendlist.ToArray())));
            sendlist.InsertRange(0, BitConverter.GetBytes((int)DestinationAddress));
            // These four inserts put the bytes 00 01 FF 00 on the wire in that order. The final
            // layout is header(8), 00 01 FF 00, destination(4), CRC(4), length(4), entry point(4),
            // flasher.
            sendlist.Insert(0, (byte)0x00);
            sendlist.Insert(0, (byte)0xff);
            sendlist.Insert(0, (byte)0x01);
            sendlist.Insert(0, (byte)0x00);
            sendlist.InsertRange(0, BitConverter.GetBytes((ulong)BootLoaderHeader));
            port.Write(sendlist.ToArray(), 0, sendlist.Count);
            // This 5-second timeout stays in effect for the following steps until WaitUntilErase
            // changes it.
            port.ReadTimeout = 5000;
            try
            {
                var device_answer = port.ReadByte();
                if (device_answer != DeviceStartCommunication)
                    throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                        " (" + device_answer.ToString("X2") + ")");
                WriteLog("done (" + device_answer.ToString() + ")...");
            }
            catch (TimeoutException)
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            IncrementProgress();
            state = WorkState.say_we_are_ready;
        }

        private void SayWeAreReady()
        {
            WriteLog("sending we are ready...");

            // Writes one byte straight to the underlying stream. The reply must be DeviceAck.
            port.BaseStream.WriteByte(FlasherReady);
            try
            {
                var device_answer = port.ReadByte();
                if (device_answer != DeviceAck)
                    throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                        " (" + device_answer.ToString("X2") + ")");
                WriteLog("done (" + device_answer.ToString() + ")...");
            }
            catch (TimeoutException)
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            IncrementProgress();
            state = WorkState.send_firmware_header;
        }

        private void SendFirmwareHeader()
        {
            WriteLog("sending firmware header...");

            // The CRC is seeded with the 4-byte image length and then extended over the whole
            // image.
            var firmware_crc = CRC.calculate_ether_crc32(BitConverter.GetBytes((int)firmware.Length));
            firmware_crc = CRC.calculate_ether_crc32(firmware_crc, firmware);

            // Header layout is 28 bytes: length, boot mode, CRC, two zero words, the NVRAM-clean
            // flag byte with three zero pad bytes, and a final zero word.
            var sendlist = new List<byte>();
            sendlist.AddRange(BitConverter.GetBytes((int)firmware.Length));
            sendlist.AddRange(BitConverter.GetBytes((int)BootMode));
            sendlist.AddRange(BitConverter.GetBytes((uint)firmware_crc));
            sendlist.AddRange(BitConverter.GetBytes((int)0));
            sendlist.AddRange(BitConverter.GetBytes((uint)0));
            sendlist.Add((byte)(inputData.is_clean_nvram ? 1 : 0));
            sendlist.Add((byte)0);
            sendlist.Add((byte)0);
            sendlist.Add((byte)0);
            sendlist.AddRange(BitConverter.GetBytes((int)0));
            // Clears stale bytes so that only a reply to this header can be read as its
            // acknowledgement.
            port.DiscardInBuffer();
            port.DiscardOutBuffer();
            port.Write(sendlist.ToArray(), 0, sendlist.Count);
            try
            {
                var device_answer = port.ReadByte();
                if (device_answer != DeviceAck)
                    throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                        " (" + device_answer.ToString("X2") + ")");
                WriteLog("done (" + device_answer.ToString() + ")...");
            }
            catch (TimeoutException)
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            IncrementProgress();
            state = WorkState.wait_until_erase;
        }

        private void WaitUntilErase()
        {
            WriteLog("waiting erase cycle...");
            // Erasing can outlast the normal timeout, so this one wait allows 60 seconds.
            port.ReadTimeout = 60000;
            try
            {
                var device_answer = port.ReadByte();
                if (device_answer != DeviceAck)
                    throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                        " (" + device_answer.ToString("X2") + ")");
                WriteLog("done (" + device_answer.ToString() + ")...");
            }
            catch (TimeoutException)
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Restored only after a valid acknowledgement, so the page transfers use the 5-second
            // limit again.
            port.ReadTimeout = 5000;
            IncrementProgress();
            state = WorkState.send_firmware_part;
        }

        private void SendFirmwarePart()
        {
            // Pauses one second on every call, including the last call that only changes the
            // state.
            Thread.Sleep(1000);
            if (firmware_offset < firmware.Length)
            {
                WriteLog("sending firmware part...");

                // Sends a full page or whatever remains. For example, a 40000-byte image goes out
                // as 16384, 16384 and 7232 bytes.
                var to_send = firmware.Length - firmware_offset >= full_firmware_update.FlasherPageSize
                    ? full_firmware_update.FlasherPageSize : firmware.Length - firmware_offset;
                port.Write(firmware, firmware_offset, to_send);
                // The offset moves on as soon as the bytes are written, before the acknowledgement
                // is read.
                firmware_offset += to_send;
                try
                {
                    var device_answer = port.ReadByte();
                    if (device_answer != DeviceAck)
                        throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                        " (" + device_answer.ToString("X2") + ")");
                    WriteLog("done (" + device_answer.ToString() + ")...");
                }
                catch (TimeoutException)
                {
                    throw new Exception(locale.Instance().firmware_update_no_response_error);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                IncrementProgress();
            }
            else
                state = WorkState.wait_firmware_check;
        }

        /// <summary>
        /// Waits, with the 5-second timeout, for the device's final DeviceAck after the whole image
        /// has been sent.
        /// </summary>
        private void WaitFirmwareCheck()
        {
            WriteLog("waiting CRC check...");
            try
            {
                var device_answer = port.ReadByte();
                if (device_answer != DeviceAck)
                    throw new Exception(locale.Instance().firmware_update_invalid_response_error +
                    " (" + device_answer.ToString("X2") + ")");
                WriteLog("done (" + device_answer.ToString() + ")...");
            }
            catch (TimeoutException)
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This is the fifth fixed step, which brings the percentage to 100.
            IncrementProgress();
            state = WorkState.end;
        }
    }
}
