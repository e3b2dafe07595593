/*
 * Measures time to first fix: a timer-driven state machine restarts a GNSS receiver with the
 * chosen cold, warm or hot command and times how long it takes until an RMC sentence reports
 * status "A". Start saves the settings, creates the worker and starts read_data_timer; every tick
 * runs the handler of the current WorkState under locker, and the handlers move the state through
 * two restart commands, waiting for valid data, a pause and the next cycle. Each cycle appends one
 * TimeSpan to measuremenTimeList, timeouts included. StopWork, reached from End, Stop, Close or
 * form closing, disposes the worker, prints the summary through ShowData and re-enables the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace garlavex
{
    public partial class time_to_fix_measurement_Form : Form
    {
        /// <summary>
        /// One timestamp shared by three waits: since the first restart command, since the second
        /// one, and since the end of a cycle; each state that starts a wait resets it.
        /// </summary>
        private DateTime startTime = DateTime.Now;
        /// <summary>
        /// Seconds that must pass after the first restart command before the second one is sent.
        /// </summary>
        const double SecondRestartDelay_sec = 3;
        /// <summary>
        /// Seconds of pause between the end of one cycle and the next first restart command.
        /// </summary>
        const double NextCycleDelay_sec = 5;

        /// <summary>
        /// One entry per finished cycle; a timeout is stored as its elapsed time, which exceeds the
        /// maximum wait, and ShowData tells timeouts apart by that comparison.
        /// </summary>
        List<TimeSpan> measuremenTimeList = new List<TimeSpan>();
        /// <summary>
        /// Set by the tick handler when a state throws; ShowData prints it as an error row.
        /// </summary>
        private string errorString = "";
        private enum WorkState
        {
            begin,
            send_first_restart_cmd,
            send_second_restart_cmd,
            wait_valid_rmc,
            check_next_cycle,
            wait_before_next_cycle,
            end
        }
        private WorkState workState;
        /// <summary>
        /// Non-null only while a measurement runs; StopWork uses it as the running flag, so
        /// repeated stops do nothing.
        /// </summary>
        private worker wrk = null;
        /// <summary>
        /// Taken by both the tick handler and StopWork. Monitor locks are reentrant on one thread,
        /// so End calling StopWork inside the tick's lock does not block.
        /// </summary>
        private object locker = new object();
        /// <summary>
        /// Zero-based index of the current cycle, used in log lines and compared with the loops
        /// setting.
        /// </summary>
        private int loopNumber;

        private log_file logFileResults = new log_file("ttf_calc.log", "log");

        //------
        #region init
        public time_to_fix_measurement_Form()
        {
            InitializeComponent();

            LoadLocale();
            LoadPopup();
        }

        /// <summary>
        /// событие зыкрытия окна
        /// </summary>
        private void time_to_fix_measurement_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If Close already stopped the run, wrk is null and this call does nothing.
            StopWork();
            // The bound controls write into Settings.Default as they change; reloading drops edits
            // that were not saved by pressing Start.
            Properties.Settings.Default.Reload();
            try
            {
                if (logFileResults != null) logFileResults.Dispose();
            }
            catch { }
            finally
            {
                // Any WriteLog after this point fails and is swallowed by its catch.
                logFileResults = null;
            }
        }
        #endregion

        #region load locale and popup
        /// <summary>
        /// загрузка локализации
        /// </summary>
        private void LoadLocale()
        {
            // If a locale string fails, the texts set before it stay and the rest keep their
            // designer values.
            try
            {
                locale l = locale.Instance();

                //окно
                this.Text = l.ttf_mesurement_caption;
                parameters_groupBox.Text = l.ttf_mesurement_parameters_group;
                loops_number_label.Text = l.ttf_mesurement_parameters_loops_number;
                restart_type_groupBox.Text = l.ttf_mesurement_parameters_restart_command_type;
                cold_restart_type_radioButton.Text = l.cold;
                warm_restart_type_radioButton.Text = l.warm;
                hot_restart_type_radioButton.Text = l.hot;
                max_wait_time_label.Text = l.ttf_mesurement_parameters_max_wait_time;
                max_wait_time_sec_label.Text = l.seconds;
                use_logging_checkBox.Text = l.use_logging;

                result_groupBox.Text = l.result;
                result_dataGridView.Columns[0].HeaderText = l.parameter;
                result_dataGridView.Columns[1].HeaderText = l.value;

                start_button.Text = l.start_button;
                stop_button.Text = l.stop_button;
                close_button.Text = l.close_button;

            }
            catch { }
        }

        /// <summary>
        /// загрузка подсказка
        /// </summary>
        private void LoadPopup()
        {
            try
            {
                // Tooltips are attached only when the popup setting is on; otherwise ttf_toolTip
                // stays empty.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup pop = popup.Instance();

                    ttf_toolTip.SetToolTip(this.loops_number_label, pop.ttff_dialog_loop_number);
                    ttf_toolTip.SetToolTip(this.loops_number_numericUpDown, pop.ttff_dialog_loop_number);
                    ttf_toolTip.SetToolTip(this.restart_type_groupBox, pop.ttff_dialog_restart_type);
                    ttf_toolTip.SetToolTip(this.cold_restart_type_radioButton, pop.ttff_dialog_restart_type);
                    ttf_toolTip.SetToolTip(this.warm_restart_type_radioButton, pop.ttff_dialog_restart_type);
                    ttf_toolTip.SetToolTip(this.hot_restart_type_radioButton, pop.ttff_dialog_restart_type);
                    ttf_toolTip.SetToolTip(this.max_wait_time_label, pop.ttff_dialog_max_wait_time);
                    ttf_toolTip.SetToolTip(this.numericUpDown1, pop.ttff_dialog_max_wait_time);
                    ttf_toolTip.SetToolTip(this.use_logging_checkBox, pop.ttff_dialog_use_logging);
                }
            }
            catch { }
        }
        #endregion
        //------
        #region работа с кнопками
        //--старт
        private void start_button_Click(object sender, EventArgs e)
        {
            // The state machine reads its loop count, wait time and logging flag from
            // Settings.Default, so saving here persists exactly the values the run will use.
            Properties.Settings.Default.Save();
            StartWork();
        }
        /// <summary>
        /// старт работы таймера
        /// </summary>
        private void StartWork()
        {
            try
            {
                EnableControls(false);

                workState = WorkState.begin;
                loopNumber = 0;
                measuremenTimeList.Clear();
                this.errorString = "";

                // Only after the worker is created is the timer started, so if the constructor
                // throws no tick runs and the catch restores the controls.
                wrk = new worker(worker_input_data.GetCurrent());
                read_data_timer.Start();

                result_toolStripProgressBar.Value = 0;
            }
            catch (Exception start_error)
            {
                MessageBox.Show(start_error.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableControls(true);
            }
        }

        //--стоп
        private void stop_button_Click(object sender, EventArgs e)
        {
            StopWork();
        }
        private void close_button_Click(object sender, EventArgs e)
        {
            StopWork();
        }
        /// <summary>
        /// останов таймера
        /// </summary>
        private void StopWork()
        {
            lock (locker)
            {
                // Only the first of several stop requests does the work, which keeps ShowData from
                // adding the summary twice.
                if (wrk != null)
                {
                    try
                    {
                        read_data_timer.Stop();
                        wrk.Dispose();
                    }
                    catch (System.Exception stop_error)
                    {
                        MessageBox.Show(stop_error.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        wrk = null;
                        // Called from finally so results and any error are shown even when
                        // disposing the worker fails.
                        ShowData();

                        EnableControls(true);
                    }
                }
            }
        }
        #endregion
        //------
        /// <summary>
        /// инкремент progressbar-а
        /// </summary>
        private void IncrementProgressBar()
        {
            // Integer step: Maximum 1000 with 3 loops gives 333 per cycle, so the bar ends at 999;
            // with 7 loops 142 each gives 994. The loops minimum of 3 and maximum of 1000 keep the
            // step at least 1 and the total within Maximum.
            result_toolStripProgressBar.Value += result_toolStripProgressBar.Maximum / (int)Properties.Settings.Default.ttf_measurement_loops_number;
        }


        /// <summary>
        /// отображение результатов
        /// </summary>
        private void ShowData()
        {
            try
            {
                // With no finished cycle only the error row, if any, is shown.
                if (measuremenTimeList.Count > 0)
                {
                    double minTime = measuremenTimeList[0].TotalSeconds;
                    double maxTime = 0;
                    double summa = 0;
                    int inTimeCount = 0;

                    for (int i = 0; i < measuremenTimeList.Count; i++)
                    {
                        // Entries above the maximum wait are timeouts and are left out of min, max
                        // and average.
                        if (measuremenTimeList[i].TotalSeconds <= (double)Properties.Settings.Default.ttf_measurement_max_wait_time_sec)
                        {
                            minTime = Math.Min(minTime, measuremenTimeList[i].TotalSeconds);
                            maxTime = Math.Max(maxTime, measuremenTimeList[i].TotalSeconds);

                            summa += measuremenTimeList[i].TotalSeconds;
                            inTimeCount++;
                        }
                    }

                    // The sum and the divisor both count only in-time cycles. For
                    // example, times of 30 and 40 seconds plus one timeout give 70 / 2 = 35.00.
                    double avgTime = inTimeCount > 0 ? summa / inTimeCount : 0;

                    result_dataGridView.Rows.Add(locale.Instance().ttf_mesurement_result_min_time, minTime.ToString("0.00") + " " + locale.Instance().seconds);
                    result_dataGridView.Rows.Add(locale.Instance().ttf_mesurement_result_max_time, maxTime.ToString("0.00") + " " + locale.Instance().seconds);
                    result_dataGridView.Rows.Add(locale.Instance().ttf_mesurement_result_average_time, avgTime.ToString("0.00") + " " + locale.Instance().seconds);
                    result_dataGridView.Rows.Add("", "");

                    WriteLog("min:  \t " + minTime.ToString("0.00") + " sec.");
                    WriteLog("max:  \t " + maxTime.ToString("0.00") + " sec.");
                    WriteLog("avg:  \t " + avgTime.ToString("0.00") + " sec.");

                    // Row labels use the list index, which matches the zero-based cycle numbers
                    // written to the log.
                    for (int i = 0; i < measuremenTimeList.Count; i++)
                    {
                        if (measuremenTimeList[i].TotalSeconds <= (double)Properties.Settings.Default.ttf_measurement_max_wait_time_sec)
                            result_dataGridView.Rows.Add(locale.Instance().ttf_mesurement_result_cycle + " " + i.ToString(), measuremenTimeList[i].TotalSeconds.ToString("0.00") + " " + locale.Instance().seconds);
                        else
                            result_dataGridView.Rows.Add(locale.Instance().ttf_mesurement_result_cycle + " " + i.ToString(), locale.Instance().ttf_mesurement_result_timeout);
                    }

                    // Fewer entries than the loops setting means the run ended early, by the Stop
                    // button, Close or an error.
                    if (measuremenTimeList.Count != Properties.Settings.Default.ttf_measurement_loops_number)
                    {
                        result_dataGridView.Rows.Add(locale.Instance().warning, locale.Instance().operation_break_by_user);
                        WriteLog("break by user");
                    }
                }

                if (!String.IsNullOrEmpty(this.errorString))
                {
                    result_dataGridView.Rows.Add(locale.Instance().error, this.errorString);
                    WriteLog("error: " + this.errorString);
                }

                result_dataGridView.Update();
                result_dataGridView.Refresh();
                result_dataGridView.Show();
            }
            catch (Exception show_data_error)
            {
                MessageBox.Show(show_data_error.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //------
        /// <summary>
        /// доступ к контролам
        /// </summary>
        private void EnableControls(bool enable)
        {
            parameters_groupBox.Enabled = enable;
            result_groupBox.Enabled = enable;

            start_button.Enabled = enable;
            stop_button.Enabled = !enable;
        }
        //------
        #region работа таймера
        /// <summary>
        /// событие таймера
        /// </summary>
        private void read_data_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                lock (locker)
                {
                    // Each tick does one state step; states that wait simply return until their
                    // time has passed, so progress depends on the timer firing repeatedly.
                    switch (workState)
                    {
                        case WorkState.begin:
                            Begin();
                            break;

                        case WorkState.send_first_restart_cmd:
                            SendFirstRestartCommand();
                            break;
                        case WorkState.send_second_restart_cmd:
                            SendSecondRestartCommand();
                            break;
                        case WorkState.wait_valid_rmc:
                            WaitValidRMC();
                            break;
                        case WorkState.check_next_cycle:
                            CheckNextCycle();
                            break;
                        case WorkState.wait_before_next_cycle:
                            WaitBeforeNextCycle();
                            break;

                        case WorkState.end:
                            End();
                            break;
                    }
                }
            }
            catch (Exception main_work_error)
            {
                // Forcing the end state makes the next tick call End, which stops the run and
                // shows the error through ShowData.
                this.errorString = main_work_error.Message;
                workState = WorkState.end;
            }
        }

        /// <summary>
        /// состояние: начало
        /// </summary>
        private void Begin()
        {
            // Rows left from the previous run are cleared here on the first tick, not in
            // StartWork.
            result_dataGridView.Rows.Clear();

            workState = WorkState.send_first_restart_cmd;
            WriteLog("starting...");
        }
        /// <summary>
        /// состояние: отправка 1 команды перезапуска
        /// </summary>
        private void SendFirstRestartCommand()
        {
            SendRestartCommand();

            workState = WorkState.send_second_restart_cmd;
        }
        /// <summary>
        /// состояние: отправка 2 команды перезапуска
        /// </summary>
        private void SendSecondRestartCommand()
        {
            // startTime was set by the first command, so this waits more than
            // SecondRestartDelay_sec after it.
            TimeSpan duration = DateTime.Now - this.startTime;
            if (duration.TotalSeconds > SecondRestartDelay_sec) //ждём несколько секунд, так-как сначала звёзды ищет приёмник, а потом он отправляет команду
            {
                SendRestartCommand();
                //чистим буфер
                System.Threading.Thread.Sleep(100);
                // The returned data is discarded, so WaitValidRMC only looks at data fetched after
                // the second command.
                wrk.GetData();
                
                workState = WorkState.wait_valid_rmc;
            }
        }
        /// <summary>
        /// отправка команды
        /// </summary>
        private void SendRestartCommand()
        {
            // Cold is the fallback order: cold, then warm, and hot whenever neither of the first
            // two is checked.
            if (cold_restart_type_radioButton.Checked)
                wrk.SendCommand(new nmea.st_command_cold());
            else if (warm_restart_type_radioButton.Checked)
                wrk.SendCommand(new nmea.st_command_warm());
            else
                wrk.SendCommand(new nmea.st_command_hot());

            // Resetting here makes the measured time count from the last restart command sent.
            this.startTime = DateTime.Now;
        }

        /// <summary>
        /// состояние: ожидаем валидных данных в RMC
        /// </summary>
        private void WaitValidRMC()
        {
            // Measured from the second restart command, because SendRestartCommand reset
            // startTime.
            TimeSpan duration = DateTime.Now - this.startTime;
            
            // Example with a 60 s maximum: valid data at 42.5 s stores 42.5; no valid RMC by 60.1
            // s stores 60.1, which ShowData later shows as a timeout.
            if (duration.TotalSeconds <= (double)Properties.Settings.Default.ttf_measurement_max_wait_time_sec)
            {
                worker_report_data rd = wrk.GetData();
                // The first RMC with status "A" in this batch ends the wait; other sentences and
                // invalid RMCs are ignored until the next tick.
                for (int i = 0; i < rd.gnssNMEA.Count; i++)
                {
                    nmea.nmea_data_rmc rmc = rd.gnssNMEA[i] as nmea.nmea_data_rmc;
                    if (rmc != null && rmc.status == "A")
                    {
                        measuremenTimeList.Add(duration);

                        workState = WorkState.check_next_cycle;
                        // loopNumber is logged before CheckNextCycle increments it, so the first
                        // cycle is logged as 0.
                        WriteLog("cycle " + loopNumber.ToString().PadLeft(3) + ": \t " + duration.TotalSeconds.ToString("0.00") + " sec.");
                        break;
                    }
                }
            }
            else
            {//timeout
                measuremenTimeList.Add(duration);

                workState = WorkState.check_next_cycle;
                WriteLog("cycle " + loopNumber.ToString().PadLeft(3) + ": \t timeout");
            }
        }

        /// <summary>
        /// состояние: проверка необходимости следующего цикла
        /// </summary>
        private void CheckNextCycle()
        {
            // With 3 loops, cycles 0, 1 and 2 run; after the third, loopNumber is 3 and the state
            // becomes end.
            loopNumber++;
            if (loopNumber < Properties.Settings.Default.ttf_measurement_loops_number)
            {
                // Starts the pause counted by WaitBeforeNextCycle.
                startTime = DateTime.Now;
                workState = WorkState.wait_before_next_cycle;
            }
            else
                workState = WorkState.end;

            // The progress bar advances for every finished cycle, including the last and timeouts.
            IncrementProgressBar();
        }
        /// <summary>
        /// состояние: ждём несколько секунд до перезапуска приёмника
        /// </summary>
        private void WaitBeforeNextCycle()
        {
            TimeSpan duration = DateTime.Now - this.startTime;
            // Moves to the first restart command only after more than NextCycleDelay_sec seconds
            // since the cycle ended.
            if (duration.TotalSeconds > NextCycleDelay_sec)
                workState = WorkState.send_first_restart_cmd;
        }

        /// <summary>
        /// завершение
        /// </summary>
        private void End()
        {
            // StopWork clears wrk and stops the timer, so no further tick reaches this state.
            StopWork();
        }

        #endregion
        //------
        private void WriteLog(string str)
        {
            try
            {
                // Writes happen only with logging turned on, and any write error is swallowed so
                // the measurement continues.
                if (Properties.Settings.Default.ttf_measurement_use_logging)
                    logFileResults.Write(str, true, false);
            }
            catch { }
        }

        private void time_to_fix_measurement_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the configured help file at the keyword index entry "TTFF".
            Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "TTFF");
        }
    }
}
