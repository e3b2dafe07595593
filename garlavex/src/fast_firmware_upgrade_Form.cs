using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace garlavex
{
    /// <summary>
    /// Форма быстрого обновления ПО приёмника
    /// </summary>
    public partial class fast_firmware_upgrade_Form : Form
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public fast_firmware_upgrade_Form()
        {
            InitializeComponent();
            general.FollowBindingsOnMono(this);
            // Init runs after InitializeComponent because it overwrites texts and tooltips on
            // controls that the designer creates.
            Init();
        }

        /// <summary>
        /// Функция инициализации
        /// </summary>
        private void Init()
        {
            //загрузить локализацию
            LoadLocale();

            //загрузить подсказки
            LoadPopup();

            //обновить строку состояния
            UpdateSerialPortStatusString();
        }

        /// <summary>
        /// Загрузить локализацию формы
        /// </summary>
        private void LoadLocale()
        {
            // Locale errors are swallowed so that the texts set in the designer remain in place
            // when localization is unavailable.
            try
            {
                //получить локализатор
                locale locale = locale.Instance();

                //обновить заголовок окна
                Text = locale.fast_firmware_upgrade_caption;

                //обновить текст информационных ярлыков
                info_label_0.Text = locale.fast_firmware_upgrade_info_label_0;
                info_label_1.Text = locale.fast_firmware_upgrade_info_label_1;
                info_label_2.Text = locale.fast_firmware_upgrade_info_label_2;
                info_label_3.Text = locale.fast_firmware_upgrade_info_label_3;
                info_label_4.Text = locale.fast_firmware_upgrade_info_label_4;

                //имя файла с новым программным обеспечением
                file_name_groupBox.Text = locale.firmware_update_file_name_group;
                select_file_name_button.Text = locale.select_button;

                //скорость загрузки новой прошивки в приёмник
                serial_port_new_speed_label.Text = locale.fast_firmware_upgrade_upload_speed;

                //сбросить настройки
                erase_nvram_checkBox.Text = locale.firmware_update_erase_nvram;

                //кнопки формы
                start_button.Text = locale.start_button;
                stop_button.Text = locale.stop_button;
                close_button.Text = locale.close_button;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Обновить строку состояния, отображающую имя порта и скорость связи с приёмником
        /// </summary>
        private void UpdateSerialPortStatusString()
        {
            if (!String.IsNullOrEmpty(Properties.Settings.Default.fast_firmware_upgrade_file_name))
            {
                // The status strip shows the port that the chosen file type will use: the NMEA
                // port for an upgrade file and the debug port for a full image. An empty file name
                // leaves the labels as they were.
                switch (firmware_update_input_data.GetFirmwareType(Properties.Settings.Default.fast_firmware_upgrade_file_name))
                {
                    // Any other type leaves the labels unchanged.
                    default:
                        break;
                    case firmware_update_input_data.FirmwareType.invalid:
                        nmea_serial_port_name_toolStripStatusLabel.Text = "-";
                        nmea_serial_port_speed_toolStripStatusLabel.Text = "-";
                        break;
                    case firmware_update_input_data.FirmwareType.upgrade:
                        nmea_serial_port_name_toolStripStatusLabel.Text = Properties.Settings.Default.nmea_serial_port_name;
                        nmea_serial_port_speed_toolStripStatusLabel.Text = (string)Properties.Settings.Default.nmea_serial_port_speed;
                        break;
                    case firmware_update_input_data.FirmwareType.full:
                        nmea_serial_port_name_toolStripStatusLabel.Text = Properties.Settings.Default.st_debug_serial_port_name;
                        nmea_serial_port_speed_toolStripStatusLabel.Text = (string)Properties.Settings.Default.st_debug_serial_port_speed;
                        break;
                }
            }
        }

        /// <summary>
        /// Загрузить подсказки
        /// </summary>
        private void LoadPopup()
        {
            // Tooltips are optional; any failure loading them leaves the form without hints rather
            // than stopping it from opening.
            try
            {
                // When popups are turned off in settings, no tooltip is set at all.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup popup = popup.Instance();
                    fast_firmware_upgrade_toolTip.SetToolTip(file_name_groupBox, popup.fast_firmware_upgrade_dialog_firmware_file_name);
                    fast_firmware_upgrade_toolTip.SetToolTip(select_file_name_button, popup.fast_firmware_upgrade_dialog_firmware_file_name);
                    fast_firmware_upgrade_toolTip.SetToolTip(serial_port_new_speed_label, popup.fast_firmware_upgrade_dialog_upload_speed);
                    fast_firmware_upgrade_toolTip.SetToolTip(serial_port_new_speed_comboBox, popup.fast_firmware_upgrade_dialog_upload_speed);
                    fast_firmware_upgrade_toolTip.SetToolTip(erase_nvram_checkBox, popup.fast_firmware_upgrade_dialog_clean_nvram);
                    fast_firmware_upgrade_toolTip.SetToolTip(fast_firmware_upgrade_statusStrip, popup.fast_firmware_upgrade_dialog_status_string);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Установить состояние элементов управления
        /// </summary>
        /// <param name="enable">Признак активности элементов управления</param>
        private void EnableControls(bool enable)
        {
            select_file_name_button.Enabled = enable;
            serial_port_new_speed_comboBox.Enabled = enable;
            erase_nvram_checkBox.Enabled = enable;
            start_button.Enabled = enable;
            // The stop button is always in the opposite state to the other controls, so exactly
            // one of Start and Stop can be pressed.
            stop_button.Enabled = !enable;
        }

        /// <summary>
        /// Вывести окно сообщения об ошибке
        /// </summary>
        /// <param name="err_msg">Текст сообщения об ошибке</param>
        private void ShowErrorMessage(string err_msg)
        {
            // Hand shows the stop/error icon; the caption comes from the current locale.
            MessageBox.Show(err_msg, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Нажата кнопка выбора имени файла
        /// </summary>
        private void select_file_name_button_Click(object sender, EventArgs e)
        {
            if (fast_firmware_upgrade_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The label is data-bound to this setting, so assigning it updates the shown file
                // name as well.
                Properties.Settings.Default.fast_firmware_upgrade_file_name = fast_firmware_upgrade_openFileDialog.FileName;
                UpdateSerialPortStatusString();
            }
        }

        /// <summary>
        /// Нажата кнопка запуска обновления
        /// </summary>
        private void start_button_Click(object sender, EventArgs e)
        {
            try
            {
                //запретить элементы управления
                EnableControls(false);

                //сбросить состояние индикатора процесса обновления
                fast_firmware_upgrade_toolStripProgressBar.Value = 0;

                //если имя файла с обновлением не задано
                if (String.IsNullOrEmpty(Properties.Settings.Default.fast_firmware_upgrade_file_name))
                {
                    // Controls are already disabled at this point; the catch below shows the
                    // message and re-enables them, so every early failure leaves the form usable.
                    throw new Exception(locale.Instance().firmware_update_no_firmware_file_error);
                }

                //записать настройки
                Properties.Settings.Default.Save();
                // The firmware type is worked out from the file name again here, so the input data
                // matches the file the settings were saved with just above.
                fast_firmware_upgrade_backgroundWorker.RunWorkerAsync(firmware_update_input_data.GetCurrent(firmware_update_input_data.GetFirmwareType(Properties.Settings.Default.fast_firmware_upgrade_file_name)));
            }
            catch (Exception exc)
            {
                ShowErrorMessage(exc.Message);
                EnableControls(true);
            }
        }

        /// <summary>
        /// Остановить обновление
        /// </summary>
        private void Stop()
        {
            // Calling CancelAsync while the worker is idle would have no effect, so the check only
            // skips a needless call.
            if (fast_firmware_upgrade_backgroundWorker.IsBusy)
            {
                // CancelAsync only sets CancellationPending; the worker notices it at the next
                // loop check, after the current Process call returns.
                fast_firmware_upgrade_backgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Нажата кнопка остановки обновления
        /// </summary>
        private void stop_button_Click(object sender, EventArgs e)
        {
            // Stop does nothing when no update is running, so a stray click is harmless.
            Stop();
        }

        /// <summary>
        /// Нажата кнопка закрытия формы
        /// </summary>
        private void close_button_Click(object sender, EventArgs e)
        {
            // The close button has DialogResult Cancel, so the form closes right after this; a
            // running update is only asked to stop and its completion message can still appear
            // after the form is gone.
            Stop();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A close from the title bar stops a running update as the close button does.
            Stop();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Выполняется фоновая операция, определённая пользователем
        /// </summary>
        private void fast_firmware_upgrade_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //получаем объект, вызвавший событие
                BackgroundWorker worker = sender as BackgroundWorker;

                //определяем тип данных
                if (!(e.Argument is firmware_update_input_data))
                {
                    throw new Exception(locale.Instance().invalid_input_data_error);
                }

                //получаем входные данные
                firmware_update_input_data input_data = e.Argument as firmware_update_input_data;

                //создать экземпляр объекта обновления ПО
                firmware_update firmware_update = null;

                //если обновление полное
                if (input_data.firmware_type == firmware_update_input_data.FirmwareType.full)
                {
                    //создать экземпляр объекта полного обновления ПО
                    firmware_update = new full_firmware_update(input_data);
                }
                else
                {
                    //создать экземпляр объекта быстрого обновления ПО приёмника
                    firmware_update = new fast_firmware_upgrader(input_data);
                }

                //в случае исключений
                try
                {
                    //сохранённое состояние операции
                    int saved_percent = -1;

                    //пока пользователь не потребовал остановить успешно запущенную операцию и операция успешно работает
                    while (!worker.CancellationPending && firmware_update.IsWorking)
                    {
                        //выполнить одну итерацию обновления
                        firmware_update.Process();

                        // Progress is reported only when the percentage changes, so a long run of
                        // iterations at the same value does not flood the UI thread with
                        // ProgressChanged messages.
                        if (saved_percent != firmware_update.OverAllPercent)
                        {
                            //запомнить состояние операции
                            saved_percent = firmware_update.OverAllPercent;

                            //передать в основной поток процент выполнения операции
                            worker.ReportProgress(saved_percent);
                        }

                        //приоритет передачи управления другим потокам
                        Thread.Sleep(1);
                    }

                    //если пользователь инициировал остановку операции
                    if (firmware_update.IsWorking)
                    {
                        // The loop can also end because the updater stopped working on its own;
                        // only when it is still working after the loop did the exit come from a
                        // cancel request, and that case is reported to the user as an error.
                        throw new Exception(locale.Instance().operation_break_by_user);
                    }
                }
                catch (Exception exc)
                {
                    throw exc;
                }
                finally
                {
                    // The updater is disposed on every exit path, including cancel and exceptions
                    // thrown inside Process, so the serial port it uses is released before the
                    // completion handler runs.
                    firmware_update.Dispose();
                }
            }
            catch (Exception exc)
            {
                // Failures are passed back through Result rather than thrown, so
                // RunWorkerCompleted tells success from failure only by whether Result holds an
                // Exception; e.Error stays null on this path.
                e.Result = exc;
            }
        }

        /// <summary>
        /// Генерируется при вызове метода BackgroundWorker.ReportProgress(Int32) (при состоянии операции)
        /// </summary>
        private void fast_firmware_upgrade_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The value is capped at Maximum because assigning a value above it throws; a
                // value below Minimum would still throw and is swallowed by the empty catch.
                fast_firmware_upgrade_toolStripProgressBar.Value = (e.ProgressPercentage <= fast_firmware_upgrade_toolStripProgressBar.Maximum) ? e.ProgressPercentage : fast_firmware_upgrade_toolStripProgressBar.Maximum;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Генерируется при завершении фоновой операции
        /// </summary>
        private void fast_firmware_upgrade_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //если есть исключение
                if (e.Result is Exception)
                {
                    ShowErrorMessage(((Exception)(e.Result)).Message);
                }
                else
                {
                    // Reached also when the worker finished without putting anything in Result,
                    // which DoWork does only on success.
                    MessageBox.Show(locale.Instance().firmware_update_update_complete, locale.Instance().work_result, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
            }
            finally
            {
                //разрешить элементы управления
                EnableControls(true);
            }
        }

        /// <summary>
        /// Вызов помощи
        /// </summary>
        private void fast_firmware_upgrade_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The keyword is fixed text, so it must match an index entry in the help file whatever
            // the UI language is.
            Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "Быстрое обновление");
        }
    }
}
