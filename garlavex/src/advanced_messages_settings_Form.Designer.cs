namespace garlavex
{
    partial class advanced_messages_settings_Form
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl nmea_all_tabControl;
        private System.Windows.Forms.TabPage nmea0_tabPage;
        private System.Windows.Forms.TabPage nmea1_tabPage;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.TabPage nmea2_tabPage;
        private System.Windows.Forms.NumericUpDown nmea0_output_rate_numericUpDown;
        private System.Windows.Forms.Label nmea0_output_rate_label;
        private System.Windows.Forms.GroupBox nmea0_st_groupBox;
        private System.Windows.Forms.GroupBox nmea0_nmea_groupBox;
        private System.Windows.Forms.CheckBox nmea0_zda_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gll_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gsv_checkBox;
        private System.Windows.Forms.CheckBox nmea0_rmc_checkBox;
        private System.Windows.Forms.CheckBox nmea0_vtg_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gst_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gsa_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gga_checkBox;
        private System.Windows.Forms.CheckBox nmea0_gns_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmnotchstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmlowpowerdata_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmagps_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmkfcov_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmposhold_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmtraimstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmcpu_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmppsdata_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmtestrf_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmsbas_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmcorr_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmdiff_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmwaas_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmtim_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmres_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmsat_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmpa_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmts_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmtg_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmrf_checkBox;
        private System.Windows.Forms.CheckBox nmea0_pstmnoise_checkBox;
        private System.Windows.Forms.NumericUpDown nmea1_output_rate_numericUpDown;
        private System.Windows.Forms.Label nmea1_output_rate_label;
        private System.Windows.Forms.GroupBox nmea1_st_groupBox;
        private System.Windows.Forms.CheckBox nmea1_pstmnotchstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmlowpowerdata_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmagps_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmkfcov_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmposhold_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmtraimstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmcpu_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmppsdata_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmtestrf_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmsbas_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmcorr_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmdiff_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmwaas_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmtim_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmres_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmsat_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmpa_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmts_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmtg_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmrf_checkBox;
        private System.Windows.Forms.CheckBox nmea1_pstmnoise_checkBox;
        private System.Windows.Forms.GroupBox nmea1_nmea_groupBox;
        private System.Windows.Forms.CheckBox nmea1_zda_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gll_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gsv_checkBox;
        private System.Windows.Forms.CheckBox nmea1_rmc_checkBox;
        private System.Windows.Forms.CheckBox nmea1_vtg_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gst_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gsa_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gga_checkBox;
        private System.Windows.Forms.CheckBox nmea1_gns_checkBox;
        private System.Windows.Forms.NumericUpDown nmea2_output_rate_numericUpDown;
        private System.Windows.Forms.Label nmea2_output_rate_label;
        private System.Windows.Forms.GroupBox nmea2_st_groupBoxgroupBox;
        private System.Windows.Forms.CheckBox nmea2_pstmnotchstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmlowpowerdata_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmagps_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmkfcov_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmposhold_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmtraimstatus_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmcpu_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmppsdata_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmtestrf_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmsbas_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmcorr_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmdiff_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmwaas_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmtim_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmres_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmsat_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmpa_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmts_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmtg_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmrf_checkBox;
        private System.Windows.Forms.CheckBox nmea2_pstmnoise_checkBox;
        private System.Windows.Forms.GroupBox nmea2_nmea_groupBoxgroupBox;
        private System.Windows.Forms.CheckBox nmea2_zda_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gll_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gsv_checkBox;
        private System.Windows.Forms.CheckBox nmea2_rmc_checkBox;
        private System.Windows.Forms.CheckBox nmea2_vtg_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gst_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gsa_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gga_checkBox;
        private System.Windows.Forms.CheckBox nmea2_gns_checkBox;
        private System.Windows.Forms.Button nmea0_clean_button;
        private System.Windows.Forms.Button nmea1_clean_button;
        private System.Windows.Forms.Button nmea2_clean_button;
        private System.Windows.Forms.TextBox nmea2_info_textBox;
        private System.Windows.Forms.ToolTip advanced_messages_toolTip;
        private System.Windows.Forms.Button nmea0_st_clean_button;
        private System.Windows.Forms.Button nmea1_st_clean_button;
        private System.Windows.Forms.Button nmea2_st_clean_button;
        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(advanced_messages_settings_Form));
            this.nmea_all_tabControl = new System.Windows.Forms.TabControl();
            this.nmea0_tabPage = new System.Windows.Forms.TabPage();
            this.nmea0_clean_button = new System.Windows.Forms.Button();
            this.nmea0_output_rate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea0_output_rate_label = new System.Windows.Forms.Label();
            this.nmea0_st_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea0_st_clean_button = new System.Windows.Forms.Button();
            this.nmea0_pstmnotchstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmlowpowerdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmagps_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmkfcov_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmposhold_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmtraimstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmcpu_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmppsdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmtestrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmsbas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmcorr_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmdiff_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmwaas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmtim_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmres_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmsat_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmpa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmts_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_pstmnoise_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_nmea_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea0_zda_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gll_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gsv_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_rmc_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_vtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gst_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gsa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gga_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea0_gns_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_tabPage = new System.Windows.Forms.TabPage();
            this.nmea1_clean_button = new System.Windows.Forms.Button();
            this.nmea1_output_rate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea1_output_rate_label = new System.Windows.Forms.Label();
            this.nmea1_st_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea1_st_clean_button = new System.Windows.Forms.Button();
            this.nmea1_pstmnotchstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmlowpowerdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmagps_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmkfcov_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmposhold_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmtraimstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmcpu_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmppsdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmtestrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmsbas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmcorr_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmdiff_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmwaas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmtim_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmres_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmsat_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmpa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmts_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_pstmnoise_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_nmea_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea1_zda_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gll_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gsv_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_rmc_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_vtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gst_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gsa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gga_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea1_gns_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_tabPage = new System.Windows.Forms.TabPage();
            this.nmea2_info_textBox = new System.Windows.Forms.TextBox();
            this.nmea2_clean_button = new System.Windows.Forms.Button();
            this.nmea2_output_rate_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea2_output_rate_label = new System.Windows.Forms.Label();
            this.nmea2_st_groupBoxgroupBox = new System.Windows.Forms.GroupBox();
            this.nmea2_st_clean_button = new System.Windows.Forms.Button();
            this.nmea2_pstmnotchstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmlowpowerdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmagps_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmkfcov_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmposhold_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmtraimstatus_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmcpu_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmppsdata_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmtestrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmsbas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmcorr_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmdiff_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmwaas_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmtim_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmres_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmsat_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmpa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmts_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmrf_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_pstmnoise_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_nmea_groupBoxgroupBox = new System.Windows.Forms.GroupBox();
            this.nmea2_zda_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gll_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gsv_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_rmc_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_vtg_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gst_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gsa_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gga_checkBox = new System.Windows.Forms.CheckBox();
            this.nmea2_gns_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.advanced_messages_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.nmea_all_tabControl.SuspendLayout();
            this.nmea0_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea0_output_rate_numericUpDown)).BeginInit();
            this.nmea0_st_groupBox.SuspendLayout();
            this.nmea0_nmea_groupBox.SuspendLayout();
            this.nmea1_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea1_output_rate_numericUpDown)).BeginInit();
            this.nmea1_st_groupBox.SuspendLayout();
            this.nmea1_nmea_groupBox.SuspendLayout();
            this.nmea2_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea2_output_rate_numericUpDown)).BeginInit();
            this.nmea2_st_groupBoxgroupBox.SuspendLayout();
            this.nmea2_nmea_groupBoxgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nmea_all_tabControl
            // 
            this.nmea_all_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea_all_tabControl.Controls.Add(this.nmea0_tabPage);
            this.nmea_all_tabControl.Controls.Add(this.nmea1_tabPage);
            this.nmea_all_tabControl.Controls.Add(this.nmea2_tabPage);
            this.nmea_all_tabControl.Location = new System.Drawing.Point(12, 12);
            this.nmea_all_tabControl.Name = "nmea_all_tabControl";
            this.nmea_all_tabControl.SelectedIndex = 0;
            this.nmea_all_tabControl.Size = new System.Drawing.Size(530, 358);
            this.nmea_all_tabControl.TabIndex = 0;
            // 
            // nmea0_tabPage
            // 
            this.nmea0_tabPage.Controls.Add(this.nmea0_clean_button);
            this.nmea0_tabPage.Controls.Add(this.nmea0_output_rate_numericUpDown);
            this.nmea0_tabPage.Controls.Add(this.nmea0_output_rate_label);
            this.nmea0_tabPage.Controls.Add(this.nmea0_st_groupBox);
            this.nmea0_tabPage.Controls.Add(this.nmea0_nmea_groupBox);
            this.nmea0_tabPage.Location = new System.Drawing.Point(4, 22);
            this.nmea0_tabPage.Name = "nmea0_tabPage";
            this.nmea0_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.nmea0_tabPage.Size = new System.Drawing.Size(522, 332);
            this.nmea0_tabPage.TabIndex = 0;
            this.nmea0_tabPage.Text = "Список сообщений NMEA0";
            this.nmea0_tabPage.UseVisualStyleBackColor = true;
            // 
            // nmea0_clean_button
            // 
            this.nmea0_clean_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea0_clean_button.Location = new System.Drawing.Point(426, 303);
            this.nmea0_clean_button.Name = "nmea0_clean_button";
            this.nmea0_clean_button.Size = new System.Drawing.Size(90, 23);
            this.nmea0_clean_button.TabIndex = 4;
            this.nmea0_clean_button.Text = "Очистить все";
            this.nmea0_clean_button.UseVisualStyleBackColor = true;
            this.nmea0_clean_button.Click += new System.EventHandler(this.nmea0_clean_button_Click);
            // 
            // nmea0_output_rate_numericUpDown
            // 
            this.nmea0_output_rate_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea0_output_rate_numericUpDown.Location = new System.Drawing.Point(174, 306);
            this.nmea0_output_rate_numericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nmea0_output_rate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmea0_output_rate_numericUpDown.Name = "nmea0_output_rate_numericUpDown";
            this.nmea0_output_rate_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea0_output_rate_numericUpDown.TabIndex = 3;
            this.nmea0_output_rate_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nmea0_output_rate_label
            // 
            this.nmea0_output_rate_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea0_output_rate_label.AutoSize = true;
            this.nmea0_output_rate_label.Location = new System.Drawing.Point(6, 308);
            this.nmea0_output_rate_label.Name = "nmea0_output_rate_label";
            this.nmea0_output_rate_label.Size = new System.Drawing.Size(162, 13);
            this.nmea0_output_rate_label.TabIndex = 2;
            this.nmea0_output_rate_label.Text = "Частота отправки сообщений:";
            // 
            // nmea0_st_groupBox
            // 
            this.nmea0_st_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_st_clean_button);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmnotchstatus_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmlowpowerdata_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmagps_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmkfcov_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmposhold_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmtraimstatus_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmcpu_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmppsdata_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmtestrf_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmsbas_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmcorr_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmdiff_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmwaas_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmtim_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmres_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmsat_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmpa_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmts_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmtg_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmrf_checkBox);
            this.nmea0_st_groupBox.Controls.Add(this.nmea0_pstmnoise_checkBox);
            this.nmea0_st_groupBox.Location = new System.Drawing.Point(92, 6);
            this.nmea0_st_groupBox.Name = "nmea0_st_groupBox";
            this.nmea0_st_groupBox.Size = new System.Drawing.Size(424, 225);
            this.nmea0_st_groupBox.TabIndex = 1;
            this.nmea0_st_groupBox.TabStop = false;
            this.nmea0_st_groupBox.Text = "ST:";
            // 
            // nmea0_st_clean_button
            // 
            this.nmea0_st_clean_button.Location = new System.Drawing.Point(343, 196);
            this.nmea0_st_clean_button.Name = "nmea0_st_clean_button";
            this.nmea0_st_clean_button.Size = new System.Drawing.Size(75, 23);
            this.nmea0_st_clean_button.TabIndex = 21;
            this.nmea0_st_clean_button.Text = "Очистить";
            this.nmea0_st_clean_button.UseVisualStyleBackColor = true;
            this.nmea0_st_clean_button.Click += new System.EventHandler(this.nmea0_st_clean_button_Click);
            // 
            // nmea0_pstmnotchstatus_checkBox
            // 
            this.nmea0_pstmnotchstatus_checkBox.AutoSize = true;
            this.nmea0_pstmnotchstatus_checkBox.Location = new System.Drawing.Point(260, 65);
            this.nmea0_pstmnotchstatus_checkBox.Name = "nmea0_pstmnotchstatus_checkBox";
            this.nmea0_pstmnotchstatus_checkBox.Size = new System.Drawing.Size(137, 17);
            this.nmea0_pstmnotchstatus_checkBox.TabIndex = 20;
            this.nmea0_pstmnotchstatus_checkBox.Text = "PSTMNOTCHSTATUS";
            this.nmea0_pstmnotchstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmnotchstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmlowpowerdata_checkBox
            // 
            this.nmea0_pstmlowpowerdata_checkBox.AutoSize = true;
            this.nmea0_pstmlowpowerdata_checkBox.Location = new System.Drawing.Point(260, 42);
            this.nmea0_pstmlowpowerdata_checkBox.Name = "nmea0_pstmlowpowerdata_checkBox";
            this.nmea0_pstmlowpowerdata_checkBox.Size = new System.Drawing.Size(151, 17);
            this.nmea0_pstmlowpowerdata_checkBox.TabIndex = 19;
            this.nmea0_pstmlowpowerdata_checkBox.Text = "PSTMLOWPOWERDATA";
            this.nmea0_pstmlowpowerdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmlowpowerdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmagps_checkBox
            // 
            this.nmea0_pstmagps_checkBox.AutoSize = true;
            this.nmea0_pstmagps_checkBox.Location = new System.Drawing.Point(260, 19);
            this.nmea0_pstmagps_checkBox.Name = "nmea0_pstmagps_checkBox";
            this.nmea0_pstmagps_checkBox.Size = new System.Drawing.Size(85, 17);
            this.nmea0_pstmagps_checkBox.TabIndex = 18;
            this.nmea0_pstmagps_checkBox.Text = "PSTMAGPS";
            this.nmea0_pstmagps_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmagps_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmkfcov_checkBox
            // 
            this.nmea0_pstmkfcov_checkBox.AutoSize = true;
            this.nmea0_pstmkfcov_checkBox.Location = new System.Drawing.Point(120, 203);
            this.nmea0_pstmkfcov_checkBox.Name = "nmea0_pstmkfcov_checkBox";
            this.nmea0_pstmkfcov_checkBox.Size = new System.Drawing.Size(91, 17);
            this.nmea0_pstmkfcov_checkBox.TabIndex = 17;
            this.nmea0_pstmkfcov_checkBox.Text = "PSTMKFCOV";
            this.nmea0_pstmkfcov_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmkfcov_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmposhold_checkBox
            // 
            this.nmea0_pstmposhold_checkBox.AutoSize = true;
            this.nmea0_pstmposhold_checkBox.Location = new System.Drawing.Point(120, 180);
            this.nmea0_pstmposhold_checkBox.Name = "nmea0_pstmposhold_checkBox";
            this.nmea0_pstmposhold_checkBox.Size = new System.Drawing.Size(108, 17);
            this.nmea0_pstmposhold_checkBox.TabIndex = 16;
            this.nmea0_pstmposhold_checkBox.Text = "PSTMPOSHOLD";
            this.nmea0_pstmposhold_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmposhold_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmtraimstatus_checkBox
            // 
            this.nmea0_pstmtraimstatus_checkBox.AutoSize = true;
            this.nmea0_pstmtraimstatus_checkBox.Location = new System.Drawing.Point(120, 157);
            this.nmea0_pstmtraimstatus_checkBox.Name = "nmea0_pstmtraimstatus_checkBox";
            this.nmea0_pstmtraimstatus_checkBox.Size = new System.Drawing.Size(133, 17);
            this.nmea0_pstmtraimstatus_checkBox.TabIndex = 15;
            this.nmea0_pstmtraimstatus_checkBox.Text = "PSTMTRAIMSTATUS";
            this.nmea0_pstmtraimstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmtraimstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmcpu_checkBox
            // 
            this.nmea0_pstmcpu_checkBox.AutoSize = true;
            this.nmea0_pstmcpu_checkBox.Location = new System.Drawing.Point(120, 134);
            this.nmea0_pstmcpu_checkBox.Name = "nmea0_pstmcpu_checkBox";
            this.nmea0_pstmcpu_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea0_pstmcpu_checkBox.TabIndex = 14;
            this.nmea0_pstmcpu_checkBox.Text = "PSTMCPU";
            this.nmea0_pstmcpu_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmcpu_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmppsdata_checkBox
            // 
            this.nmea0_pstmppsdata_checkBox.AutoSize = true;
            this.nmea0_pstmppsdata_checkBox.Location = new System.Drawing.Point(120, 111);
            this.nmea0_pstmppsdata_checkBox.Name = "nmea0_pstmppsdata_checkBox";
            this.nmea0_pstmppsdata_checkBox.Size = new System.Drawing.Size(106, 17);
            this.nmea0_pstmppsdata_checkBox.TabIndex = 13;
            this.nmea0_pstmppsdata_checkBox.Text = "PSTMPPSDATA";
            this.nmea0_pstmppsdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmppsdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmtestrf_checkBox
            // 
            this.nmea0_pstmtestrf_checkBox.AutoSize = true;
            this.nmea0_pstmtestrf_checkBox.Location = new System.Drawing.Point(120, 88);
            this.nmea0_pstmtestrf_checkBox.Name = "nmea0_pstmtestrf_checkBox";
            this.nmea0_pstmtestrf_checkBox.Size = new System.Drawing.Size(98, 17);
            this.nmea0_pstmtestrf_checkBox.TabIndex = 12;
            this.nmea0_pstmtestrf_checkBox.Text = "PSTMTESTRF";
            this.nmea0_pstmtestrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmtestrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmsbas_checkBox
            // 
            this.nmea0_pstmsbas_checkBox.AutoSize = true;
            this.nmea0_pstmsbas_checkBox.Location = new System.Drawing.Point(120, 65);
            this.nmea0_pstmsbas_checkBox.Name = "nmea0_pstmsbas_checkBox";
            this.nmea0_pstmsbas_checkBox.Size = new System.Drawing.Size(84, 17);
            this.nmea0_pstmsbas_checkBox.TabIndex = 11;
            this.nmea0_pstmsbas_checkBox.Text = "PSTMSBAS";
            this.nmea0_pstmsbas_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmsbas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmcorr_checkBox
            // 
            this.nmea0_pstmcorr_checkBox.AutoSize = true;
            this.nmea0_pstmcorr_checkBox.Location = new System.Drawing.Point(120, 42);
            this.nmea0_pstmcorr_checkBox.Name = "nmea0_pstmcorr_checkBox";
            this.nmea0_pstmcorr_checkBox.Size = new System.Drawing.Size(87, 17);
            this.nmea0_pstmcorr_checkBox.TabIndex = 10;
            this.nmea0_pstmcorr_checkBox.Text = "PSTMCORR";
            this.nmea0_pstmcorr_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmcorr_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmdiff_checkBox
            // 
            this.nmea0_pstmdiff_checkBox.AutoSize = true;
            this.nmea0_pstmdiff_checkBox.Location = new System.Drawing.Point(120, 19);
            this.nmea0_pstmdiff_checkBox.Name = "nmea0_pstmdiff_checkBox";
            this.nmea0_pstmdiff_checkBox.Size = new System.Drawing.Size(79, 17);
            this.nmea0_pstmdiff_checkBox.TabIndex = 9;
            this.nmea0_pstmdiff_checkBox.Text = "PSTMDIFF";
            this.nmea0_pstmdiff_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmdiff_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmwaas_checkBox
            // 
            this.nmea0_pstmwaas_checkBox.AutoSize = true;
            this.nmea0_pstmwaas_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea0_pstmwaas_checkBox.Name = "nmea0_pstmwaas_checkBox";
            this.nmea0_pstmwaas_checkBox.Size = new System.Drawing.Size(88, 17);
            this.nmea0_pstmwaas_checkBox.TabIndex = 8;
            this.nmea0_pstmwaas_checkBox.Text = "PSTMWAAS";
            this.nmea0_pstmwaas_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmwaas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmtim_checkBox
            // 
            this.nmea0_pstmtim_checkBox.AutoSize = true;
            this.nmea0_pstmtim_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea0_pstmtim_checkBox.Name = "nmea0_pstmtim_checkBox";
            this.nmea0_pstmtim_checkBox.Size = new System.Drawing.Size(75, 17);
            this.nmea0_pstmtim_checkBox.TabIndex = 7;
            this.nmea0_pstmtim_checkBox.Text = "PSTMTIM";
            this.nmea0_pstmtim_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmtim_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmres_checkBox
            // 
            this.nmea0_pstmres_checkBox.AutoSize = true;
            this.nmea0_pstmres_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea0_pstmres_checkBox.Name = "nmea0_pstmres_checkBox";
            this.nmea0_pstmres_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea0_pstmres_checkBox.TabIndex = 6;
            this.nmea0_pstmres_checkBox.Text = "PSTMRES";
            this.nmea0_pstmres_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmres_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmsat_checkBox
            // 
            this.nmea0_pstmsat_checkBox.AutoSize = true;
            this.nmea0_pstmsat_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea0_pstmsat_checkBox.Name = "nmea0_pstmsat_checkBox";
            this.nmea0_pstmsat_checkBox.Size = new System.Drawing.Size(77, 17);
            this.nmea0_pstmsat_checkBox.TabIndex = 5;
            this.nmea0_pstmsat_checkBox.Text = "PSTMSAT";
            this.nmea0_pstmsat_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmsat_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmpa_checkBox
            // 
            this.nmea0_pstmpa_checkBox.AutoSize = true;
            this.nmea0_pstmpa_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea0_pstmpa_checkBox.Name = "nmea0_pstmpa_checkBox";
            this.nmea0_pstmpa_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea0_pstmpa_checkBox.TabIndex = 4;
            this.nmea0_pstmpa_checkBox.Text = "PSTMPA";
            this.nmea0_pstmpa_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmpa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmts_checkBox
            // 
            this.nmea0_pstmts_checkBox.AutoSize = true;
            this.nmea0_pstmts_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea0_pstmts_checkBox.Name = "nmea0_pstmts_checkBox";
            this.nmea0_pstmts_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea0_pstmts_checkBox.TabIndex = 3;
            this.nmea0_pstmts_checkBox.Text = "PSTMTS";
            this.nmea0_pstmts_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmts_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmtg_checkBox
            // 
            this.nmea0_pstmtg_checkBox.AutoSize = true;
            this.nmea0_pstmtg_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea0_pstmtg_checkBox.Name = "nmea0_pstmtg_checkBox";
            this.nmea0_pstmtg_checkBox.Size = new System.Drawing.Size(71, 17);
            this.nmea0_pstmtg_checkBox.TabIndex = 2;
            this.nmea0_pstmtg_checkBox.Text = "PSTMTG";
            this.nmea0_pstmtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmrf_checkBox
            // 
            this.nmea0_pstmrf_checkBox.AutoSize = true;
            this.nmea0_pstmrf_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea0_pstmrf_checkBox.Name = "nmea0_pstmrf_checkBox";
            this.nmea0_pstmrf_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea0_pstmrf_checkBox.TabIndex = 1;
            this.nmea0_pstmrf_checkBox.Text = "PSTMRF";
            this.nmea0_pstmrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_pstmnoise_checkBox
            // 
            this.nmea0_pstmnoise_checkBox.AutoSize = true;
            this.nmea0_pstmnoise_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea0_pstmnoise_checkBox.Name = "nmea0_pstmnoise_checkBox";
            this.nmea0_pstmnoise_checkBox.Size = new System.Drawing.Size(89, 17);
            this.nmea0_pstmnoise_checkBox.TabIndex = 0;
            this.nmea0_pstmnoise_checkBox.Text = "PSTMNOISE";
            this.nmea0_pstmnoise_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_pstmnoise_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_nmea_groupBox
            // 
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_zda_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gll_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gsv_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_rmc_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_vtg_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gst_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gsa_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gga_checkBox);
            this.nmea0_nmea_groupBox.Controls.Add(this.nmea0_gns_checkBox);
            this.nmea0_nmea_groupBox.Location = new System.Drawing.Point(6, 6);
            this.nmea0_nmea_groupBox.Name = "nmea0_nmea_groupBox";
            this.nmea0_nmea_groupBox.Size = new System.Drawing.Size(80, 225);
            this.nmea0_nmea_groupBox.TabIndex = 0;
            this.nmea0_nmea_groupBox.TabStop = false;
            this.nmea0_nmea_groupBox.Text = "NMEA:";
            // 
            // nmea0_zda_checkBox
            // 
            this.nmea0_zda_checkBox.AutoSize = true;
            this.nmea0_zda_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea0_zda_checkBox.Name = "nmea0_zda_checkBox";
            this.nmea0_zda_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea0_zda_checkBox.TabIndex = 8;
            this.nmea0_zda_checkBox.Text = "ZDA";
            this.nmea0_zda_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_zda_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gll_checkBox
            // 
            this.nmea0_gll_checkBox.AutoSize = true;
            this.nmea0_gll_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea0_gll_checkBox.Name = "nmea0_gll_checkBox";
            this.nmea0_gll_checkBox.Size = new System.Drawing.Size(46, 17);
            this.nmea0_gll_checkBox.TabIndex = 7;
            this.nmea0_gll_checkBox.Text = "GLL";
            this.nmea0_gll_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gll_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gsv_checkBox
            // 
            this.nmea0_gsv_checkBox.AutoSize = true;
            this.nmea0_gsv_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea0_gsv_checkBox.Name = "nmea0_gsv_checkBox";
            this.nmea0_gsv_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea0_gsv_checkBox.TabIndex = 6;
            this.nmea0_gsv_checkBox.Text = "GSV";
            this.nmea0_gsv_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gsv_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_rmc_checkBox
            // 
            this.nmea0_rmc_checkBox.AutoSize = true;
            this.nmea0_rmc_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea0_rmc_checkBox.Name = "nmea0_rmc_checkBox";
            this.nmea0_rmc_checkBox.Size = new System.Drawing.Size(50, 17);
            this.nmea0_rmc_checkBox.TabIndex = 5;
            this.nmea0_rmc_checkBox.Text = "RMC";
            this.nmea0_rmc_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_rmc_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_vtg_checkBox
            // 
            this.nmea0_vtg_checkBox.AutoSize = true;
            this.nmea0_vtg_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea0_vtg_checkBox.Name = "nmea0_vtg_checkBox";
            this.nmea0_vtg_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea0_vtg_checkBox.TabIndex = 4;
            this.nmea0_vtg_checkBox.Text = "VTG";
            this.nmea0_vtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_vtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gst_checkBox
            // 
            this.nmea0_gst_checkBox.AutoSize = true;
            this.nmea0_gst_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea0_gst_checkBox.Name = "nmea0_gst_checkBox";
            this.nmea0_gst_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea0_gst_checkBox.TabIndex = 3;
            this.nmea0_gst_checkBox.Text = "GST";
            this.nmea0_gst_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gst_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gsa_checkBox
            // 
            this.nmea0_gsa_checkBox.AutoSize = true;
            this.nmea0_gsa_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea0_gsa_checkBox.Name = "nmea0_gsa_checkBox";
            this.nmea0_gsa_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea0_gsa_checkBox.TabIndex = 2;
            this.nmea0_gsa_checkBox.Text = "GSA";
            this.nmea0_gsa_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gsa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gga_checkBox
            // 
            this.nmea0_gga_checkBox.AutoSize = true;
            this.nmea0_gga_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea0_gga_checkBox.Name = "nmea0_gga_checkBox";
            this.nmea0_gga_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea0_gga_checkBox.TabIndex = 1;
            this.nmea0_gga_checkBox.Text = "GGA";
            this.nmea0_gga_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gga_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea0_gns_checkBox
            // 
            this.nmea0_gns_checkBox.AutoSize = true;
            this.nmea0_gns_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea0_gns_checkBox.Name = "nmea0_gns_checkBox";
            this.nmea0_gns_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea0_gns_checkBox.TabIndex = 0;
            this.nmea0_gns_checkBox.Text = "GNS";
            this.nmea0_gns_checkBox.UseVisualStyleBackColor = true;
			this.nmea0_gns_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_tabPage
            // 
            this.nmea1_tabPage.Controls.Add(this.nmea1_clean_button);
            this.nmea1_tabPage.Controls.Add(this.nmea1_output_rate_numericUpDown);
            this.nmea1_tabPage.Controls.Add(this.nmea1_output_rate_label);
            this.nmea1_tabPage.Controls.Add(this.nmea1_st_groupBox);
            this.nmea1_tabPage.Controls.Add(this.nmea1_nmea_groupBox);
            this.nmea1_tabPage.Location = new System.Drawing.Point(4, 22);
            this.nmea1_tabPage.Name = "nmea1_tabPage";
            this.nmea1_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.nmea1_tabPage.Size = new System.Drawing.Size(522, 332);
            this.nmea1_tabPage.TabIndex = 1;
            this.nmea1_tabPage.Text = "Список сообщений NMEA1";
            this.nmea1_tabPage.UseVisualStyleBackColor = true;
            // 
            // nmea1_clean_button
            // 
            this.nmea1_clean_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea1_clean_button.Location = new System.Drawing.Point(426, 303);
            this.nmea1_clean_button.Name = "nmea1_clean_button";
            this.nmea1_clean_button.Size = new System.Drawing.Size(90, 23);
            this.nmea1_clean_button.TabIndex = 4;
            this.nmea1_clean_button.Text = "Очистить все";
            this.nmea1_clean_button.UseVisualStyleBackColor = true;
            this.nmea1_clean_button.Click += new System.EventHandler(this.nmea1_clean_button_Click);
            // 
            // nmea1_output_rate_numericUpDown
            // 
            this.nmea1_output_rate_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea1_output_rate_numericUpDown.Location = new System.Drawing.Point(174, 306);
            this.nmea1_output_rate_numericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nmea1_output_rate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmea1_output_rate_numericUpDown.Name = "nmea1_output_rate_numericUpDown";
            this.nmea1_output_rate_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea1_output_rate_numericUpDown.TabIndex = 3;
            this.nmea1_output_rate_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nmea1_output_rate_label
            // 
            this.nmea1_output_rate_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea1_output_rate_label.AutoSize = true;
            this.nmea1_output_rate_label.Location = new System.Drawing.Point(6, 308);
            this.nmea1_output_rate_label.Name = "nmea1_output_rate_label";
            this.nmea1_output_rate_label.Size = new System.Drawing.Size(162, 13);
            this.nmea1_output_rate_label.TabIndex = 2;
            this.nmea1_output_rate_label.Text = "Частота отправки сообщений:";
            // 
            // nmea1_st_groupBox
            // 
            this.nmea1_st_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_st_clean_button);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmnotchstatus_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmlowpowerdata_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmagps_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmkfcov_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmposhold_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmtraimstatus_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmcpu_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmppsdata_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmtestrf_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmsbas_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmcorr_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmdiff_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmwaas_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmtim_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmres_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmsat_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmpa_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmts_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmtg_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmrf_checkBox);
            this.nmea1_st_groupBox.Controls.Add(this.nmea1_pstmnoise_checkBox);
            this.nmea1_st_groupBox.Location = new System.Drawing.Point(92, 6);
            this.nmea1_st_groupBox.Name = "nmea1_st_groupBox";
            this.nmea1_st_groupBox.Size = new System.Drawing.Size(424, 225);
            this.nmea1_st_groupBox.TabIndex = 1;
            this.nmea1_st_groupBox.TabStop = false;
            this.nmea1_st_groupBox.Text = "ST:";
            // 
            // nmea1_st_clean_button
            // 
            this.nmea1_st_clean_button.Location = new System.Drawing.Point(343, 196);
            this.nmea1_st_clean_button.Name = "nmea1_st_clean_button";
            this.nmea1_st_clean_button.Size = new System.Drawing.Size(75, 23);
            this.nmea1_st_clean_button.TabIndex = 22;
            this.nmea1_st_clean_button.Text = "Очистить";
            this.nmea1_st_clean_button.UseVisualStyleBackColor = true;
            this.nmea1_st_clean_button.Click += new System.EventHandler(this.nmea1_st_clean_button_Click);
            // 
            // nmea1_pstmnotchstatus_checkBox
            // 
            this.nmea1_pstmnotchstatus_checkBox.AutoSize = true;
            this.nmea1_pstmnotchstatus_checkBox.Location = new System.Drawing.Point(260, 65);
            this.nmea1_pstmnotchstatus_checkBox.Name = "nmea1_pstmnotchstatus_checkBox";
            this.nmea1_pstmnotchstatus_checkBox.Size = new System.Drawing.Size(137, 17);
            this.nmea1_pstmnotchstatus_checkBox.TabIndex = 20;
            this.nmea1_pstmnotchstatus_checkBox.Text = "PSTMNOTCHSTATUS";
            this.nmea1_pstmnotchstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmnotchstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmlowpowerdata_checkBox
            // 
            this.nmea1_pstmlowpowerdata_checkBox.AutoSize = true;
            this.nmea1_pstmlowpowerdata_checkBox.Location = new System.Drawing.Point(260, 42);
            this.nmea1_pstmlowpowerdata_checkBox.Name = "nmea1_pstmlowpowerdata_checkBox";
            this.nmea1_pstmlowpowerdata_checkBox.Size = new System.Drawing.Size(151, 17);
            this.nmea1_pstmlowpowerdata_checkBox.TabIndex = 19;
            this.nmea1_pstmlowpowerdata_checkBox.Text = "PSTMLOWPOWERDATA";
            this.nmea1_pstmlowpowerdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmlowpowerdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmagps_checkBox
            // 
            this.nmea1_pstmagps_checkBox.AutoSize = true;
            this.nmea1_pstmagps_checkBox.Location = new System.Drawing.Point(260, 19);
            this.nmea1_pstmagps_checkBox.Name = "nmea1_pstmagps_checkBox";
            this.nmea1_pstmagps_checkBox.Size = new System.Drawing.Size(85, 17);
            this.nmea1_pstmagps_checkBox.TabIndex = 8;
            this.nmea1_pstmagps_checkBox.Text = "PSTMAGPS";
            this.nmea1_pstmagps_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmagps_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmkfcov_checkBox
            // 
            this.nmea1_pstmkfcov_checkBox.AutoSize = true;
            this.nmea1_pstmkfcov_checkBox.Location = new System.Drawing.Point(120, 203);
            this.nmea1_pstmkfcov_checkBox.Name = "nmea1_pstmkfcov_checkBox";
            this.nmea1_pstmkfcov_checkBox.Size = new System.Drawing.Size(91, 17);
            this.nmea1_pstmkfcov_checkBox.TabIndex = 17;
            this.nmea1_pstmkfcov_checkBox.Text = "PSTMKFCOV";
            this.nmea1_pstmkfcov_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmkfcov_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmposhold_checkBox
            // 
            this.nmea1_pstmposhold_checkBox.AutoSize = true;
            this.nmea1_pstmposhold_checkBox.Location = new System.Drawing.Point(120, 180);
            this.nmea1_pstmposhold_checkBox.Name = "nmea1_pstmposhold_checkBox";
            this.nmea1_pstmposhold_checkBox.Size = new System.Drawing.Size(108, 17);
            this.nmea1_pstmposhold_checkBox.TabIndex = 16;
            this.nmea1_pstmposhold_checkBox.Text = "PSTMPOSHOLD";
            this.nmea1_pstmposhold_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmposhold_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmtraimstatus_checkBox
            // 
            this.nmea1_pstmtraimstatus_checkBox.AutoSize = true;
            this.nmea1_pstmtraimstatus_checkBox.Location = new System.Drawing.Point(120, 157);
            this.nmea1_pstmtraimstatus_checkBox.Name = "nmea1_pstmtraimstatus_checkBox";
            this.nmea1_pstmtraimstatus_checkBox.Size = new System.Drawing.Size(133, 17);
            this.nmea1_pstmtraimstatus_checkBox.TabIndex = 15;
            this.nmea1_pstmtraimstatus_checkBox.Text = "PSTMTRAIMSTATUS";
            this.nmea1_pstmtraimstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmtraimstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmcpu_checkBox
            // 
            this.nmea1_pstmcpu_checkBox.AutoSize = true;
            this.nmea1_pstmcpu_checkBox.Location = new System.Drawing.Point(120, 134);
            this.nmea1_pstmcpu_checkBox.Name = "nmea1_pstmcpu_checkBox";
            this.nmea1_pstmcpu_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea1_pstmcpu_checkBox.TabIndex = 14;
            this.nmea1_pstmcpu_checkBox.Text = "PSTMCPU";
            this.nmea1_pstmcpu_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmcpu_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmppsdata_checkBox
            // 
            this.nmea1_pstmppsdata_checkBox.AutoSize = true;
            this.nmea1_pstmppsdata_checkBox.Location = new System.Drawing.Point(120, 111);
            this.nmea1_pstmppsdata_checkBox.Name = "nmea1_pstmppsdata_checkBox";
            this.nmea1_pstmppsdata_checkBox.Size = new System.Drawing.Size(106, 17);
            this.nmea1_pstmppsdata_checkBox.TabIndex = 13;
            this.nmea1_pstmppsdata_checkBox.Text = "PSTMPPSDATA";
            this.nmea1_pstmppsdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmppsdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmtestrf_checkBox
            // 
            this.nmea1_pstmtestrf_checkBox.AutoSize = true;
            this.nmea1_pstmtestrf_checkBox.Location = new System.Drawing.Point(120, 88);
            this.nmea1_pstmtestrf_checkBox.Name = "nmea1_pstmtestrf_checkBox";
            this.nmea1_pstmtestrf_checkBox.Size = new System.Drawing.Size(98, 17);
            this.nmea1_pstmtestrf_checkBox.TabIndex = 12;
            this.nmea1_pstmtestrf_checkBox.Text = "PSTMTESTRF";
            this.nmea1_pstmtestrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmtestrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmsbas_checkBox
            // 
            this.nmea1_pstmsbas_checkBox.AutoSize = true;
            this.nmea1_pstmsbas_checkBox.Location = new System.Drawing.Point(120, 65);
            this.nmea1_pstmsbas_checkBox.Name = "nmea1_pstmsbas_checkBox";
            this.nmea1_pstmsbas_checkBox.Size = new System.Drawing.Size(84, 17);
            this.nmea1_pstmsbas_checkBox.TabIndex = 11;
            this.nmea1_pstmsbas_checkBox.Text = "PSTMSBAS";
            this.nmea1_pstmsbas_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmsbas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmcorr_checkBox
            // 
            this.nmea1_pstmcorr_checkBox.AutoSize = true;
            this.nmea1_pstmcorr_checkBox.Location = new System.Drawing.Point(120, 42);
            this.nmea1_pstmcorr_checkBox.Name = "nmea1_pstmcorr_checkBox";
            this.nmea1_pstmcorr_checkBox.Size = new System.Drawing.Size(87, 17);
            this.nmea1_pstmcorr_checkBox.TabIndex = 10;
            this.nmea1_pstmcorr_checkBox.Text = "PSTMCORR";
            this.nmea1_pstmcorr_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmcorr_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmdiff_checkBox
            // 
            this.nmea1_pstmdiff_checkBox.AutoSize = true;
            this.nmea1_pstmdiff_checkBox.Location = new System.Drawing.Point(120, 19);
            this.nmea1_pstmdiff_checkBox.Name = "nmea1_pstmdiff_checkBox";
            this.nmea1_pstmdiff_checkBox.Size = new System.Drawing.Size(79, 17);
            this.nmea1_pstmdiff_checkBox.TabIndex = 9;
            this.nmea1_pstmdiff_checkBox.Text = "PSTMDIFF";
            this.nmea1_pstmdiff_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmdiff_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmwaas_checkBox
            // 
            this.nmea1_pstmwaas_checkBox.AutoSize = true;
            this.nmea1_pstmwaas_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea1_pstmwaas_checkBox.Name = "nmea1_pstmwaas_checkBox";
            this.nmea1_pstmwaas_checkBox.Size = new System.Drawing.Size(88, 17);
            this.nmea1_pstmwaas_checkBox.TabIndex = 8;
            this.nmea1_pstmwaas_checkBox.Text = "PSTMWAAS";
            this.nmea1_pstmwaas_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmwaas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmtim_checkBox
            // 
            this.nmea1_pstmtim_checkBox.AutoSize = true;
            this.nmea1_pstmtim_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea1_pstmtim_checkBox.Name = "nmea1_pstmtim_checkBox";
            this.nmea1_pstmtim_checkBox.Size = new System.Drawing.Size(75, 17);
            this.nmea1_pstmtim_checkBox.TabIndex = 7;
            this.nmea1_pstmtim_checkBox.Text = "PSTMTIM";
            this.nmea1_pstmtim_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmtim_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmres_checkBox
            // 
            this.nmea1_pstmres_checkBox.AutoSize = true;
            this.nmea1_pstmres_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea1_pstmres_checkBox.Name = "nmea1_pstmres_checkBox";
            this.nmea1_pstmres_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea1_pstmres_checkBox.TabIndex = 6;
            this.nmea1_pstmres_checkBox.Text = "PSTMRES";
            this.nmea1_pstmres_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmres_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmsat_checkBox
            // 
            this.nmea1_pstmsat_checkBox.AutoSize = true;
            this.nmea1_pstmsat_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea1_pstmsat_checkBox.Name = "nmea1_pstmsat_checkBox";
            this.nmea1_pstmsat_checkBox.Size = new System.Drawing.Size(77, 17);
            this.nmea1_pstmsat_checkBox.TabIndex = 5;
            this.nmea1_pstmsat_checkBox.Text = "PSTMSAT";
            this.nmea1_pstmsat_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmsat_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmpa_checkBox
            // 
            this.nmea1_pstmpa_checkBox.AutoSize = true;
            this.nmea1_pstmpa_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea1_pstmpa_checkBox.Name = "nmea1_pstmpa_checkBox";
            this.nmea1_pstmpa_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea1_pstmpa_checkBox.TabIndex = 4;
            this.nmea1_pstmpa_checkBox.Text = "PSTMPA";
            this.nmea1_pstmpa_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmpa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmts_checkBox
            // 
            this.nmea1_pstmts_checkBox.AutoSize = true;
            this.nmea1_pstmts_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea1_pstmts_checkBox.Name = "nmea1_pstmts_checkBox";
            this.nmea1_pstmts_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea1_pstmts_checkBox.TabIndex = 3;
            this.nmea1_pstmts_checkBox.Text = "PSTMTS";
            this.nmea1_pstmts_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmts_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmtg_checkBox
            // 
            this.nmea1_pstmtg_checkBox.AutoSize = true;
            this.nmea1_pstmtg_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea1_pstmtg_checkBox.Name = "nmea1_pstmtg_checkBox";
            this.nmea1_pstmtg_checkBox.Size = new System.Drawing.Size(71, 17);
            this.nmea1_pstmtg_checkBox.TabIndex = 2;
            this.nmea1_pstmtg_checkBox.Text = "PSTMTG";
            this.nmea1_pstmtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmrf_checkBox
            // 
            this.nmea1_pstmrf_checkBox.AutoSize = true;
            this.nmea1_pstmrf_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea1_pstmrf_checkBox.Name = "nmea1_pstmrf_checkBox";
            this.nmea1_pstmrf_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea1_pstmrf_checkBox.TabIndex = 1;
            this.nmea1_pstmrf_checkBox.Text = "PSTMRF";
            this.nmea1_pstmrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_pstmnoise_checkBox
            // 
            this.nmea1_pstmnoise_checkBox.AutoSize = true;
            this.nmea1_pstmnoise_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea1_pstmnoise_checkBox.Name = "nmea1_pstmnoise_checkBox";
            this.nmea1_pstmnoise_checkBox.Size = new System.Drawing.Size(89, 17);
            this.nmea1_pstmnoise_checkBox.TabIndex = 0;
            this.nmea1_pstmnoise_checkBox.Text = "PSTMNOISE";
            this.nmea1_pstmnoise_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_pstmnoise_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_nmea_groupBox
            // 
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_zda_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gll_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gsv_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_rmc_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_vtg_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gst_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gsa_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gga_checkBox);
            this.nmea1_nmea_groupBox.Controls.Add(this.nmea1_gns_checkBox);
            this.nmea1_nmea_groupBox.Location = new System.Drawing.Point(6, 6);
            this.nmea1_nmea_groupBox.Name = "nmea1_nmea_groupBox";
            this.nmea1_nmea_groupBox.Size = new System.Drawing.Size(80, 225);
            this.nmea1_nmea_groupBox.TabIndex = 0;
            this.nmea1_nmea_groupBox.TabStop = false;
            this.nmea1_nmea_groupBox.Text = "NMEA:";
            // 
            // nmea1_zda_checkBox
            // 
            this.nmea1_zda_checkBox.AutoSize = true;
            this.nmea1_zda_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea1_zda_checkBox.Name = "nmea1_zda_checkBox";
            this.nmea1_zda_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea1_zda_checkBox.TabIndex = 8;
            this.nmea1_zda_checkBox.Text = "ZDA";
            this.nmea1_zda_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_zda_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gll_checkBox
            // 
            this.nmea1_gll_checkBox.AutoSize = true;
            this.nmea1_gll_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea1_gll_checkBox.Name = "nmea1_gll_checkBox";
            this.nmea1_gll_checkBox.Size = new System.Drawing.Size(46, 17);
            this.nmea1_gll_checkBox.TabIndex = 7;
            this.nmea1_gll_checkBox.Text = "GLL";
            this.nmea1_gll_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gll_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gsv_checkBox
            // 
            this.nmea1_gsv_checkBox.AutoSize = true;
            this.nmea1_gsv_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea1_gsv_checkBox.Name = "nmea1_gsv_checkBox";
            this.nmea1_gsv_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea1_gsv_checkBox.TabIndex = 6;
            this.nmea1_gsv_checkBox.Text = "GSV";
            this.nmea1_gsv_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gsv_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_rmc_checkBox
            // 
            this.nmea1_rmc_checkBox.AutoSize = true;
            this.nmea1_rmc_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea1_rmc_checkBox.Name = "nmea1_rmc_checkBox";
            this.nmea1_rmc_checkBox.Size = new System.Drawing.Size(50, 17);
            this.nmea1_rmc_checkBox.TabIndex = 5;
            this.nmea1_rmc_checkBox.Text = "RMC";
            this.nmea1_rmc_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_rmc_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_vtg_checkBox
            // 
            this.nmea1_vtg_checkBox.AutoSize = true;
            this.nmea1_vtg_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea1_vtg_checkBox.Name = "nmea1_vtg_checkBox";
            this.nmea1_vtg_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea1_vtg_checkBox.TabIndex = 4;
            this.nmea1_vtg_checkBox.Text = "VTG";
            this.nmea1_vtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_vtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gst_checkBox
            // 
            this.nmea1_gst_checkBox.AutoSize = true;
            this.nmea1_gst_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea1_gst_checkBox.Name = "nmea1_gst_checkBox";
            this.nmea1_gst_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea1_gst_checkBox.TabIndex = 3;
            this.nmea1_gst_checkBox.Text = "GST";
            this.nmea1_gst_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gst_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gsa_checkBox
            // 
            this.nmea1_gsa_checkBox.AutoSize = true;
            this.nmea1_gsa_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea1_gsa_checkBox.Name = "nmea1_gsa_checkBox";
            this.nmea1_gsa_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea1_gsa_checkBox.TabIndex = 2;
            this.nmea1_gsa_checkBox.Text = "GSA";
            this.nmea1_gsa_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gsa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gga_checkBox
            // 
            this.nmea1_gga_checkBox.AutoSize = true;
            this.nmea1_gga_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea1_gga_checkBox.Name = "nmea1_gga_checkBox";
            this.nmea1_gga_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea1_gga_checkBox.TabIndex = 1;
            this.nmea1_gga_checkBox.Text = "GGA";
            this.nmea1_gga_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gga_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea1_gns_checkBox
            // 
            this.nmea1_gns_checkBox.AutoSize = true;
            this.nmea1_gns_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea1_gns_checkBox.Name = "nmea1_gns_checkBox";
            this.nmea1_gns_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea1_gns_checkBox.TabIndex = 0;
            this.nmea1_gns_checkBox.Text = "GNS";
            this.nmea1_gns_checkBox.UseVisualStyleBackColor = true;
			this.nmea1_gns_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_tabPage
            // 
            this.nmea2_tabPage.Controls.Add(this.nmea2_info_textBox);
            this.nmea2_tabPage.Controls.Add(this.nmea2_clean_button);
            this.nmea2_tabPage.Controls.Add(this.nmea2_output_rate_numericUpDown);
            this.nmea2_tabPage.Controls.Add(this.nmea2_output_rate_label);
            this.nmea2_tabPage.Controls.Add(this.nmea2_st_groupBoxgroupBox);
            this.nmea2_tabPage.Controls.Add(this.nmea2_nmea_groupBoxgroupBox);
            this.nmea2_tabPage.Location = new System.Drawing.Point(4, 22);
            this.nmea2_tabPage.Name = "nmea2_tabPage";
            this.nmea2_tabPage.Size = new System.Drawing.Size(522, 332);
            this.nmea2_tabPage.TabIndex = 2;
            this.nmea2_tabPage.Text = "Список сообщений NMEA2";
            this.nmea2_tabPage.UseVisualStyleBackColor = true;
            // 
            // nmea2_info_textBox
            // 
            this.nmea2_info_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea2_info_textBox.Location = new System.Drawing.Point(6, 237);
            this.nmea2_info_textBox.Multiline = true;
            this.nmea2_info_textBox.Name = "nmea2_info_textBox";
            this.nmea2_info_textBox.ReadOnly = true;
            this.nmea2_info_textBox.Size = new System.Drawing.Size(510, 60);
            this.nmea2_info_textBox.TabIndex = 2;
            this.nmea2_info_textBox.Text = resources.GetString("nmea2_info_textBox.Text");
            // 
            // nmea2_clean_button
            // 
            this.nmea2_clean_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea2_clean_button.Location = new System.Drawing.Point(426, 303);
            this.nmea2_clean_button.Name = "nmea2_clean_button";
            this.nmea2_clean_button.Size = new System.Drawing.Size(90, 23);
            this.nmea2_clean_button.TabIndex = 5;
            this.nmea2_clean_button.Text = "Очистить все";
            this.nmea2_clean_button.UseVisualStyleBackColor = true;
            this.nmea2_clean_button.Click += new System.EventHandler(this.nmea2_clean_button_Click);
            // 
            // nmea2_output_rate_numericUpDown
            // 
            this.nmea2_output_rate_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea2_output_rate_numericUpDown.Location = new System.Drawing.Point(174, 306);
            this.nmea2_output_rate_numericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nmea2_output_rate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmea2_output_rate_numericUpDown.Name = "nmea2_output_rate_numericUpDown";
            this.nmea2_output_rate_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea2_output_rate_numericUpDown.TabIndex = 4;
            this.nmea2_output_rate_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nmea2_output_rate_label
            // 
            this.nmea2_output_rate_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nmea2_output_rate_label.AutoSize = true;
            this.nmea2_output_rate_label.Location = new System.Drawing.Point(6, 308);
            this.nmea2_output_rate_label.Name = "nmea2_output_rate_label";
            this.nmea2_output_rate_label.Size = new System.Drawing.Size(162, 13);
            this.nmea2_output_rate_label.TabIndex = 3;
            this.nmea2_output_rate_label.Text = "Частота отправки сообщений:";
            // 
            // nmea2_st_groupBoxgroupBox
            //
            this.nmea2_st_groupBoxgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_st_clean_button);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmnotchstatus_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmlowpowerdata_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmagps_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmkfcov_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmposhold_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmtraimstatus_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmcpu_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmppsdata_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmtestrf_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmsbas_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmcorr_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmdiff_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmwaas_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmtim_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmres_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmsat_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmpa_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmts_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmtg_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmrf_checkBox);
            this.nmea2_st_groupBoxgroupBox.Controls.Add(this.nmea2_pstmnoise_checkBox);
            this.nmea2_st_groupBoxgroupBox.Location = new System.Drawing.Point(92, 6);
            this.nmea2_st_groupBoxgroupBox.Name = "nmea2_st_groupBoxgroupBox";
            this.nmea2_st_groupBoxgroupBox.Size = new System.Drawing.Size(424, 225);
            this.nmea2_st_groupBoxgroupBox.TabIndex = 1;
            this.nmea2_st_groupBoxgroupBox.TabStop = false;
            this.nmea2_st_groupBoxgroupBox.Text = "ST:";
            // 
            // nmea2_st_clean_button
            // 
            this.nmea2_st_clean_button.Location = new System.Drawing.Point(343, 196);
            this.nmea2_st_clean_button.Name = "nmea2_st_clean_button";
            this.nmea2_st_clean_button.Size = new System.Drawing.Size(75, 23);
            this.nmea2_st_clean_button.TabIndex = 22;
            this.nmea2_st_clean_button.Text = "Очистить";
            this.nmea2_st_clean_button.UseVisualStyleBackColor = true;
            this.nmea2_st_clean_button.Click += new System.EventHandler(this.nmea2_st_clean_button_Click);
            // 
            // nmea2_pstmnotchstatus_checkBox
            // 
            this.nmea2_pstmnotchstatus_checkBox.AutoSize = true;
            this.nmea2_pstmnotchstatus_checkBox.Location = new System.Drawing.Point(260, 65);
            this.nmea2_pstmnotchstatus_checkBox.Name = "nmea2_pstmnotchstatus_checkBox";
            this.nmea2_pstmnotchstatus_checkBox.Size = new System.Drawing.Size(137, 17);
            this.nmea2_pstmnotchstatus_checkBox.TabIndex = 20;
            this.nmea2_pstmnotchstatus_checkBox.Text = "PSTMNOTCHSTATUS";
            this.nmea2_pstmnotchstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmnotchstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmlowpowerdata_checkBox
            // 
            this.nmea2_pstmlowpowerdata_checkBox.AutoSize = true;
            this.nmea2_pstmlowpowerdata_checkBox.Location = new System.Drawing.Point(260, 42);
            this.nmea2_pstmlowpowerdata_checkBox.Name = "nmea2_pstmlowpowerdata_checkBox";
            this.nmea2_pstmlowpowerdata_checkBox.Size = new System.Drawing.Size(151, 17);
            this.nmea2_pstmlowpowerdata_checkBox.TabIndex = 19;
            this.nmea2_pstmlowpowerdata_checkBox.Text = "PSTMLOWPOWERDATA";
            this.nmea2_pstmlowpowerdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmlowpowerdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmagps_checkBox
            // 
            this.nmea2_pstmagps_checkBox.AutoSize = true;
            this.nmea2_pstmagps_checkBox.Location = new System.Drawing.Point(260, 19);
            this.nmea2_pstmagps_checkBox.Name = "nmea2_pstmagps_checkBox";
            this.nmea2_pstmagps_checkBox.Size = new System.Drawing.Size(85, 17);
            this.nmea2_pstmagps_checkBox.TabIndex = 18;
            this.nmea2_pstmagps_checkBox.Text = "PSTMAGPS";
            this.nmea2_pstmagps_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmagps_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmkfcov_checkBox
            // 
            this.nmea2_pstmkfcov_checkBox.AutoSize = true;
            this.nmea2_pstmkfcov_checkBox.Location = new System.Drawing.Point(120, 203);
            this.nmea2_pstmkfcov_checkBox.Name = "nmea2_pstmkfcov_checkBox";
            this.nmea2_pstmkfcov_checkBox.Size = new System.Drawing.Size(91, 17);
            this.nmea2_pstmkfcov_checkBox.TabIndex = 17;
            this.nmea2_pstmkfcov_checkBox.Text = "PSTMKFCOV";
            this.nmea2_pstmkfcov_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmkfcov_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmposhold_checkBox
            // 
            this.nmea2_pstmposhold_checkBox.AutoSize = true;
            this.nmea2_pstmposhold_checkBox.Location = new System.Drawing.Point(120, 180);
            this.nmea2_pstmposhold_checkBox.Name = "nmea2_pstmposhold_checkBox";
            this.nmea2_pstmposhold_checkBox.Size = new System.Drawing.Size(108, 17);
            this.nmea2_pstmposhold_checkBox.TabIndex = 16;
            this.nmea2_pstmposhold_checkBox.Text = "PSTMPOSHOLD";
            this.nmea2_pstmposhold_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmposhold_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmtraimstatus_checkBox
            // 
            this.nmea2_pstmtraimstatus_checkBox.AutoSize = true;
            this.nmea2_pstmtraimstatus_checkBox.Location = new System.Drawing.Point(120, 157);
            this.nmea2_pstmtraimstatus_checkBox.Name = "nmea2_pstmtraimstatus_checkBox";
            this.nmea2_pstmtraimstatus_checkBox.Size = new System.Drawing.Size(133, 17);
            this.nmea2_pstmtraimstatus_checkBox.TabIndex = 15;
            this.nmea2_pstmtraimstatus_checkBox.Text = "PSTMTRAIMSTATUS";
            this.nmea2_pstmtraimstatus_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmtraimstatus_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmcpu_checkBox
            // 
            this.nmea2_pstmcpu_checkBox.AutoSize = true;
            this.nmea2_pstmcpu_checkBox.Location = new System.Drawing.Point(120, 134);
            this.nmea2_pstmcpu_checkBox.Name = "nmea2_pstmcpu_checkBox";
            this.nmea2_pstmcpu_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea2_pstmcpu_checkBox.TabIndex = 14;
            this.nmea2_pstmcpu_checkBox.Text = "PSTMCPU";
            this.nmea2_pstmcpu_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmcpu_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmppsdata_checkBox
            // 
            this.nmea2_pstmppsdata_checkBox.AutoSize = true;
            this.nmea2_pstmppsdata_checkBox.Location = new System.Drawing.Point(120, 111);
            this.nmea2_pstmppsdata_checkBox.Name = "nmea2_pstmppsdata_checkBox";
            this.nmea2_pstmppsdata_checkBox.Size = new System.Drawing.Size(106, 17);
            this.nmea2_pstmppsdata_checkBox.TabIndex = 13;
            this.nmea2_pstmppsdata_checkBox.Text = "PSTMPPSDATA";
            this.nmea2_pstmppsdata_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmppsdata_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmtestrf_checkBox
            // 
            this.nmea2_pstmtestrf_checkBox.AutoSize = true;
            this.nmea2_pstmtestrf_checkBox.Location = new System.Drawing.Point(120, 88);
            this.nmea2_pstmtestrf_checkBox.Name = "nmea2_pstmtestrf_checkBox";
            this.nmea2_pstmtestrf_checkBox.Size = new System.Drawing.Size(98, 17);
            this.nmea2_pstmtestrf_checkBox.TabIndex = 12;
            this.nmea2_pstmtestrf_checkBox.Text = "PSTMTESTRF";
            this.nmea2_pstmtestrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmtestrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmsbas_checkBox
            // 
            this.nmea2_pstmsbas_checkBox.AutoSize = true;
            this.nmea2_pstmsbas_checkBox.Location = new System.Drawing.Point(120, 65);
            this.nmea2_pstmsbas_checkBox.Name = "nmea2_pstmsbas_checkBox";
            this.nmea2_pstmsbas_checkBox.Size = new System.Drawing.Size(84, 17);
            this.nmea2_pstmsbas_checkBox.TabIndex = 11;
            this.nmea2_pstmsbas_checkBox.Text = "PSTMSBAS";
            this.nmea2_pstmsbas_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmsbas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmcorr_checkBox
            // 
            this.nmea2_pstmcorr_checkBox.AutoSize = true;
            this.nmea2_pstmcorr_checkBox.Location = new System.Drawing.Point(120, 42);
            this.nmea2_pstmcorr_checkBox.Name = "nmea2_pstmcorr_checkBox";
            this.nmea2_pstmcorr_checkBox.Size = new System.Drawing.Size(87, 17);
            this.nmea2_pstmcorr_checkBox.TabIndex = 10;
            this.nmea2_pstmcorr_checkBox.Text = "PSTMCORR";
            this.nmea2_pstmcorr_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmcorr_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmdiff_checkBox
            // 
            this.nmea2_pstmdiff_checkBox.AutoSize = true;
            this.nmea2_pstmdiff_checkBox.Location = new System.Drawing.Point(120, 19);
            this.nmea2_pstmdiff_checkBox.Name = "nmea2_pstmdiff_checkBox";
            this.nmea2_pstmdiff_checkBox.Size = new System.Drawing.Size(79, 17);
            this.nmea2_pstmdiff_checkBox.TabIndex = 9;
            this.nmea2_pstmdiff_checkBox.Text = "PSTMDIFF";
            this.nmea2_pstmdiff_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmdiff_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmwaas_checkBox
            // 
            this.nmea2_pstmwaas_checkBox.AutoSize = true;
            this.nmea2_pstmwaas_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea2_pstmwaas_checkBox.Name = "nmea2_pstmwaas_checkBox";
            this.nmea2_pstmwaas_checkBox.Size = new System.Drawing.Size(88, 17);
            this.nmea2_pstmwaas_checkBox.TabIndex = 8;
            this.nmea2_pstmwaas_checkBox.Text = "PSTMWAAS";
            this.nmea2_pstmwaas_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmwaas_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmtim_checkBox
            // 
            this.nmea2_pstmtim_checkBox.AutoSize = true;
            this.nmea2_pstmtim_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea2_pstmtim_checkBox.Name = "nmea2_pstmtim_checkBox";
            this.nmea2_pstmtim_checkBox.Size = new System.Drawing.Size(75, 17);
            this.nmea2_pstmtim_checkBox.TabIndex = 7;
            this.nmea2_pstmtim_checkBox.Text = "PSTMTIM";
            this.nmea2_pstmtim_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmtim_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmres_checkBox
            // 
            this.nmea2_pstmres_checkBox.AutoSize = true;
            this.nmea2_pstmres_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea2_pstmres_checkBox.Name = "nmea2_pstmres_checkBox";
            this.nmea2_pstmres_checkBox.Size = new System.Drawing.Size(78, 17);
            this.nmea2_pstmres_checkBox.TabIndex = 6;
            this.nmea2_pstmres_checkBox.Text = "PSTMRES";
            this.nmea2_pstmres_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmres_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmsat_checkBox
            // 
            this.nmea2_pstmsat_checkBox.AutoSize = true;
            this.nmea2_pstmsat_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea2_pstmsat_checkBox.Name = "nmea2_pstmsat_checkBox";
            this.nmea2_pstmsat_checkBox.Size = new System.Drawing.Size(77, 17);
            this.nmea2_pstmsat_checkBox.TabIndex = 5;
            this.nmea2_pstmsat_checkBox.Text = "PSTMSAT";
            this.nmea2_pstmsat_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmsat_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmpa_checkBox
            // 
            this.nmea2_pstmpa_checkBox.AutoSize = true;
            this.nmea2_pstmpa_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea2_pstmpa_checkBox.Name = "nmea2_pstmpa_checkBox";
            this.nmea2_pstmpa_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea2_pstmpa_checkBox.TabIndex = 4;
            this.nmea2_pstmpa_checkBox.Text = "PSTMPA";
            this.nmea2_pstmpa_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmpa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmts_checkBox
            // 
            this.nmea2_pstmts_checkBox.AutoSize = true;
            this.nmea2_pstmts_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea2_pstmts_checkBox.Name = "nmea2_pstmts_checkBox";
            this.nmea2_pstmts_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea2_pstmts_checkBox.TabIndex = 3;
            this.nmea2_pstmts_checkBox.Text = "PSTMTS";
            this.nmea2_pstmts_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmts_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmtg_checkBox
            // 
            this.nmea2_pstmtg_checkBox.AutoSize = true;
            this.nmea2_pstmtg_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea2_pstmtg_checkBox.Name = "nmea2_pstmtg_checkBox";
            this.nmea2_pstmtg_checkBox.Size = new System.Drawing.Size(71, 17);
            this.nmea2_pstmtg_checkBox.TabIndex = 2;
            this.nmea2_pstmtg_checkBox.Text = "PSTMTG";
            this.nmea2_pstmtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmrf_checkBox
            // 
            this.nmea2_pstmrf_checkBox.AutoSize = true;
            this.nmea2_pstmrf_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea2_pstmrf_checkBox.Name = "nmea2_pstmrf_checkBox";
            this.nmea2_pstmrf_checkBox.Size = new System.Drawing.Size(70, 17);
            this.nmea2_pstmrf_checkBox.TabIndex = 1;
            this.nmea2_pstmrf_checkBox.Text = "PSTMRF";
            this.nmea2_pstmrf_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmrf_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_pstmnoise_checkBox
            // 
            this.nmea2_pstmnoise_checkBox.AutoSize = true;
            this.nmea2_pstmnoise_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea2_pstmnoise_checkBox.Name = "nmea2_pstmnoise_checkBox";
            this.nmea2_pstmnoise_checkBox.Size = new System.Drawing.Size(89, 17);
            this.nmea2_pstmnoise_checkBox.TabIndex = 0;
            this.nmea2_pstmnoise_checkBox.Text = "PSTMNOISE";
            this.nmea2_pstmnoise_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_pstmnoise_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_nmea_groupBoxgroupBox
            // 
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_zda_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gll_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gsv_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_rmc_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_vtg_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gst_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gsa_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gga_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Controls.Add(this.nmea2_gns_checkBox);
            this.nmea2_nmea_groupBoxgroupBox.Location = new System.Drawing.Point(6, 6);
            this.nmea2_nmea_groupBoxgroupBox.Name = "nmea2_nmea_groupBoxgroupBox";
            this.nmea2_nmea_groupBoxgroupBox.Size = new System.Drawing.Size(80, 225);
            this.nmea2_nmea_groupBoxgroupBox.TabIndex = 0;
            this.nmea2_nmea_groupBoxgroupBox.TabStop = false;
            this.nmea2_nmea_groupBoxgroupBox.Text = "NMEA:";
            // 
            // nmea2_zda_checkBox
            // 
            this.nmea2_zda_checkBox.AutoSize = true;
            this.nmea2_zda_checkBox.Location = new System.Drawing.Point(6, 203);
            this.nmea2_zda_checkBox.Name = "nmea2_zda_checkBox";
            this.nmea2_zda_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea2_zda_checkBox.TabIndex = 8;
            this.nmea2_zda_checkBox.Text = "ZDA";
            this.nmea2_zda_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_zda_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gll_checkBox
            // 
            this.nmea2_gll_checkBox.AutoSize = true;
            this.nmea2_gll_checkBox.Location = new System.Drawing.Point(6, 180);
            this.nmea2_gll_checkBox.Name = "nmea2_gll_checkBox";
            this.nmea2_gll_checkBox.Size = new System.Drawing.Size(46, 17);
            this.nmea2_gll_checkBox.TabIndex = 7;
            this.nmea2_gll_checkBox.Text = "GLL";
            this.nmea2_gll_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gll_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gsv_checkBox
            // 
            this.nmea2_gsv_checkBox.AutoSize = true;
            this.nmea2_gsv_checkBox.Location = new System.Drawing.Point(6, 157);
            this.nmea2_gsv_checkBox.Name = "nmea2_gsv_checkBox";
            this.nmea2_gsv_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea2_gsv_checkBox.TabIndex = 6;
            this.nmea2_gsv_checkBox.Text = "GSV";
            this.nmea2_gsv_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gsv_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_rmc_checkBox
            // 
            this.nmea2_rmc_checkBox.AutoSize = true;
            this.nmea2_rmc_checkBox.Location = new System.Drawing.Point(6, 134);
            this.nmea2_rmc_checkBox.Name = "nmea2_rmc_checkBox";
            this.nmea2_rmc_checkBox.Size = new System.Drawing.Size(50, 17);
            this.nmea2_rmc_checkBox.TabIndex = 5;
            this.nmea2_rmc_checkBox.Text = "RMC";
            this.nmea2_rmc_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_rmc_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_vtg_checkBox
            // 
            this.nmea2_vtg_checkBox.AutoSize = true;
            this.nmea2_vtg_checkBox.Location = new System.Drawing.Point(6, 111);
            this.nmea2_vtg_checkBox.Name = "nmea2_vtg_checkBox";
            this.nmea2_vtg_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea2_vtg_checkBox.TabIndex = 4;
            this.nmea2_vtg_checkBox.Text = "VTG";
            this.nmea2_vtg_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_vtg_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gst_checkBox
            // 
            this.nmea2_gst_checkBox.AutoSize = true;
            this.nmea2_gst_checkBox.Location = new System.Drawing.Point(6, 88);
            this.nmea2_gst_checkBox.Name = "nmea2_gst_checkBox";
            this.nmea2_gst_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea2_gst_checkBox.TabIndex = 3;
            this.nmea2_gst_checkBox.Text = "GST";
            this.nmea2_gst_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gst_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gsa_checkBox
            // 
            this.nmea2_gsa_checkBox.AutoSize = true;
            this.nmea2_gsa_checkBox.Location = new System.Drawing.Point(6, 65);
            this.nmea2_gsa_checkBox.Name = "nmea2_gsa_checkBox";
            this.nmea2_gsa_checkBox.Size = new System.Drawing.Size(48, 17);
            this.nmea2_gsa_checkBox.TabIndex = 2;
            this.nmea2_gsa_checkBox.Text = "GSA";
            this.nmea2_gsa_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gsa_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gga_checkBox
            // 
            this.nmea2_gga_checkBox.AutoSize = true;
            this.nmea2_gga_checkBox.Location = new System.Drawing.Point(6, 42);
            this.nmea2_gga_checkBox.Name = "nmea2_gga_checkBox";
            this.nmea2_gga_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea2_gga_checkBox.TabIndex = 1;
            this.nmea2_gga_checkBox.Text = "GGA";
            this.nmea2_gga_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gga_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // nmea2_gns_checkBox
            // 
            this.nmea2_gns_checkBox.AutoSize = true;
            this.nmea2_gns_checkBox.Location = new System.Drawing.Point(6, 19);
            this.nmea2_gns_checkBox.Name = "nmea2_gns_checkBox";
            this.nmea2_gns_checkBox.Size = new System.Drawing.Size(49, 17);
            this.nmea2_gns_checkBox.TabIndex = 0;
            this.nmea2_gns_checkBox.Text = "GNS";
            this.nmea2_gns_checkBox.UseVisualStyleBackColor = true;
			this.nmea2_gns_checkBox.CheckedChanged += new System.EventHandler(this.CheckSelected);
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save_button.Location = new System.Drawing.Point(12, 376);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 1;
            this.save_button.Text = "Сохранить";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(467, 376);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 3;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // advanced_messages_settings_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(554, 411);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.nmea_all_tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "advanced_messages_settings_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Расширенные настройки сообщений";
            this.nmea_all_tabControl.ResumeLayout(false);
            this.nmea0_tabPage.ResumeLayout(false);
            this.nmea0_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea0_output_rate_numericUpDown)).EndInit();
            this.nmea0_st_groupBox.ResumeLayout(false);
            this.nmea0_st_groupBox.PerformLayout();
            this.nmea0_nmea_groupBox.ResumeLayout(false);
            this.nmea0_nmea_groupBox.PerformLayout();
            this.nmea1_tabPage.ResumeLayout(false);
            this.nmea1_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea1_output_rate_numericUpDown)).EndInit();
            this.nmea1_st_groupBox.ResumeLayout(false);
            this.nmea1_st_groupBox.PerformLayout();
            this.nmea1_nmea_groupBox.ResumeLayout(false);
            this.nmea1_nmea_groupBox.PerformLayout();
            this.nmea2_tabPage.ResumeLayout(false);
            this.nmea2_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea2_output_rate_numericUpDown)).EndInit();
            this.nmea2_st_groupBoxgroupBox.ResumeLayout(false);
            this.nmea2_st_groupBoxgroupBox.PerformLayout();
            this.nmea2_nmea_groupBoxgroupBox.ResumeLayout(false);
            this.nmea2_nmea_groupBoxgroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
