namespace garlavex
{
    partial class obroria_assist_configuration_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obroria_assist_configuration_Form));
            this.server_groupBox = new System.Windows.Forms.GroupBox();
            this.tcp_port_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tcp_port_label = new System.Windows.Forms.Label();
            this.ip_address_textBox = new System.Windows.Forms.TextBox();
            this.ip_address_label = new System.Windows.Forms.Label();
            this.is_use_gzip_compression_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.server_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // server_groupBox
            // 
            this.server_groupBox.Controls.Add(this.tcp_port_numericUpDown);
            this.server_groupBox.Controls.Add(this.tcp_port_label);
            this.server_groupBox.Controls.Add(this.ip_address_textBox);
            this.server_groupBox.Controls.Add(this.ip_address_label);
            this.server_groupBox.Location = new System.Drawing.Point(12, 12);
            this.server_groupBox.Name = "server_groupBox";
            this.server_groupBox.Size = new System.Drawing.Size(300, 50);
            this.server_groupBox.TabIndex = 0;
            this.server_groupBox.TabStop = false;
            this.server_groupBox.Text = "Сервер:";
            // 
            // tcp_port_numericUpDown
            // 
            this.tcp_port_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "obroria_assist_tcp_port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tcp_port_numericUpDown.Location = new System.Drawing.Point(239, 20);
            this.tcp_port_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tcp_port_numericUpDown.Name = "tcp_port_numericUpDown";
            this.tcp_port_numericUpDown.Size = new System.Drawing.Size(55, 20);
            this.tcp_port_numericUpDown.TabIndex = 3;
            this.tcp_port_numericUpDown.Value = global::garlavex.Properties.Settings.Default.obroria_assist_tcp_port;
            // 
            // tcp_port_label
            // 
            this.tcp_port_label.AutoSize = true;
            this.tcp_port_label.Location = new System.Drawing.Point(176, 22);
            this.tcp_port_label.Name = "tcp_port_label";
            this.tcp_port_label.Size = new System.Drawing.Size(57, 13);
            this.tcp_port_label.TabIndex = 2;
            this.tcp_port_label.Text = "TCP-порт:";
            // 
            // ip_address_textBox
            // 
            this.ip_address_textBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "obroria_assist_server_ip_address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ip_address_textBox.Location = new System.Drawing.Point(72, 19);
            this.ip_address_textBox.Name = "ip_address_textBox";
            this.ip_address_textBox.Size = new System.Drawing.Size(100, 20);
            this.ip_address_textBox.TabIndex = 1;
            this.ip_address_textBox.Text = global::garlavex.Properties.Settings.Default.obroria_assist_server_ip_address;
            // 
            // ip_address_label
            // 
            this.ip_address_label.AutoSize = true;
            this.ip_address_label.Location = new System.Drawing.Point(6, 22);
            this.ip_address_label.Name = "ip_address_label";
            this.ip_address_label.Size = new System.Drawing.Size(53, 13);
            this.ip_address_label.TabIndex = 0;
            this.ip_address_label.Text = "IP-адрес:";
            // 
            // is_use_gzip_compression_checkBox
            // 
            this.is_use_gzip_compression_checkBox.AutoSize = true;
            this.is_use_gzip_compression_checkBox.Checked = global::garlavex.Properties.Settings.Default.obroria_assist_is_use_gzip_compression;
            this.is_use_gzip_compression_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "obroria_assist_is_use_gzip_compression", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_use_gzip_compression_checkBox.Location = new System.Drawing.Point(12, 68);
            this.is_use_gzip_compression_checkBox.Name = "is_use_gzip_compression_checkBox";
            this.is_use_gzip_compression_checkBox.Size = new System.Drawing.Size(206, 17);
            this.is_use_gzip_compression_checkBox.TabIndex = 1;
            this.is_use_gzip_compression_checkBox.Text = "Используется GZIP-сжатие данных";
            this.is_use_gzip_compression_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.Location = new System.Drawing.Point(12, 96);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 2;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(237, 96);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 3;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // obroria_assist_configuration_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(324, 131);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.is_use_gzip_compression_checkBox);
            this.Controls.Add(this.server_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "obroria_assist_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки \"Talnovik assist\"";
            this.server_groupBox.ResumeLayout(false);
            this.server_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_port_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox server_groupBox;
        private System.Windows.Forms.NumericUpDown tcp_port_numericUpDown;
        private System.Windows.Forms.Label tcp_port_label;
        private System.Windows.Forms.TextBox ip_address_textBox;
        private System.Windows.Forms.Label ip_address_label;
        private System.Windows.Forms.CheckBox is_use_gzip_compression_checkBox;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
    }
}
