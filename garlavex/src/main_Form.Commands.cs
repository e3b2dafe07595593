/*
 * Handles the command side of the main form for a satellite navigation receiver. It sends restart,
 * reset, parameter and assist commands through wrk, and it parses the device's replies into labels
 * and state flags. ParseCommand passes each worker_command_data to every parser, and each parser
 * checks the command type itself. Failures are queued in error_list under error_locker, and
 * ShowErrorBackground drains that queue on its own loop. Time-to-fix timing works in two steps: a
 * restart button sets is_preparing_calculate_ttf, and the confirmed restart reply starts the
 * clock, which after a cold restart can also start ProcessAssist. The NMEA output masks
 * NMEAListMask_low and NMEAListRate are kept in step with the checkboxes through
 * is_enable_manual_update, and the satellite chart and path log are drawn or cleared under locker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using nmea;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Globalization;
using System.IO.Compression;

namespace garlavex
{
    public partial class main_Form : Form
    {
        #region Main functions

        /// <summary>
        /// Every parser is called with the same reply, and each one ignores commands of other
        /// types, so at most the matching one acts. A null reply queues a "no response" error and
        /// skips all parsers. The is_error check is separate, so one command can queue both errors.
        /// Any exception is swallowed, and the method returns quietly.
        /// </summary>
        private void ParseCommand(worker_command_data wcd)
        {
            try
            {
                if (wcd.response != null)
                {
                    ParsePSTMGETPAR(wcd);
                    ParsePSTMGETSWVER(wcd);
                    ParsePSTMGETAGPSSTATUS(wcd);
                    ParsePSTMRESUME(wcd);
                    // Called once for each restart type. The handler compares exact runtime types,
                    // so only one of the four calls can match a given command.
                    ProcessPSTMRestartCommandBoolResponse(wcd, typeof(st_command_hot));
                    ProcessPSTMRestartCommandBoolResponse(wcd, typeof(st_command_warm));
                    ProcessPSTMRestartCommandBoolResponse(wcd, typeof(st_command_cold));
                    ProcessPSTMRestartCommandBoolResponse(wcd, typeof(st_command_srr));
                }
                else
                {
                    // Errors are only queued here and are not shown. ShowErrorBackground removes
                    // them under the same lock, so adding and removing never overlap.
                    lock (error_locker) { error_list.Add(wcd.command.message + Environment.NewLine + locale.Instance().no_device_response_on_command_error); }
                }

                if (wcd.command.is_error)
                {
                    lock (error_locker) { error_list.Add(wcd.command.message + Environment.NewLine + locale.Instance().invalid_command_format_error); }
                }
            }
            catch {}
        }

        /// <summary>
        /// The `as` cast gives null for any other reply type, and then the labels keep the " - "
        /// that AskSoftwareVersion put there before sending the request.
        /// </summary>
        private void ParsePSTMGETSWVER(worker_command_data wcd)
        {
            try
            {
                if (wcd.command is st_command_getswver)
                {
                    var tmp_response = wcd.response as st_command_software_version;

                    if (tmp_response != null)
                    {
                        library_version_value_label.Text = tmp_response.library_version;
                        compiler_type_value_label.Text = tmp_response.compiler_type;
                        // DateTime.MinValue is treated as "no date" and shown as an empty label
                        // instead of the minimum date text.
                        compile_date_time_value_label.Text = (tmp_response.comlpile_date_time == DateTime.MinValue) ? "" : tmp_response.comlpile_date_time.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The reply is unboxed as int. A null or non-int reply throws here, the exception is
        /// swallowed, and is_wait_agps_state stays unchanged.
        /// </summary>
        private void ParsePSTMGETAGPSSTATUS(worker_command_data wcd)
        {
            try
            {
                if (wcd.command is st_command_getagpsstatus)
                {
                    int tmp_value = (int)wcd.response;
                    // Only 0 maps to "yes"; every other value maps to "no".
                    agps_state_value_label.Text = (tmp_value == 0) ? locale.Instance().yes : locale.Instance().no;
                    // Cleared only after a successful parse, which ends the wait for the AGPS
                    // status.
                    is_wait_agps_state = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Records how long assist loading took, counted from start_load_assist_time (set at the
        /// top of ProcessAssist) to a confirmed resume reply. This happens only while the
        /// cold-restart assist checkbox is on.
        /// </summary>
        private void ParsePSTMRESUME(worker_command_data wcd)
        {
            try
            {
                if (cold_restart_is_use_obroria_assist_checkBox.Checked && wcd.command is st_command_resume && wcd.is_need_confirmation && wcd.response != null)
                {
                    load_assist_time = DateTime.Now - start_load_assist_time;
                }
            }
            catch { }
        }

        /// <summary>
        /// Called with the number of points missed since the last update. The label turns red only
        /// while the current batch reports misses. The running total keeps growing until
        /// CleanPathLogData resets it under the same lock.
        /// </summary>
        private void ProcessMissedPoints(int missed_points_number)
        {
            try
            {
                if (missed_points_number > 0)
                {
                    rmc_valid_name_label.ForeColor = Color.Red;
                    lock (locker) { missedPointsNumber += missed_points_number; }
                }
                else
                {
                    // Restores the normal color by copying it from time_name_label, not from a
                    // stored constant.
                    rmc_valid_name_label.ForeColor = time_name_label.ForeColor;
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends the filtered messages to the rich text box, keeps at most
        /// MaxVisibleMessagesNumber lines, and scrolls to the newest alignment message. Example
        /// with a limit of 100: the box holds 98 lines plus a trailing blank, and 5 new messages
        /// arrive. Dropping the blank leaves 98, adding gives 103, trimming removes the 3 oldest to
        /// leave 100, and a new blank makes 101 entries in Lines.
        /// </summary>
        private void ProcessMessagesList(List<string> messages)
        {
            try
            {
                if (messages.Count > 0)
                {
                    // Фильтрация по сообщениям
                    var tmp_messages = new List<string>();
                    foreach (var i in messages)
                    {
                        // Only messages accepted by the filter manager are shown, and each is
                        // trimmed of surrounding whitespace. If none pass, the box is not touched
                        // at all.
                        if (messages_filter_manager.Instance().IsMatch(i))
                        {
                            tmp_messages.Add(i.Trim());
                        }
                    }

                    if (tmp_messages.Count > 0)
                    {
                        // Добавление строк
                        var lines = new List<string>(messages_list_richTextBox.Lines);
                        // The trailing blank entry was added by the previous call. Removing it
                        // before appending stops blank lines from piling up between batches.
                        if (lines.Count > 0 && lines[lines.Count - 1] == "")
                        {
                            lines.RemoveAt(lines.Count - 1);
                        }
                        lines.AddRange(tmp_messages);
                        if (lines.Count > MaxVisibleMessagesNumber)
                        {
                            // Removes the oldest lines from the front, so the newest messages
                            // survive the trim.
                            lines.RemoveRange(0, lines.Count - MaxVisibleMessagesNumber);
                        }
                        // Keeps the last message ended by a line break. The next call removes this
                        // blank again.
                        lines.Add("");
                        messages_list_richTextBox.Lines = lines.ToArray();

                        // Подсветка сообщений
                        // Попытка выделить строку с необходимым префиксом:
                        var align_message_no_prefix = Properties.Settings.Default.alignment_message;
                        if (string.IsNullOrEmpty(align_message_no_prefix))
                        {
                            // Uses "RMC" when the alignment setting is empty, so a marker is
                            // always searched for.
                            align_message_no_prefix = "RMC";
                        }

                        // LastIndexOf finds the newest occurrence. Putting the caret there makes
                        // ScrollToCaret bring the latest alignment message into view. When the
                        // marker is missing, the caret goes to the last character; the text is
                        // never empty here because lines were just added.
                        var found_index = messages_list_richTextBox.Text.LastIndexOf(align_message_no_prefix);
                        if (found_index < 0)
                        {
                            found_index = messages_list_richTextBox.Text.Length - 1;
                        }

                        messages_list_richTextBox.SelectionStart = found_index;
                        messages_list_richTextBox.ScrollToCaret();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Collects five data-direction parameters as their replies arrive, one per call, and
        /// stores each in its own field. The comboboxes are set only once all five are known.
        /// Replies are used only while is_ask_data_direction is set, and int.MinValue means a field
        /// has not been read yet.
        /// </summary>
        private void ProcessDataDirection(st_command_parameter_value param)
        {
            try
            {
                // №1 - DEBUG и NMEA
                if (is_ask_data_direction)
                {
                    // !!! На этой вкладке вычленяем данные из пар (id:value).
                    string tmp_val = param.parameter_value;
                    // The value is always parsed as hex. Example: "0x1A" becomes "1A", which gives
                    // 26, and a bare "10" gives 16. A value that is not valid hex throws in
                    // int.Parse, so nothing is stored for that reply.
                    if (tmp_val.Contains("0x"))
                    { tmp_val = tmp_val.Substring(2); }
                    int tmp_int_value = int.Parse(tmp_val, NumberStyles.HexNumber);

                    switch (param.parameter_id)
                    {
                        // Раздельный выход отладочных сообщений и NMEA (PSTMSETPAR, 124):
                        case 124:
                            nmea_and_debug_output_direction = tmp_int_value;
                            break;
                        // UART, на который выводятся отладочные сообщения (если они не смешаны с NMEA, PSTMSETPAR, 100):
                        case 100:
                            debug_port_number = tmp_int_value;
                            break;
                        // UART, на который выводятся сообщения (если сообщения для обоих UARTs задаются независимо, PSTMSETPAR, 101):
                        case 101:
                            nmea_port_number = tmp_int_value;
                            break;
                        // Выбор режима “Отладка” (PSTMSETPAR, 103):
                        case 103:
                            debug_mode_on_off = tmp_int_value;
                            break;
                        // UART for fastest switching (1..), 102 - не показываем (не используем).

                        // Частота управляющего кварца в МГц (48 (для UART на частоте 921600), 40 (для UART на частоте 500000), 14 (для UART на частоте 921600)):
                        case 130:
                            cpu_clock_speed = tmp_int_value;
                            break;
                        default: break;
                    }

                    // Данное условие необходимо для того, чтобы не активировать условие "Both is NMEA" ниже
                    // до того, как не будут считаны все переменные (все параметры, используемые в выборе режима).
                    if (nmea_and_debug_output_direction != int.MinValue &&
                        debug_port_number != int.MinValue &&
                        nmea_port_number != int.MinValue &&
                        debug_mode_on_off != int.MinValue &&
                        cpu_clock_speed != int.MinValue)
                    {
                        // а) DEBUG. Признак режима "Отладка". 1 - включен. ПРИОРИТЕТ.
                        if (debug_mode_on_off == 1)
                        {
                            // Debug mode wins over the debug port number. When it is 1, the port
                            // value is ignored.
                            data_direction_debug_comboBox.SelectedIndex = 0; // On UART0 and UART1
                        }
                        // б) DEBUG. Номер UART для вывода отладочных сообщений.
                        else
                        {
                            // UART0
                            if (debug_port_number == 0)
                            {
                                // Debug port 0 maps to index 1 and port 2 maps to index 2. Any
                                // other port value falls back to index 0, the same index debug
                                // mode uses.
                                data_direction_debug_comboBox.SelectedIndex = 1;
                            }
                            // UART1
                            else if (debug_port_number == 2)
                            {
                                data_direction_debug_comboBox.SelectedIndex = 2;
                            }
                            // По умолчанию (On UART0 and UART1)
                            else
                            {
                                data_direction_debug_comboBox.SelectedIndex = 0;
                            }
                        }

                        // а) NMEA over UART0 and UART1, clock speed 48 MHz.
                        if (nmea_and_debug_output_direction == SattelitesRangeNumberWithOneSBAS && cpu_clock_speed == 48)
                        {
                            // Index 2 is chosen only when the output direction equals
                            // SattelitesRangeNumberWithOneSBAS and the clock is 48. Otherwise the
                            // NMEA port decides: 0 gives index 0, 2 gives index 1, and any other
                            // value gives index 0.
                            data_direction_nmea_comboBox.SelectedIndex = 2; // On UART0 and UART1, speed 921600.
                        }
                        // б) UART для вывода NMEA-сообщений (PSTMSETPAR, 101):
                        else
                        {
                            // UART0
                            if (nmea_port_number == 0)
                            {
                                data_direction_nmea_comboBox.SelectedIndex = 0;
                            }
                            // UART1
                            else if (nmea_port_number == 2)
                            {
                                data_direction_nmea_comboBox.SelectedIndex = 1;
                            }
                            // По умолчанию
                            else
                            {
                                data_direction_nmea_comboBox.SelectedIndex = 0;
                            }
                        }

                        // Cleared only after all five values were known and applied, so replies
                        // that arrive later no longer change the comboboxes.
                        is_ask_data_direction = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Starts time-to-fix timing when the device confirms a restart of the given type. The type
        /// check uses exact runtime type equality, and `&amp;&amp;` means the reply is unboxed as
        /// bool only for a matching command. The handler acts only if a restart button set
        /// is_preparing_calculate_ttf first.
        /// </summary>
        private void ProcessPSTMRestartCommandBoolResponse(worker_command_data wcd, Type cmd_type)
        {
            try
            {
                if (wcd.command.GetType() == cmd_type && (bool)wcd.response == true)
                {
                    if (is_preparing_calculate_ttf)
                    {
                        // The preparing flag is cleared before timing starts, so a second
                        // confirming reply does not reset ttf_reset_date_time.
                        is_preparing_calculate_ttf = false;

                        is_calculating_ttf = true;
                        ttf_reset_date_time = DateTime.Now;
                        // The in-use set is emptied under locker, so chart markers show as not
                        // used until new data fills it again.
                        lock (locker) { sattelites_in_usage.Clear(); }

                        if (is_send_after_cold_restart)
                        {
                            if (cold_restart_is_use_obroria_assist_checkBox.Checked)
                            {
                                ProcessAssist();
                            }
                            // Cleared even when assist is off. Otherwise a later hot or warm
                            // restart would still find it set and run ProcessAssist.
                            is_send_after_cold_restart = false;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Background loop that takes a CancellationToken boxed as object and shows queued errors
        /// until cancellation is requested. It takes one error per pass, oldest first. The lock is
        /// held only while removing the error, so the blocking MessageBox does not stall threads
        /// adding errors. When the setting is off, errors are still removed and thrown away. If the
        /// argument is not a CancellationToken, the cast throws and the loop never starts.
        /// </summary>
        private void ShowErrorBackground(object data)
        {
            try
            {
                var ct = (CancellationToken)data;

                while (ct.IsCancellationRequested == false)
                {
                    string tmp_str = null;

                    lock (error_locker)
                    {
                        if (error_list.Count > 0)
                        {
                            tmp_str = error_list[0];
                            error_list.RemoveAt(0);
                        }
                    }

                    if (Properties.Settings.Default.is_show_message_on_command_error && !string.IsNullOrEmpty(tmp_str))
                    {
                        MessageBox.Show(
                            tmp_str,
                            locale.Instance().error,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }

                    // A short sleep on each pass keeps the polling loop from spinning at full CPU
                    // while the queue is empty.
                    Thread.Sleep(1);
                }
            }
            catch { }
        }

        #endregion // Main functions

        #region Software events handlers

        /// <summary>
        /// Time-to-fix timing does not start here. The flag set after sending is picked up when the
        /// hot restart reply reaches ProcessPSTMRestartCommandBoolResponse.
        /// </summary>
        private void hot_restart_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                st_command cmd = new st_command_hot();
                wrk.SendCommand(cmd, true, false);

                is_preparing_calculate_ttf = true;
                ttf_value_label.Text = " - ";
                CleanValuesSNR();
            }
        }

        private void warm_restart_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                st_command cmd = new st_command_warm();
                wrk.SendCommand(cmd, true, false);

                is_preparing_calculate_ttf = true;
                ttf_value_label.Text = " - ";
                CleanValuesSNR();
            }
        }

        /// <summary>
        /// With the mask checkbox on, the cold restart carries six clear options taken from the
        /// checkboxes; otherwise the default form is sent. is_send_after_cold_restart asks the
        /// reply handler to load assist data after the restart is confirmed.
        /// </summary>
        private void cold_restart_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                st_command cmd;
                if (cold_restart_use_mask_checkBox.Checked)
                {
                    cmd = new st_command_cold(
                    clear_almanac_checkBox.Checked, clear_ephemeris_checkBox.Checked, clear_position_checkBox.Checked, clear_time_checkBox.Checked,
                        nvm_swap_checkBox.Checked, clear_utc_checkBox.Checked);
                }
                else
                {
                    cmd = new st_command_cold();
                }
                wrk.SendCommand(cmd, true, false);

                is_preparing_calculate_ttf = true;
                ttf_value_label.Text = " - ";
                CleanValuesSNR();
                is_send_after_cold_restart = true;
            }
        }

        /// <summary>
        /// Manual assist load. It skips the restart and sends the downloaded data straight away.
        /// </summary>
        private void obroria_assist_load_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                ProcessAssist();
            }
        }

        /// <summary>
        /// Downloads assist data over TCP and sends it to the device as a fixed sequence of
        /// commands. The tab control is disabled while the calling thread blocks on the download
        /// and sends, and finally re-enables it even on failure. Any error, including a connection
        /// failure, a short read or no data, is shown through ShowErrorMessage, and no commands are
        /// sent then.
        /// </summary>
        private void ProcessAssist()
        {
            try
            {
                main_tabControl.Enabled = false;

                var tmp_assist = "";
                start_load_assist_time = DateTime.Now;

                // TCP-клиент с таймаутом (чтобы не осталось ничего лишнего
                // в случае неожиданного закрытия с серверной стороны).
                using (var tcp_client = new TcpClient())
                {
                    tcp_client.Connect(
                        Properties.Settings.Default.obroria_assist_server_ip_address,
                        (int)Properties.Settings.Default.obroria_assist_tcp_port);
                    // The loop ends when the WaitAssistDataMaxTime_ms timer runs out, when the
                    // connection closes, or when a full reply has arrived.
                    var timer = new timer(WaitAssistDataMaxTime_ms);
                    var tcp_buffer = new List<byte>();
                    while (!timer.IsTimeout() && tcp_client.Connected)
                    {
                        int tcp_available = tcp_client.Available;
                        if (tcp_available > 0)
                        {
                            var tmp_buffer = new byte[tcp_available];
                            // A read that returns fewer bytes than Available reported is treated
                            // as a failure and aborts the whole load.
                            if (tcp_client.GetStream().Read(tmp_buffer, 0, tcp_available) != tcp_available)
                            {
                                throw new Exception(locale.Instance().read_error);
                            }

                            tcp_buffer.AddRange(tmp_buffer);
                        }

                        // The whole buffer is decoded again on every pass because data arrives in
                        // pieces. With gzip, an incomplete stream fails to decompress; the catch
                        // leaves tcp_response empty, and reading continues.
                        if (tcp_buffer.Count > 0)
                        {
                            var tcp_response = "";
                            // Пытаемся парсить
                            if (Properties.Settings.Default.obroria_assist_is_use_gzip_compression)
                            {
                                try
                                {
                                    using (var tcp_response_string_stream = new MemoryStream(tcp_buffer.ToArray()))
                                    {
                                        using (var decompress_stream = new GZipStream(tcp_response_string_stream, CompressionMode.Decompress))
                                        {
                                            using (var output_stream = new MemoryStream())
                                            {
                                                decompress_stream.CopyTo(output_stream);
                                                tcp_response = Encoding.UTF8.GetString(output_stream.ToArray());
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                            else
                            {
                                tcp_response = Encoding.UTF8.GetString(tcp_buffer.ToArray());
                            }

                            // A reply counts as complete once it contains an empty line, meaning
                            // two Environment.NewLine in a row ("\r\n\r\n" on Windows). Until then
                            // the loop keeps reading.
                            if (!string.IsNullOrEmpty(tcp_response) &&
                                tcp_response.Contains(Environment.NewLine + Environment.NewLine))
                            {
                                tmp_assist = tcp_response;
                                break;
                            }
                        }

                        Thread.Sleep(1);
                    }
                }

                // Reached after a timeout or disconnect without a complete reply. The thrown
                // message is shown by the catch below.
                if (string.IsNullOrEmpty(tmp_assist))
                {
                    throw new Exception(locale.Instance().main_tab_resets_obroria_assist_no_data_error);
                }

                // RemoveEmptyEntries drops the empty line that marked the end, along with any
                // other blank lines.
                var lines = tmp_assist.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length > 0)
                {
                    // The order of commands matters. Stored ephemerides and almanacs are cleared
                    // and the time and position are set. Then the engine is suspended while new
                    // data loads, restarted, and given a hot restart. Each command is followed by
                    // ObroriaAssistInterCommandDelay_ms.
                    wrk.SendCommand(new st_command_clrephs(), false, false, ObroriaAssistInterCommandDelay_ms);
                    wrk.SendCommand(new st_command_clralms(), false, false, ObroriaAssistInterCommandDelay_ms);

                    // Lines are picked by substring match and sent in the order the server gave
                    // them. The same filtering style is used below for the EPHEM and ALMANAC
                    // lines.
                    foreach (var tmp_line in (from i in lines where i.Contains("INITGPS") select i))
                    {
                        wrk.SendCommand(new st_command_initgps(tmp_line), false, false, ObroriaAssistInterCommandDelay_ms);
                    }

                    wrk.SendCommand(new st_command_gpssuspend(), false, false, ObroriaAssistInterCommandDelay_ms);

                    wrk.SendCommand(new st_command_loadephems(), false, false, ObroriaAssistInterCommandDelay_ms);
                    foreach (var tmp_line in (from i in lines where i.Contains("EPHEM") select i))
                    {
                        wrk.SendCommand(new st_command_ephem(tmp_line), false, false, ObroriaAssistInterCommandDelay_ms);
                    }

                    wrk.SendCommand(new st_command_loadalm(), false, false, ObroriaAssistInterCommandDelay_ms);
                    foreach (var tmp_line in (from i in lines where i.Contains("ALMANAC") select i))
                    {
                        wrk.SendCommand(new st_command_almanac(tmp_line), false, false, ObroriaAssistInterCommandDelay_ms);
                    }

                    // Restart and hot restart come last, after all ephemeris and almanac lines are
                    // loaded. This sequence is sent without setting is_preparing_calculate_ttf.
                    wrk.SendCommand(new st_command_gpsrestart(), false, false, ObroriaAssistInterCommandDelay_ms);

                    wrk.SendCommand(new st_command_hot(), false, false, ObroriaAssistInterCommandDelay_ms);
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message);
            }
            finally
            {
                main_tabControl.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as the hot restart button. TTF timing starts when the confirmed reply
        /// reaches ProcessPSTMRestartCommandBoolResponse, which also checks for st_command_srr.
        /// </summary>
        private void restart_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                st_command cmd = new st_command_srr();
                wrk.SendCommand(cmd, true, false);

                is_preparing_calculate_ttf = true;
                ttf_value_label.Text = " - ";
                CleanValuesSNR();
            }
        }

        /// <summary>
        /// Unlike the restart buttons, this does not set is_preparing_calculate_ttf, and
        /// st_command_gpsreset is not among the types the reply handler checks. So no TTF timing
        /// starts; only the label and SNR values are cleared.
        /// </summary>
        private void reset_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                st_command cmd = new st_command_gpsreset();
                wrk.SendCommand(cmd, false, false);

                ttf_value_label.Text = " - ";
                CleanValuesSNR();
            }
        }

        /// <summary>
        /// Starts TTF timing immediately, skipping the wait for a restart reply. Clearing the
        /// preparing flag stops a pending restart reply from restarting the clock later.
        /// </summary>
        private void calculate_ttff_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                ttf_value_label.Text = " - ";
                is_preparing_calculate_ttf = false;
                is_calculating_ttf = true;
                ttf_reset_date_time = DateTime.Now;
            }
        }

        /// <summary>
        /// Parameters are refreshed on tab entry only when the setting allows it and the data
        /// source is the serial port.
        /// </summary>
        private void sattelites_tabPage_Enter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.is_update_parameters_on_tab_enter &&
                Properties.Settings.Default.data_source_type == "serial")
            {
                // ObroriaAssistInterCommandDelay_ms is passed here as a parameter id, the same
                // one written with the constellation bits below.
                AskParameter(ObroriaAssistInterCommandDelay_ms);
                // 227 is the parameter the Galileo checkbox writes. 201 carries bit 1 << 14, which
                // the SBAS display setting writes.
                AskParameter(227);
                AskParameter(201);
            }
        }

        /// <summary>
        /// Writes the constellation bits in two steps so the other bits of the parameter are kept.
        /// First the bits of unchecked systems are cleared with not-and, then the bits of checked
        /// systems are set with or. Example: GLONASS checked and GPS unchecked clears 0x410000,
        /// then sets 0x220000. Both unchecked runs only the clear step, with 0x630000, and both
        /// checked runs only the set step, with 0x630000. Galileo then sets or clears EnableGalileo
        /// on 227, and finally the parameters are saved.
        /// </summary>
        private void sattelites_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // Если из выбранного убрали что-то (одну из систем, входящих в
                // быструю перезагрузку), то сначала сбрасываем биты
                // невыбранных систем.
                if (!sattelites_set_glonass_checkBox.Checked || !sattelites_set_gps_checkBox.Checked)
                {
                    uint sum = 0;
                    sum |= sattelites_set_glonass_checkBox.Checked ? 0u : 0x220000u;
                    sum |= sattelites_set_gps_checkBox.Checked ? 0u : 0x410000u;

                    // BitConverter.GetBytes writes the uint in the machine's byte order, which is
                    // little-endian on x86 and x64.
                    SetParameter(ObroriaAssistInterCommandDelay_ms, BitConverter.GetBytes(sum),
                        st_command_parameter_value.WriteMode.bit_to_bit_not_and, true);
                }

                // Если что-то выбрали, то устанавливаем биты:
                if (sattelites_set_glonass_checkBox.Checked || sattelites_set_gps_checkBox.Checked)
                {
                    uint sum = 0;
                    sum |= sattelites_set_glonass_checkBox.Checked ? 0x220000u : 0u;
                    sum |= sattelites_set_gps_checkBox.Checked ? 0x410000u : 0u;

                    SetParameter(ObroriaAssistInterCommandDelay_ms, BitConverter.GetBytes(sum),
                        st_command_parameter_value.WriteMode.bit_to_bit_or, true);
                }

                SetParameter(227, BitConverter.GetBytes(EnableGalileo),
                    sattelites_set_galileo_checkBox.Checked ? st_command_parameter_value.WriteMode.bit_to_bit_or : st_command_parameter_value.WriteMode.bit_to_bit_not_and, true);

                // Сохраняем
                wrk.SendCommand(new st_command_savepar(), false, true);
            }
        }

        private void sattelites_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(ObroriaAssistInterCommandDelay_ms);
            AskParameter(227);
        }

        /// <summary>
        /// Redraws each constellation's chart series from its data list while its update flag is
        /// set. Points with a negative azimuth or elevation are skipped. While a flag is off, the
        /// series is cleared once stop_drawing_delay_sec has passed since the last redraw or clear,
        /// and resetting the timestamp spaces later clears by that same delay. The whole pass runs
        /// under locker; AddPoint takes locker again, which a Monitor allows on the same thread.
        /// </summary>
        private void UpdateSatteliteLocationView()
        {
            try
            {
                lock (locker)
                {
                    #region GLONASS
                    if (is_update_glonass)
                    {
                        sattelites_chart.Series[(int)SatelliteType.glonass].Points.Clear();

                        for (int i = 0; i < glonass_data.Count; i++)
                        {
                            if (glonass_data[i].azimuth >= 0 && glonass_data[i].elevation >= 0)
                            {
                                AddPoint(glonass_data[i], Color.Green, SatelliteType.glonass);
                            }
                        }

                        lastUpdateSattelitesGLONASS = DateTime.Now;
                    }
                    else
                    {
                        TimeSpan elapsed_time_span = DateTime.Now - lastUpdateSattelitesGLONASS;
                        if (elapsed_time_span.TotalSeconds > Properties.Settings.Default.stop_drawing_delay_sec)
                        {
                            sattelites_chart.Series[(int)SatelliteType.glonass].Points.Clear();
                            lastUpdateSattelitesGLONASS = DateTime.Now;
                        }
                    }
                    #endregion GLONASS

                    #region GPS
                    if (is_update_gps)
                    {
                        sattelites_chart.Series[(int)SatelliteType.gps].Points.Clear();

                        for (int i = 0; i < gps_data.Count; i++)
                        {
                            if (gps_data[i].azimuth >= 0 && gps_data[i].elevation >= 0)
                            {
                                AddPoint(gps_data[i], Color.Red, SatelliteType.gps);
                            }
                        }

                        #region Есть события от NMEA-декодера

                        // SBAS:
                        if (lastMessageSBAS != null)
                        {
                            // Рисуем "Используемую" SBAS-систему.
                            // Рисуем только когда сигнал не старый:
                            TimeSpan elapsed_time_span = DateTime.Now - lastMessageSBASDateTime;
                            // The SBAS satellite is drawn in the GPS series only if its last
                            // message is newer than stop_drawing_delay_sec and its signal strength
                            // is above zero.
                            if (elapsed_time_span.TotalSeconds < Properties.Settings.Default.stop_drawing_delay_sec &&
                                lastMessageSBAS.sbas_sattelite_signal_strength > 0)
                            {
                                AddPoint(new nmea_data_gsv.sattelite_data(
                                    lastMessageSBAS.sbas_sattelite_id,
                                    lastMessageSBAS.sbas_sattelite_elevation,
                                    lastMessageSBAS.sbas_sattelite_azimuth,
                                    lastMessageSBAS.sbas_sattelite_signal_strength),
                                    Color.Yellow,
                                    SatelliteType.gps);

                                // Если SBAS-спутник не отслеживается или не используется, то делаем его неактивным.
                                var sbas_sattelite_color = (lastMessageSBAS.sbas_tracked_num > 0 && lastMessageSBAS.sbas_used) ? Color.Yellow : Color.LightYellow;
                                // The SBAS point was just appended, so it is the last point in the
                                // series. Its marker is recolored to light yellow when it is not
                                // tracked or not used, overriding the fill that AddPoint picked.
                                sattelites_chart.Series[(int)SatelliteType.gps].Points[sattelites_chart.Series[(int)SatelliteType.gps].Points.Count - 1].MarkerColor = sbas_sattelite_color;
                            }
                        }
                        #endregion

                        lastUpdateSattelitesGPS = DateTime.Now;
                    }
                    else
                    {
                        TimeSpan elapsed_time_span = DateTime.Now - lastUpdateSattelitesGPS;
                        if (elapsed_time_span.TotalSeconds > Properties.Settings.Default.stop_drawing_delay_sec)
                        {
                            sattelites_chart.Series[(int)SatelliteType.gps].Points.Clear();
                            lastUpdateSattelitesGPS = DateTime.Now;
                        }
                    }
                    #endregion GPS

                    #region GALILEO
                    if (is_update_galileo)
                    {
                        sattelites_chart.Series[(int)SatelliteType.galileo].Points.Clear();

                        for (int i = 0; i < galileo_data.Count; i++)
                        {
                            if (galileo_data[i].azimuth >= 0 && galileo_data[i].elevation >= 0)
                            {
                                AddPoint(galileo_data[i], Color.Blue, SatelliteType.galileo);
                            }
                        }

                        lastUpdateSattelitesGalileo = DateTime.Now;
                    }
                    else
                    {
                        TimeSpan elapsed_time_span = DateTime.Now - lastUpdateSattelitesGalileo;
                        if (elapsed_time_span.TotalSeconds > Properties.Settings.Default.stop_drawing_delay_sec)
                        {
                            sattelites_chart.Series[(int)SatelliteType.galileo].Points.Clear();
                            lastUpdateSattelitesGalileo = DateTime.Now;
                        }
                    }
                    #endregion GALILEO
                }
            }
            catch { }
        }

        /// <summary>
        /// Turns one satellite into a chart point. X is the azimuth, and Y is 90 minus the
        /// elevation, so elevation 90 gives 0, the horizon gives 90, and elevation 30 gives 60. The
        /// fill uses the given color only for satellites in sattelites_in_usage and light gray
        /// otherwise, while the border always uses the given color.
        /// </summary>
        private void AddPoint(nmea_data_gsv.sattelite_data sat_data, Color color, SatelliteType sat_type)
        {
            try
            {
                lock (locker)
                {
                    var dt_point = new DataPoint();

                    dt_point.XValue = sat_data.azimuth;
                    dt_point.YValues[0] = 90 - sat_data.elevation;

                    // Номер спутника
                    if (sat_type == SatelliteType.gps)
                    {
                        dt_point.Label = "G" + sat_data.number.ToString();
                    }
                    else if (sat_type == SatelliteType.glonass)
                    {
                        // GLONASS and Galileo labels count from the first entry of their number
                        // table. Example: if glonass_numbers[0] were 65, satellite 70 would be
                        // labeled L6. GPS labels use the raw number.
                        dt_point.Label = "L" + (sat_data.number - glonass_numbers[0] + 1).ToString();
                    }
                    else if (sat_type == SatelliteType.galileo)
                    {
                        dt_point.Label = "A" + (sat_data.number - galileo_raw_numbers[0] + 1).ToString();
                    }

                    // Цвет указанный, или "Серый", если спутник не используется:
                    dt_point.MarkerColor = (sattelites_in_usage.Contains(sat_data.number)) ? color : Color.LightGray;
                    // Граница всегда цвета указанного.
                    dt_point.MarkerBorderColor = color;

                    // Жирным спутники, которые используются в ТРАИМ-е.
                    if (Properties.Settings.Default.is_show_traim_satellites_on_chart)
                    {
                        var bold_font = new Font(sattelites_chart.Series[(int)sat_type].Font, FontStyle.Bold);
                        var italic_font = new Font(sattelites_chart.Series[(int)sat_type].Font, FontStyle.Italic);

                        // TRAIM-used satellites get bold text and TRAIM-removed ones get italic.
                        // Satellites in neither set keep the series font.
                        if (traim_used_satellites.Contains(sat_data.number))
                        {
                            dt_point.Font = bold_font;
                        }
                        else if (traim_removed_satellites.Contains(sat_data.number))
                        {
                            dt_point.Font = italic_font;
                        }
                    }

                    sattelites_chart.Series[(int)sat_type].Points.Add(dt_point);
                }
            }
            catch { }
        }

        private void fast_constellation_switch_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // The third constellation flag is always sent as false; only the GPS and GLONASS
                // checkboxes have an effect.
                wrk.SendCommand(new st_command_setconstmask(
                    fast_constellation_switch_use_gps_checkBox.Checked,
                    fast_constellation_switch_use_glonass_checkBox.Checked,
                    false), false, true);
            }
        }

        private void show_sbas_satellite_ask_button_Click(object sender, EventArgs e)
        {
            AskParameter(201);
        }

        private void show_sbas_satellite_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // Bit 1 << 14 of parameter 201 is the same bit that
                // is_show_sbas_satellite_checkBox controls in the message mask word 0. Only that
                // bit is changed, by or or not-and, and then the parameters are saved.
                SetParameter(201,
                    BitConverter.GetBytes(1u << 14),
                    is_show_sbas_satellite_checkBox.Checked ? st_command_parameter_value.WriteMode.bit_to_bit_or : st_command_parameter_value.WriteMode.bit_to_bit_not_and, true);

                // Сохраняем
                wrk.SendCommand(new st_command_savepar(), false, true);
            }
        }

        private void other_tabPage_Enter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.is_update_parameters_on_tab_enter &&
                Properties.Settings.Default.data_source_type == "serial")
            {
                // The version labels are filled later, when the replies are parsed, not by these
                // calls.
                AskSoftwareVersion();
                AskCustomVersionString();
            }
        }

        private void software_version_bet_button_Click(object sender, EventArgs e)
        {
            AskSoftwareVersion();
        }

        /// <summary>
        /// The labels are reset to " - " before the request, so old values do not stay visible if
        /// no reply arrives. ParsePSTMGETSWVER fills them when a reply does arrive.
        /// </summary>
        private void AskSoftwareVersion()
        {
            if (wrk != null)
            {
                library_version_value_label.Text = " - ";
                compiler_type_value_label.Text = " - ";
                compile_date_time_value_label.Text = " - ";

                wrk.SendCommand(new st_command_getswver(), true, false);
            }
        }

        private void custon_version_string_get_button_Click(object sender, EventArgs e)
        {
            AskCustomVersionString();
        }

        private void AskCustomVersionString()
        {
            if (wrk != null)
            {
                custom_version_string_value_label.Text = " - ";

                // VERSTR
                var param = new st_command_parameter_value(500, "",
                    st_command_parameter_value.WriteMode.overwrite);
                // Parameter 500 is requested with an empty value. The label keeps " - " until the
                // reply is handled.
                wrk.SendCommand(new st_command_getpar(param), true, false);
            }
        }

        #endregion // Software events handlers

        #region Messages list

        private void CleanMessagesData()
        {
            try
            {
                messages_list_richTextBox.Clear();
            }
            catch { }
        }

        private void nmea_messages_list_tabPage_Enter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.is_update_parameters_on_tab_enter &&
                Properties.Settings.Default.data_source_type == "serial")
            {
                AskMessageParameters();
            }
        }

        /// <summary>
        /// Reads the three mask words (201, 210, 211) and the three rate values (190, 191, 192).
        /// These are the same ids the send button writes from NMEAListMask_low[0..2] and
        /// NMEAListRate[0..2].
        /// </summary>
        private void AskMessageParameters()
        {
            if (wrk != null)
            {
                AskParameter(201);
                AskParameter(210);
                AskParameter(211);
                AskParameter(190);
                AskParameter(191);
                AskParameter(192);
            }
        }

        // Обработчик изменения "Маски 0(1-31)".
        private void UpdateMessagesListMask0State(object sender, EventArgs e)
        {
            // The guard stops this handler from rewriting the mask while
            // UpdateUpdateMessagesListFromMask sets checkboxes in code. All nine word-0 bits are
            // recomputed from the checkboxes, whichever one changed.
            if (is_enable_manual_update)
            {
                UpdateMask0(gns_checkBox, 1u << 0);
                UpdateMask0(gga_checkBox, 1u << 1);
                UpdateMask0(gsa_checkBox, 1u << 2);
                UpdateMask0(vtg_checkBox, 1u << 4);
                UpdateMask0(rmc_checkBox, 1u << 6);
                UpdateMask0(gsv_checkBox, 1u << 19);
                UpdateMask0(gll_checkBox, 1u << 20);
                UpdateMask0(zda_checkBox, 1u << 24);
                UpdateMask0(is_show_sbas_satellite_checkBox, 1u << 14);
                UpdateChannelBandWidth();
            }
        }

        /// <summary>
        /// A bit is set only for a box that is both checked and enabled. Example: with mask 0x41
        /// and gga checked, bit 1 &lt;&lt; 1 makes it 0x43. A disabled box, meaning its message is
        /// set in word 1 or 2, always has its word-0 bit cleared.
        /// </summary>
        private void UpdateMask0(CheckBox cb, uint mask)
        {
            if (cb.Checked && cb.Enabled)
            {
                NMEAListMask_low[0] |= mask;
            }
            else
            {
                NMEAListMask_low[0] &= ~mask;
            }
        }

        private void nmea_messages_list_ask_button_Click(object sender, EventArgs e)
        {
            AskMessageParameters();
        }

        private void nmea_messages_list_send_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // All six values are written from the cached arrays, and then saved to the device
                // with st_command_savepar.
                SetParameter(201,
                    BitConverter.GetBytes(NMEAListMask_low[0]));

                SetParameter(210,
                    BitConverter.GetBytes(NMEAListMask_low[1]));

                SetParameter(211,
                    BitConverter.GetBytes(NMEAListMask_low[2]));

                SetParameter(190,
                    BitConverter.GetBytes(NMEAListRate[0]));

                SetParameter(191,
                    BitConverter.GetBytes(NMEAListRate[1]));

                SetParameter(192,
                    BitConverter.GetBytes(NMEAListRate[2]));

                // Сохраняем
                wrk.SendCommand(new st_command_savepar(), false, true);
            }
        }

        /// <summary>
        /// The dialog edits only mask word 0. Cancel leaves the cached value unchanged.
        /// </summary>
        private void st_messages_button_Click(object sender, EventArgs e)
        {
            using (var mlf = new st_messages_list_Form())
            {
                mlf.SetParam201Value(NMEAListMask_low[0]);

                if (mlf.ShowDialog() == DialogResult.OK)
                {
                    NMEAListMask_low[0] = mlf.GetParam201Value();
                }
            }
        }

        /// <summary>
        /// The advanced dialog replaces both arrays only on OK. The checkboxes and bandwidth are
        /// refreshed in every case.
        /// </summary>
        private void nmea_messages_list_advanced_button_Click(object sender, EventArgs e)
        {
            using (var am_f = new advanced_messages_settings_Form(NMEAListMask_low, NMEAListRate))
            {
                if (am_f.ShowDialog() == DialogResult.OK)
                {
                    NMEAListMask_low = am_f.nmea_list_mask;
                    NMEAListRate = am_f.nmea_list_rate;
                }
            }

            UpdateUpdateMessagesListFromMask();
            UpdateChannelBandWidth();
        }

        /// <summary>
        /// Sets every checkbox from the cached masks. is_enable_manual_update is turned off during
        /// this so that UpdateMessagesListMask0State does nothing while the boxes change, and
        /// turned back on afterwards.
        /// </summary>
        private void UpdateUpdateMessagesListFromMask()
        {
            // Отключаем ручное редактирование:
            is_enable_manual_update = false;

            UpdateOneCheckboxState(gns_checkBox, 1u << 0);
            UpdateOneCheckboxState(gga_checkBox, 1u << 1);
            UpdateOneCheckboxState(gsa_checkBox, 1u << 2);
            UpdateOneCheckboxState(vtg_checkBox, 1u << 4);
            UpdateOneCheckboxState(rmc_checkBox, 1u << 6);
            UpdateOneCheckboxState(gsv_checkBox, 1u << 19);
            UpdateOneCheckboxState(gll_checkBox, 1u << 20);
            UpdateOneCheckboxState(zda_checkBox, 1u << 24);
            UpdateOneCheckboxState(is_show_sbas_satellite_checkBox, 1u << 14);

            // Включаем ручное редактирование:
            is_enable_manual_update = true;
        }

        private void UpdateOneCheckboxState(CheckBox chk_bx, uint msg_mask)
        {
            // A box is checked if its bit is set in any of the three words. It is enabled only
            // when the bit is in neither word 1 nor word 2. Example: RMC bit 0x40 set only in word
            // 1 leaves the box checked but disabled.
            chk_bx.Checked = ((NMEAListMask_low[0] & msg_mask) > 0) || ((NMEAListMask_low[1] & msg_mask) > 0) || ((NMEAListMask_low[2] & msg_mask) > 0);
            chk_bx.Enabled = ((NMEAListMask_low[1] & msg_mask) == 0) && ((NMEAListMask_low[2] & msg_mask) == 0);
        }

        private void is_enable_messages_filter_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Saves all user settings as soon as the checkbox changes.
            Properties.Settings.Default.Save();
        }

        private void messages_filter_show_button_Click(object sender, EventArgs e)
        {
            using (var mfc_f = new messages_filter_configuration_Form())
            {
                if (mfc_f.ShowDialog() == DialogResult.OK)
                {
                    // Rules are reloaded only after OK, so ProcessMessagesList uses the new filter
                    // from its next call.
                    messages_filter_manager.Instance().LoadRules();
                }
            }
        }

        #endregion // Messages list

        #region Path log

        private void clear_path_log_button_Click(object sender, EventArgs e)
        {
            CleanPathLogData();
        }

        /// <summary>
        /// Resets the path log, its point counters and the path length under locker, so a
        /// concurrent ProcessMissedPoints update cannot mix with the reset. It then refreshes the
        /// text and clears both charts.
        /// </summary>
        private void CleanPathLogData()
        {
            try
            {
                lock (locker)
                {
                    pathLog.Clear();

                    validPointsNumber = 0;
                    invalidPointsNumber = 0;
                    missedPointsNumber = 0;
                    pathLength = 0;

                    UpdatePathLogText();

                    path_log_chart.Series[0].Points.Clear();
                    ClearBigChartPoints();
                }
            }
            catch { }
        }

        #endregion // Path log
    }
}
