/*
 * Runs a firmware upgrade over a serial port as a state machine: each Process call runs one step
 * for the current WorkState and sets the next, and reading steps stay put until their reply
 * arrives or readTimer expires, which throws. The path checks the image, asks the software
 * version, moves the device and port to 115200 if needed, sends $PSTMFWUPGRADE, then does a binary
 * handshake, sends the image options, changes speed, waits for erase ACKs and writes the image
 * page by page with an ACK for each. inputBuffer, both timers and the progress totals are shared
 * by all steps.
 */
namespace garlavex
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    using System.Threading;
    using System.Net.Sockets;

    using nmea;
    using com;

    // Fast upgrade firmware via uart

    class fast_firmware_upgrader : firmware_update
    {
        /// <summary>
        /// Written as four bytes from BitConverter, again after each wait in which the sync word
        /// has not been seen.
        /// </summary>
        const UInt32 TESEO2_FLASHER_IDENTIFIER = 0xBCD3F134;
        /// <summary>
        /// Matched at any 4-byte offset of the received bytes in ReadFlasherSync.
        /// </summary>
        const UInt32 TESEO2_FLASHER_SYNC = 0x83A4310B;

        /// <summary>
        /// Sent as one raw byte through BaseStream rather than as a line; the reply must start with
        /// ACK.
        /// </summary>
        const byte DEVICE_START_COMMUNICATION = 0xA3;
        const byte FLASHER_READY = 0x4A;

        /// <summary>
        /// Each binary reply is judged by its first byte: ACK moves on, and any other byte throws
        /// with that byte shown in hex.
        /// </summary>
        const byte ACK = 0xCC;
        const byte NAK = 0xDD;

        /// <summary>
        /// Offset and erase size fill the last eight bytes of the image options.
        /// </summary>
        const UInt32 NVM_FLASH_OFFSET = 0x100000;
        const UInt32 NVM_FLASH_ERASE_SIZE = 0x090000;

        /// <summary>
        /// Size of each firmware chunk written before an ACK is awaited, and the unit for counting
        /// progress steps.
        /// </summary>
        const int FlasherPageSize = 16384;

        /// <summary>
        /// Default deadline for a reply; the $PSTMFWUPGRADE reply gets twice this.
        /// </summary>
        const int ReadDataTimeout = 5000;
        /// <summary>
        /// Wait between resends of the identifier, and of FLASHER_READY, while no answer is found.
        /// </summary>
        const int WaitFlasherSyncTime = 50;
        /// <summary>
        /// Deadline given to readTimer while the erase ACKs are awaited.
        /// </summary>
        const int EraseTimeout = 30000;
        /// <summary>
        /// Milliseconds the thread sleeps after a restart command before the next step.
        /// </summary>
        const int WaitRestart = 5000;

        const int WorkBaudRate = 115200;
        /// <summary>
        /// Index of 115200 in BaudRateSet (counting from 0 at 300), written as the value of
        /// parameter 102 to select the working speed.
        /// </summary>
        const int WorkBaudRateIndex = 10;

        /// <summary>
        /// Byte offset of the 4-byte value that must differ from FullFirmwareMarker; an image no
        /// longer than this offset plus 4 bytes is rejected, as that value cannot be read.
        /// </summary>
        const int FullFirmwareMarkerAddress = 64 * 1024;
        const UInt32 FullFirmwareMarker = 0x55555555;
        /// <summary>
        /// Its UTF-8 bytes must appear somewhere in the image for the image to be accepted.
        /// </summary>
        const string FirmwareMarker = "GNSSLIB";

        /// <summary>
        /// A rate's position here is the value written to parameter 102; CheckCurrentBaudRate
        /// records the port's position so that value can be written back after the upgrade.
        /// </summary>
        static int[] BaudRateSet = 
        { 
            300, 600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 230400, 460800, 921600
        };

        /// <summary>
        /// Command objects reused across steps; each gives its message line and parses its own
        /// reply.
        /// </summary>
        nmea.st_command_getswver getswverCommand = new nmea.st_command_getswver();
        nmea.st_command_fwupgrade fwupgradeCommand = new nmea.st_command_fwupgrade();
        nmea.st_command_savepar saveparCommand = new nmea.st_command_savepar();
        nmea.st_command_srr srrCommand = new nmea.st_command_srr();

        /// <summary>
        /// Created only in CheckCurrentBaudRate when the port is not at 115200; when they stay
        /// null, the states that use them are not reached.
        /// </summary>
        nmea.st_command_parameter_value setpar_param_val = null;
        nmea.st_command_setpar setparCommand = null;

        /// <summary>
        /// Created in SendSwitchToOldBaudRateCommand from the recorded old index.
        /// </summary>
        nmea.st_command_parameter_value setpar_param_val_old = null;
        nmea.st_command_setpar setparCommandOld = null;

        /// <summary>
        /// Position in BaudRateSet of the port speed before the switch to 115200; -1 means no
        /// switch was made, so nothing is restored.
        /// </summary>
        int old_serial_port_speer_indx = -1; 

        /// <summary>
        /// Percent per progress step, set in CheckFirmwareType; totalPercent sums the steps done so
        /// far.
        /// </summary>
        double oneStepPercent = 0;
        double totalPercent = 0;

        /// <summary>
        /// readTimer bounds each single wait and is restarted by every send; waitTimer bounds a
        /// whole resend loop (identifier and sync, FLASHER_READY and ACKs) and throws once it
        /// expires.
        /// </summary>
        timer readTimer = new timer(ReadDataTimeout);
        timer waitTimer = new timer(ReadDataTimeout);

        /// <summary>
        /// Listed in the order of the full path; branches skip the switch to 115200, the NVRAM
        /// erase wait and the restore of the old speed.
        /// </summary>
        enum WorkState
        {
            begin,
            check_firmware_type,
            ask_firmware_version,
            read_firmware_version,
            check_current_baud_rate,
            send_switch_to_work_baud_rate_command,
            read_switch_to_work_baud_rate_command_response,
            send_save_command,
            read_save_command_response,
            send_restart_command,
            wait_until_device_restart,
            switch_to_work_baud_rate,
            send_fwupgrade_command,
            read_fwupgrade_command_response,
            send_flasher_identifier,
            read_flasher_sync,
            send_start_communication,
            read_start_communication_ack,
            send_image_options,
            switch_serial_port_speed,
            send_flasher_ready,
            read_flasher_both_ack,
            read_erase_program_area_ack,
            prepare_erase_nvram,
            read_erase_nvram_ack,
            send_firmware_part,
            read_firmware_part_ack,
            read_crc_check,
            wait_until_device_restart_after_upgrade,
            send_switch_to_old_baud_rate_command,
            read_switch_to_old_baud_rate_command_response,
            send_save_command_to_old_baud_rate,
            read_save_command_to_old_baud_rate_response,
            send_restart_with_old_baud_rate_command,
            end,
            stop,
        }

        /// <summary>
        /// Current step; starts at begin and changes only through Process and the step methods it
        /// calls.
        /// </summary>
        WorkState state;

        public fast_firmware_upgrader(firmware_update_input_data input_data) : base(input_data, "firmware_fast_upgrader.log")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Accepts the image only if it contains FirmwareMarker and its word at
        /// FullFirmwareMarkerAddress differs from FullFirmwareMarker, then sizes the progress
        /// steps; otherwise it throws.
        /// </summary>
        void CheckFirmwareType()
        {
            WriteLog("loading firmware from file: " + inputData.firmware_file_name);

            bool good_firmware = false;
            var firmwareList = firmware.ToList();
            try
            {
                // Jumps to each occurrence of the marker's first byte and compares the bytes that
                // follow; a read past the end throws into the empty catch and leaves good_firmware
                // false.
                byte[] marker = Encoding.UTF8.GetBytes(FirmwareMarker);
                int imark = 0;
                while(imark < firmwareList.Count && (imark = firmwareList.IndexOf(marker[0], imark)) >= 0)
                {
                    int nbytes = 1;
                    for (int j = 1; j < marker.Length; j++)
                    {
                        if (firmwareList[imark + j] != marker[j])
                        {
                            break;
                        }
                        nbytes++;
                    }
                    good_firmware = nbytes == marker.Length;
                    if(good_firmware)
                    {
                        break;
                    }
                    // Moves past this hit so IndexOf finds the next occurrence instead of the same
                    // position.
                    imark++;
                }
            }
            catch { }

            var not_full_firmwere = false;
            // For images of 64 KiB plus 4 bytes or less, not_full_firmwere stays false and the
            // image is rejected below.
            if (firmware.Length > FullFirmwareMarkerAddress + sizeof(UInt32))
            {
                var ffm = BitConverter.ToUInt32(firmwareList.GetRange(FullFirmwareMarkerAddress, 4).ToArray(), 0);
                not_full_firmwere = ffm != FullFirmwareMarker;
            }

            var good_firmware_type = good_firmware && not_full_firmwere;

            if (!good_firmware_type)
            {
                throw new Exception(locale.Instance().firmware_update_invalid_file_format_error);
            }
            // Steps are pages rounded up plus 28 fixed steps: a 100000-byte image gives 6 full
            // pages, its remainder of 1696 adds one, 7 + 28 = 35, so each step is 100 / 35 ≈ 2.857
            // percent.
            oneStepPercent = firmware.Length / FlasherPageSize;
            oneStepPercent += firmware.Length % FlasherPageSize > 0 ? 1 : 0;
            oneStepPercent += 28;
            oneStepPercent = 100 / oneStepPercent;
            IncrementPercent();
            state = WorkState.ask_firmware_version;
        }

        void AskFirmwareVersion()
        {
            WriteLog("sending: " + getswverCommand.message);
            SendCommand(getswverCommand, WorkState.read_firmware_version);
        }

        /// <summary>
        /// Decodes the whole accumulated buffer on each call, so a reply split across reads is
        /// found once complete; until then the state stays and the next call reads again.
        /// </summary>
        void ReadFirmwareVersion()
        {
            if (false == readTimer.IsTimeout())
            {
                ReadToBuffer();

                // parse command
                string cmd_str = Encoding.UTF8.GetString(inputBuffer.ToArray());                
                var cmd_resp = getswverCommand.ParseDataResponse(cmd_str);
                if (cmd_resp != null)
                {
                    ParseFirmwareVersion(cmd_resp);
                }
            }
            else
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
        }

        /// <summary>
        /// At any speed other than 115200, the device is told to use index 10, save and restart,
        /// and the old index is kept; a speed missing from BaudRateSet throws, as no index could be
        /// written back.
        /// </summary>
        void CheckCurrentBaudRate()
        {
            if (port.BaudRate != WorkBaudRate)
            {
                old_serial_port_speer_indx = BaudRateSet.ToList<int>().IndexOf(port.BaudRate);
                if(old_serial_port_speer_indx < 0)
                {
                    throw new Exception(locale.Instance().invalid_serial_port_speed_error);
                }
                WriteLog("current baud rate: " + port.BaudRate + ", need switch all to 115200...");
                IncrementPercent();
                setpar_param_val = new st_command_parameter_value(102, new byte[] { WorkBaudRateIndex }, 0);
                setparCommand = new st_command_setpar(setpar_param_val);
                state = WorkState.send_switch_to_work_baud_rate_command;
            }
            else
            {
                // Counts the eight increments of the skipped path (this check, three sends, two
                // replies, the restart wait and the port switch) so progress still adds up the
                // same.
                IncrementPercent(8);
                state = WorkState.send_fwupgrade_command;
            }
        }

        void SendSwitchToWorkBaudRateCommand()
        {
            SendCommand(setparCommand, WorkState.read_switch_to_work_baud_rate_command_response);
        }

        void ReadSwitchToWorkBaudRateCommandResponse()
        {
            ReadResponse(setparCommand, WorkState.send_save_command);
        }

        void SendSaveCommand()
        {
            SendCommand(saveparCommand, WorkState.read_save_command_response);
        }

        void ReadSaveCommandResponse()
        {
            ReadResponse(saveparCommand, WorkState.send_restart_command);
        }

        void SendRestartCommand()
        {
            SendCommand(srrCommand, WorkState.wait_until_device_restart);
        }

        /// <summary>
        /// Blocks the calling thread for WaitRestart; no reply to the restart command is read.
        /// </summary>
        void WaitUntilDeviceRestart()
        {
            Thread.Sleep(WaitRestart);
            IncrementPercent();
            state = WorkState.switch_to_work_baud_rate;
        }

        /// <summary>
        /// Only the host side changes here, to match the speed saved on the device before its
        /// restart.
        /// </summary>
        void SwitchToWorkBaudRate()
        {
            if (port.BaudRate != WorkBaudRate)
            {
                WriteLog("current baud rate: " + port.BaudRate + ", switching to 115200...");
                port.BaudRate = WorkBaudRate;
            }
            IncrementPercent();
            state = WorkState.send_fwupgrade_command;
        }

        /// <summary>
        /// Writes the line itself rather than through SendCommand so the reply gets twice the usual
        /// deadline.
        /// </summary>
        void SendFwupgradeCommand()
        {
            WriteLog("sending: " + fwupgradeCommand.message);
            port.WriteLine(fwupgradeCommand.message);

            inputBuffer.Clear();
            readTimer.Start(ReadDataTimeout * 2);
            IncrementPercent();
            state = WorkState.read_fwupgrade_command_response;
        }

        void ReadFwupgradeCommandResponse()
        {
            if(false == readTimer.IsTimeout())
            {
                ReadToBuffer();

                // parse command response
                string str = Encoding.UTF8.GetString(inputBuffer.ToArray());
                var resp = fwupgradeCommand.ParseResponse(str);
                if(resp)
                {
                    inputBuffer.Clear();
                    // Starts the overall bound for the identifier and sync loop that follows.
                    waitTimer.Start();
                    IncrementPercent();
                    state = WorkState.send_flasher_identifier;
                    WriteLog("found valid response to $PSTMFWUPGRADE");
                }
                
            }
            else
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
        }

        /// <summary>
        /// Writes only with an empty output buffer; otherwise the state stays and the next Process
        /// call tries again, so identifier copies do not queue up.
        /// </summary>
        void SendFlasherIdentifier()
        {
            WriteLog("sending: TESEO2_FLASHER_IDENTIFIER");
            if (port.BytesToWrite <= 0)
            {
                Write(BitConverter.GetBytes(TESEO2_FLASHER_IDENTIFIER));

                readTimer.Start(WaitFlasherSyncTime);
                state = WorkState.read_flasher_sync;
            }
        }

        void ReadFlasherSync()
        {
            // Checked first so the loop ends even if the sync word never comes.
            if(waitTimer.IsTimeout())
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }

            // Looks at the input only after each WaitFlasherSyncTime wait; with no sync word
            // found, the state falls back to sending the identifier again.
            if(readTimer.IsTimeout())
            {
                state = WorkState.send_flasher_identifier;
                ReadToBuffer();
                var bytes = inputBuffer.ToArray();
                // The sync word may follow other bytes, so every offset is compared,
                // little-endian as BitConverter gives on Windows.
                for (int i = 0; i + sizeof(uint) <= bytes.Length; i++)
                {
                    if(TESEO2_FLASHER_SYNC == BitConverter.ToUInt32(bytes, i))
                    {
                        IncrementPercent();
                        state = WorkState.send_start_communication;
                        WriteLog("found: TESEO2_FLASHER_SYNC");
                        break;
                    }
                }
                // A 10-byte buffer without the word loses 7 bytes and keeps the last 3, so a word
                // split across reads is still found; under 4 bytes everything is kept.
                if (state == WorkState.send_flasher_identifier && inputBuffer.Count >= sizeof(uint))
                {
                    // Keep only the bytes that may begin a sync word for the next try.
                    inputBuffer.RemoveRange(0, inputBuffer.Count - (sizeof(uint) - 1));
                }
            }
        }

        /// <summary>
        /// The ACK for this byte is awaited with the default deadline.
        /// </summary>
        void SendStartCommunication()
        {
            WriteLog("sending: DEVICE_START_COMMUNICATION (" + DEVICE_START_COMMUNICATION.ToString("X2") + ")");
            port.BaseStream.WriteByte(DEVICE_START_COMMUNICATION);

            inputBuffer.Clear();
            readTimer.Start(ReadDataTimeout);
            IncrementPercent();
            state = WorkState.read_start_communication_ack;
        }

        void ReadStartCommunicationAck()
        {
            WaitACK(WorkState.send_image_options);
        }

        /// <summary>
        /// Builds 20 bytes: NVRAM clean flag, two zero bytes, a speed code, image size, CRC, flash
        /// offset and erase size, each multi-byte value as BitConverter gives it.
        /// </summary>
        void SendImageOptions()
        {
            WriteLog("sending image options...");

            List<byte> options = new List<byte>();

            // clean nvram flag
            options.Add((byte)(inputData.is_clean_nvram ? 1 : 0));
            // reserved 1
            options.Add(0);
            // reserved 2
            options.Add(0);
            // baudrate
            byte baudrate = 1;  // 115200
            // Speeds other than the five listed keep code 1, the code used for 115200.
            switch(inputData.new_serial_port_baudrate)
            {
                case 57600:
                    baudrate = 0;
                    break;

                case 115200:
                    baudrate = 1;
                    break;

                case 230400:
                    baudrate = 2;
                    break;

                case 460800:
                    baudrate = 3;
                    break;

                case 921600:
                    baudrate = 4;
                    break;
            }
            options.Add(baudrate);
            // file size
            var fw_bytes = BitConverter.GetBytes(firmware.Length);
            options.AddRange(fw_bytes);
            // crc
            uint crc = CRC.calculate_ether_crc32(fw_bytes);
            crc = CRC.calculate_ether_crc32(crc, firmware);
            options.AddRange(BitConverter.GetBytes(crc));
            // offset
            options.AddRange(BitConverter.GetBytes(NVM_FLASH_OFFSET));
            // erase size
            options.AddRange(BitConverter.GetBytes(NVM_FLASH_ERASE_SIZE));

            Write(options.ToArray());

            inputBuffer.Clear();
            IncrementPercent();
            // The speed change comes straight after the options, so FLASHER_READY and all later
            // bytes go out at the requested speed.
            state = WorkState.switch_serial_port_speed;
        }

        /// <summary>
        /// Discarding both buffers before the change drops bytes left from the old speed; waitTimer
        /// then bounds the FLASHER_READY loop.
        /// </summary>
        void SwitchSerialPortSpeed()
        {
            if (port.BaudRate != inputData.new_serial_port_baudrate)
            {
                WriteLog("switching serial port speed to " + inputData.new_serial_port_baudrate + " bps");
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
                port.BaudRate = inputData.new_serial_port_baudrate;
                WriteLog("now " + port.BaudRate + " bps");
            }

            waitTimer.Start();
            IncrementPercent();
            state = WorkState.send_flasher_ready;
        }

        /// <summary>
        /// Same resend scheme as the identifier: write only with an empty output buffer, then wait
        /// WaitFlasherSyncTime before looking for the reply.
        /// </summary>
        void SendFlasherReady()
        {
            WriteLog("sending: FLASHER_READY (" + FLASHER_READY.ToString("X2") + ")");
            if (port.BytesToWrite <= 0)
            {
                port.BaseStream.WriteByte(FLASHER_READY);

                readTimer.Start(WaitFlasherSyncTime);

                state = WorkState.read_flasher_both_ack;
            }
        }

        /// <summary>
        /// Needs two ACK bytes at the head of the buffer; with fewer, FLASHER_READY is sent again,
        /// and two bytes of which either is not ACK throw.
        /// </summary>
        void ReadFlasherBothAck()
        {
            if (waitTimer.IsTimeout())
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }

            if (readTimer.IsTimeout())
            {
                state = WorkState.send_flasher_ready;
                ReadToBuffer();
                if (inputBuffer.Count >= 2)
                {
                    if (ACK == inputBuffer[0] && ACK == inputBuffer[1])
                    {
                        inputBuffer.RemoveRange(0, 2);
                        // This deadline covers the wait for the program-area erase ACK that
                        // follows.
                        readTimer.Start(EraseTimeout);
                        IncrementPercent();
                        state = WorkState.read_erase_program_area_ack;
                        WriteLog("read both ACK, waiting erase program area...");
                    }
                    else
                    {
                        throw new Exception(locale.Instance().firmware_update_invalid_response_error);
                    }
                }
            }
        }

        /// <summary>
        /// Passing EraseTimeout gives the next wait (the NVRAM erase ACK, or the first page ACK
        /// when no erase is done) the same long deadline.
        /// </summary>
        void ReadEraseProgramAreaAck()
        {
            WaitACK(WorkState.prepare_erase_nvram, EraseTimeout, "waiting erase NVRAM...");
        }

        /// <summary>
        /// Awaits nothing itself; the NVRAM erase is asked for by the first option byte. When it is
        /// skipped, the step its ACK would have counted is added here.
        /// </summary>
        void PrepareEraseNvram()
        {
            if (inputData.is_clean_nvram)
            {
                state = WorkState.read_erase_nvram_ack;
            }
            else
            {
                IncrementPercent();
                state = WorkState.send_firmware_part;
            }
        }

        void ReadEraseNvramAck()
        {
            WaitACK(WorkState.send_firmware_part);
        }

        /// <summary>
        /// Writes one page per call and then waits for its ACK; a 40000-byte image goes out as
        /// 16384, 16384 and 7232 bytes. Each page is counted by its ACK, not here; once
        /// firmware_offset reaches the length, the next ACK is the CRC result.
        /// </summary>
        void SendFirmwarePart()
        {
            // send firmware
            if (firmware_offset < firmware.Length)
            {
                WriteLog("sending firmware part...");

                // bytes to send
                int bytesToSend = (firmware.Length - firmware_offset) >= FlasherPageSize ?
                    FlasherPageSize : (firmware.Length - firmware_offset);
                // send data
                Write(firmware.ToList().GetRange(firmware_offset, bytesToSend).ToArray());
                // calculate new offset
                firmware_offset += bytesToSend;

                state = WorkState.read_firmware_part_ack;
            }
            else
            {
                // we are done writing - wait crc check
                state = WorkState.read_crc_check;
                WriteLog("waiting CRC check result...");
            }
        }

        void ReadFirmwarePartAck()
        {
            // Each page ACK starts a 5000 deadline for the next reply.
            WaitACK(WorkState.send_firmware_part, 5000);
        }

        /// <summary>
        /// The ACK after the last page is taken as the CRC check passing; any other byte throws.
        /// </summary>
        void ReadCrcCheck()
        {
            WaitACK(WorkState.wait_until_device_restart_after_upgrade);
        }

        /// <summary>
        /// Restores the old speed only if a switch to 115200 was made and NVRAM was not cleaned;
        /// when skipped, the six steps of that path are added at once.
        /// </summary>
        void WaitUntilDeviceRestartAfterUpgrade()
        {
            // need to switch to old baudrate?
            if (!inputData.is_clean_nvram && old_serial_port_speer_indx >= 0 && old_serial_port_speer_indx != WorkBaudRateIndex)
            {
                Thread.Sleep(WaitRestart);
                IncrementPercent();
                state = WorkState.send_switch_to_old_baud_rate_command;
            }
            else
            {
                IncrementPercent(6);
                state = WorkState.end;
            }
        }

        /// <summary>
        /// Writes the recorded BaudRateSet index back as parameter 102, then saves and restarts as
        /// in the switch to 115200.
        /// </summary>
        void SendSwitchToOldBaudRateCommand()
        {
            setpar_param_val_old = new st_command_parameter_value(102, new byte[] { (byte)old_serial_port_speer_indx }, 0);
            setparCommandOld = new nmea.st_command_setpar(setpar_param_val_old);
            SendCommand(setparCommandOld, WorkState.read_switch_to_old_baud_rate_command_response);
        }

        void ReadSwitchToOldBaudRateCommandResponse()
        {
            ReadResponse(setparCommandOld, WorkState.send_save_command_to_old_baud_rate);
        }

        void SendSaveCommandToOldBaudRate()
        {
            SendCommand(saveparCommand, WorkState.read_save_command_to_old_baud_rate_response);
        }

        void ReadSaveCommandToOldBaudRateResponse()
        {
            ReadResponse(saveparCommand, WorkState.send_restart_with_old_baud_rate_command);
        }

        void SendRestartWithOldBaudRateCommand()
        {
            SendCommand(srrCommand, WorkState.end);
        }

        /// <summary>
        /// Progress is rounded up: after one step of 2.857, OverAllPercent shows 3.
        /// </summary>
        void IncrementPercent(int step_num = 1)
        {
            totalPercent += oneStepPercent * step_num;
            OverAllPercent = (int)Math.Ceiling(totalPercent);
            WriteLog("percent: " + totalPercent + " " + OverAllPercent);
        }

        void ParseFirmwareVersion(object ver_resp)
        {
            var ver = ver_resp as nmea.st_command_software_version;
            if (ver != null)
            {
                var first_dot = ver.library_version.IndexOf('.');
                var last_dot = ver.library_version.LastIndexOf('.');

                int first_digit = -1;
                for (var i = first_dot - 1; i >= 0; i--)
                {
                    if (Char.IsDigit(ver.library_version[i]))
                    {
                        first_digit = i;
                    }
                }

                int last_digit = -1;
                for (var i = last_dot; i < ver.library_version.Length; i++)
                {
                    if (Char.IsDigit(ver.library_version[i]))
                    {
                        last_digit = i;
                    }
                }

                if (first_digit >= 0 && last_digit > 0)
                {
                    string version = ver.library_version.Substring(first_digit, last_digit + 1 - first_digit);
                    var vernums = version.Split('.');
                    if (vernums.Length >= 4)
                    {
                        int maj, min, rev, bld;
                        maj = int.Parse(vernums[0]);
                        min = int.Parse(vernums[1]);
                        rev = int.Parse(vernums[2]);
                        bld = int.Parse(vernums[3]);

                        bool valid_version = false;

                        if (maj > 7)
                        {
                            valid_version = true;
                        }
                        else if (maj == 7)
                        {
                            if (min > 2)
                            {
                                valid_version = true;
                            }
                            else if (min == 2)
                            {
                                if (rev > 1)
                                {
                                    valid_version = true;
                                }
                                else if (rev == 1)
                                {
                                    valid_version = bld >= 36;
                                }
                            }
                        }

                        if (valid_version)
                        {
                            state = WorkState.check_current_baud_rate;
                            WriteLog("found valid response to $PSTMGETSWVER");
                        }
                        else
                        {
                            WriteLog("found response to $PSTMGETSWVER with too old version: " + version);
                            throw new Exception(locale.Instance().fast_firmware_upgrade_too_old_version_error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes one ACK byte off the buffer head and starts readTimer with read_timer_timeout for
        /// whatever the next state waits on; an empty buffer just waits until the deadline passes,
        /// which throws.
        /// </summary>
        void WaitACK(WorkState next_state, int read_timer_timeout = 5000, string log_msg = null)
        {
            if (false == readTimer.IsTimeout())
            {
                ReadToBuffer();
                if (inputBuffer.Count >= 1)
                {
                    if (ACK == inputBuffer[0])
                    {
                        inputBuffer.RemoveAt(0);
                        readTimer.Start(read_timer_timeout);
                        IncrementPercent();
                        state = next_state;
                        WriteLog("found: ACK");
                        if (!String.IsNullOrEmpty(log_msg))
                        {
                            WriteLog(log_msg);
                        }
                    }
                    else
                    {
                        throw new Exception(locale.Instance().firmware_update_invalid_response_error + " (" + inputBuffer[0].ToString("X2") + ")");
                    }
                }
            }
            else
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
        }

        /// <summary>
        /// Used for each NMEA command except $PSTMFWUPGRADE; clearing the buffer drops earlier
        /// bytes before this command's reply is awaited.
        /// </summary>
        void SendCommand(st_command cmd, WorkState next_state)
        {
            WriteLog("sending: " + cmd.message);

            port.WriteLine(cmd.message);

            inputBuffer.Clear();
            readTimer.Start(ReadDataTimeout);
            IncrementPercent();
            state = next_state;
        }

        /// <summary>
        /// Like ReadFirmwareVersion, reparses the whole buffer on each call; the state changes only
        /// once ParseResponse finds the reply.
        /// </summary>
        void ReadResponse(st_command cmd, WorkState next_state)
        {
            if(false == readTimer.IsTimeout())
            {
                ReadToBuffer();
                string str = Encoding.UTF8.GetString(inputBuffer.ToArray());
                if(cmd.ParseResponse(str))
                {
                    inputBuffer.Clear();
                    IncrementPercent();
                    state = next_state;
                    WriteLog("found valid response to " + cmd.message);
                }
            }
            else
            {
                throw new Exception(locale.Instance().firmware_update_no_response_error);
            }
        }

        /// <summary>
        /// Runs one step per call; waiting states return with the state unchanged, so the caller
        /// must keep calling, and exceptions from steps pass out of Process.
        /// </summary>
        public override void Process()
        {
            switch(state)
            {
                // begin only moves on, so the image check runs on the next call.
                case WorkState.begin:
                    state = WorkState.check_firmware_type;
                    break;

                case WorkState.check_firmware_type:
                    CheckFirmwareType();
                    break;

                case WorkState.ask_firmware_version:
                    AskFirmwareVersion();
                    break;

                case WorkState.read_firmware_version:
                    ReadFirmwareVersion();
                    break;

                case WorkState.check_current_baud_rate:
                    CheckCurrentBaudRate();
                    break;

                case WorkState.send_switch_to_work_baud_rate_command:
                    SendSwitchToWorkBaudRateCommand();
                    break;

                case WorkState.read_switch_to_work_baud_rate_command_response:
                    ReadSwitchToWorkBaudRateCommandResponse();
                    break;

                case WorkState.send_save_command:
                    SendSaveCommand();
                    break;

                case WorkState.read_save_command_response:
                    ReadSaveCommandResponse();
                    break;

                case WorkState.send_restart_command:
                    SendRestartCommand();
                    break;

                case WorkState.wait_until_device_restart:
                    WaitUntilDeviceRestart();
                    break;

                case WorkState.switch_to_work_baud_rate:
                    SwitchToWorkBaudRate();
                    break;

                case WorkState.send_fwupgrade_command:
                    SendFwupgradeCommand();
                    break;

                case WorkState.read_fwupgrade_command_response:
                    ReadFwupgradeCommandResponse();
                    break;

                case WorkState.send_flasher_identifier:
                    SendFlasherIdentifier();
                    break;

                case WorkState.read_flasher_sync:
                    ReadFlasherSync();
                    break;

                case WorkState.send_start_communication:
                    SendStartCommunication();
                    break;

                case WorkState.read_start_communication_ack:
                    ReadStartCommunicationAck();
                    break;

                case WorkState.send_image_options:
                    SendImageOptions();
                    break;

                case WorkState.switch_serial_port_speed:
                    SwitchSerialPortSpeed();
                    break;

                case WorkState.send_flasher_ready:
                    SendFlasherReady();
                    break;

                case WorkState.read_flasher_both_ack:
                    ReadFlasherBothAck();
                    break;

                case WorkState.read_erase_program_area_ack:
                    ReadEraseProgramAreaAck();
                    break;

                case WorkState.prepare_erase_nvram:
                    PrepareEraseNvram();
                    break;

                case WorkState.read_erase_nvram_ack:
                    ReadEraseNvramAck();
                    break;

                case WorkState.send_firmware_part:
                    SendFirmwarePart();
                    break;

                case WorkState.read_firmware_part_ack:
                    ReadFirmwarePartAck();
                    break;

                case WorkState.read_crc_check:
                    ReadCrcCheck();
                    break;

                case WorkState.wait_until_device_restart_after_upgrade:
                    WaitUntilDeviceRestartAfterUpgrade();
                    break;

                case WorkState.send_switch_to_old_baud_rate_command:
                    SendSwitchToOldBaudRateCommand();
                    break;

                case WorkState.read_switch_to_old_baud_rate_command_response:
                    ReadSwitchToOldBaudRateCommandResponse();
                    break;

                case WorkState.send_save_command_to_old_baud_rate:
                    SendSaveCommandToOldBaudRate();
                    break;

                case WorkState.read_save_command_to_old_baud_rate_response:
                    ReadSaveCommandToOldBaudRateResponse();
                    break;

                case WorkState.send_restart_with_old_baud_rate_command:
                    SendRestartWithOldBaudRateCommand();
                    break;

                // Setting IsWorking to false marks the end; stop then makes later calls do
                // nothing.
                case WorkState.end:
                    IsWorking = false;
                    state = WorkState.stop;
                    break;

                case WorkState.stop:
                    break;
            }
        }
    }
}
