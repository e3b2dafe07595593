namespace garlavex
{
    partial class fast_firmware_upgrade_Form
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fast_firmware_upgrade_Form));
            this.fast_firmware_upgrade_statusStrip = new System.Windows.Forms.StatusStrip();
            this.nmea_serial_port_name_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nmea_serial_port_speed_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fast_firmware_upgrade_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.fast_firmware_upgrade_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.fast_firmware_upgrade_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.file_name_groupBox = new System.Windows.Forms.GroupBox();
            this.select_file_name_button = new System.Windows.Forms.Button();
            this.file_name_label = new System.Windows.Forms.Label();
            this.serial_port_new_speed_label = new System.Windows.Forms.Label();
            this.close_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.start_button = new System.Windows.Forms.Button();
            this.serial_port_new_speed_comboBox = new System.Windows.Forms.ComboBox();
            this.erase_nvram_checkBox = new System.Windows.Forms.CheckBox();
            this.info_label_0 = new System.Windows.Forms.Label();
            this.info_label_1 = new System.Windows.Forms.Label();
            this.info_label_2 = new System.Windows.Forms.Label();
            this.info_label_3 = new System.Windows.Forms.Label();
            this.info_label_4 = new System.Windows.Forms.Label();
            this.fast_firmware_upgrade_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.fast_firmware_upgrade_statusStrip.SuspendLayout();
            this.file_name_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fast_firmware_upgrade_statusStrip
            // 
            this.fast_firmware_upgrade_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nmea_serial_port_name_toolStripStatusLabel,
            this.nmea_serial_port_speed_toolStripStatusLabel,
            this.fast_firmware_upgrade_toolStripProgressBar});
            this.fast_firmware_upgrade_statusStrip.Location = new System.Drawing.Point(0, 229);
            this.fast_firmware_upgrade_statusStrip.Name = "fast_firmware_upgrade_statusStrip";
            this.fast_firmware_upgrade_statusStrip.Size = new System.Drawing.Size(314, 22);
            this.fast_firmware_upgrade_statusStrip.TabIndex = 12;
            this.fast_firmware_upgrade_statusStrip.Text = "statusStrip1";
            // 
            // nmea_serial_port_name_toolStripStatusLabel
            // 
            this.nmea_serial_port_name_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_name_toolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.nmea_serial_port_name_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_name_toolStripStatusLabel.Name = "nmea_serial_port_name_toolStripStatusLabel";
            this.nmea_serial_port_name_toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.nmea_serial_port_name_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nmea_serial_port_speed_toolStripStatusLabel
            // 
            this.nmea_serial_port_speed_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_speed_toolStripStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.nmea_serial_port_speed_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_speed_toolStripStatusLabel.Name = "nmea_serial_port_speed_toolStripStatusLabel";
            this.nmea_serial_port_speed_toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.nmea_serial_port_speed_toolStripStatusLabel.Text = global::garlavex.Properties.Settings.Default.nmea_serial_port_speed;
            this.nmea_serial_port_speed_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fast_firmware_upgrade_toolStripProgressBar
            // 
            this.fast_firmware_upgrade_toolStripProgressBar.Name = "fast_firmware_upgrade_toolStripProgressBar";
            this.fast_firmware_upgrade_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // fast_firmware_upgrade_backgroundWorker
            // 
            this.fast_firmware_upgrade_backgroundWorker.WorkerReportsProgress = true;
            this.fast_firmware_upgrade_backgroundWorker.WorkerSupportsCancellation = true;
            this.fast_firmware_upgrade_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.fast_firmware_upgrade_backgroundWorker_DoWork);
            this.fast_firmware_upgrade_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.fast_firmware_upgrade_backgroundWorker_ProgressChanged);
            this.fast_firmware_upgrade_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.fast_firmware_upgrade_backgroundWorker_RunWorkerCompleted);
            // 
            // file_name_groupBox
            // 
            this.file_name_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.file_name_groupBox.Controls.Add(this.select_file_name_button);
            this.file_name_groupBox.Controls.Add(this.file_name_label);
            this.file_name_groupBox.Location = new System.Drawing.Point(12, 77);
            this.file_name_groupBox.Name = "file_name_groupBox";
            this.file_name_groupBox.Size = new System.Drawing.Size(290, 65);
            this.file_name_groupBox.TabIndex = 5;
            this.file_name_groupBox.TabStop = false;
            this.file_name_groupBox.Text = "Имя файла с новым ПО модуля:";
            // 
            // select_file_name_button
            // 
            this.select_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.select_file_name_button.Location = new System.Drawing.Point(209, 36);
            this.select_file_name_button.Name = "select_file_name_button";
            this.select_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_file_name_button.TabIndex = 1;
            this.select_file_name_button.Text = "Выбрать";
            this.select_file_name_button.UseVisualStyleBackColor = true;
            this.select_file_name_button.Click += new System.EventHandler(this.select_file_name_button_Click);
            // 
            // file_name_label
            // 
            this.file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.file_name_label.AutoEllipsis = true;
            this.file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "fast_firmware_upgrade_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.file_name_label.Location = new System.Drawing.Point(6, 16);
            this.file_name_label.Name = "file_name_label";
            this.file_name_label.Size = new System.Drawing.Size(278, 13);
            this.file_name_label.TabIndex = 0;
            this.file_name_label.Text = global::garlavex.Properties.Settings.Default.fast_firmware_upgrade_file_name;
            this.file_name_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serial_port_new_speed_label
            // 
            this.serial_port_new_speed_label.AutoSize = true;
            this.serial_port_new_speed_label.Location = new System.Drawing.Point(12, 151);
            this.serial_port_new_speed_label.Name = "serial_port_new_speed_label";
            this.serial_port_new_speed_label.Size = new System.Drawing.Size(170, 13);
            this.serial_port_new_speed_label.TabIndex = 6;
            this.serial_port_new_speed_label.Text = "Скорость загрузки обновления:";
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_button.Location = new System.Drawing.Point(227, 203);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 11;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stop_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(93, 203);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 10;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Location = new System.Drawing.Point(12, 203);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 9;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // serial_port_new_speed_comboBox
            // 
            this.serial_port_new_speed_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serial_port_new_speed_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "fast_firmware_upgrade_new_serial_port_speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.serial_port_new_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serial_port_new_speed_comboBox.FormattingEnabled = true;
            this.serial_port_new_speed_comboBox.Items.AddRange(new object[] {
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.serial_port_new_speed_comboBox.Location = new System.Drawing.Point(229, 148);
            this.serial_port_new_speed_comboBox.Name = "serial_port_new_speed_comboBox";
            this.serial_port_new_speed_comboBox.Size = new System.Drawing.Size(70, 21);
            this.serial_port_new_speed_comboBox.TabIndex = 7;
            this.serial_port_new_speed_comboBox.Text = global::garlavex.Properties.Settings.Default.fast_firmware_upgrade_new_serial_port_speed;
            // 
            // erase_nvram_checkBox
            // 
            this.erase_nvram_checkBox.AutoSize = true;
            this.erase_nvram_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_clean_nvram_on_fast_firmware_upgrade;
            this.erase_nvram_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_clean_nvram_on_fast_firmware_upgrade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.erase_nvram_checkBox.Location = new System.Drawing.Point(12, 175);
            this.erase_nvram_checkBox.Name = "erase_nvram_checkBox";
            this.erase_nvram_checkBox.Size = new System.Drawing.Size(130, 17);
            this.erase_nvram_checkBox.TabIndex = 8;
            this.erase_nvram_checkBox.Text = "Сбросить настройки";
            this.erase_nvram_checkBox.UseVisualStyleBackColor = true;
            // 
            // info_label_0
            // 
            this.info_label_0.AutoSize = true;
            this.info_label_0.ForeColor = System.Drawing.Color.Red;
            this.info_label_0.Location = new System.Drawing.Point(12, 9);
            this.info_label_0.Name = "info_label_0";
            this.info_label_0.Size = new System.Drawing.Size(61, 13);
            this.info_label_0.TabIndex = 0;
            this.info_label_0.Text = "Внимание!";
            // 
            // info_label_1
            // 
            this.info_label_1.AutoSize = true;
            this.info_label_1.ForeColor = System.Drawing.Color.Red;
            this.info_label_1.Location = new System.Drawing.Point(12, 22);
            this.info_label_1.Name = "info_label_1";
            this.info_label_1.Size = new System.Drawing.Size(269, 13);
            this.info_label_1.TabIndex = 1;
            this.info_label_1.Text = "Сбой в процессе обновления ПО может привести к";
            // 
            // info_label_2
            // 
            this.info_label_2.AutoSize = true;
            this.info_label_2.ForeColor = System.Drawing.Color.Red;
            this.info_label_2.Location = new System.Drawing.Point(12, 35);
            this.info_label_2.Name = "info_label_2";
            this.info_label_2.Size = new System.Drawing.Size(182, 13);
            this.info_label_2.TabIndex = 2;
            this.info_label_2.Text = "неработоспособности устройства!";
            // 
            // info_label_3
            // 
            this.info_label_3.AutoSize = true;
            this.info_label_3.ForeColor = System.Drawing.Color.Red;
            this.info_label_3.Location = new System.Drawing.Point(12, 48);
            this.info_label_3.Name = "info_label_3";
            this.info_label_3.Size = new System.Drawing.Size(299, 13);
            this.info_label_3.TabIndex = 3;
            this.info_label_3.Text = "Если устройство вышло из строя в процессе обновления";
            // 
            // info_label_4
            // 
            this.info_label_4.AutoSize = true;
            this.info_label_4.ForeColor = System.Drawing.Color.Red;
            this.info_label_4.Location = new System.Drawing.Point(12, 61);
            this.info_label_4.Name = "info_label_4";
            this.info_label_4.Size = new System.Drawing.Size(159, 13);
            this.info_label_4.TabIndex = 4;
            this.info_label_4.Text = "обратитесь к производителю.";
            // 
            // fast_firmware_upgrade_Form
            // 
            this.AcceptButton = this.start_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(314, 251);
            this.Controls.Add(this.info_label_4);
            this.Controls.Add(this.info_label_3);
            this.Controls.Add(this.info_label_2);
            this.Controls.Add(this.info_label_1);
            this.Controls.Add(this.info_label_0);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.serial_port_new_speed_comboBox);
            this.Controls.Add(this.serial_port_new_speed_label);
            this.Controls.Add(this.erase_nvram_checkBox);
            this.Controls.Add(this.file_name_groupBox);
            this.Controls.Add(this.fast_firmware_upgrade_statusStrip);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(330, 290);
            this.Name = "fast_firmware_upgrade_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Обновление ПО модуля";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.fast_firmware_upgrade_Form_HelpRequested);
            this.fast_firmware_upgrade_statusStrip.ResumeLayout(false);
            this.fast_firmware_upgrade_statusStrip.PerformLayout();
            this.file_name_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip fast_firmware_upgrade_statusStrip;
        private System.Windows.Forms.OpenFileDialog fast_firmware_upgrade_openFileDialog;
        private System.ComponentModel.BackgroundWorker fast_firmware_upgrade_backgroundWorker;
        private System.Windows.Forms.GroupBox file_name_groupBox;
        private System.Windows.Forms.Button select_file_name_button;
        private System.Windows.Forms.Label file_name_label;
        private System.Windows.Forms.CheckBox erase_nvram_checkBox;
        private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_name_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_speed_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar fast_firmware_upgrade_toolStripProgressBar;
        private System.Windows.Forms.Label serial_port_new_speed_label;
        private System.Windows.Forms.ComboBox serial_port_new_speed_comboBox;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Label info_label_0;
        private System.Windows.Forms.Label info_label_1;
        private System.Windows.Forms.Label info_label_2;
        private System.Windows.Forms.Label info_label_3;
        private System.Windows.Forms.Label info_label_4;
        private System.Windows.Forms.ToolTip fast_firmware_upgrade_toolTip;
    }
}
