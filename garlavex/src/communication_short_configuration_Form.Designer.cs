using System;

namespace garlavex
{
    public partial class communication_short_configuration_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(communication_short_configuration_Form));
            this.name_label = new System.Windows.Forms.Label();
            this.speed_label = new System.Windows.Forms.Label();
            this.auto_config_button = new System.Windows.Forms.Button();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.short_communication_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.short_communication_statusStrip = new System.Windows.Forms.StatusStrip();
            this.auto_config_info_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.speed_comboBox = new System.Windows.Forms.ComboBox();
            this.name_comboBox = new System.Windows.Forms.ComboBox();
            this.short_communication_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.short_communication_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // name_label
            // 
            this.name_label.AutoSize = true;
            this.name_label.Location = new System.Drawing.Point(12, 15);
            this.name_label.Name = "name_label";
            this.name_label.Size = new System.Drawing.Size(32, 13);
            this.name_label.TabIndex = 0;
            this.name_label.Text = "Имя:";
            // 
            // speed_label
            // 
            this.speed_label.AutoSize = true;
            this.speed_label.Location = new System.Drawing.Point(148, 15);
            this.speed_label.Name = "speed_label";
            this.speed_label.Size = new System.Drawing.Size(58, 13);
            this.speed_label.TabIndex = 2;
            this.speed_label.Text = "Скорость:";
            // 
            // auto_config_button
            // 
            this.auto_config_button.Location = new System.Drawing.Point(192, 39);
            this.auto_config_button.Name = "auto_config_button";
            this.auto_config_button.Size = new System.Drawing.Size(100, 23);
            this.auto_config_button.TabIndex = 4;
            this.auto_config_button.Text = "Поиск порта";
            this.auto_config_button.UseVisualStyleBackColor = true;
            this.auto_config_button.Click += new System.EventHandler(this.auto_config_button_Click);
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.Location = new System.Drawing.Point(12, 75);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 5;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(217, 75);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 6;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // short_communication_backgroundWorker
            // 
            this.short_communication_backgroundWorker.WorkerReportsProgress = true;
            this.short_communication_backgroundWorker.WorkerSupportsCancellation = true;
            this.short_communication_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.short_communication_backgroundWorker_DoWork);
            this.short_communication_backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.short_communication_backgroundWorker_ProgressChanged);
            this.short_communication_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.short_communication_backgroundWorker_RunWorkerCompleted);
            // 
            // short_communication_statusStrip
            // 
            this.short_communication_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.auto_config_info_toolStripStatusLabel});
            this.short_communication_statusStrip.Location = new System.Drawing.Point(0, 101);
            this.short_communication_statusStrip.Name = "short_communication_statusStrip";
            this.short_communication_statusStrip.Size = new System.Drawing.Size(304, 22);
            this.short_communication_statusStrip.SizingGrip = false;
            this.short_communication_statusStrip.TabIndex = 7;
            this.short_communication_statusStrip.Text = "statusStrip1";
            // 
            // auto_config_info_toolStripStatusLabel
            // 
            this.auto_config_info_toolStripStatusLabel.Name = "auto_config_info_toolStripStatusLabel";
            this.auto_config_info_toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // speed_comboBox
            // 
            this.speed_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "nmea_serial_port_speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speed_comboBox.FormattingEnabled = true;
            this.speed_comboBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.speed_comboBox.Location = new System.Drawing.Point(212, 12);
            this.speed_comboBox.Name = "speed_comboBox";
            this.speed_comboBox.Size = new System.Drawing.Size(80, 21);
            this.speed_comboBox.TabIndex = 3;
            this.speed_comboBox.Text = global::garlavex.Properties.Settings.Default.nmea_serial_port_speed;
            this.speed_comboBox.SelectedIndexChanged += new System.EventHandler(this.speed_comboBox_SelectedIndexChanged);
            // 
            // name_comboBox
            // 
            this.name_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "nmea_serial_port_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.name_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.name_comboBox.FormattingEnabled = true;
            this.name_comboBox.Location = new System.Drawing.Point(50, 12);
            this.name_comboBox.Name = "name_comboBox";
            this.name_comboBox.Size = new System.Drawing.Size(80, 21);
            this.name_comboBox.TabIndex = 1;
            this.name_comboBox.Text = global::garlavex.Properties.Settings.Default.nmea_serial_port_name;
            this.name_comboBox.SelectedIndexChanged += new System.EventHandler(this.name_comboBox_SelectedIndexChanged);
            // 
            // communication_short_configuration_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(304, 123);
            this.Controls.Add(this.short_communication_statusStrip);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.auto_config_button);
            this.Controls.Add(this.speed_comboBox);
            this.Controls.Add(this.speed_label);
            this.Controls.Add(this.name_comboBox);
            this.Controls.Add(this.name_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "communication_short_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройка порта NMEA";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.communication_short_configuration_Form_FormClosed);
            this.short_communication_statusStrip.ResumeLayout(false);
            this.short_communication_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
