using System;

namespace garlavex
{
    public partial class google_earth_configuration_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(google_earth_configuration_Form));
            this.track_line_thickness_label = new System.Windows.Forms.Label();
            this.track_line_color_label = new System.Windows.Forms.Label();
            this.ok_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.refresh_track_time_label = new System.Windows.Forms.Label();
            this.refresh_track_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.refresh_track_time_sec_label = new System.Windows.Forms.Label();
            this.track_line_color_panel = new System.Windows.Forms.Panel();
            this.track_line_thickness_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.use_google_earth_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.track_line_color_colorDialog = new System.Windows.Forms.ColorDialog();
            this.google_earth_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.path_to_google_earth_1_label = new System.Windows.Forms.Label();
            this.path_to_google_earth_linkLabel = new System.Windows.Forms.LinkLabel();
            this.path_to_google_earth_2_label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.refresh_track_time_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_line_thickness_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // track_line_thickness_label
            // 
            this.track_line_thickness_label.AutoSize = true;
            this.track_line_thickness_label.Location = new System.Drawing.Point(12, 63);
            this.track_line_thickness_label.Name = "track_line_thickness_label";
            this.track_line_thickness_label.Size = new System.Drawing.Size(121, 13);
            this.track_line_thickness_label.TabIndex = 4;
            this.track_line_thickness_label.Text = "Толщина линии трека:";
            // 
            // track_line_color_label
            // 
            this.track_line_color_label.AutoSize = true;
            this.track_line_color_label.Location = new System.Drawing.Point(12, 87);
            this.track_line_color_label.Name = "track_line_color_label";
            this.track_line_color_label.Size = new System.Drawing.Size(68, 13);
            this.track_line_color_label.TabIndex = 6;
            this.track_line_color_label.Text = "Цвет линии:";
            // 
            // ok_button
            // 
            this.ok_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ok_button.Location = new System.Drawing.Point(12, 181);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 11;
            this.ok_button.Text = "Сохранить";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(227, 181);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 12;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // refresh_track_time_label
            // 
            this.refresh_track_time_label.AutoSize = true;
            this.refresh_track_time_label.Location = new System.Drawing.Point(12, 37);
            this.refresh_track_time_label.Name = "refresh_track_time_label";
            this.refresh_track_time_label.Size = new System.Drawing.Size(111, 13);
            this.refresh_track_time_label.TabIndex = 1;
            this.refresh_track_time_label.Text = "Период обновления:";
            // 
            // refresh_track_time_numericUpDown
            // 
            this.refresh_track_time_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "google_earth_track_refresh_time_sec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.refresh_track_time_numericUpDown.Location = new System.Drawing.Point(139, 35);
            this.refresh_track_time_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.refresh_track_time_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.refresh_track_time_numericUpDown.Name = "refresh_track_time_numericUpDown";
            this.refresh_track_time_numericUpDown.Size = new System.Drawing.Size(35, 20);
            this.refresh_track_time_numericUpDown.TabIndex = 2;
            this.refresh_track_time_numericUpDown.Value = global::garlavex.Properties.Settings.Default.google_earth_track_refresh_time_sec;
            // 
            // refresh_track_time_sec_label
            // 
            this.refresh_track_time_sec_label.AutoSize = true;
            this.refresh_track_time_sec_label.Location = new System.Drawing.Point(180, 37);
            this.refresh_track_time_sec_label.Name = "refresh_track_time_sec_label";
            this.refresh_track_time_sec_label.Size = new System.Drawing.Size(28, 13);
            this.refresh_track_time_sec_label.TabIndex = 3;
            this.refresh_track_time_sec_label.Text = "сек.";
            // 
            // track_line_color_panel
            // 
            this.track_line_color_panel.BackColor = global::garlavex.Properties.Settings.Default.google_earth_track_color;
            this.track_line_color_panel.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::garlavex.Properties.Settings.Default, "google_earth_track_color", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.track_line_color_panel.Location = new System.Drawing.Point(139, 87);
            this.track_line_color_panel.Name = "track_line_color_panel";
            this.track_line_color_panel.Size = new System.Drawing.Size(60, 20);
            this.track_line_color_panel.TabIndex = 7;
            this.track_line_color_panel.Click += new System.EventHandler(this.track_line_color_panel_Click);
            // 
            // track_line_thickness_numericUpDown
            // 
            this.track_line_thickness_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "google_earth_track_line_thickness", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.track_line_thickness_numericUpDown.Location = new System.Drawing.Point(139, 61);
            this.track_line_thickness_numericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.track_line_thickness_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.track_line_thickness_numericUpDown.Name = "track_line_thickness_numericUpDown";
            this.track_line_thickness_numericUpDown.Size = new System.Drawing.Size(35, 20);
            this.track_line_thickness_numericUpDown.TabIndex = 5;
            this.track_line_thickness_numericUpDown.Value = global::garlavex.Properties.Settings.Default.google_earth_track_line_thickness;
            // 
            // use_google_earth_logging_checkBox
            // 
            this.use_google_earth_logging_checkBox.AutoSize = true;
            this.use_google_earth_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_export_track_to_google_earth;
            this.use_google_earth_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_export_track_to_google_earth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.use_google_earth_logging_checkBox.Location = new System.Drawing.Point(12, 12);
            this.use_google_earth_logging_checkBox.Name = "use_google_earth_logging_checkBox";
            this.use_google_earth_logging_checkBox.Size = new System.Drawing.Size(124, 17);
            this.use_google_earth_logging_checkBox.TabIndex = 0;
            this.use_google_earth_logging_checkBox.Text = "Формировать трек";
            this.use_google_earth_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // track_line_color_colorDialog
            // 
            this.track_line_color_colorDialog.Color = global::garlavex.Properties.Settings.Default.google_earth_track_color;
            // 
            // path_to_google_earth_1_label
            // 
            this.path_to_google_earth_1_label.AutoSize = true;
            this.path_to_google_earth_1_label.Location = new System.Drawing.Point(12, 126);
            this.path_to_google_earth_1_label.Name = "path_to_google_earth_1_label";
            this.path_to_google_earth_1_label.Size = new System.Drawing.Size(241, 13);
            this.path_to_google_earth_1_label.TabIndex = 8;
            this.path_to_google_earth_1_label.Text = "Вы можете скачать программу \"Google Earth\"";
            // 
            // path_to_google_earth_linkLabel
            // 
            this.path_to_google_earth_linkLabel.AutoSize = true;
            this.path_to_google_earth_linkLabel.Location = new System.Drawing.Point(12, 152);
            this.path_to_google_earth_linkLabel.Name = "path_to_google_earth_linkLabel";
            this.path_to_google_earth_linkLabel.Size = new System.Drawing.Size(69, 13);
            this.path_to_google_earth_linkLabel.TabIndex = 10;
            this.path_to_google_earth_linkLabel.TabStop = true;
            this.path_to_google_earth_linkLabel.Text = "Google Earth";
            this.path_to_google_earth_linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.path_to_google_earth_linkLabel_LinkClicked);
            // 
            // path_to_google_earth_2_label
            // 
            this.path_to_google_earth_2_label.AutoSize = true;
            this.path_to_google_earth_2_label.Location = new System.Drawing.Point(12, 139);
            this.path_to_google_earth_2_label.Name = "path_to_google_earth_2_label";
            this.path_to_google_earth_2_label.Size = new System.Drawing.Size(124, 13);
            this.path_to_google_earth_2_label.TabIndex = 9;
            this.path_to_google_earth_2_label.Text = "по следующей ссылке:";
            // 
            // google_earth_configuration_Form
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(314, 216);
            this.Controls.Add(this.path_to_google_earth_2_label);
            this.Controls.Add(this.path_to_google_earth_linkLabel);
            this.Controls.Add(this.path_to_google_earth_1_label);
            this.Controls.Add(this.refresh_track_time_sec_label);
            this.Controls.Add(this.refresh_track_time_numericUpDown);
            this.Controls.Add(this.refresh_track_time_label);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.track_line_color_panel);
            this.Controls.Add(this.track_line_color_label);
            this.Controls.Add(this.track_line_thickness_numericUpDown);
            this.Controls.Add(this.track_line_thickness_label);
            this.Controls.Add(this.use_google_earth_logging_checkBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "google_earth_configuration_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки для \"Google Earth\"";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.google_earth_configuration_Form_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.refresh_track_time_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_line_thickness_numericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
