namespace garlavex
{
    partial class commands_console_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(commands_console_Form));
            this.response_groupBox = new System.Windows.Forms.GroupBox();
            this.stop_button = new System.Windows.Forms.Button();
            this.clear_button = new System.Windows.Forms.Button();
            this.show_last_message_checkBox = new System.Windows.Forms.CheckBox();
            this.response_richTextBox = new System.Windows.Forms.RichTextBox();
            this.command_groupBox = new System.Windows.Forms.GroupBox();
            this.command_comboBox = new System.Windows.Forms.ComboBox();
            this.send_button = new System.Windows.Forms.Button();
            this.close_button = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.serial_port_name_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serial_port_speed_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.commands_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.response_groupBox.SuspendLayout();
            this.command_groupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // response_groupBox
            // 
            this.response_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.response_groupBox.Controls.Add(this.stop_button);
            this.response_groupBox.Controls.Add(this.clear_button);
            this.response_groupBox.Controls.Add(this.show_last_message_checkBox);
            this.response_groupBox.Controls.Add(this.response_richTextBox);
            this.response_groupBox.Location = new System.Drawing.Point(12, 12);
            this.response_groupBox.Name = "response_groupBox";
            this.response_groupBox.Size = new System.Drawing.Size(370, 189);
            this.response_groupBox.TabIndex = 0;
            this.response_groupBox.TabStop = false;
            this.response_groupBox.Text = "Ответы от устройства:";
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stop_button.Location = new System.Drawing.Point(289, 160);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 3;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // clear_button
            // 
            this.clear_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clear_button.Location = new System.Drawing.Point(208, 160);
            this.clear_button.Name = "clear_button";
            this.clear_button.Size = new System.Drawing.Size(75, 23);
            this.clear_button.TabIndex = 2;
            this.clear_button.Text = "Очистить";
            this.clear_button.UseVisualStyleBackColor = true;
            this.clear_button.Click += new System.EventHandler(this.clear_button_Click);
            // 
            // show_last_message_checkBox
            // 
            this.show_last_message_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.show_last_message_checkBox.AutoSize = true;
            this.show_last_message_checkBox.Checked = global::garlavex.Properties.Settings.Default.commands_console_is_show_last_messages;
            this.show_last_message_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "commands_console_is_show_last_messages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.show_last_message_checkBox.Location = new System.Drawing.Point(6, 164);
            this.show_last_message_checkBox.Name = "show_last_message_checkBox";
            this.show_last_message_checkBox.Size = new System.Drawing.Size(206, 17);
            this.show_last_message_checkBox.TabIndex = 1;
            this.show_last_message_checkBox.Text = "Показывать последние сообщения";
            this.show_last_message_checkBox.UseVisualStyleBackColor = true;
            // 
            // response_richTextBox
            // 
            this.response_richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.response_richTextBox.DetectUrls = false;
            this.response_richTextBox.Location = new System.Drawing.Point(6, 19);
            this.response_richTextBox.Name = "response_richTextBox";
            this.response_richTextBox.ReadOnly = true;
            this.response_richTextBox.Size = new System.Drawing.Size(358, 135);
            this.response_richTextBox.TabIndex = 0;
            this.response_richTextBox.Text = "";
            // 
            // command_groupBox
            // 
            this.command_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.command_groupBox.Controls.Add(this.command_comboBox);
            this.command_groupBox.Controls.Add(this.send_button);
            this.command_groupBox.Location = new System.Drawing.Point(12, 207);
            this.command_groupBox.Name = "command_groupBox";
            this.command_groupBox.Size = new System.Drawing.Size(370, 50);
            this.command_groupBox.TabIndex = 1;
            this.command_groupBox.TabStop = false;
            this.command_groupBox.Text = "Команды:";
            // 
            // command_comboBox
            // 
            this.command_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.command_comboBox.FormattingEnabled = true;
            this.command_comboBox.Location = new System.Drawing.Point(6, 21);
            this.command_comboBox.MaxDropDownItems = 10;
            this.command_comboBox.Name = "command_comboBox";
            this.command_comboBox.Size = new System.Drawing.Size(277, 21);
            this.command_comboBox.TabIndex = 0;
            // 
            // send_button
            // 
            this.send_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.send_button.Location = new System.Drawing.Point(289, 19);
            this.send_button.Name = "send_button";
            this.send_button.Size = new System.Drawing.Size(75, 23);
            this.send_button.TabIndex = 1;
            this.send_button.Text = "Отправить";
            this.send_button.UseVisualStyleBackColor = true;
            this.send_button.Click += new System.EventHandler(this.send_button_Click);
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_button.Location = new System.Drawing.Point(307, 263);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 2;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serial_port_name_toolStripStatusLabel,
            this.serial_port_speed_toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 289);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(394, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // serial_port_name_toolStripStatusLabel
            // 
            this.serial_port_name_toolStripStatusLabel.AutoSize = false;
            this.serial_port_name_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.serial_port_name_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.serial_port_name_toolStripStatusLabel.Name = "serial_port_name_toolStripStatusLabel";
            this.serial_port_name_toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.serial_port_name_toolStripStatusLabel.Text = global::garlavex.Properties.Settings.Default.nmea_serial_port_name;
            this.serial_port_name_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serial_port_speed_toolStripStatusLabel
            // 
            this.serial_port_speed_toolStripStatusLabel.AutoSize = false;
            this.serial_port_speed_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.serial_port_speed_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.serial_port_speed_toolStripStatusLabel.Name = "serial_port_speed_toolStripStatusLabel";
            this.serial_port_speed_toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.serial_port_speed_toolStripStatusLabel.Text = global::garlavex.Properties.Settings.Default.nmea_serial_port_speed;
            this.serial_port_speed_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // commands_console_Form
            // 
            this.AcceptButton = this.send_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(394, 311);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.command_groupBox);
            this.Controls.Add(this.response_groupBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(410, 350);
            this.Name = "commands_console_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Командная консоль";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.commands_console_Form_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.commands_console_Form_FormClosed);
            this.Shown += new System.EventHandler(this.commands_console_Form_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.commands_console_Form_HelpRequested);
            this.response_groupBox.ResumeLayout(false);
            this.response_groupBox.PerformLayout();
            this.command_groupBox.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox response_groupBox;
        private System.Windows.Forms.GroupBox command_groupBox;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.Button send_button;
        private System.Windows.Forms.RichTextBox response_richTextBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel serial_port_name_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel serial_port_speed_toolStripStatusLabel;
        private System.Windows.Forms.ToolTip commands_toolTip;
        private System.Windows.Forms.CheckBox show_last_message_checkBox;
        private System.Windows.Forms.ComboBox command_comboBox;
        private System.Windows.Forms.Button clear_button;
        private System.Windows.Forms.Button stop_button;
    }
}
