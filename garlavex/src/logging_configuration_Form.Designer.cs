using System;
using System.Windows.Forms;

namespace garlavex {
    /// <summary>
    /// Форма настройки параметров логирования
    /// </summary>
    public partial class logging_configuration_Form : Form {
        /// <summary>
        /// Owns the tooltip; it stays null until InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When disposing is false, the managed components are left alone and only the base class
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(logging_configuration_Form));
            this.nmea_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_nmea_log_file_name_button = new System.Windows.Forms.Button();
            this.nmea_log_file_text_label = new System.Windows.Forms.Label();
            this.nmea_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_nmea_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.full_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_full_log_file_name_button = new System.Windows.Forms.Button();
            this.full_log_file_text_label = new System.Windows.Forms.Label();
            this.full_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_full_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.missed_points_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_missed_points_log_file_name_button = new System.Windows.Forms.Button();
            this.missed_points_log_file_text_label = new System.Windows.Forms.Label();
            this.missed_points_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_missed_points_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.gebug_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_debug_log_file_name_button = new System.Windows.Forms.Button();
            this.debug_log_file_text_label = new System.Windows.Forms.Label();
            this.debug_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_debug_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.logging_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.logging_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.commands_console_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_commands_console_log_file_name_button = new System.Windows.Forms.Button();
            this.commands_console_log_file_text_label = new System.Windows.Forms.Label();
            this.commands_console_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_commands_console_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.logging_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.general_logging_folder_checkBox = new System.Windows.Forms.CheckBox();
            this.general_logging_folder_label = new System.Windows.Forms.Label();
            this.select_general_logging_folder_button = new System.Windows.Forms.Button();
            this.general_logging_folder_groupBox = new System.Windows.Forms.GroupBox();
            this.general_logging_folder_value_label = new System.Windows.Forms.Label();
            this.rtcm_log_groupBox = new System.Windows.Forms.GroupBox();
            this.select_rtcm_log_file_name_button = new System.Windows.Forms.Button();
            this.rtcm_log_file_name_text_label = new System.Windows.Forms.Label();
            this.rtcm_log_file_name_label = new System.Windows.Forms.Label();
            this.is_use_rtcm_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea_log_groupBox.SuspendLayout();
            this.full_log_groupBox.SuspendLayout();
            this.missed_points_log_groupBox.SuspendLayout();
            this.gebug_log_groupBox.SuspendLayout();
            this.commands_console_log_groupBox.SuspendLayout();
            this.general_logging_folder_groupBox.SuspendLayout();
            this.rtcm_log_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nmea_log_groupBox
            // 
            this.nmea_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea_log_groupBox.Controls.Add(this.select_nmea_log_file_name_button);
            this.nmea_log_groupBox.Controls.Add(this.nmea_log_file_text_label);
            this.nmea_log_groupBox.Controls.Add(this.nmea_log_file_name_label);
            this.nmea_log_groupBox.Controls.Add(this.is_use_nmea_logging_checkBox);
            this.nmea_log_groupBox.Location = new System.Drawing.Point(12, 83);
            this.nmea_log_groupBox.Name = "nmea_log_groupBox";
            this.nmea_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.nmea_log_groupBox.TabIndex = 1;
            this.nmea_log_groupBox.TabStop = false;
            this.nmea_log_groupBox.Text = "Сообщения NMEA:";
            // 
            // select_nmea_log_file_name_button
            // 
            this.select_nmea_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_nmea_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_nmea_log_file_name_button.Name = "select_nmea_log_file_name_button";
            this.select_nmea_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_nmea_log_file_name_button.TabIndex = 1;
            this.select_nmea_log_file_name_button.Text = "Выбрать";
            this.select_nmea_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_nmea_log_file_name_button.Click += new System.EventHandler(this.select_nmea_log_file_name_button_Click);
            // 
            // nmea_log_file_text_label
            // 
            this.nmea_log_file_text_label.AutoSize = true;
            this.nmea_log_file_text_label.Location = new System.Drawing.Point(6, 39);
            this.nmea_log_file_text_label.Name = "nmea_log_file_text_label";
            this.nmea_log_file_text_label.Size = new System.Drawing.Size(39, 13);
            this.nmea_log_file_text_label.TabIndex = 2;
            this.nmea_log_file_text_label.Text = "Файл:";
            // 
            // nmea_log_file_name_label
            // 
            this.nmea_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea_log_file_name_label.AutoEllipsis = true;
            this.nmea_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "nmea_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nmea_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.nmea_log_file_name_label.Name = "nmea_log_file_name_label";
            this.nmea_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.nmea_log_file_name_label.TabIndex = 0;
            this.nmea_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.nmea_log_file_name;
            // 
            // is_use_nmea_logging_checkBox
            // 
            this.is_use_nmea_logging_checkBox.AutoSize = true;
            this.is_use_nmea_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_nmea_logging;
            this.is_use_nmea_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_nmea_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_nmea_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_nmea_logging_checkBox.Name = "is_use_nmea_logging_checkBox";
            this.is_use_nmea_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_nmea_logging_checkBox.TabIndex = 0;
            this.is_use_nmea_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_nmea_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // full_log_groupBox
            // 
            this.full_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.full_log_groupBox.Controls.Add(this.select_full_log_file_name_button);
            this.full_log_groupBox.Controls.Add(this.full_log_file_text_label);
            this.full_log_groupBox.Controls.Add(this.full_log_file_name_label);
            this.full_log_groupBox.Controls.Add(this.is_use_full_logging_checkBox);
            this.full_log_groupBox.Location = new System.Drawing.Point(12, 154);
            this.full_log_groupBox.Name = "full_log_groupBox";
            this.full_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.full_log_groupBox.TabIndex = 2;
            this.full_log_groupBox.TabStop = false;
            this.full_log_groupBox.Text = "Все сообщения по порту NMEA:";
            // 
            // select_full_log_file_name_button
            // 
            this.select_full_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_full_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_full_log_file_name_button.Name = "select_full_log_file_name_button";
            this.select_full_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_full_log_file_name_button.TabIndex = 1;
            this.select_full_log_file_name_button.Text = "Выбрать";
            this.select_full_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_full_log_file_name_button.Click += new System.EventHandler(this.select_full_log_file_name_button_Click);
            // 
            // full_log_file_text_label
            // 
            this.full_log_file_text_label.AutoSize = true;
            this.full_log_file_text_label.Location = new System.Drawing.Point(6, 39);
            this.full_log_file_text_label.Name = "full_log_file_text_label";
            this.full_log_file_text_label.Size = new System.Drawing.Size(39, 13);
            this.full_log_file_text_label.TabIndex = 2;
            this.full_log_file_text_label.Text = "Файл:";
            // 
            // full_log_file_name_label
            // 
            this.full_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.full_log_file_name_label.AutoEllipsis = true;
            this.full_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "raw_nmea_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.full_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.full_log_file_name_label.Name = "full_log_file_name_label";
            this.full_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.full_log_file_name_label.TabIndex = 0;
            this.full_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.raw_nmea_log_file_name;
            // 
            // is_use_full_logging_checkBox
            // 
            this.is_use_full_logging_checkBox.AutoSize = true;
            this.is_use_full_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_raw_nmea_logging;
            this.is_use_full_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_raw_nmea_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_full_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_full_logging_checkBox.Name = "is_use_full_logging_checkBox";
            this.is_use_full_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_full_logging_checkBox.TabIndex = 0;
            this.is_use_full_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_full_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // missed_points_log_groupBox
            // 
            this.missed_points_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.missed_points_log_groupBox.Controls.Add(this.select_missed_points_log_file_name_button);
            this.missed_points_log_groupBox.Controls.Add(this.missed_points_log_file_text_label);
            this.missed_points_log_groupBox.Controls.Add(this.missed_points_log_file_name_label);
            this.missed_points_log_groupBox.Controls.Add(this.is_use_missed_points_logging_checkBox);
            this.missed_points_log_groupBox.Location = new System.Drawing.Point(12, 225);
            this.missed_points_log_groupBox.Name = "missed_points_log_groupBox";
            this.missed_points_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.missed_points_log_groupBox.TabIndex = 3;
            this.missed_points_log_groupBox.TabStop = false;
            this.missed_points_log_groupBox.Text = "Пропущенные точки:";
            // 
            // select_missed_points_log_file_name_button
            // 
            this.select_missed_points_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_missed_points_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_missed_points_log_file_name_button.Name = "select_missed_points_log_file_name_button";
            this.select_missed_points_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_missed_points_log_file_name_button.TabIndex = 1;
            this.select_missed_points_log_file_name_button.Text = "Выбрать";
            this.select_missed_points_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_missed_points_log_file_name_button.Click += new System.EventHandler(this.select_missed_points_log_file_name_button_Click);
            // 
            // missed_points_log_file_text_label
            // 
            this.missed_points_log_file_text_label.AutoSize = true;
            this.missed_points_log_file_text_label.Location = new System.Drawing.Point(6, 39);
            this.missed_points_log_file_text_label.Name = "missed_points_log_file_text_label";
            this.missed_points_log_file_text_label.Size = new System.Drawing.Size(39, 13);
            this.missed_points_log_file_text_label.TabIndex = 2;
            this.missed_points_log_file_text_label.Text = "Файл:";
            // 
            // missed_points_log_file_name_label
            // 
            this.missed_points_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.missed_points_log_file_name_label.AutoEllipsis = true;
            this.missed_points_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "nmea_missed_points_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.missed_points_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.missed_points_log_file_name_label.Name = "missed_points_log_file_name_label";
            this.missed_points_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.missed_points_log_file_name_label.TabIndex = 0;
            this.missed_points_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.nmea_missed_points_log_file_name;
            // 
            // is_use_missed_points_logging_checkBox
            // 
            this.is_use_missed_points_logging_checkBox.AutoSize = true;
            this.is_use_missed_points_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_nmea_missed_points_logging;
            this.is_use_missed_points_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_nmea_missed_points_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_missed_points_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_missed_points_logging_checkBox.Name = "is_use_missed_points_logging_checkBox";
            this.is_use_missed_points_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_missed_points_logging_checkBox.TabIndex = 0;
            this.is_use_missed_points_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_missed_points_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // gebug_log_groupBox
            // 
            this.gebug_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gebug_log_groupBox.Controls.Add(this.select_debug_log_file_name_button);
            this.gebug_log_groupBox.Controls.Add(this.debug_log_file_text_label);
            this.gebug_log_groupBox.Controls.Add(this.debug_log_file_name_label);
            this.gebug_log_groupBox.Controls.Add(this.is_use_debug_logging_checkBox);
            this.gebug_log_groupBox.Location = new System.Drawing.Point(12, 296);
            this.gebug_log_groupBox.Name = "gebug_log_groupBox";
            this.gebug_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.gebug_log_groupBox.TabIndex = 4;
            this.gebug_log_groupBox.TabStop = false;
            this.gebug_log_groupBox.Text = "Отладочная информация:";
            // 
            // select_debug_log_file_name_button
            // 
            this.select_debug_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_debug_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_debug_log_file_name_button.Name = "select_debug_log_file_name_button";
            this.select_debug_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_debug_log_file_name_button.TabIndex = 1;
            this.select_debug_log_file_name_button.Text = "Выбрать";
            this.select_debug_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_debug_log_file_name_button.Click += new System.EventHandler(this.select_debug_log_file_name_button_Click);
            // 
            // debug_log_file_text_label
            // 
            this.debug_log_file_text_label.AutoSize = true;
            this.debug_log_file_text_label.Location = new System.Drawing.Point(6, 39);
            this.debug_log_file_text_label.Name = "debug_log_file_text_label";
            this.debug_log_file_text_label.Size = new System.Drawing.Size(39, 13);
            this.debug_log_file_text_label.TabIndex = 2;
            this.debug_log_file_text_label.Text = "Файл:";
            // 
            // debug_log_file_name_label
            // 
            this.debug_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.debug_log_file_name_label.AutoEllipsis = true;
            this.debug_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "st_debug_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.debug_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.debug_log_file_name_label.Name = "debug_log_file_name_label";
            this.debug_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.debug_log_file_name_label.TabIndex = 0;
            this.debug_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.st_debug_log_file_name;
            // 
            // is_use_debug_logging_checkBox
            // 
            this.is_use_debug_logging_checkBox.AutoSize = true;
            this.is_use_debug_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_st_debug_logging;
            this.is_use_debug_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_st_debug_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_debug_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_debug_logging_checkBox.Name = "is_use_debug_logging_checkBox";
            this.is_use_debug_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_debug_logging_checkBox.TabIndex = 0;
            this.is_use_debug_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_debug_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.Location = new System.Drawing.Point(12, 516);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 6;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(267, 516);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 7;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // commands_console_log_groupBox
            // 
            this.commands_console_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commands_console_log_groupBox.Controls.Add(this.select_commands_console_log_file_name_button);
            this.commands_console_log_groupBox.Controls.Add(this.commands_console_log_file_text_label);
            this.commands_console_log_groupBox.Controls.Add(this.commands_console_log_file_name_label);
            this.commands_console_log_groupBox.Controls.Add(this.is_use_commands_console_logging_checkBox);
            this.commands_console_log_groupBox.Location = new System.Drawing.Point(12, 367);
            this.commands_console_log_groupBox.Name = "commands_console_log_groupBox";
            this.commands_console_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.commands_console_log_groupBox.TabIndex = 5;
            this.commands_console_log_groupBox.TabStop = false;
            this.commands_console_log_groupBox.Text = "Командная консоль:";
            // 
            // select_commands_console_log_file_name_button
            // 
            this.select_commands_console_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_commands_console_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_commands_console_log_file_name_button.Name = "select_commands_console_log_file_name_button";
            this.select_commands_console_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_commands_console_log_file_name_button.TabIndex = 1;
            this.select_commands_console_log_file_name_button.Text = "Выбрать";
            this.select_commands_console_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_commands_console_log_file_name_button.Click += new System.EventHandler(this.select_commands_console_log_file_name_button_Click);
            // 
            // commands_console_log_file_text_label
            // 
            this.commands_console_log_file_text_label.AutoSize = true;
            this.commands_console_log_file_text_label.Location = new System.Drawing.Point(6, 39);
            this.commands_console_log_file_text_label.Name = "commands_console_log_file_text_label";
            this.commands_console_log_file_text_label.Size = new System.Drawing.Size(39, 13);
            this.commands_console_log_file_text_label.TabIndex = 2;
            this.commands_console_log_file_text_label.Text = "Файл:";
            // 
            // commands_console_log_file_name_label
            // 
            this.commands_console_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commands_console_log_file_name_label.AutoEllipsis = true;
            this.commands_console_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "commands_console_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.commands_console_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.commands_console_log_file_name_label.Name = "commands_console_log_file_name_label";
            this.commands_console_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.commands_console_log_file_name_label.TabIndex = 0;
            this.commands_console_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.commands_console_log_file_name;
            // 
            // is_use_commands_console_logging_checkBox
            // 
            this.is_use_commands_console_logging_checkBox.AutoSize = true;
            this.is_use_commands_console_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_commands_console_logging;
            this.is_use_commands_console_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_commands_console_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_commands_console_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_commands_console_logging_checkBox.Name = "is_use_commands_console_logging_checkBox";
            this.is_use_commands_console_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_commands_console_logging_checkBox.TabIndex = 0;
            this.is_use_commands_console_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_commands_console_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // general_logging_folder_checkBox
            // 
            this.general_logging_folder_checkBox.AutoSize = true;
            this.general_logging_folder_checkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.general_logging_folder_checkBox.Location = new System.Drawing.Point(9, 19);
            this.general_logging_folder_checkBox.Name = "general_logging_folder_checkBox";
            this.general_logging_folder_checkBox.Size = new System.Drawing.Size(177, 17);
            this.general_logging_folder_checkBox.TabIndex = 0;
            this.general_logging_folder_checkBox.Text = "Все лог-файлы в одной папке";
            this.general_logging_folder_checkBox.UseVisualStyleBackColor = true;
            this.general_logging_folder_checkBox.CheckedChanged += new System.EventHandler(this.general_logging_folder_checkBox_CheckedChanged);
            // 
            // general_logging_folder_label
            // 
            this.general_logging_folder_label.AutoSize = true;
            this.general_logging_folder_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.general_logging_folder_label.Location = new System.Drawing.Point(6, 39);
            this.general_logging_folder_label.Name = "general_logging_folder_label";
            this.general_logging_folder_label.Size = new System.Drawing.Size(42, 13);
            this.general_logging_folder_label.TabIndex = 1;
            this.general_logging_folder_label.Text = "Папка:";
            // 
            // select_general_logging_folder_button
            // 
            this.select_general_logging_folder_button.Enabled = false;
            this.select_general_logging_folder_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.select_general_logging_folder_button.Location = new System.Drawing.Point(249, 34);
            this.select_general_logging_folder_button.Name = "select_general_logging_folder_button";
            this.select_general_logging_folder_button.Size = new System.Drawing.Size(75, 23);
            this.select_general_logging_folder_button.TabIndex = 3;
            this.select_general_logging_folder_button.Text = "Выбрать";
            this.select_general_logging_folder_button.UseVisualStyleBackColor = true;
            this.select_general_logging_folder_button.Click += new System.EventHandler(this.select_general_logging_folder_button_Click);
            // 
            // general_logging_folder_groupBox
            // 
            this.general_logging_folder_groupBox.Controls.Add(this.general_logging_folder_value_label);
            this.general_logging_folder_groupBox.Controls.Add(this.general_logging_folder_checkBox);
            this.general_logging_folder_groupBox.Controls.Add(this.general_logging_folder_label);
            this.general_logging_folder_groupBox.Controls.Add(this.select_general_logging_folder_button);
            this.general_logging_folder_groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.general_logging_folder_groupBox.Location = new System.Drawing.Point(12, 12);
            this.general_logging_folder_groupBox.Name = "general_logging_folder_groupBox";
            this.general_logging_folder_groupBox.Size = new System.Drawing.Size(330, 65);
            this.general_logging_folder_groupBox.TabIndex = 0;
            this.general_logging_folder_groupBox.TabStop = false;
            this.general_logging_folder_groupBox.Text = "Общая папка для всех лог-файлов:";
            // 
            // general_logging_folder_value_label
            // 
            this.general_logging_folder_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.general_logging_folder_value_label.AutoEllipsis = true;
            this.general_logging_folder_value_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "general_logging_folder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.general_logging_folder_value_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.general_logging_folder_value_label.Location = new System.Drawing.Point(54, 39);
            this.general_logging_folder_value_label.Name = "general_logging_folder_value_label";
            this.general_logging_folder_value_label.Size = new System.Drawing.Size(189, 13);
            this.general_logging_folder_value_label.TabIndex = 2;
            this.general_logging_folder_value_label.Text = global::garlavex.Properties.Settings.Default.general_logging_folder;
            // 
            // rtcm_log_groupBox
            // 
            this.rtcm_log_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtcm_log_groupBox.Controls.Add(this.select_rtcm_log_file_name_button);
            this.rtcm_log_groupBox.Controls.Add(this.rtcm_log_file_name_text_label);
            this.rtcm_log_groupBox.Controls.Add(this.rtcm_log_file_name_label);
            this.rtcm_log_groupBox.Controls.Add(this.is_use_rtcm_logging_checkBox);
            this.rtcm_log_groupBox.Location = new System.Drawing.Point(12, 438);
            this.rtcm_log_groupBox.Name = "rtcm_log_groupBox";
            this.rtcm_log_groupBox.Size = new System.Drawing.Size(330, 65);
            this.rtcm_log_groupBox.TabIndex = 5;
            this.rtcm_log_groupBox.TabStop = false;
            this.rtcm_log_groupBox.Text = "RTCM:";
            // 
            // select_rtcm_log_file_name_button
            // 
            this.select_rtcm_log_file_name_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_rtcm_log_file_name_button.Location = new System.Drawing.Point(249, 34);
            this.select_rtcm_log_file_name_button.Name = "select_rtcm_log_file_name_button";
            this.select_rtcm_log_file_name_button.Size = new System.Drawing.Size(75, 23);
            this.select_rtcm_log_file_name_button.TabIndex = 1;
            this.select_rtcm_log_file_name_button.Text = "Выбрать";
            this.select_rtcm_log_file_name_button.UseVisualStyleBackColor = true;
            this.select_rtcm_log_file_name_button.Click += new System.EventHandler(this.select_rtcm_log_file_name_button_Click);
            // 
            // rtcm_log_file_name_text_label
            // 
            this.rtcm_log_file_name_text_label.AutoSize = true;
            this.rtcm_log_file_name_text_label.Location = new System.Drawing.Point(6, 39);
            this.rtcm_log_file_name_text_label.Name = "rtcm_log_file_name_text_label";
            this.rtcm_log_file_name_text_label.Size = new System.Drawing.Size(39, 13);
            this.rtcm_log_file_name_text_label.TabIndex = 2;
            this.rtcm_log_file_name_text_label.Text = "Файл:";
            // 
            // rtcm_log_file_name_label
            // 
            this.rtcm_log_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtcm_log_file_name_label.AutoEllipsis = true;
            this.rtcm_log_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "rtcm_log_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rtcm_log_file_name_label.Location = new System.Drawing.Point(51, 39);
            this.rtcm_log_file_name_label.Name = "rtcm_log_file_name_label";
            this.rtcm_log_file_name_label.Size = new System.Drawing.Size(192, 13);
            this.rtcm_log_file_name_label.TabIndex = 0;
            this.rtcm_log_file_name_label.Text = global::garlavex.Properties.Settings.Default.rtcm_log_file_name;
            // 
            // is_use_rtcm_logging_checkBox
            // 
            this.is_use_rtcm_logging_checkBox.AutoSize = true;
            this.is_use_rtcm_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_use_rtcm_logging;
            this.is_use_rtcm_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_use_rtcm_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_rtcm_logging_checkBox.Location = new System.Drawing.Point(6, 19);
            this.is_use_rtcm_logging_checkBox.Name = "is_use_rtcm_logging_checkBox";
            this.is_use_rtcm_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.is_use_rtcm_logging_checkBox.TabIndex = 0;
            this.is_use_rtcm_logging_checkBox.Text = "Вести лог-файл";
            this.is_use_rtcm_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // logging_configuration_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(354, 551);
            this.Controls.Add(this.general_logging_folder_groupBox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.rtcm_log_groupBox);
            this.Controls.Add(this.commands_console_log_groupBox);
            this.Controls.Add(this.gebug_log_groupBox);
            this.Controls.Add(this.missed_points_log_groupBox);
            this.Controls.Add(this.full_log_groupBox);
            this.Controls.Add(this.nmea_log_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "logging_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки логирования";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.logging_configuration_Form_HelpRequested);
            this.nmea_log_groupBox.ResumeLayout(false);
            this.nmea_log_groupBox.PerformLayout();
            this.full_log_groupBox.ResumeLayout(false);
            this.full_log_groupBox.PerformLayout();
            this.missed_points_log_groupBox.ResumeLayout(false);
            this.missed_points_log_groupBox.PerformLayout();
            this.gebug_log_groupBox.ResumeLayout(false);
            this.gebug_log_groupBox.PerformLayout();
            this.commands_console_log_groupBox.ResumeLayout(false);
            this.commands_console_log_groupBox.PerformLayout();
            this.general_logging_folder_groupBox.ResumeLayout(false);
            this.general_logging_folder_groupBox.PerformLayout();
            this.rtcm_log_groupBox.ResumeLayout(false);
            this.rtcm_log_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox nmea_log_groupBox;
        /// <summary>
        /// Checkboxes and file name labels are bound to Properties.Settings.Default with
        /// OnPropertyChanged, so edits reach the settings at once; Cancel undoes them only through
        /// Reload.
        /// </summary>
        private System.Windows.Forms.CheckBox is_use_nmea_logging_checkBox;
        private System.Windows.Forms.Button select_nmea_log_file_name_button;
        private System.Windows.Forms.Label nmea_log_file_name_label;
        private System.Windows.Forms.GroupBox full_log_groupBox;
        private System.Windows.Forms.Button select_full_log_file_name_button;
        private System.Windows.Forms.Label full_log_file_name_label;
        private System.Windows.Forms.CheckBox is_use_full_logging_checkBox;
        private System.Windows.Forms.GroupBox missed_points_log_groupBox;
        private System.Windows.Forms.Button select_missed_points_log_file_name_button;
        private System.Windows.Forms.Label missed_points_log_file_name_label;
        private System.Windows.Forms.CheckBox is_use_missed_points_logging_checkBox;
        private System.Windows.Forms.GroupBox gebug_log_groupBox;
        private System.Windows.Forms.Button select_debug_log_file_name_button;
        private System.Windows.Forms.Label debug_log_file_name_label;
        private System.Windows.Forms.CheckBox is_use_debug_logging_checkBox;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.ToolTip logging_toolTip;
        /// <summary>
        /// One dialog serves all six logs; AskFileName resets FileName and InitialDirectory on
        /// every call so no previous choice carries over.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog logging_saveFileDialog;
        private System.Windows.Forms.GroupBox commands_console_log_groupBox;
        private System.Windows.Forms.Button select_commands_console_log_file_name_button;
        private System.Windows.Forms.Label commands_console_log_file_name_label;
        private System.Windows.Forms.CheckBox is_use_commands_console_logging_checkBox;
        private System.Windows.Forms.Label nmea_log_file_text_label;
        private System.Windows.Forms.Label full_log_file_text_label;
        private System.Windows.Forms.Label missed_points_log_file_text_label;
        private System.Windows.Forms.Label debug_log_file_text_label;
        private System.Windows.Forms.Label commands_console_log_file_text_label;
        private System.Windows.Forms.FolderBrowserDialog logging_folderBrowserDialog;
        private System.Windows.Forms.CheckBox general_logging_folder_checkBox;
        private System.Windows.Forms.Label general_logging_folder_label;
        /// <summary>
        /// Enabled only while the shared folder option is checked; EnableOrdinaryButtons always
        /// sets it opposite to the six per-file buttons.
        /// </summary>
        private System.Windows.Forms.Button select_general_logging_folder_button;
        private System.Windows.Forms.GroupBox general_logging_folder_groupBox;
        /// <summary>
        /// Bound to the general_logging_folder setting, so setting its Text after the folder dialog
        /// writes the setting before SetGeneralFolderAndEnableAll reads it; reversing those two
        /// steps would build file names from the old folder.
        /// </summary>
        private System.Windows.Forms.Label general_logging_folder_value_label;
        private System.Windows.Forms.GroupBox rtcm_log_groupBox;
        private System.Windows.Forms.Button select_rtcm_log_file_name_button;
        private System.Windows.Forms.Label rtcm_log_file_name_text_label;
        private System.Windows.Forms.Label rtcm_log_file_name_label;
        private System.Windows.Forms.CheckBox is_use_rtcm_logging_checkBox;

    }
}
