using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace garlavex
{
    /// <summary>
    /// командная консоль
    /// </summary>
    public partial class commands_console_Form : Form
    {
        #region константы

        private const string LastCommandsFileName = "last_commands.txt"; //имя файла с последними командами
        private const int LastCommandsMaxSize = 100; //число последних команд
        private const int MaxVisibleMessagesNumber = 1000; //максимальное число видимых сообщений в окне ответов
        #endregion

        #region вложенные типы

        /// <summary>
        /// делегат, делать аккуратно, это залезание из другого потока
        /// </summary>
        /// <param name="text"></param>
        public delegate void AddText(string text);
        #endregion

        #region поля

        /// <summary>
        /// порт
        /// </summary>
        private SerialPort port;

        /// <summary>
        /// объект синхрообмена при работе с портом
        /// </summary>
        private object  portLocker = new object();
        /// <summary>
        /// файл логирования
        /// </summary>
        private log_file logFile;
        /// <summary>
        /// делегат добавления ответа
        /// </summary>
        private AddText addTextDelegate;
        /// <summary>
        /// последние команды
        /// </summary>
        private List<string> lastCommands = new List<string>();
        #endregion

        #region конструкторы и инициализация

        /// <summary>
        /// конструктор
        /// </summary>
        public commands_console_Form()
        {
            // Init runs after InitializeComponent because it overwrites the designer texts and
            // tooltips on controls that must already exist.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// первичная инициализация
        /// </summary>
        private void Init()
        {
            LoadLocale();
            LoadPopup();
            LoadLastCommands();
            // Logging is on only when the setting is enabled and a file name is given; otherwise
            // logFile stays null and WriteLog does nothing.
            if (Properties.Settings.Default.is_use_commands_console_logging
                && !string.IsNullOrEmpty(Properties.Settings.Default.commands_console_log_file_name))
            {
                logFile = new log_file(Properties.Settings.Default.commands_console_log_file_name);
            }
        }

        /// <summary>
        /// закрытие порта и файла логирования
        /// </summary>
        public void CloseConnections()
        {
            // The port is closed before the log is disposed, so the "close serial port..." entry
            // can still be written.
            CloseSerialPort();
            try
            {
                if (logFile != null)
                {
                    logFile.Dispose();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region загрузка последних команд
        /// <summary>
        /// загрузка локали
        /// </summary>
        private void LoadLocale()
        {
            // Any failure in loading the locale is swallowed, so the form keeps the designer
            // texts.
            try
            {
                //получить экземпляр локали
                locale l = locale.Instance();

                //загрузить все локализованные поля
                Text = l.command_console_caption;
                response_groupBox.Text = l.command_console_response_group;
                show_last_message_checkBox.Text = l.command_console_show_last_messages;
                clear_button.Text = l.command_console_clear_button;
                stop_button.Text = l.stop_button;
                command_groupBox.Text = l.command_console_commands_group;
                send_button.Text = l.command_console_send_button;
                close_button.Text = l.close_button;
            }
            catch
            {
            }
        }

        /// <summary>
        /// загрузка попапов
        /// </summary>
        private void LoadPopup()
        {
            // Tooltips are set only when the popup setting is on; a failure here leaves the
            // controls without tooltips and does not stop the form.
            try
            {
                //если надо показывать "всплывающую" подсказку
                if (Properties.Settings.Default.is_show_popup)
                {
                    //получить экземпляр подсказок
                    popup p = popup.Instance();

                    commands_toolTip.SetToolTip(response_richTextBox, p.commands_dialog_device_response);
                    commands_toolTip.SetToolTip(show_last_message_checkBox, p.commands_dialog_show_last_message);
                    commands_toolTip.SetToolTip(command_comboBox, p.commands_dialog_command);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// загрузка последних команд
        /// </summary>
        private void LoadLastCommands()
        {
            // A missing or unreadable history file is not an error; the list simply starts empty.
            try
            {
                using (StreamReader sr = new StreamReader(LastCommandsFileName))
                {
                    //до конца файла и не достигнуто допустимое число команд
                    while ((!sr.EndOfStream) && (lastCommands.Count < LastCommandsMaxSize))
                    {
                        string s = sr.ReadLine();
                        // Blank lines are skipped, and they do not count toward the
                        // LastCommandsMaxSize limit.
                        if (!string.IsNullOrEmpty(s))
                        {
                            lastCommands.Add(s);
                        }
                    }
                }
            }
            catch
            {
            }

            try
            {
                // The combo box items are a copy of lastCommands, with the most recent command
                // first, as send_button_Click keeps it.
                command_comboBox.Items.AddRange(lastCommands.ToArray());
            }
            catch
            {
            }
        }

        /// <summary>
        /// сохранение команд
        /// </summary>
        private void SaveLastCommands()
        {
            try
            {
                // The history file is rewritten in full, newest first, so loading it gives back
                // the same order.
                using (StreamWriter sw = new StreamWriter(LastCommandsFileName))
                {
                    //по всем строкам команд
                    for (int i = 0, written = 0; (i < lastCommands.Count) && (written < LastCommandsMaxSize); i++, written++)
                    {
                        //если строка команды не пустая
                        if (!string.IsNullOrEmpty(lastCommands[i]))
                        {
                            sw.WriteLine(lastCommands[i]);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region обработчики событий
        /// <summary>
        /// Focus goes to the command box so the user can type straight away.
        /// </summary>
        private void commands_console_Form_Shown(object sender, EventArgs e)
        {
            command_comboBox.Focus();

            WriteLog("starting...");
        }

        private void commands_console_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The history is saved while closing, so the next session gets the commands in their
            // current order.
            SaveLastCommands();
        }

        /// <summary>
        /// закрытие
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commands_console_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// открытие порта
        /// </summary>
        private void OpenSerialPort()
        {
            // A new port is created only when none exists or the current one is closed; while it
            // is open, later sends reuse it.
            if ((port == null) || (port.IsOpen == false))
            {
                //создать делегат для добавления введенных данных в контрол
                addTextDelegate = new AddText(this.AddNewText);

                // Missing port settings stop the opening with a localized message, which
                // send_button_Click shows after closing the port.
                if (string.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_name))
                {
                    throw new Exception(locale.Instance().no_serial_port_name_error);
                }
                if (string.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_speed))
                {
                    throw new Exception(locale.Instance().no_nmea_port_speed_error);
                }

                // int.Parse throws on a speed that is not a number; the caller handles that like
                // any other open error.
                port = new SerialPort(Properties.Settings.Default.nmea_serial_port_name, int.Parse(Properties.Settings.Default.nmea_serial_port_speed));
                port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
                port.Open();
                general.RaiseDataReceivedOnMono(port, port_DataReceived);
                // DTR and RTS are raised after Open, once the port is actually open.
                port.DtrEnable = true;
                port.RtsEnable = true;

                WriteLog("open serial port...");
            }
        }

        /// <summary>
        /// закрытие порта
        /// </summary>
        private void CloseSerialPort()
        {
            try
            {
                // The lock on portLocker keeps Close from running while the receive handler is
                // reading, or while a send is writing.
                lock (portLocker)
                {
                    // If no port was ever opened, port is null, and the empty catch takes that
                    // exception, so Stop before the first send does nothing.
                    if (port.IsOpen)
                    {
                        port.Close();

                        WriteLog("close serial port...");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// прием данных в порт
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Only character data is read; Eof events are ignored.
                if (e.EventType == SerialData.Chars)
                {
                    string text = "";
                    // ReadExisting runs under the same lock as opening, writing and closing the
                    // port.
                    lock (portLocker)
                    {
                        text = ((SerialPort)sender).ReadExisting();
                    }
                    // This handler runs on the serial port thread, so the text is passed to the UI
                    // thread with BeginInvoke and is never put into the control from here.
                    if ((addTextDelegate != null) && (!string.IsNullOrEmpty(text)))
                    {
                        //залезаем в основной поток
                        this.BeginInvoke(addTextDelegate, new object[] { text });
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// добавление принятого текста
        /// </summary>
        /// <param name="text"></param>
        private void AddNewText (string text)
        {
            try
            {
                // AppendText comes before the line trimming, so the limit is checked against the
                // text that includes the new chunk.
                lock (response_richTextBox)
                {
                    //добавить принятый текст в строку
                    response_richTextBox.AppendText(text);

                    // The lines of Text: Mono's Lines throws on a wrapped line that ends in CR LF. On
                    // .NET Framework a RichTextBox's Text holds LF alone, which Lines splits the same way.
                    string[] lines = response_richTextBox.Text.Split('\n');
                    //проверить число строк в контроле
                    if (lines.Length > MaxVisibleMessagesNumber)
                    {
                        // Each dropped line is counted with one extra character for its line
                        // break. Example: with 1003 lines, the first 3 lines are removed, so 1000
                        // stay.
                        int len = 0;
                        //подсчитать размер лишних строк в контроле
                        for (int i = 0; i < lines.Length - MaxVisibleMessagesNumber; i++)
                        {
                            len += lines[i].Length + 1;
                        }

                        response_richTextBox.Text = response_richTextBox.Text.Remove(0, len);
                    }
                    // Scrolling to the end happens only when "show last messages" is checked;
                    // otherwise the view keeps its place.
                    if (Properties.Settings.Default.commands_console_is_show_last_messages)
                    {
                        //верх на самый конец, чтобы был виден курсор
                        response_richTextBox.SelectionStart = response_richTextBox.Text.Length - 1;
                        response_richTextBox.ScrollToCaret();
                    }
                    // Focus is moved back to the command box, so Enter still triggers the send
                    // button, which is the form's AcceptButton.
                    if (response_richTextBox.Focused)
                    {
                        command_comboBox.Focus();
                    }
                }

                // The log entry is written after the UI update, so a logging failure cannot hold
                // back the display.
                WriteLog("read: " + text);

            }
            catch
            {
            }
        }

        /// <summary>
        /// кнопка "отправить"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is sent exactly as typed; WriteLine adds the port's NewLine.
                string comm = command_comboBox.Text;
                lock (portLocker)
                {
                    // The port is opened lazily on the first send, under the lock, so no read can
                    // run against a half-opened port.
                    OpenSerialPort();
                    port.WriteLine(comm);
                }
                WriteLog("write: " + comm);

                //операции над списком последних команд
                try
                {
                    // A repeated command is moved to the top instead of being added twice, so the
                    // history holds no duplicates. The list itself is not trimmed here; it is cut
                    // to LastCommandsMaxSize on save and load.
                    int i = lastCommands.IndexOf(comm);
                    if (i >= 0)
                    {
                        lastCommands.RemoveAt(i);
                    }
                    lastCommands.Insert(0, comm);
                    // The items are rebuilt from lastCommands so the combo box order matches the
                    // list.
                    command_comboBox.Items.Clear();
                    command_comboBox.Items.AddRange(lastCommands.ToArray());

                    command_comboBox.Focus();
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {

                // If opening or writing fails, the port is closed, so the next send tries a fresh
                // open.
                CloseSerialPort();

                MessageBox.Show(ex.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// запрос помощи
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void commands_console_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            //показать страницу справки по командам
            Help.ShowHelp(this, Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, "Команды");
        }

        /// <summary>
        /// кнопка "очистить историю сообщений"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clear_button_Click(object sender, EventArgs e)
        {
            // Clearing locks on the same object as AddNewText.
            lock (response_richTextBox)
            {
                response_richTextBox.Clear();
            }
        }

        /// <summary>
        /// кнопка "стоп"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stop_button_Click(object sender, EventArgs e)
        {
            CloseSerialPort();
        }

        /// <summary>
        /// запись лога
        /// </summary>
        /// <param name="log_str"></param>
        private void WriteLog(string log_str)
        {
            try
            {
                if (logFile != null)
                {
                    // Logging errors are swallowed so they never stop the console.
                    logFile.Write(log_str, true, false);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
