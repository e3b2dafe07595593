namespace garlavex {
    partial class deviations_measurement_Form {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deviations_measurement_Form));
            this.reference_file_groupBox = new System.Windows.Forms.GroupBox();
            this.reference_point_type_rmc_radioButton = new System.Windows.Forms.RadioButton();
            this.reference_point_type_gga_radioButton = new System.Windows.Forms.RadioButton();
            this.reference_point_type_label = new System.Windows.Forms.Label();
            this.select_reference_file_button = new System.Windows.Forms.Button();
            this.reference_file_name_label = new System.Windows.Forms.Label();
            this.comparing_values_groupBox = new System.Windows.Forms.GroupBox();
            this.comparing_point_type_rmc_radioButton = new System.Windows.Forms.RadioButton();
            this.comparing_point_type_gga_radioButton = new System.Windows.Forms.RadioButton();
            this.comparing_point_type_label = new System.Windows.Forms.Label();
            this.select_comparing_file_button = new System.Windows.Forms.Button();
            this.comparing_file_name_label = new System.Windows.Forms.Label();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.close_button = new System.Windows.Forms.Button();
            this.results_groupBox = new System.Windows.Forms.GroupBox();
            this.deviations_dataGridView = new System.Windows.Forms.DataGridView();
            this.name_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviations_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.deviations_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.deviations_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.reference_type_groupBox = new System.Windows.Forms.GroupBox();
            this.reference_point_groupBox = new System.Windows.Forms.GroupBox();
            this.set_path_log_start_as_reference_point_button = new System.Windows.Forms.Button();
            this.reference_point_longitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reference_point_longitude_label = new System.Windows.Forms.Label();
            this.reference_point_latitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.reference_point_latitude_label = new System.Windows.Forms.Label();
            this.reference_type_point_radioButton = new System.Windows.Forms.RadioButton();
            this.reference_type_file_radioButton = new System.Windows.Forms.RadioButton();
            this.reference_file_groupBox.SuspendLayout();
            this.comparing_values_groupBox.SuspendLayout();
            this.results_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviations_dataGridView)).BeginInit();
            this.reference_type_groupBox.SuspendLayout();
            this.reference_point_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reference_point_longitude_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reference_point_latitude_numericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // reference_file_groupBox
            // 
            this.reference_file_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reference_file_groupBox.Controls.Add(this.reference_point_type_rmc_radioButton);
            this.reference_file_groupBox.Controls.Add(this.reference_point_type_gga_radioButton);
            this.reference_file_groupBox.Controls.Add(this.reference_point_type_label);
            this.reference_file_groupBox.Controls.Add(this.select_reference_file_button);
            this.reference_file_groupBox.Controls.Add(this.reference_file_name_label);
            this.reference_file_groupBox.Location = new System.Drawing.Point(6, 68);
            this.reference_file_groupBox.Name = "reference_file_groupBox";
            this.reference_file_groupBox.Size = new System.Drawing.Size(348, 70);
            this.reference_file_groupBox.TabIndex = 2;
            this.reference_file_groupBox.TabStop = false;
            this.reference_file_groupBox.Text = "Файл эталонных значений:";
            // 
            // reference_point_type_rmc_radioButton
            // 
            this.reference_point_type_rmc_radioButton.AutoSize = true;
            this.reference_point_type_rmc_radioButton.Location = new System.Drawing.Point(145, 48);
            this.reference_point_type_rmc_radioButton.Name = "reference_point_type_rmc_radioButton";
            this.reference_point_type_rmc_radioButton.Size = new System.Drawing.Size(68, 17);
            this.reference_point_type_rmc_radioButton.TabIndex = 4;
            this.reference_point_type_rmc_radioButton.Text = "$GxRMC";
            this.reference_point_type_rmc_radioButton.UseVisualStyleBackColor = true;
            // 
            // reference_point_type_gga_radioButton
            // 
            this.reference_point_type_gga_radioButton.AutoSize = true;
            this.reference_point_type_gga_radioButton.Checked = true;
            this.reference_point_type_gga_radioButton.Location = new System.Drawing.Point(72, 48);
            this.reference_point_type_gga_radioButton.Name = "reference_point_type_gga_radioButton";
            this.reference_point_type_gga_radioButton.Size = new System.Drawing.Size(67, 17);
            this.reference_point_type_gga_radioButton.TabIndex = 3;
            this.reference_point_type_gga_radioButton.TabStop = true;
            this.reference_point_type_gga_radioButton.Text = "$GxGGA";
            this.reference_point_type_gga_radioButton.UseVisualStyleBackColor = true;
            // 
            // reference_point_type_label
            // 
            this.reference_point_type_label.AutoSize = true;
            this.reference_point_type_label.Location = new System.Drawing.Point(6, 50);
            this.reference_point_type_label.Name = "reference_point_type_label";
            this.reference_point_type_label.Size = new System.Drawing.Size(60, 13);
            this.reference_point_type_label.TabIndex = 2;
            this.reference_point_type_label.Text = "Тип точек:";
            // 
            // select_reference_file_button
            // 
            this.select_reference_file_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_reference_file_button.Location = new System.Drawing.Point(267, 19);
            this.select_reference_file_button.Name = "select_reference_file_button";
            this.select_reference_file_button.Size = new System.Drawing.Size(75, 23);
            this.select_reference_file_button.TabIndex = 1;
            this.select_reference_file_button.Text = "Выбрать";
            this.select_reference_file_button.UseVisualStyleBackColor = true;
            this.select_reference_file_button.Click += new System.EventHandler(this.select_reference_file_button_Click);
            // 
            // reference_file_name_label
            // 
            this.reference_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reference_file_name_label.AutoEllipsis = true;
            this.reference_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "deviations_reference_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reference_file_name_label.Location = new System.Drawing.Point(6, 24);
            this.reference_file_name_label.Name = "reference_file_name_label";
            this.reference_file_name_label.Size = new System.Drawing.Size(255, 13);
            this.reference_file_name_label.TabIndex = 0;
            this.reference_file_name_label.Text = global::garlavex.Properties.Settings.Default.deviations_reference_file_name;
            // 
            // comparing_values_groupBox
            // 
            this.comparing_values_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comparing_values_groupBox.Controls.Add(this.comparing_point_type_rmc_radioButton);
            this.comparing_values_groupBox.Controls.Add(this.comparing_point_type_gga_radioButton);
            this.comparing_values_groupBox.Controls.Add(this.comparing_point_type_label);
            this.comparing_values_groupBox.Controls.Add(this.select_comparing_file_button);
            this.comparing_values_groupBox.Controls.Add(this.comparing_file_name_label);
            this.comparing_values_groupBox.Location = new System.Drawing.Point(12, 243);
            this.comparing_values_groupBox.Name = "comparing_values_groupBox";
            this.comparing_values_groupBox.Size = new System.Drawing.Size(360, 70);
            this.comparing_values_groupBox.TabIndex = 1;
            this.comparing_values_groupBox.TabStop = false;
            this.comparing_values_groupBox.Text = "Файл проверяемых значений:";
            // 
            // comparing_point_type_rmc_radioButton
            // 
            this.comparing_point_type_rmc_radioButton.AutoSize = true;
            this.comparing_point_type_rmc_radioButton.Location = new System.Drawing.Point(145, 48);
            this.comparing_point_type_rmc_radioButton.Name = "comparing_point_type_rmc_radioButton";
            this.comparing_point_type_rmc_radioButton.Size = new System.Drawing.Size(68, 17);
            this.comparing_point_type_rmc_radioButton.TabIndex = 4;
            this.comparing_point_type_rmc_radioButton.Text = "$GxRMC";
            this.comparing_point_type_rmc_radioButton.UseVisualStyleBackColor = true;
            // 
            // comparing_point_type_gga_radioButton
            // 
            this.comparing_point_type_gga_radioButton.AutoSize = true;
            this.comparing_point_type_gga_radioButton.Checked = true;
            this.comparing_point_type_gga_radioButton.Location = new System.Drawing.Point(72, 48);
            this.comparing_point_type_gga_radioButton.Name = "comparing_point_type_gga_radioButton";
            this.comparing_point_type_gga_radioButton.Size = new System.Drawing.Size(67, 17);
            this.comparing_point_type_gga_radioButton.TabIndex = 3;
            this.comparing_point_type_gga_radioButton.TabStop = true;
            this.comparing_point_type_gga_radioButton.Text = "$GxGGA";
            this.comparing_point_type_gga_radioButton.UseVisualStyleBackColor = true;
            // 
            // comparing_point_type_label
            // 
            this.comparing_point_type_label.AutoSize = true;
            this.comparing_point_type_label.Location = new System.Drawing.Point(6, 50);
            this.comparing_point_type_label.Name = "comparing_point_type_label";
            this.comparing_point_type_label.Size = new System.Drawing.Size(60, 13);
            this.comparing_point_type_label.TabIndex = 2;
            this.comparing_point_type_label.Text = "Тип точек:";
            // 
            // select_comparing_file_button
            // 
            this.select_comparing_file_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.select_comparing_file_button.Location = new System.Drawing.Point(279, 19);
            this.select_comparing_file_button.Name = "select_comparing_file_button";
            this.select_comparing_file_button.Size = new System.Drawing.Size(75, 23);
            this.select_comparing_file_button.TabIndex = 1;
            this.select_comparing_file_button.Text = "Выбрать";
            this.select_comparing_file_button.UseVisualStyleBackColor = true;
            this.select_comparing_file_button.Click += new System.EventHandler(this.select_comparing_file_button_Click);
            // 
            // comparing_file_name_label
            // 
            this.comparing_file_name_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comparing_file_name_label.AutoEllipsis = true;
            this.comparing_file_name_label.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "deviations_comparing_file_name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comparing_file_name_label.Location = new System.Drawing.Point(6, 24);
            this.comparing_file_name_label.Name = "comparing_file_name_label";
            this.comparing_file_name_label.Size = new System.Drawing.Size(267, 13);
            this.comparing_file_name_label.TabIndex = 0;
            this.comparing_file_name_label.Text = global::garlavex.Properties.Settings.Default.deviations_comparing_file_name;
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Location = new System.Drawing.Point(12, 476);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 3;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(93, 476);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 4;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_button.Location = new System.Drawing.Point(297, 476);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 5;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // results_groupBox
            // 
            this.results_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.results_groupBox.Controls.Add(this.deviations_dataGridView);
            this.results_groupBox.Location = new System.Drawing.Point(12, 319);
            this.results_groupBox.Name = "results_groupBox";
            this.results_groupBox.Size = new System.Drawing.Size(360, 151);
            this.results_groupBox.TabIndex = 2;
            this.results_groupBox.TabStop = false;
            this.results_groupBox.Text = "Результаты:";
            // 
            // deviations_dataGridView
            // 
            this.deviations_dataGridView.AllowUserToAddRows = false;
            this.deviations_dataGridView.AllowUserToDeleteRows = false;
            this.deviations_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviations_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.deviations_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.deviations_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.deviations_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name_Column,
            this.value_Column});
            this.deviations_dataGridView.Location = new System.Drawing.Point(6, 19);
            this.deviations_dataGridView.Name = "deviations_dataGridView";
            this.deviations_dataGridView.ReadOnly = true;
            this.deviations_dataGridView.Size = new System.Drawing.Size(348, 126);
            this.deviations_dataGridView.TabIndex = 0;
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
            // deviations_backgroundWorker
            // 
            this.deviations_backgroundWorker.WorkerSupportsCancellation = true;
            this.deviations_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.deviations_backgroundWorker_DoWork);
            this.deviations_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.deviations_backgroundWorker_RunWorkerCompleted);
            // 
            // reference_type_groupBox
            // 
            this.reference_type_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reference_type_groupBox.Controls.Add(this.reference_point_groupBox);
            this.reference_type_groupBox.Controls.Add(this.reference_type_point_radioButton);
            this.reference_type_groupBox.Controls.Add(this.reference_type_file_radioButton);
            this.reference_type_groupBox.Controls.Add(this.reference_file_groupBox);
            this.reference_type_groupBox.Location = new System.Drawing.Point(12, 12);
            this.reference_type_groupBox.Name = "reference_type_groupBox";
            this.reference_type_groupBox.Size = new System.Drawing.Size(360, 225);
            this.reference_type_groupBox.TabIndex = 0;
            this.reference_type_groupBox.TabStop = false;
            this.reference_type_groupBox.Text = "Тип эталонных значений:";
            // 
            // reference_point_groupBox
            // 
            this.reference_point_groupBox.Controls.Add(this.set_path_log_start_as_reference_point_button);
            this.reference_point_groupBox.Controls.Add(this.reference_point_longitude_numericUpDown);
            this.reference_point_groupBox.Controls.Add(this.reference_point_longitude_label);
            this.reference_point_groupBox.Controls.Add(this.reference_point_latitude_numericUpDown);
            this.reference_point_groupBox.Controls.Add(this.reference_point_latitude_label);
            this.reference_point_groupBox.Enabled = false;
            this.reference_point_groupBox.Location = new System.Drawing.Point(6, 144);
            this.reference_point_groupBox.Name = "reference_point_groupBox";
            this.reference_point_groupBox.Size = new System.Drawing.Size(348, 75);
            this.reference_point_groupBox.TabIndex = 3;
            this.reference_point_groupBox.TabStop = false;
            this.reference_point_groupBox.Text = "Эталонная точка:";
            // 
            // set_path_log_start_as_reference_point_button
            // 
            this.set_path_log_start_as_reference_point_button.Location = new System.Drawing.Point(172, 46);
            this.set_path_log_start_as_reference_point_button.Name = "set_path_log_start_as_reference_point_button";
            this.set_path_log_start_as_reference_point_button.Size = new System.Drawing.Size(170, 23);
            this.set_path_log_start_as_reference_point_button.TabIndex = 4;
            this.set_path_log_start_as_reference_point_button.Text = "Начальная точка на графике";
            this.set_path_log_start_as_reference_point_button.UseVisualStyleBackColor = true;
            this.set_path_log_start_as_reference_point_button.Click += new System.EventHandler(this.set_path_log_start_as_reference_point_button_Click);
            // 
            // reference_point_longitude_numericUpDown
            // 
            this.reference_point_longitude_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "deviations_reference_longitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reference_point_longitude_numericUpDown.DecimalPlaces = 10;
            this.reference_point_longitude_numericUpDown.Location = new System.Drawing.Point(242, 19);
            this.reference_point_longitude_numericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.reference_point_longitude_numericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.reference_point_longitude_numericUpDown.Name = "reference_point_longitude_numericUpDown";
            this.reference_point_longitude_numericUpDown.Size = new System.Drawing.Size(100, 20);
            this.reference_point_longitude_numericUpDown.TabIndex = 3;
            this.reference_point_longitude_numericUpDown.Value = global::garlavex.Properties.Settings.Default.deviations_reference_longitude;
            // 
            // reference_point_longitude_label
            // 
            this.reference_point_longitude_label.AutoSize = true;
            this.reference_point_longitude_label.Location = new System.Drawing.Point(183, 21);
            this.reference_point_longitude_label.Name = "reference_point_longitude_label";
            this.reference_point_longitude_label.Size = new System.Drawing.Size(53, 13);
            this.reference_point_longitude_label.TabIndex = 2;
            this.reference_point_longitude_label.Text = "Долгота:";
            // 
            // reference_point_latitude_numericUpDown
            // 
            this.reference_point_latitude_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "deviations_reference_latitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.reference_point_latitude_numericUpDown.DecimalPlaces = 10;
            this.reference_point_latitude_numericUpDown.Location = new System.Drawing.Point(65, 19);
            this.reference_point_latitude_numericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.reference_point_latitude_numericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.reference_point_latitude_numericUpDown.Name = "reference_point_latitude_numericUpDown";
            this.reference_point_latitude_numericUpDown.Size = new System.Drawing.Size(100, 20);
            this.reference_point_latitude_numericUpDown.TabIndex = 1;
            this.reference_point_latitude_numericUpDown.Value = global::garlavex.Properties.Settings.Default.deviations_reference_latitude;
            // 
            // reference_point_latitude_label
            // 
            this.reference_point_latitude_label.AutoSize = true;
            this.reference_point_latitude_label.Location = new System.Drawing.Point(6, 21);
            this.reference_point_latitude_label.Name = "reference_point_latitude_label";
            this.reference_point_latitude_label.Size = new System.Drawing.Size(48, 13);
            this.reference_point_latitude_label.TabIndex = 0;
            this.reference_point_latitude_label.Text = "Широта:";
            // 
            // reference_type_point_radioButton
            // 
            this.reference_type_point_radioButton.AutoSize = true;
            this.reference_type_point_radioButton.Location = new System.Drawing.Point(6, 42);
            this.reference_type_point_radioButton.Name = "reference_type_point_radioButton";
            this.reference_type_point_radioButton.Size = new System.Drawing.Size(110, 17);
            this.reference_type_point_radioButton.TabIndex = 1;
            this.reference_type_point_radioButton.Text = "Эталонная точка";
            this.reference_type_point_radioButton.UseVisualStyleBackColor = true;
            // 
            // reference_type_file_radioButton
            // 
            this.reference_type_file_radioButton.AutoSize = true;
            this.reference_type_file_radioButton.Checked = true;
            this.reference_type_file_radioButton.Location = new System.Drawing.Point(6, 19);
            this.reference_type_file_radioButton.Name = "reference_type_file_radioButton";
            this.reference_type_file_radioButton.Size = new System.Drawing.Size(161, 17);
            this.reference_type_file_radioButton.TabIndex = 0;
            this.reference_type_file_radioButton.TabStop = true;
            this.reference_type_file_radioButton.Text = "Файл эталонных значений";
            this.reference_type_file_radioButton.UseVisualStyleBackColor = true;
            this.reference_type_file_radioButton.CheckedChanged += new System.EventHandler(this.reference_type_file_radioButton_CheckedChanged);
            // 
            // deviations_measurement_Form
            // 
            this.AcceptButton = this.start_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(384, 511);
            this.Controls.Add(this.reference_type_groupBox);
            this.Controls.Add(this.results_groupBox);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.comparing_values_groupBox);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 550);
            this.Name = "deviations_measurement_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Измерение отклонений";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.deviations_measurement_Form_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.deviations_measurement_Form_HelpRequested);
            this.reference_file_groupBox.ResumeLayout(false);
            this.reference_file_groupBox.PerformLayout();
            this.comparing_values_groupBox.ResumeLayout(false);
            this.comparing_values_groupBox.PerformLayout();
            this.results_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deviations_dataGridView)).EndInit();
            this.reference_type_groupBox.ResumeLayout(false);
            this.reference_type_groupBox.PerformLayout();
            this.reference_point_groupBox.ResumeLayout(false);
            this.reference_point_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reference_point_longitude_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reference_point_latitude_numericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox reference_file_groupBox;
        private System.Windows.Forms.GroupBox comparing_values_groupBox;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.Button select_reference_file_button;
        private System.Windows.Forms.Label reference_file_name_label;
        private System.Windows.Forms.Button select_comparing_file_button;
        private System.Windows.Forms.Label comparing_file_name_label;
        private System.Windows.Forms.GroupBox results_groupBox;
        private System.ComponentModel.BackgroundWorker deviations_backgroundWorker;
        private System.Windows.Forms.OpenFileDialog deviations_openFileDialog;
        private System.Windows.Forms.DataGridView deviations_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn value_Column;
        private System.Windows.Forms.RadioButton reference_point_type_rmc_radioButton;
        private System.Windows.Forms.RadioButton reference_point_type_gga_radioButton;
        private System.Windows.Forms.Label reference_point_type_label;
        private System.Windows.Forms.RadioButton comparing_point_type_rmc_radioButton;
        private System.Windows.Forms.RadioButton comparing_point_type_gga_radioButton;
        private System.Windows.Forms.Label comparing_point_type_label;
        private System.Windows.Forms.ToolTip deviations_toolTip;
        private System.Windows.Forms.GroupBox reference_type_groupBox;
        private System.Windows.Forms.RadioButton reference_type_point_radioButton;
        private System.Windows.Forms.RadioButton reference_type_file_radioButton;
        private System.Windows.Forms.GroupBox reference_point_groupBox;
        private System.Windows.Forms.NumericUpDown reference_point_longitude_numericUpDown;
        private System.Windows.Forms.Label reference_point_longitude_label;
        private System.Windows.Forms.NumericUpDown reference_point_latitude_numericUpDown;
        private System.Windows.Forms.Label reference_point_latitude_label;
        private System.Windows.Forms.Button set_path_log_start_as_reference_point_button;
    }
}
