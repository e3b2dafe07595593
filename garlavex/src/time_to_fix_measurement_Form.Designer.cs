namespace garlavex
{
    partial class time_to_fix_measurement_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(time_to_fix_measurement_Form));
            this.parameters_groupBox = new System.Windows.Forms.GroupBox();
            this.use_logging_checkBox = new System.Windows.Forms.CheckBox();
            this.max_wait_time_sec_label = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.max_wait_time_label = new System.Windows.Forms.Label();
            this.restart_type_groupBox = new System.Windows.Forms.GroupBox();
            this.hot_restart_type_radioButton = new System.Windows.Forms.RadioButton();
            this.warm_restart_type_radioButton = new System.Windows.Forms.RadioButton();
            this.cold_restart_type_radioButton = new System.Windows.Forms.RadioButton();
            this.loops_number_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.loops_number_label = new System.Windows.Forms.Label();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.close_button = new System.Windows.Forms.Button();
            this.result_groupBox = new System.Windows.Forms.GroupBox();
            this.result_dataGridView = new System.Windows.Forms.DataGridView();
            this.name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.read_data_timer = new System.Windows.Forms.Timer(this.components);
            this.result_statusStrip = new System.Windows.Forms.StatusStrip();
            this.result_toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.ttf_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.parameters_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.restart_type_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loops_number_numericUpDown)).BeginInit();
            this.result_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.result_dataGridView)).BeginInit();
            this.result_statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // parameters_groupBox
            // 
            this.parameters_groupBox.Controls.Add(this.use_logging_checkBox);
            this.parameters_groupBox.Controls.Add(this.max_wait_time_sec_label);
            this.parameters_groupBox.Controls.Add(this.numericUpDown1);
            this.parameters_groupBox.Controls.Add(this.max_wait_time_label);
            this.parameters_groupBox.Controls.Add(this.restart_type_groupBox);
            this.parameters_groupBox.Controls.Add(this.loops_number_numericUpDown);
            this.parameters_groupBox.Controls.Add(this.loops_number_label);
            this.parameters_groupBox.Location = new System.Drawing.Point(12, 12);
            this.parameters_groupBox.Name = "parameters_groupBox";
            this.parameters_groupBox.Size = new System.Drawing.Size(368, 138);
            this.parameters_groupBox.TabIndex = 0;
            this.parameters_groupBox.TabStop = false;
            this.parameters_groupBox.Text = "Параметры:";
            // 
            // use_logging_checkBox
            // 
            this.use_logging_checkBox.AutoSize = true;
            this.use_logging_checkBox.Checked = global::garlavex.Properties.Settings.Default.ttf_measurement_use_logging;
            this.use_logging_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "ttf_measurement_use_logging", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.use_logging_checkBox.Location = new System.Drawing.Point(6, 117);
            this.use_logging_checkBox.Name = "use_logging_checkBox";
            this.use_logging_checkBox.Size = new System.Drawing.Size(105, 17);
            this.use_logging_checkBox.TabIndex = 6;
            this.use_logging_checkBox.Text = "Вести лог файл";
            this.use_logging_checkBox.UseVisualStyleBackColor = true;
            // 
            // max_wait_time_sec_label
            // 
            this.max_wait_time_sec_label.AutoSize = true;
            this.max_wait_time_sec_label.Location = new System.Drawing.Point(335, 93);
            this.max_wait_time_sec_label.Name = "max_wait_time_sec_label";
            this.max_wait_time_sec_label.Size = new System.Drawing.Size(28, 13);
            this.max_wait_time_sec_label.TabIndex = 5;
            this.max_wait_time_sec_label.Text = "сек.";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "ttf_measurement_max_wait_time_sec", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown1.Location = new System.Drawing.Point(279, 91);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = global::garlavex.Properties.Settings.Default.ttf_measurement_max_wait_time_sec;
            // 
            // max_wait_time_label
            // 
            this.max_wait_time_label.AutoSize = true;
            this.max_wait_time_label.Location = new System.Drawing.Point(6, 93);
            this.max_wait_time_label.Name = "max_wait_time_label";
            this.max_wait_time_label.Size = new System.Drawing.Size(267, 13);
            this.max_wait_time_label.TabIndex = 3;
            this.max_wait_time_label.Text = "Максимальное время ожидания валидных данных:";
            // 
            // restart_type_groupBox
            // 
            this.restart_type_groupBox.Controls.Add(this.hot_restart_type_radioButton);
            this.restart_type_groupBox.Controls.Add(this.warm_restart_type_radioButton);
            this.restart_type_groupBox.Controls.Add(this.cold_restart_type_radioButton);
            this.restart_type_groupBox.Location = new System.Drawing.Point(6, 45);
            this.restart_type_groupBox.Name = "restart_type_groupBox";
            this.restart_type_groupBox.Size = new System.Drawing.Size(306, 40);
            this.restart_type_groupBox.TabIndex = 2;
            this.restart_type_groupBox.TabStop = false;
            this.restart_type_groupBox.Text = "Тип команды перезапуска:";
            // 
            // hot_restart_type_radioButton
            // 
            this.hot_restart_type_radioButton.AutoSize = true;
            this.hot_restart_type_radioButton.Location = new System.Drawing.Point(206, 19);
            this.hot_restart_type_radioButton.Name = "hot_restart_type_radioButton";
            this.hot_restart_type_radioButton.Size = new System.Drawing.Size(66, 17);
            this.hot_restart_type_radioButton.TabIndex = 2;
            this.hot_restart_type_radioButton.Text = "Горячий";
            this.hot_restart_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // warm_restart_type_radioButton
            // 
            this.warm_restart_type_radioButton.AutoSize = true;
            this.warm_restart_type_radioButton.Location = new System.Drawing.Point(106, 19);
            this.warm_restart_type_radioButton.Name = "warm_restart_type_radioButton";
            this.warm_restart_type_radioButton.Size = new System.Drawing.Size(64, 17);
            this.warm_restart_type_radioButton.TabIndex = 1;
            this.warm_restart_type_radioButton.Text = "Теплый";
            this.warm_restart_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // cold_restart_type_radioButton
            // 
            this.cold_restart_type_radioButton.AutoSize = true;
            this.cold_restart_type_radioButton.Checked = true;
            this.cold_restart_type_radioButton.Location = new System.Drawing.Point(6, 19);
            this.cold_restart_type_radioButton.Name = "cold_restart_type_radioButton";
            this.cold_restart_type_radioButton.Size = new System.Drawing.Size(76, 17);
            this.cold_restart_type_radioButton.TabIndex = 0;
            this.cold_restart_type_radioButton.TabStop = true;
            this.cold_restart_type_radioButton.Text = "Холодный";
            this.cold_restart_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // loops_number_numericUpDown
            // 
            this.loops_number_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "ttf_measurement_loops_number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.loops_number_numericUpDown.Location = new System.Drawing.Point(115, 19);
            this.loops_number_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.loops_number_numericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.loops_number_numericUpDown.Name = "loops_number_numericUpDown";
            this.loops_number_numericUpDown.Size = new System.Drawing.Size(44, 20);
            this.loops_number_numericUpDown.TabIndex = 1;
            this.loops_number_numericUpDown.Value = global::garlavex.Properties.Settings.Default.ttf_measurement_loops_number;
            // 
            // loops_number_label
            // 
            this.loops_number_label.AutoSize = true;
            this.loops_number_label.Location = new System.Drawing.Point(6, 21);
            this.loops_number_label.Name = "loops_number_label";
            this.loops_number_label.Size = new System.Drawing.Size(103, 13);
            this.loops_number_label.TabIndex = 0;
            this.loops_number_label.Text = "Количесво циклов:";
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Location = new System.Drawing.Point(12, 293);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 2;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(93, 293);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 3;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.close_button.Location = new System.Drawing.Point(297, 293);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 4;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // result_groupBox
            // 
            this.result_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.result_groupBox.Controls.Add(this.result_dataGridView);
            this.result_groupBox.Location = new System.Drawing.Point(12, 156);
            this.result_groupBox.Name = "result_groupBox";
            this.result_groupBox.Size = new System.Drawing.Size(360, 131);
            this.result_groupBox.TabIndex = 1;
            this.result_groupBox.TabStop = false;
            this.result_groupBox.Text = "Результат:";
            // 
            // result_dataGridView
            // 
            this.result_dataGridView.AllowUserToAddRows = false;
            this.result_dataGridView.AllowUserToDeleteRows = false;
            this.result_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.result_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.result_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.result_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.result_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name_Column,
            this.value_Column});
            this.result_dataGridView.Location = new System.Drawing.Point(6, 19);
            this.result_dataGridView.Name = "result_dataGridView";
            this.result_dataGridView.ReadOnly = true;
            this.result_dataGridView.Size = new System.Drawing.Size(348, 106);
            this.result_dataGridView.TabIndex = 0;
            // 
            // name_Column
            // 
            this.name_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name_Column.HeaderText = "Параметр";
            this.name_Column.Name = "name_Column";
            this.name_Column.ReadOnly = true;
            this.name_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // value_Column
            // 
            this.value_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.value_Column.HeaderText = "Значение";
            this.value_Column.Name = "value_Column";
            this.value_Column.ReadOnly = true;
            this.value_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // read_data_timer
            // 
            this.read_data_timer.Tick += new System.EventHandler(this.read_data_timer_Tick);
            // 
            // result_statusStrip
            // 
            this.result_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.result_toolStripProgressBar});
            this.result_statusStrip.Location = new System.Drawing.Point(0, 319);
            this.result_statusStrip.Name = "result_statusStrip";
            this.result_statusStrip.Size = new System.Drawing.Size(384, 22);
            this.result_statusStrip.TabIndex = 5;
            this.result_statusStrip.Text = "statusStrip1";
            // 
            // result_toolStripProgressBar
            // 
            this.result_toolStripProgressBar.Maximum = 1000;
            this.result_toolStripProgressBar.Name = "result_toolStripProgressBar";
            this.result_toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.result_toolStripProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // time_to_fix_measurement_Form
            // 
            this.AcceptButton = this.start_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(384, 341);
            this.Controls.Add(this.result_statusStrip);
            this.Controls.Add(this.result_groupBox);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.parameters_groupBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 380);
            this.Name = "time_to_fix_measurement_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Измерение параметра TTFF";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.time_to_fix_measurement_Form_FormClosed);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.time_to_fix_measurement_Form_HelpRequested);
            this.parameters_groupBox.ResumeLayout(false);
            this.parameters_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.restart_type_groupBox.ResumeLayout(false);
            this.restart_type_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loops_number_numericUpDown)).EndInit();
            this.result_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.result_dataGridView)).EndInit();
            this.result_statusStrip.ResumeLayout(false);
            this.result_statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox parameters_groupBox;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.GroupBox restart_type_groupBox;
        private System.Windows.Forms.NumericUpDown loops_number_numericUpDown;
        private System.Windows.Forms.Label loops_number_label;
        private System.Windows.Forms.RadioButton hot_restart_type_radioButton;
        private System.Windows.Forms.RadioButton warm_restart_type_radioButton;
        private System.Windows.Forms.RadioButton cold_restart_type_radioButton;
        private System.Windows.Forms.Label max_wait_time_sec_label;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label max_wait_time_label;
        private System.Windows.Forms.GroupBox result_groupBox;
        private System.Windows.Forms.Timer read_data_timer;
        private System.Windows.Forms.StatusStrip result_statusStrip;
        private System.Windows.Forms.ToolStripProgressBar result_toolStripProgressBar;
        private System.Windows.Forms.DataGridView result_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn value_Column;
        private System.Windows.Forms.CheckBox use_logging_checkBox;
        private System.Windows.Forms.ToolTip ttf_toolTip;
    }
}
