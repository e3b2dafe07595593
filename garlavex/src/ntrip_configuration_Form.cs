/*
 * Lets the user pick an NTRIP data stream: it fetches a server's source table over TCP, lists the
 * table's STR rows in a combo box, and saves the chosen stream name into the application settings.
 * The server address, port, basic-authorization flag, login and password are bound to
 * Properties.Settings.Default with OnPropertyChanged, so each edit changes the in-memory settings
 * at once. Save makes them permanent with Settings.Save, and Cancel discards them with Reload. The
 * ask button clears the list, runs AskSourceTable synchronously on the UI thread, and shows any
 * exception in a message box.
 */
using System;
using System.Net;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Threading;

namespace garlavex
{
    /// <summary>
    /// Класс, реализующий окно настройки сервера NTRIP.
    /// </summary>
    public class ntrip_configuration_Form : System.Windows.Forms.Form
    {
        /// <summary>Таймаут по времени на чтение данных с сервера.</summary>
        private const int ReadTimeout_ms = 10000;
        /// <summary>Маркер конца строки таблицы источников данных.</summary>
        private const string EndDataMarker = "ENDSOURCETABLE";
        /// <summary>Маркер строки таблицы источников данных.</summary>
        private const string StreamMarker = "STR";

        /// <summary>Требуется для поддержки конструктора.</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>Подпись поля адреса сервера.</summary>
        private System.Windows.Forms.Label address_label;
        /// <summary>Поле для ввода адреса сервера.</summary>
        private System.Windows.Forms.TextBox server_address_textBox;
        /// <summary>Подпись поля TCP-порта сервера.</summary>
        private System.Windows.Forms.Label tcp_port_label;
        /// <summary>Выбор TCP-порта сервера.</summary>
        private System.Windows.Forms.NumericUpDown tcp_port_numericUpDown;
        /// <summary>Кнопка получения списка источников данных.</summary>
        private System.Windows.Forms.Button ask_server_button;
        /// <summary>Список источников данных.</summary>
        private System.Windows.Forms.ComboBox source_comboBox;
        /// <summary>Кнопка сохранения параметров.</summary>
        private System.Windows.Forms.Button save_button;
        /// <summary>Кнопка отмены записи параметров.</summary>
        private System.Windows.Forms.Button cancel_button;
        /// <summary>Подпись "Сервер".</summary>
        private System.Windows.Forms.GroupBox server_groupBox;
        /// <summary>Подпись "Источник данных".</summary>
        private System.Windows.Forms.GroupBox source_groupBox;
        /// <summary>Поле для ввода пароля.</summary>
        private System.Windows.Forms.TextBox password_textBox;
        /// <summary>Подпись поля для ввода пароля.</summary>
        private System.Windows.Forms.Label password_label;
        /// <summary>Поле для ввода имени пользователя.</summary>
        private System.Windows.Forms.TextBox login_textBox;
        /// <summary>Подпись поля для ввода имени пользователя.</summary>
        private System.Windows.Forms.Label login_label;
        /// <summary>Выбор базовой авторизации.</summary>
        private System.Windows.Forms.CheckBox is_basic_autorization_checkBox;
        /// <summary>Всплывающая подсказка для элементов NTRIP-сервера.</summary>
        private System.Windows.Forms.ToolTip ntrip_server_toolTip;

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public ntrip_configuration_Form()
        {
            // Creates the controls and their settings bindings; the calls below use these
            // controls, so they must come after it.
            InitializeComponent();
            general.RevertSettingsOnClose(this);
            LoadLocale();
            LoadPopup();
        }
        /// <summary>
        /// Метод, загружающий данные локализации.
        /// </summary>
        private void LoadLocale()
        {
            // Any failure is swallowed: labels assigned before the failing one keep localized
            // text, and the rest keep the Russian designer text.
            try
            {
                locale locale = locale.Instance();
                this.Text = locale.ntrip_server_caption;
                server_groupBox.Text = locale.ntrip_server_server_group;
                address_label.Text = locale.ntrip_server_server_address;
                tcp_port_label.Text = locale.ntrip_server_server_tcp_port;
                ask_server_button.Text = locale.ask_button;
                source_groupBox.Text = locale.ntrip_server_data_source_group;
                is_basic_autorization_checkBox.Text = locale.ntrip_server_data_source_is_base_autorization;
                login_label.Text = locale.ntrip_server_data_source_login;
                password_label.Text = locale.ntrip_server_data_source_password;
                save_button.Text = locale.save_button;
                cancel_button.Text = locale.cancel_button;
            }
            catch { }
        }
        /// <summary>
        /// Метод, загружающий данные локализации для всплывающих подсказок.
        /// </summary>
        private void LoadPopup()
        {
            try
            {
                // Tooltips are attached only when the is_show_popup setting is on; otherwise the
                // controls get none. Failures are swallowed like in LoadLocale.
                if (Properties.Settings.Default.is_show_popup)
                {
                    popup popup = popup.Instance();
                    ntrip_server_toolTip.SetToolTip(server_address_textBox, popup.ntrip_server_address);
                    ntrip_server_toolTip.SetToolTip(tcp_port_numericUpDown, popup.ntrip_server_tcp_port);
                    ntrip_server_toolTip.SetToolTip(ask_server_button, popup.ntrip_server_ask_data_source_button);
                    ntrip_server_toolTip.SetToolTip(source_comboBox, popup.ntrip_server_data_source);
                    ntrip_server_toolTip.SetToolTip(is_basic_autorization_checkBox, popup.ntrip_server_basic_autorization);
                }
            }
            catch { }
        }
        /// <summary>
        /// Метод, вызываемый по нажатию кнопки запроса списка источников данных сервера.
        /// </summary>
        private void ask_server_button_Click(object sender, EventArgs e)
        {
            // блокировка кнопки запроса списка источников данных сервера
            ask_server_button.Enabled = false;
            // установка курсора ожидания
            Cursor cursor = Cursor;
            // The request below runs on the UI thread, so the form does not repaint until it
            // returns; the disabled button and wait cursor are the only feedback.
            Cursor = Cursors.WaitCursor;
            try
            {
                // очистка списка источников данных сервера
                source_comboBox.Items.Clear();
                // The list is emptied before any check, so a failed request leaves it empty with
                // nothing selected.
                source_comboBox.SelectedIndex = -1;
                if (String.IsNullOrEmpty(server_address_textBox.Text)) throw new Exception(locale.Instance().ntrip_server_no_address_error);
                // The port control is limited to 1..65535 by the designer, so the cast to int
                // cannot overflow.
                AskSourceTable(general.GetIPAddress(server_address_textBox.Text), (int)tcp_port_numericUpDown.Value);
                // A reply that has data but no STR rows is still reported as an error.
                if (source_comboBox.Items.Count == 0) throw new Exception(locale.Instance().ntrip_server_no_data_source_records_error);
            }
            catch (Exception ex)
            {
                // The catch does not rethrow, so the cursor and button below are restored on both
                // success and failure.
                MessageBox.Show(ex.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // восстановление предыдущего вида курсора
            Cursor = cursor;
            // разблокировка кнопки запроса списка источников данных сервера
            ask_server_button.Enabled = true;
        }
        /// <summary>
        /// Метод для запроса таблицы источников данных сервера.
        /// </summary>
        /// <param name="ip_address">IP-адрес сервера.</param>
        /// <param name="tcp_port">TCP-порт сервера.</param>
        private void AskSourceTable(IPAddress ip_address, int tcp_port)
        {
            // The using block closes the connection on every exit, including the exceptions thrown
            // from this method.
            using (TcpClient soc = new TcpClient())
            {
                // соединение с сервером
                soc.Connect(ip_address, tcp_port);
                NetworkStream ns = soc.GetStream();
                // отправка запроса на получение списка источников данных NTRIP
                string request = "GET /* HTTP/1.0" + Environment.NewLine +
                                 "User-Agent: NTRIP" + Environment.NewLine +
                                 "Accept: */*" + Environment.NewLine +
                                 "Connection: close" + Environment.NewLine + Environment.NewLine;
                // ASCII gives one byte per character, so request.Length below equals the byte
                // count of buffer.
                Byte[] buffer = Encoding.ASCII.GetBytes(request);
                ns.Write(buffer, 0, request.Length);
                // чтение таблицы источников данных
                timer time = new timer(ReadTimeout_ms);
                // The reply is gathered until the end-of-table marker appears or the timer built
                // from ReadTimeout_ms expires; a server that never sends the marker holds the UI
                // for that long.
                StringBuilder response = new StringBuilder();
                while (!time.IsTimeout() && !response.ToString().Contains(EndDataMarker))
                {
                    // Only bytes already buffered by the socket are read, so Read is not expected
                    // to block waiting for more.
                    int available = soc.Available;
                    if (available > 0)
                    {
                        Byte[] message = new Byte[available];
                        ns.Read(message, 0, available);
                        // Bytes outside the ASCII range are decoded as '?'.
                        response.Append(Encoding.ASCII.GetString(message));
                    }
                    // Sleeping 1 ms between polls keeps the loop from spinning at full CPU while
                    // waiting for data.
                    Thread.Sleep(1);
                }
                // если от сервера ничего не получено
                if (response.Length == 0) throw new Exception(locale.Instance().ntrip_server_no_server_response_error);
                // нахождение строк с маркером источника данных
                foreach (string row in response.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Rows are split on Environment.NewLine, then on ';'. For example, with
                    // fields[1]=AB12, [2]=City, [3]=RTCM 3, [6]=GPS, [9]=55.75 and [10]=37.62, the
                    // item is "AB12; City; RTCM 3; GPS; 55.75; 37.62". Rows whose first field is
                    // not STR are skipped.
                    string[] fields = row.Split(new char[] { ';' });
                    // A stream row must have at least 11 semicolon-separated fields. A shorter one
                    // throws, and the list stays as filled up to that row.
                    if (fields[0] == StreamMarker)
                    {
                        // добавление описания источника данных NTRIP в список
                        // источник данных; идентификатор; формат данных; система отсчета; широта; долгота
                        source_comboBox.Items.Add(fields[1] + "; " +
                                                  fields[2] + "; " +
                                                  fields[3] + "; " +
                                                  fields[6] + "; " +
                                                  fields[9] + "; " +
                                                  fields[10]);
                    }
                }
            }
        }
        /// <summary>
        /// Метод, разрешающий или запрещающий ввод имени пользователя и пароля.
        /// </summary>
        private void is_basic_autorization_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both fields follow the checkbox only when its state changes.
            login_textBox.Enabled = is_basic_autorization_checkBox.Checked;
            password_textBox.Enabled = is_basic_autorization_checkBox.Checked;
        }
        /// <summary>
        /// Метод, вызываемый по нажатию кнопки "Сохранить".
        /// Проверяет корректность введенных данных.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex of at least 0 means an item from the list is chosen, not just text
                // typed into the combo box.
                if (source_comboBox.SelectedIndex < 0) throw new Exception(locale.Instance().ntrip_server_no_data_source_select_error);
                // The setting is bound to the checkbox with OnPropertyChanged, so it already holds
                // the box's current state.
                if (Properties.Settings.Default.is_ntrip_server_basic_autorization)
                {
                    // Credentials are required only with basic authorization on; otherwise empty
                    // login and password are accepted.
                    if (String.IsNullOrEmpty(login_textBox.Text)) throw new Exception(locale.Instance().ntrip_server_no_login_error);
                    if (String.IsNullOrEmpty(password_textBox.Text)) throw new Exception(locale.Instance().ntrip_server_no_password_error);
                }
                // определение выбранного источника данных
                string item = source_comboBox.SelectedItem.ToString();
                // Every list item is built as fields[1] + "; " + …, so the text before the first
                // ';' is the stream name, "AB12" in the example above.
                Properties.Settings.Default.ntrip_stream_name = item.Substring(0, item.IndexOf(';'));
                // This saves every bound setting too, not just the stream name: address, port,
                // authorization flag, login and password.
                Properties.Settings.Default.Save();
                Close();
            }
            catch (Exception ex)
            {
                // On a validation error the form stays open and nothing is saved.
                MessageBox.Show(ex.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Метод, вызываемый по нажатию кнопки "Отмена".
        /// Загружает параметры NTRIP-сервера.
        /// </summary>
        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Reload throws away all bound edits made in this form since the last save. Escape
            // also triggers this button, and its DialogResult of Cancel closes the form when it is
            // shown as a dialog.
            Properties.Settings.Default.Reload();
        }
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Значение true, если управляемый ресурс должен быть удален, иначе - false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so disposing it frees the tooltip together with the
            // form.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ntrip_configuration_Form));
            this.address_label = new System.Windows.Forms.Label();
            this.tcp_port_label = new System.Windows.Forms.Label();
            this.ask_server_button = new System.Windows.Forms.Button();
            this.source_comboBox = new System.Windows.Forms.ComboBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.server_groupBox = new System.Windows.Forms.GroupBox();
            this.server_address_textBox = new System.Windows.Forms.TextBox();
            this.tcp_port_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.source_groupBox = new System.Windows.Forms.GroupBox();
            this.is_basic_autorization_checkBox = new System.Windows.Forms.CheckBox();
            this.password_textBox = new System.Windows.Forms.TextBox();
            this.password_label = new System.Windows.Forms.Label();
            this.login_textBox = new System.Windows.Forms.TextBox();
            this.login_label = new System.Windows.Forms.Label();
            this.ntrip_server_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.server_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).BeginInit();
            this.source_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // address_label
            // 
            this.address_label.AutoSize = true;
            this.address_label.Location = new System.Drawing.Point(6, 22);
            this.address_label.Name = "address_label";
            this.address_label.Size = new System.Drawing.Size(41, 13);
            this.address_label.TabIndex = 0;
            this.address_label.Text = "Адрес:";
            // 
            // tcp_port_label
            // 
            this.tcp_port_label.AutoSize = true;
            this.tcp_port_label.Location = new System.Drawing.Point(175, 22);
            this.tcp_port_label.Name = "tcp_port_label";
            this.tcp_port_label.Size = new System.Drawing.Size(57, 13);
            this.tcp_port_label.TabIndex = 2;
            this.tcp_port_label.Text = "TCP-порт:";
            // 
            // ask_server_button
            // 
            this.ask_server_button.Location = new System.Drawing.Point(299, 17);
            this.ask_server_button.Name = "ask_server_button";
            this.ask_server_button.Size = new System.Drawing.Size(75, 23);
            this.ask_server_button.TabIndex = 4;
            this.ask_server_button.Text = "Запросить";
            this.ask_server_button.UseVisualStyleBackColor = true;
            this.ask_server_button.Click += new System.EventHandler(this.ask_server_button_Click);
            // 
            // source_comboBox
            // 
            this.source_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.source_comboBox.FormattingEnabled = true;
            this.source_comboBox.Location = new System.Drawing.Point(6, 19);
            this.source_comboBox.MaxDropDownItems = 10;
            this.source_comboBox.Name = "source_comboBox";
            this.source_comboBox.Size = new System.Drawing.Size(368, 21);
            this.source_comboBox.TabIndex = 6;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.Location = new System.Drawing.Point(12, 206);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 7;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(317, 206);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 8;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // server_groupBox
            // 
            this.server_groupBox.Controls.Add(this.ask_server_button);
            this.server_groupBox.Controls.Add(this.address_label);
            this.server_groupBox.Controls.Add(this.server_address_textBox);
            this.server_groupBox.Controls.Add(this.tcp_port_label);
            this.server_groupBox.Controls.Add(this.tcp_port_numericUpDown);
            this.server_groupBox.Location = new System.Drawing.Point(12, 12);
            this.server_groupBox.Name = "server_groupBox";
            this.server_groupBox.Size = new System.Drawing.Size(380, 50);
            this.server_groupBox.TabIndex = 9;
            this.server_groupBox.TabStop = false;
            this.server_groupBox.Text = "Сервер:";
            // 
            // server_address_textBox
            // 
            this.server_address_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "ntrip_server_address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.server_address_textBox.Location = new System.Drawing.Point(60, 19);
            this.server_address_textBox.Name = "server_address_textBox";
            this.server_address_textBox.Size = new System.Drawing.Size(100, 20);
            this.server_address_textBox.TabIndex = 1;
            this.server_address_textBox.Text = global::garlavex.Properties.Settings.Default.ntrip_server_address;
            // 
            // tcp_port_numericUpDown
            // 
            this.tcp_port_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "ntrip_server_tcp_port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tcp_port_numericUpDown.Location = new System.Drawing.Point(238, 20);
            this.tcp_port_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tcp_port_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tcp_port_numericUpDown.Name = "tcp_port_numericUpDown";
            this.tcp_port_numericUpDown.Size = new System.Drawing.Size(55, 20);
            this.tcp_port_numericUpDown.TabIndex = 3;
            this.tcp_port_numericUpDown.Value = global::garlavex.Properties.Settings.Default.ntrip_server_tcp_port;
            // 
            // source_groupBox
            // 
            this.source_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.source_groupBox.Controls.Add(this.is_basic_autorization_checkBox);
            this.source_groupBox.Controls.Add(this.password_textBox);
            this.source_groupBox.Controls.Add(this.password_label);
            this.source_groupBox.Controls.Add(this.login_textBox);
            this.source_groupBox.Controls.Add(this.login_label);
            this.source_groupBox.Controls.Add(this.source_comboBox);
            this.source_groupBox.Location = new System.Drawing.Point(12, 68);
            this.source_groupBox.Name = "source_groupBox";
            this.source_groupBox.Size = new System.Drawing.Size(380, 125);
            this.source_groupBox.TabIndex = 10;
            this.source_groupBox.TabStop = false;
            this.source_groupBox.Text = "Источник данных:";
            // 
            // is_basic_autorization_checkBox
            // 
            this.is_basic_autorization_checkBox.AutoSize = true;
            this.is_basic_autorization_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_ntrip_server_basic_autorization;
            this.is_basic_autorization_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.is_basic_autorization_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_ntrip_server_basic_autorization", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_basic_autorization_checkBox.Location = new System.Drawing.Point(6, 46);
            this.is_basic_autorization_checkBox.Name = "is_basic_autorization_checkBox";
            this.is_basic_autorization_checkBox.Size = new System.Drawing.Size(137, 17);
            this.is_basic_autorization_checkBox.TabIndex = 9;
            this.is_basic_autorization_checkBox.Text = "Базовая авторизация";
            this.is_basic_autorization_checkBox.UseVisualStyleBackColor = true;
            this.is_basic_autorization_checkBox.CheckedChanged += new System.EventHandler(this.is_basic_autorization_checkBox_CheckedChanged);
            // 
            // password_textBox
            // 
            this.password_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "ntrip_server_password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.password_textBox.Location = new System.Drawing.Point(118, 95);
            this.password_textBox.Name = "password_textBox";
            this.password_textBox.Size = new System.Drawing.Size(100, 20);
            this.password_textBox.TabIndex = 8;
            this.password_textBox.Text = global::garlavex.Properties.Settings.Default.ntrip_server_password;
            this.password_textBox.UseSystemPasswordChar = true;
            // 
            // password_label
            // 
            this.password_label.AutoSize = true;
            this.password_label.Location = new System.Drawing.Point(6, 98);
            this.password_label.Name = "password_label";
            this.password_label.Size = new System.Drawing.Size(48, 13);
            this.password_label.TabIndex = 7;
            this.password_label.Text = "Пароль:";
            // 
            // login_textBox
            // 
            this.login_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "ntrip_server_login", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.login_textBox.Location = new System.Drawing.Point(118, 69);
            this.login_textBox.Name = "login_textBox";
            this.login_textBox.Size = new System.Drawing.Size(100, 20);
            this.login_textBox.TabIndex = 8;
            this.login_textBox.Text = global::garlavex.Properties.Settings.Default.ntrip_server_login;
            // 
            // login_label
            // 
            this.login_label.AutoSize = true;
            this.login_label.Location = new System.Drawing.Point(6, 72);
            this.login_label.Name = "login_label";
            this.login_label.Size = new System.Drawing.Size(106, 13);
            this.login_label.TabIndex = 7;
            this.login_label.Text = "Имя пользователя:";
            // 
            // ntrip_configuration_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(404, 241);
            this.Controls.Add(this.source_groupBox);
            this.Controls.Add(this.server_groupBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 280);
            this.Name = "ntrip_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройка NTRIP-сервера";
            this.server_groupBox.ResumeLayout(false);
            this.server_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).EndInit();
            this.source_groupBox.ResumeLayout(false);
            this.source_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
