namespace garlavex
{
    public partial class main_Form : System.Windows.Forms.Form
    {
    	/// <summary>
    	/// Chart series find their area and legend by name, so keep the names matching.
    	/// </summary>
    	private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.main_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.main_menuStrip = new System.Windows.Forms.MenuStrip();
			this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.communication_settings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.google_earth_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.obroria_assist_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logging_settings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.other_settings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.measurements_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ttff_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deviations_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.control_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.commands_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fast_firmware_upgrade_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.information_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.about_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.start_button = new System.Windows.Forms.Button();
			this.stop_button = new System.Windows.Forms.Button();
			this.main_statusStrip = new System.Windows.Forms.StatusStrip();
			this.data_source_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.space_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.have_new_data_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.main_tabControl = new System.Windows.Forms.TabControl();
			this.resets_tabPage = new System.Windows.Forms.TabPage();
			this.calculate_ttff_button = new System.Windows.Forms.Button();
			this.obroria_assist_load_button = new System.Windows.Forms.Button();
			this.reset_button = new System.Windows.Forms.Button();
			this.ttf_value_label = new System.Windows.Forms.Label();
			this.ttf_name_label = new System.Windows.Forms.Label();
			this.cold_restart_groupBox = new System.Windows.Forms.GroupBox();
			this.cold_restart_is_use_obroria_assist_checkBox = new System.Windows.Forms.CheckBox();
			this.cold_restart_use_mask_checkBox = new System.Windows.Forms.CheckBox();
			this.cold_restart_mask_groupBox = new System.Windows.Forms.GroupBox();
			this.clear_utc_checkBox = new System.Windows.Forms.CheckBox();
			this.nvm_swap_checkBox = new System.Windows.Forms.CheckBox();
			this.clear_almanac_checkBox = new System.Windows.Forms.CheckBox();
			this.clear_time_checkBox = new System.Windows.Forms.CheckBox();
			this.clear_ephemeris_checkBox = new System.Windows.Forms.CheckBox();
			this.clear_position_checkBox = new System.Windows.Forms.CheckBox();
			this.cold_restart_button = new System.Windows.Forms.Button();
			this.restart_button = new System.Windows.Forms.Button();
			this.warm_restart_button = new System.Windows.Forms.Button();
			this.hot_restart_button = new System.Windows.Forms.Button();
			this.data_direction_port_tabPage = new System.Windows.Forms.TabPage();
			this.gnss_fix_rate_groupBox = new System.Windows.Forms.GroupBox();
			this.gnss_fix_rate_get_button = new System.Windows.Forms.Button();
			this.gnss_fix_rate_sec_label = new System.Windows.Forms.Label();
			this.gnss_fix_rate_set_button = new System.Windows.Forms.Button();
			this.gnss_fix_rate_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.gnss_fix_rate_label = new System.Windows.Forms.Label();
			this.data_direction_groupBox = new System.Windows.Forms.GroupBox();
			this.data_direction_set_button = new System.Windows.Forms.Button();
			this.data_direction_get_button = new System.Windows.Forms.Button();
			this.data_direction_info_1_label = new System.Windows.Forms.Label();
			this.data_direction_info_0_label = new System.Windows.Forms.Label();
			this.data_direction_debug_comboBox = new System.Windows.Forms.ComboBox();
			this.data_direction_debug_label = new System.Windows.Forms.Label();
			this.data_direction_nmea_comboBox = new System.Windows.Forms.ComboBox();
			this.data_direction_nmea_label = new System.Windows.Forms.Label();
			this.nmea_speed_config_groupBox = new System.Windows.Forms.GroupBox();
			this.channel_bandwidth_value_label = new System.Windows.Forms.Label();
			this.channel_bandwidth_label = new System.Windows.Forms.Label();
			this.nmea_speed_comboBox = new System.Windows.Forms.ComboBox();
			this.nmea_speed_label = new System.Windows.Forms.Label();
			this.nmea_speed_set_button = new System.Windows.Forms.Button();
			this.nmea_speed_get_button = new System.Windows.Forms.Button();
			this.save_0_button = new System.Windows.Forms.Button();
			this.one_pps_tabPage = new System.Windows.Forms.TabPage();
			this.traim_groupBox = new System.Windows.Forms.GroupBox();
			this.traim_removed_sats_val_label = new System.Windows.Forms.Label();
			this.traim_removed_sats_label = new System.Windows.Forms.Label();
			this.traim_used_sats_val_label = new System.Windows.Forms.Label();
			this.traim_used_sats_label = new System.Windows.Forms.Label();
			this.traim_ave_error_val_label = new System.Windows.Forms.Label();
			this.traim_ave_error_label = new System.Windows.Forms.Label();
			this.traim_alarm_val_label = new System.Windows.Forms.Label();
			this.traim_alarm_label = new System.Windows.Forms.Label();
			this.traim_status_val_label = new System.Windows.Forms.Label();
			this.traim_status_label = new System.Windows.Forms.Label();
			this.one_pps_synchronized_val_label = new System.Windows.Forms.Label();
			this.one_pps_synchronized_label = new System.Windows.Forms.Label();
			this.one_pps_duration_groupBox = new System.Windows.Forms.GroupBox();
			this.one_pps_duration_set_button = new System.Windows.Forms.Button();
			this.one_pps_duration_get_button = new System.Windows.Forms.Button();
			this.one_pps_duration_sec_label = new System.Windows.Forms.Label();
			this.one_pps_duration_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.one_pps_duration_name_label = new System.Windows.Forms.Label();
			this.one_pps_enable_groupBox = new System.Windows.Forms.GroupBox();
			this.one_pps_get_button = new System.Windows.Forms.Button();
			this.one_pps_polarity_invertion_checkBox = new System.Windows.Forms.CheckBox();
			this.one_pps_enable_checkBox = new System.Windows.Forms.CheckBox();
			this.one_pps_set_button = new System.Windows.Forms.Button();
			this.one_pps_delay_groupBox = new System.Windows.Forms.GroupBox();
			this.one_pps_delay_get_button = new System.Windows.Forms.Button();
			this.one_pps_delay_sec_label = new System.Windows.Forms.Label();
			this.one_pps_delay_set_button = new System.Windows.Forms.Button();
			this.one_pps_delay_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.one_pps_delay_label = new System.Windows.Forms.Label();
			this.save_2_button = new System.Windows.Forms.Button();
			this.sattelites_tabPage = new System.Windows.Forms.TabPage();
			this.show_sbas_satellite_set_button = new System.Windows.Forms.Button();
			this.show_sbas_satellite_ask_button = new System.Windows.Forms.Button();
			this.is_show_sbas_satellite_checkBox = new System.Windows.Forms.CheckBox();
			this.fast_constellation_switch_groupBox = new System.Windows.Forms.GroupBox();
			this.fast_constellation_switch_set_button = new System.Windows.Forms.Button();
			this.fast_constellation_switch_use_gps_checkBox = new System.Windows.Forms.CheckBox();
			this.fast_constellation_switch_use_glonass_checkBox = new System.Windows.Forms.CheckBox();
			this.sattelites_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.save_3_button = new System.Windows.Forms.Button();
			this.sattelites_set_groupBox = new System.Windows.Forms.GroupBox();
			this.sattelites_set_galileo_checkBox = new System.Windows.Forms.CheckBox();
			this.sattelites_get_button = new System.Windows.Forms.Button();
			this.sattelites_set_button = new System.Windows.Forms.Button();
			this.sattelites_set_gps_checkBox = new System.Windows.Forms.CheckBox();
			this.sattelites_set_glonass_checkBox = new System.Windows.Forms.CheckBox();
			this.nmea_messages_list_tabPage = new System.Windows.Forms.TabPage();
			this.messages_list_richTextBox = new System.Windows.Forms.RichTextBox();
			this.nmea_messages_list_groupBox = new System.Windows.Forms.GroupBox();
			this.messages_filter_groupBox = new System.Windows.Forms.GroupBox();
			this.messages_filter_show_button = new System.Windows.Forms.Button();
			this.is_enable_messages_filter_checkBox = new System.Windows.Forms.CheckBox();
			this.nmea_messages_list_advanced_button = new System.Windows.Forms.Button();
			this.st_messages_button = new System.Windows.Forms.Button();
			this.zda_checkBox = new System.Windows.Forms.CheckBox();
			this.gll_checkBox = new System.Windows.Forms.CheckBox();
			this.gsv_checkBox = new System.Windows.Forms.CheckBox();
			this.rmc_checkBox = new System.Windows.Forms.CheckBox();
			this.vtg_checkBox = new System.Windows.Forms.CheckBox();
			this.gsa_checkBox = new System.Windows.Forms.CheckBox();
			this.gga_checkBox = new System.Windows.Forms.CheckBox();
			this.gns_checkBox = new System.Windows.Forms.CheckBox();
			this.nmea_messages_list_ask_button = new System.Windows.Forms.Button();
			this.nmea_messages_list_send_button = new System.Windows.Forms.Button();
			this.path_log_tabPage = new System.Windows.Forms.TabPage();
			this.path_log_chart_start_point_groupBox = new System.Windows.Forms.GroupBox();
			this.path_log_is_use_chart_start_point_checkBox = new System.Windows.Forms.CheckBox();
			this.path_log_start_point_set_current_button = new System.Windows.Forms.Button();
			this.path_log_start_point_longitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.path_log_start_point_longitude_label = new System.Windows.Forms.Label();
			this.path_log_start_point_latitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.path_log_start_point_latitude_label = new System.Windows.Forms.Label();
			this.missed_points_number_value_label = new System.Windows.Forms.Label();
			this.missed_points_number_name_label = new System.Windows.Forms.Label();
			this.path_calculation_message_type_groupBox = new System.Windows.Forms.GroupBox();
			this.path_calculation_message_type_rmc_radioButton = new System.Windows.Forms.RadioButton();
			this.path_calculation_message_type_gga_radioButton = new System.Windows.Forms.RadioButton();
			this.path_length_value_label = new System.Windows.Forms.Label();
			this.path_length_name_label = new System.Windows.Forms.Label();
			this.log_path_load_from_file_button = new System.Windows.Forms.Button();
			this.invalid_points_number_value_label = new System.Windows.Forms.Label();
			this.invalid_points_number_name_label = new System.Windows.Forms.Label();
			this.valid_points_number_value_label = new System.Windows.Forms.Label();
			this.valid_points_number_name_label = new System.Windows.Forms.Label();
			this.path_log_scale_label = new System.Windows.Forms.Label();
			this.clear_path_log_button = new System.Windows.Forms.Button();
			this.path_log_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.path_log_scale_comboBox = new System.Windows.Forms.ComboBox();
			this.accuracy_tabPage = new System.Windows.Forms.TabPage();
			this.startup_dop_3d_groupBox = new System.Windows.Forms.GroupBox();
			this.startup_dop_3d_set_button = new System.Windows.Forms.Button();
			this.startup_dop_3d_get_button = new System.Windows.Forms.Button();
			this.startup_gdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_gdop_3d_label = new System.Windows.Forms.Label();
			this.startup_hdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_hdop_3d_label = new System.Windows.Forms.Label();
			this.startup_vdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_vdop_3d_label = new System.Windows.Forms.Label();
			this.startup_pdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_pdop_3d_label = new System.Windows.Forms.Label();
			this.startup_dop_2d_groupBox = new System.Windows.Forms.GroupBox();
			this.startup_dop_2d_set_button = new System.Windows.Forms.Button();
			this.startup_dop_2d_get_button = new System.Windows.Forms.Button();
			this.startup_gdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_gdop_2d_label = new System.Windows.Forms.Label();
			this.startup_hdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_hdop_2d_label = new System.Windows.Forms.Label();
			this.startup_vdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_vdop_2d_label = new System.Windows.Forms.Label();
			this.startup_pdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.startup_pdop_2d_label = new System.Windows.Forms.Label();
			this.default_dop_3d_groupBox = new System.Windows.Forms.GroupBox();
			this.default_dop_3d_set_button = new System.Windows.Forms.Button();
			this.default_dop_3d_get_button = new System.Windows.Forms.Button();
			this.default_gdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_gdop_3d_label = new System.Windows.Forms.Label();
			this.default_hdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_hdop_3d_label = new System.Windows.Forms.Label();
			this.default_vdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_vdop_3d_label = new System.Windows.Forms.Label();
			this.default_pdop_3d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_pdop_3d_label = new System.Windows.Forms.Label();
			this.default_dop_2d_groupBox = new System.Windows.Forms.GroupBox();
			this.default_dop_2d_set_button = new System.Windows.Forms.Button();
			this.default_dop_2d_get_button = new System.Windows.Forms.Button();
			this.default_gdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_gdop_2d_label = new System.Windows.Forms.Label();
			this.default_hdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_hdop_2d_label = new System.Windows.Forms.Label();
			this.default_vdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_vdop_2d_label = new System.Windows.Forms.Label();
			this.default_pdop_2d_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.default_pdop_2d_label = new System.Windows.Forms.Label();
			this.differential_mode_tabPage = new System.Windows.Forms.TabPage();
			this.rtcm_parameters_groupBox = new System.Windows.Forms.GroupBox();
			this.rtcm_transport_setup_button = new System.Windows.Forms.Button();
			this.rtcm_transport_off_button = new System.Windows.Forms.Button();
			this.rtcm_transport_on_button = new System.Windows.Forms.Button();
			this.differential_mode_active_label = new System.Windows.Forms.Label();
			this.rtcm_sc_104_data_active_value_label = new System.Windows.Forms.Label();
			this.differential_mode_active_value_label = new System.Windows.Forms.Label();
			this.rtcm_sc_104_data_active_label = new System.Windows.Forms.Label();
			this.diff_mode_source_groupBox = new System.Windows.Forms.GroupBox();
			this.diff_source_set_button = new System.Windows.Forms.Button();
			this.diff_source_get_button = new System.Windows.Forms.Button();
			this.rtcm_checkBox = new System.Windows.Forms.CheckBox();
			this.sbas_checkBox = new System.Windows.Forms.CheckBox();
			this.agps_tabPage = new System.Windows.Forms.TabPage();
			this.agps_state_groupBox = new System.Windows.Forms.GroupBox();
			this.agps_state_value_label = new System.Windows.Forms.Label();
			this.agps_state_label = new System.Windows.Forms.Label();
			this.agps_visualisation_groupBox = new System.Windows.Forms.GroupBox();
			this.agps_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.agps_hide_button = new System.Windows.Forms.Button();
			this.agps_show_button = new System.Windows.Forms.Button();
			this.agps_control_groupBox = new System.Windows.Forms.GroupBox();
			this.agps_mode_self_predicted_checkBox = new System.Windows.Forms.CheckBox();
			this.agps_on_button = new System.Windows.Forms.Button();
			this.agps_invalidate_button = new System.Windows.Forms.Button();
			this.agps_off_button = new System.Windows.Forms.Button();
			this.parameters_tabPage = new System.Windows.Forms.TabPage();
			this.restore_button = new System.Windows.Forms.Button();
			this.save_1_button = new System.Windows.Forms.Button();
			this.parameter_groupBox = new System.Windows.Forms.GroupBox();
			this.set_parameter_destination_comboBox = new System.Windows.Forms.ComboBox();
			this.set_parameter_destination_label = new System.Windows.Forms.Label();
			this.get_parameter_button = new System.Windows.Forms.Button();
			this.set_value_write_type_comboBox = new System.Windows.Forms.ComboBox();
			this.set_value_write_type_label = new System.Windows.Forms.Label();
			this.set_parameter_id_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.set_parameter_button = new System.Windows.Forms.Button();
			this.set_parameter_value_textBox = new System.Windows.Forms.TextBox();
			this.set_parameter_value_label = new System.Windows.Forms.Label();
			this.set_parameter_id_label = new System.Windows.Forms.Label();
			this.lpwfi_tabPage = new System.Windows.Forms.TabPage();
			this.lpwfi_mode_set_defaults_checkBox = new System.Windows.Forms.CheckBox();
			this.lpwfi_mode_on_checkBox = new System.Windows.Forms.CheckBox();
			this.lpwfi_new_values_groupBox = new System.Windows.Forms.GroupBox();
			this.run_fix_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.sleep_no_fix_time_min_label = new System.Windows.Forms.Label();
			this.run_fix_time_label = new System.Windows.Forms.Label();
			this.sleep_fix_time_sec_label = new System.Windows.Forms.Label();
			this.run_no_fix_time_label = new System.Windows.Forms.Label();
			this.run_no_fix_time_min_label = new System.Windows.Forms.Label();
			this.run_no_fix_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.run_fix_time_sec_label = new System.Windows.Forms.Label();
			this.sleep_fix_time_label = new System.Windows.Forms.Label();
			this.sleep_no_fix_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.sleep_fix_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.sleep_no_fix_time_label = new System.Windows.Forms.Label();
			this.lpwfi_send_button = new System.Windows.Forms.Button();
			this.position_hold_tabPage = new System.Windows.Forms.TabPage();
			this.auto_survey_setup_groupBox = new System.Windows.Forms.GroupBox();
			this.auto_survey_samples_extra_label = new System.Windows.Forms.Label();
			this.auto_survey_set_button = new System.Windows.Forms.Button();
			this.auto_survey_get_button = new System.Windows.Forms.Button();
			this.auto_survey_samples_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.auto_survey_samples_label = new System.Windows.Forms.Label();
			this.position_hold_message_groupBox = new System.Windows.Forms.GroupBox();
			this.position_hold_message_enable_button = new System.Windows.Forms.Button();
			this.position_hold_message_altitude_value_label = new System.Windows.Forms.Label();
			this.position_hold_message_altitude_label = new System.Windows.Forms.Label();
			this.position_hold_message_longitude_value_label = new System.Windows.Forms.Label();
			this.position_hold_message_longitude_label = new System.Windows.Forms.Label();
			this.position_hold_message_latitude_value_label = new System.Windows.Forms.Label();
			this.position_hold_message_latitude_label = new System.Windows.Forms.Label();
			this.position_hold_message_enable_value_label = new System.Windows.Forms.Label();
			this.position_hold_message_enable_label = new System.Windows.Forms.Label();
			this.position_hold_manual_setup_groupBox = new System.Windows.Forms.GroupBox();
			this.position_hold_setup_is_enable_checkBox = new System.Windows.Forms.CheckBox();
			this.position_hold_setup_set_button = new System.Windows.Forms.Button();
			this.position_hold_setup_get_button = new System.Windows.Forms.Button();
			this.position_hold_setup_altitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.position_hold_setup_altitude_label = new System.Windows.Forms.Label();
			this.position_hold_setup_longitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.position_hold_setup_longitude_label = new System.Windows.Forms.Label();
			this.position_hold_setup_latitude_numericUpDown = new System.Windows.Forms.NumericUpDown();
			this.position_hold_setup_latitude_label = new System.Windows.Forms.Label();
			this.other_tabPage = new System.Windows.Forms.TabPage();
			this.custom_version_string_groupBox = new System.Windows.Forms.GroupBox();
			this.custom_version_string_get_button = new System.Windows.Forms.Button();
			this.custom_version_string_value_label = new System.Windows.Forms.Label();
			this.custom_version_string_text_label = new System.Windows.Forms.Label();
			this.software_version_groupBox = new System.Windows.Forms.GroupBox();
			this.software_version_get_button = new System.Windows.Forms.Button();
			this.compile_date_time_value_label = new System.Windows.Forms.Label();
			this.compile_date_time_name_label = new System.Windows.Forms.Label();
			this.compiler_type_value_label = new System.Windows.Forms.Label();
			this.compiler_type_name_label = new System.Windows.Forms.Label();
			this.library_version_value_label = new System.Windows.Forms.Label();
			this.library_version_name_label = new System.Windows.Forms.Label();
			this.vdop_value_label = new System.Windows.Forms.Label();
			this.vdop_name_label = new System.Windows.Forms.Label();
			this.hdop_value_label = new System.Windows.Forms.Label();
			this.hdop_name_label = new System.Windows.Forms.Label();
			this.pdop_value_label = new System.Windows.Forms.Label();
			this.pdop_name_label = new System.Windows.Forms.Label();
			this.main_control_groupBox = new System.Windows.Forms.GroupBox();
			this.read_data_timer = new System.Windows.Forms.Timer(this.components);
			this.latitude_name_label = new System.Windows.Forms.Label();
			this.latitude_value_label = new System.Windows.Forms.Label();
			this.longitude_name_label = new System.Windows.Forms.Label();
			this.longitude_value_label = new System.Windows.Forms.Label();
			this.speed_name_label = new System.Windows.Forms.Label();
			this.speed_value_label = new System.Windows.Forms.Label();
			this.course_name_label = new System.Windows.Forms.Label();
			this.course_value_label = new System.Windows.Forms.Label();
			this.rmc_valid_name_label = new System.Windows.Forms.Label();
			this.rmc_valid_value_label = new System.Windows.Forms.Label();
			this.path_log_openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.height_name_label = new System.Windows.Forms.Label();
			this.height_value_label = new System.Windows.Forms.Label();
			this.gsa_2d_3d_label = new System.Windows.Forms.Label();
			this.date_name_label = new System.Windows.Forms.Label();
			this.date_value_label = new System.Windows.Forms.Label();
			this.time_name_label = new System.Windows.Forms.Label();
			this.time_value_label = new System.Windows.Forms.Label();
			this.glonass_average_snr_name_label = new System.Windows.Forms.Label();
			this.gps_average_snr_name_label = new System.Windows.Forms.Label();
			this.main_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.diff_mode_label = new System.Windows.Forms.Label();
			this.glonass_noise_value_label = new System.Windows.Forms.Label();
			this.gps_noise_value_label = new System.Windows.Forms.Label();
			this.main_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.main_helpProvider = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.main_chart)).BeginInit();
			this.main_menuStrip.SuspendLayout();
			this.main_statusStrip.SuspendLayout();
			this.main_tabControl.SuspendLayout();
			this.resets_tabPage.SuspendLayout();
			this.cold_restart_groupBox.SuspendLayout();
			this.cold_restart_mask_groupBox.SuspendLayout();
			this.data_direction_port_tabPage.SuspendLayout();
			this.gnss_fix_rate_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gnss_fix_rate_numericUpDown)).BeginInit();
			this.data_direction_groupBox.SuspendLayout();
			this.nmea_speed_config_groupBox.SuspendLayout();
			this.one_pps_tabPage.SuspendLayout();
			this.traim_groupBox.SuspendLayout();
			this.one_pps_duration_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.one_pps_duration_numericUpDown)).BeginInit();
			this.one_pps_enable_groupBox.SuspendLayout();
			this.one_pps_delay_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.one_pps_delay_numericUpDown)).BeginInit();
			this.sattelites_tabPage.SuspendLayout();
			this.fast_constellation_switch_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sattelites_chart)).BeginInit();
			this.sattelites_set_groupBox.SuspendLayout();
			this.nmea_messages_list_tabPage.SuspendLayout();
			this.nmea_messages_list_groupBox.SuspendLayout();
			this.messages_filter_groupBox.SuspendLayout();
			this.path_log_tabPage.SuspendLayout();
			this.path_log_chart_start_point_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.path_log_start_point_longitude_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.path_log_start_point_latitude_numericUpDown)).BeginInit();
			this.path_calculation_message_type_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.path_log_chart)).BeginInit();
			this.accuracy_tabPage.SuspendLayout();
			this.startup_dop_3d_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.startup_gdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_hdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_vdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_pdop_3d_numericUpDown)).BeginInit();
			this.startup_dop_2d_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.startup_gdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_hdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_vdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startup_pdop_2d_numericUpDown)).BeginInit();
			this.default_dop_3d_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.default_gdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_hdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_vdop_3d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_pdop_3d_numericUpDown)).BeginInit();
			this.default_dop_2d_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.default_gdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_hdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_vdop_2d_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.default_pdop_2d_numericUpDown)).BeginInit();
			this.differential_mode_tabPage.SuspendLayout();
			this.rtcm_parameters_groupBox.SuspendLayout();
			this.diff_mode_source_groupBox.SuspendLayout();
			this.agps_tabPage.SuspendLayout();
			this.agps_state_groupBox.SuspendLayout();
			this.agps_visualisation_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.agps_chart)).BeginInit();
			this.agps_control_groupBox.SuspendLayout();
			this.parameters_tabPage.SuspendLayout();
			this.parameter_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.set_parameter_id_numericUpDown)).BeginInit();
			this.lpwfi_tabPage.SuspendLayout();
			this.lpwfi_new_values_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.run_fix_time_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.run_no_fix_time_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleep_no_fix_time_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleep_fix_time_numericUpDown)).BeginInit();
			this.position_hold_tabPage.SuspendLayout();
			this.auto_survey_setup_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.auto_survey_samples_numericUpDown)).BeginInit();
			this.position_hold_message_groupBox.SuspendLayout();
			this.position_hold_manual_setup_groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.position_hold_setup_altitude_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.position_hold_setup_longitude_numericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.position_hold_setup_latitude_numericUpDown)).BeginInit();
			this.other_tabPage.SuspendLayout();
			this.custom_version_string_groupBox.SuspendLayout();
			this.software_version_groupBox.SuspendLayout();
			this.main_control_groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// main_chart
			// 
			this.main_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			chartArea1.AxisX.Interval = 1D;
			chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
			chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
			chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea1.AxisY.Maximum = 65D;
			chartArea1.AxisY.Title = "ГЛОНАСС";
			chartArea1.Name = "glonass_ChartArea";
			chartArea1.Visible = false;
			chartArea2.AxisX.Interval = 1D;
			chartArea2.AxisX.LabelAutoFitMinFontSize = 5;
			chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
			chartArea2.AxisX.LabelStyle.Interval = 1D;
			chartArea2.AxisX.LabelStyle.IsEndLabelVisible = false;
			chartArea2.AxisX.MajorGrid.Enabled = false;
			chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea2.AxisY.Maximum = 65D;
			chartArea2.AxisY.Title = "GPS";
			chartArea2.Name = "gps_ChartArea";
			chartArea2.Visible = false;
			chartArea3.AxisX.Interval = 1D;
			chartArea3.AxisX.LabelAutoFitMinFontSize = 5;
			chartArea3.AxisX.MajorGrid.Enabled = false;
			chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea3.AxisY.Interval = 10D;
			chartArea3.AxisY.IsLabelAutoFit = false;
			chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea3.AxisY.Maximum = 65D;
			chartArea3.AxisY.Minimum = 0D;
			chartArea3.Name = "general_ChartArea";
			this.main_chart.ChartAreas.Add(chartArea1);
			this.main_chart.ChartAreas.Add(chartArea2);
			this.main_chart.ChartAreas.Add(chartArea3);
			legend1.Alignment = System.Drawing.StringAlignment.Far;
			legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
			legend1.Name = "general_Legend";
			this.main_chart.Legends.Add(legend1);
			this.main_chart.Location = new System.Drawing.Point(12, 300);
			this.main_chart.Name = "main_chart";
			series1.ChartArea = "general_ChartArea";
			series1.Color = System.Drawing.Color.Green;
			series1.CustomProperties = "PointWidth=0.95";
			series1.Legend = "general_Legend";
			series1.LegendText = "ГЛОНАСС";
			series1.Name = "glonass_Series";
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series2.ChartArea = "general_ChartArea";
			series2.Color = System.Drawing.Color.Red;
			series2.CustomProperties = "PointWidth=0.95";
			series2.Legend = "general_Legend";
			series2.LegendText = "GPS";
			series2.Name = "gps_Series";
			series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series3.ChartArea = "general_ChartArea";
			series3.Color = System.Drawing.Color.Blue;
			series3.CustomProperties = "PointWidth=0.95";
			series3.Legend = "general_Legend";
			series3.LegendText = "Galileo";
			series3.Name = "galileo_Series";
			series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			this.main_chart.Series.Add(series1);
			this.main_chart.Series.Add(series2);
			this.main_chart.Series.Add(series3);
			this.main_chart.Size = new System.Drawing.Size(510, 197);
			this.main_chart.TabIndex = 2;
			this.main_chart.Text = "main_chart";
			// 
			// main_menuStrip
			// 
			this.main_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.settings_toolStripMenuItem,
            this.measurements_toolStripMenuItem,
            this.control_toolStripMenuItem,
            this.information_toolStripMenuItem});
			this.main_menuStrip.Location = new System.Drawing.Point(0, 0);
			this.main_menuStrip.Name = "main_menuStrip";
			this.main_menuStrip.Size = new System.Drawing.Size(714, 24);
			this.main_menuStrip.TabIndex = 0;
			this.main_menuStrip.Text = "menuStrip1";
			// 
			// file_toolStripMenuItem
			// 
			this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exit_toolStripMenuItem});
			this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
			this.file_toolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.file_toolStripMenuItem.Text = "Файл";
			// 
			// exit_toolStripMenuItem
			// 
			this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
			this.exit_toolStripMenuItem.Size = new System.Drawing.Size(108, 22);
			this.exit_toolStripMenuItem.Text = "Выход";
			this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
			// 
			// settings_toolStripMenuItem
			// 
			this.settings_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communication_settings_toolStripMenuItem,
            this.timings_toolStripMenuItem,
            this.google_earth_toolStripMenuItem,
            this.obroria_assist_toolStripMenuItem,
            this.logging_settings_toolStripMenuItem,
            this.other_settings_toolStripMenuItem});
			this.settings_toolStripMenuItem.Name = "settings_toolStripMenuItem";
			this.settings_toolStripMenuItem.Size = new System.Drawing.Size(79, 20);
			this.settings_toolStripMenuItem.Text = "Настройки";
			// 
			// communication_settings_toolStripMenuItem
			// 
			this.communication_settings_toolStripMenuItem.Name = "communication_settings_toolStripMenuItem";
			this.communication_settings_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.communication_settings_toolStripMenuItem.Text = "Связь...";
			this.communication_settings_toolStripMenuItem.Click += new System.EventHandler(this.communication_settings_toolStripMenuItem_Click);
			// 
			// timings_toolStripMenuItem
			// 
			this.timings_toolStripMenuItem.Name = "timings_toolStripMenuItem";
			this.timings_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.timings_toolStripMenuItem.Text = "Задержки...";
			this.timings_toolStripMenuItem.Click += new System.EventHandler(this.timings_toolStripMenuItem_Click);
			// 
			// google_earth_toolStripMenuItem
			// 
			this.google_earth_toolStripMenuItem.Name = "google_earth_toolStripMenuItem";
			this.google_earth_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.google_earth_toolStripMenuItem.Text = "Google Earth...";
			this.google_earth_toolStripMenuItem.Click += new System.EventHandler(this.google_earth_toolStripMenuItem_Click);
			// 
			// obroria_assist_toolStripMenuItem
			// 
			this.obroria_assist_toolStripMenuItem.Name = "obroria_assist_toolStripMenuItem";
			this.obroria_assist_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.obroria_assist_toolStripMenuItem.Text = "Сигма assist...";
			this.obroria_assist_toolStripMenuItem.Visible = false;
			this.obroria_assist_toolStripMenuItem.Click += new System.EventHandler(this.obroria_assist_toolStripMenuItem_Click);
			// 
			// logging_settings_toolStripMenuItem
			// 
			this.logging_settings_toolStripMenuItem.Name = "logging_settings_toolStripMenuItem";
			this.logging_settings_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.logging_settings_toolStripMenuItem.Text = "Лог-файлы...";
			this.logging_settings_toolStripMenuItem.Click += new System.EventHandler(this.logging_settings_toolStripMenuItem_Click);
			// 
			// other_settings_toolStripMenuItem
			// 
			this.other_settings_toolStripMenuItem.Name = "other_settings_toolStripMenuItem";
			this.other_settings_toolStripMenuItem.Size = new System.Drawing.Size(151, 22);
			this.other_settings_toolStripMenuItem.Text = "Прочие...";
			this.other_settings_toolStripMenuItem.Click += new System.EventHandler(this.other_settings_toolStripMenuItem_Click);
			// 
			// measurements_toolStripMenuItem
			// 
			this.measurements_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ttff_toolStripMenuItem,
            this.deviations_toolStripMenuItem});
			this.measurements_toolStripMenuItem.Name = "measurements_toolStripMenuItem";
			this.measurements_toolStripMenuItem.Size = new System.Drawing.Size(81, 20);
			this.measurements_toolStripMenuItem.Text = "Измерения";
			// 
			// ttff_toolStripMenuItem
			// 
			this.ttff_toolStripMenuItem.Name = "ttff_toolStripMenuItem";
			this.ttff_toolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.ttff_toolStripMenuItem.Text = "TTFF...";
			this.ttff_toolStripMenuItem.Click += new System.EventHandler(this.ttf_toolStripMenuItem_Click);
			// 
			// deviations_toolStripMenuItem
			// 
			this.deviations_toolStripMenuItem.Name = "deviations_toolStripMenuItem";
			this.deviations_toolStripMenuItem.Size = new System.Drawing.Size(150, 22);
			this.deviations_toolStripMenuItem.Text = "Отклонения...";
			this.deviations_toolStripMenuItem.Click += new System.EventHandler(this.deviations_toolStripMenuItem_Click);
			// 
			// control_toolStripMenuItem
			// 
			this.control_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commands_toolStripMenuItem,
            this.fast_firmware_upgrade_toolStripMenuItem});
			this.control_toolStripMenuItem.Name = "control_toolStripMenuItem";
			this.control_toolStripMenuItem.Size = new System.Drawing.Size(85, 20);
			this.control_toolStripMenuItem.Text = "Управление";
			// 
			// commands_toolStripMenuItem
			// 
			this.commands_toolStripMenuItem.Name = "commands_toolStripMenuItem";
			this.commands_toolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.commands_toolStripMenuItem.Text = "Команды...";
			this.commands_toolStripMenuItem.Click += new System.EventHandler(this.commands_toolStripMenuItem_Click);
			// 
			// fast_firmware_upgrade_toolStripMenuItem
			// 
			this.fast_firmware_upgrade_toolStripMenuItem.Name = "fast_firmware_upgrade_toolStripMenuItem";
			this.fast_firmware_upgrade_toolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.fast_firmware_upgrade_toolStripMenuItem.Text = "Обновление ПО...";
			this.fast_firmware_upgrade_toolStripMenuItem.Click += new System.EventHandler(this.fast_firmware_upgrade_toolStripMenuItem_Click);
			// 
			// information_toolStripMenuItem
			// 
			this.information_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_toolStripMenuItem,
            this.help_toolStripMenuItem});
			this.information_toolStripMenuItem.Name = "information_toolStripMenuItem";
			this.information_toolStripMenuItem.Size = new System.Drawing.Size(65, 20);
			this.information_toolStripMenuItem.Text = "Справка";
			// 
			// about_toolStripMenuItem
			// 
			this.about_toolStripMenuItem.Name = "about_toolStripMenuItem";
			this.about_toolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.about_toolStripMenuItem.Text = "О программе...";
			this.about_toolStripMenuItem.Click += new System.EventHandler(this.about_toolStripMenuItem_Click);
			// 
			// help_toolStripMenuItem
			// 
			this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
			this.help_toolStripMenuItem.Size = new System.Drawing.Size(158, 22);
			this.help_toolStripMenuItem.Text = "Помощь...";
			this.help_toolStripMenuItem.Click += new System.EventHandler(this.help_toolStripMenuItem_Click);
			// 
			// start_button
			// 
			this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.start_button.BackColor = System.Drawing.Color.Green;
			this.start_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.start_button.Location = new System.Drawing.Point(546, 474);
			this.start_button.Name = "start_button";
			this.start_button.Size = new System.Drawing.Size(75, 23);
			this.start_button.TabIndex = 31;
			this.start_button.Text = "Пуск";
			this.start_button.UseVisualStyleBackColor = false;
			this.start_button.Click += new System.EventHandler(this.start_button_Click);
			// 
			// stop_button
			// 
			this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.stop_button.BackColor = System.Drawing.Color.DarkSalmon;
			this.stop_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.stop_button.Enabled = false;
			this.stop_button.Location = new System.Drawing.Point(627, 474);
			this.stop_button.Name = "stop_button";
			this.stop_button.Size = new System.Drawing.Size(75, 23);
			this.stop_button.TabIndex = 32;
			this.stop_button.Text = "Стоп";
			this.stop_button.UseVisualStyleBackColor = false;
			this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
			// 
			// main_statusStrip
			// 
			this.main_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.data_source_toolStripStatusLabel,
            this.space_toolStripStatusLabel,
            this.have_new_data_toolStripStatusLabel});
			this.main_statusStrip.Location = new System.Drawing.Point(0, 500);
			this.main_statusStrip.Name = "main_statusStrip";
			this.main_statusStrip.ShowItemToolTips = true;
			this.main_statusStrip.Size = new System.Drawing.Size(714, 22);
			this.main_statusStrip.TabIndex = 4;
			this.main_statusStrip.Text = "statusStrip1";
			// 
			// data_source_toolStripStatusLabel
			// 
			this.data_source_toolStripStatusLabel.Name = "data_source_toolStripStatusLabel";
			this.data_source_toolStripStatusLabel.Size = new System.Drawing.Size(12, 17);
			this.data_source_toolStripStatusLabel.Text = "-";
			// 
			// space_toolStripStatusLabel
			// 
			this.space_toolStripStatusLabel.Name = "space_toolStripStatusLabel";
			this.space_toolStripStatusLabel.Size = new System.Drawing.Size(675, 17);
			this.space_toolStripStatusLabel.Spring = true;
			// 
			// have_new_data_toolStripStatusLabel
			// 
			this.have_new_data_toolStripStatusLabel.Name = "have_new_data_toolStripStatusLabel";
			this.have_new_data_toolStripStatusLabel.Size = new System.Drawing.Size(12, 17);
			this.have_new_data_toolStripStatusLabel.Text = "-";
			// 
			// main_tabControl
			// 
			this.main_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.main_tabControl.Controls.Add(this.resets_tabPage);
			this.main_tabControl.Controls.Add(this.data_direction_port_tabPage);
			this.main_tabControl.Controls.Add(this.one_pps_tabPage);
			this.main_tabControl.Controls.Add(this.sattelites_tabPage);
			this.main_tabControl.Controls.Add(this.nmea_messages_list_tabPage);
			this.main_tabControl.Controls.Add(this.path_log_tabPage);
			this.main_tabControl.Controls.Add(this.accuracy_tabPage);
			this.main_tabControl.Controls.Add(this.differential_mode_tabPage);
			this.main_tabControl.Controls.Add(this.agps_tabPage);
			this.main_tabControl.Controls.Add(this.parameters_tabPage);
			this.main_tabControl.Controls.Add(this.lpwfi_tabPage);
			this.main_tabControl.Controls.Add(this.position_hold_tabPage);
			this.main_tabControl.Controls.Add(this.other_tabPage);
			this.main_helpProvider.SetHelpKeyword(this.main_tabControl, "");
			this.main_tabControl.Location = new System.Drawing.Point(6, 19);
			this.main_tabControl.Name = "main_tabControl";
			this.main_tabControl.SelectedIndex = 0;
			this.main_helpProvider.SetShowHelp(this.main_tabControl, true);
			this.main_tabControl.Size = new System.Drawing.Size(678, 242);
			this.main_tabControl.TabIndex = 0;
			this.main_tabControl.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.main_tabControl_HelpRequested);
			// 
			// resets_tabPage
			// 
			this.resets_tabPage.Controls.Add(this.calculate_ttff_button);
			this.resets_tabPage.Controls.Add(this.obroria_assist_load_button);
			this.resets_tabPage.Controls.Add(this.reset_button);
			this.resets_tabPage.Controls.Add(this.ttf_value_label);
			this.resets_tabPage.Controls.Add(this.ttf_name_label);
			this.resets_tabPage.Controls.Add(this.cold_restart_groupBox);
			this.resets_tabPage.Controls.Add(this.restart_button);
			this.resets_tabPage.Controls.Add(this.warm_restart_button);
			this.resets_tabPage.Controls.Add(this.hot_restart_button);
			this.main_helpProvider.SetHelpKeyword(this.resets_tabPage, "Перезапуск");
			this.main_helpProvider.SetHelpNavigator(this.resets_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.main_helpProvider.SetHelpString(this.resets_tabPage, "");
			this.resets_tabPage.Location = new System.Drawing.Point(4, 22);
			this.resets_tabPage.Name = "resets_tabPage";
			this.resets_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.main_helpProvider.SetShowHelp(this.resets_tabPage, true);
			this.resets_tabPage.Size = new System.Drawing.Size(670, 216);
			this.resets_tabPage.TabIndex = 0;
			this.resets_tabPage.Text = "Перезапуск";
			this.resets_tabPage.UseVisualStyleBackColor = true;
			// 
			// calculate_ttff_button
			// 
			this.calculate_ttff_button.Location = new System.Drawing.Point(170, 190);
			this.calculate_ttff_button.Name = "calculate_ttff_button";
			this.calculate_ttff_button.Size = new System.Drawing.Size(100, 23);
			this.calculate_ttff_button.TabIndex = 7;
			this.calculate_ttff_button.Text = "Считаем TTFF";
			this.calculate_ttff_button.UseVisualStyleBackColor = true;
			this.calculate_ttff_button.Click += new System.EventHandler(this.calculate_ttff_button_Click);
			// 
			// obroria_assist_load_button
			// 
			this.obroria_assist_load_button.Enabled = false;
			this.obroria_assist_load_button.Location = new System.Drawing.Point(494, 187);
			this.obroria_assist_load_button.Name = "obroria_assist_load_button";
			this.obroria_assist_load_button.Size = new System.Drawing.Size(170, 23);
			this.obroria_assist_load_button.TabIndex = 8;
			this.obroria_assist_load_button.Text = "Использовать \"Сигма Assist\"";
			this.obroria_assist_load_button.UseVisualStyleBackColor = true;
			this.obroria_assist_load_button.Visible = false;
			this.obroria_assist_load_button.Click += new System.EventHandler(this.obroria_assist_load_button_Click);
			// 
			// reset_button
			// 
			this.reset_button.Location = new System.Drawing.Point(6, 161);
			this.reset_button.Name = "reset_button";
			this.reset_button.Size = new System.Drawing.Size(75, 23);
			this.reset_button.TabIndex = 3;
			this.reset_button.Text = "Сброс";
			this.reset_button.UseVisualStyleBackColor = true;
			this.reset_button.Click += new System.EventHandler(this.reset_button_Click);
			// 
			// ttf_value_label
			// 
			this.ttf_value_label.AutoSize = true;
			this.ttf_value_label.Location = new System.Drawing.Point(48, 195);
			this.ttf_value_label.Name = "ttf_value_label";
			this.ttf_value_label.Size = new System.Drawing.Size(16, 13);
			this.ttf_value_label.TabIndex = 6;
			this.ttf_value_label.Text = " - ";
			// 
			// ttf_name_label
			// 
			this.ttf_name_label.AutoSize = true;
			this.ttf_name_label.Location = new System.Drawing.Point(6, 195);
			this.ttf_name_label.Name = "ttf_name_label";
			this.ttf_name_label.Size = new System.Drawing.Size(36, 13);
			this.ttf_name_label.TabIndex = 5;
			this.ttf_name_label.Text = "TTFF:";
			// 
			// cold_restart_groupBox
			// 
			this.cold_restart_groupBox.Controls.Add(this.cold_restart_is_use_obroria_assist_checkBox);
			this.cold_restart_groupBox.Controls.Add(this.cold_restart_use_mask_checkBox);
			this.cold_restart_groupBox.Controls.Add(this.cold_restart_mask_groupBox);
			this.cold_restart_groupBox.Controls.Add(this.cold_restart_button);
			this.cold_restart_groupBox.Location = new System.Drawing.Point(6, 35);
			this.cold_restart_groupBox.Name = "cold_restart_groupBox";
			this.cold_restart_groupBox.Size = new System.Drawing.Size(555, 120);
			this.cold_restart_groupBox.TabIndex = 2;
			this.cold_restart_groupBox.TabStop = false;
			this.cold_restart_groupBox.Text = "Параметры холодного перезапуска:";
			// 
			// cold_restart_is_use_obroria_assist_checkBox
			// 
			this.cold_restart_is_use_obroria_assist_checkBox.AutoSize = true;
			this.cold_restart_is_use_obroria_assist_checkBox.Location = new System.Drawing.Point(376, 23);
			this.cold_restart_is_use_obroria_assist_checkBox.Name = "cold_restart_is_use_obroria_assist_checkBox";
			this.cold_restart_is_use_obroria_assist_checkBox.Size = new System.Drawing.Size(173, 17);
			this.cold_restart_is_use_obroria_assist_checkBox.TabIndex = 2;
			this.cold_restart_is_use_obroria_assist_checkBox.Text = "Использовать \"Сигма assist\"";
			this.cold_restart_is_use_obroria_assist_checkBox.UseVisualStyleBackColor = true;
			this.cold_restart_is_use_obroria_assist_checkBox.Visible = false;
			// 
			// cold_restart_use_mask_checkBox
			// 
			this.cold_restart_use_mask_checkBox.AutoSize = true;
			this.cold_restart_use_mask_checkBox.Location = new System.Drawing.Point(87, 23);
			this.cold_restart_use_mask_checkBox.Name = "cold_restart_use_mask_checkBox";
			this.cold_restart_use_mask_checkBox.Size = new System.Drawing.Size(133, 17);
			this.cold_restart_use_mask_checkBox.TabIndex = 1;
			this.cold_restart_use_mask_checkBox.Text = "Использовать маску";
			this.cold_restart_use_mask_checkBox.UseVisualStyleBackColor = true;
			// 
			// cold_restart_mask_groupBox
			// 
			this.cold_restart_mask_groupBox.Controls.Add(this.clear_utc_checkBox);
			this.cold_restart_mask_groupBox.Controls.Add(this.nvm_swap_checkBox);
			this.cold_restart_mask_groupBox.Controls.Add(this.clear_almanac_checkBox);
			this.cold_restart_mask_groupBox.Controls.Add(this.clear_time_checkBox);
			this.cold_restart_mask_groupBox.Controls.Add(this.clear_ephemeris_checkBox);
			this.cold_restart_mask_groupBox.Controls.Add(this.clear_position_checkBox);
			this.cold_restart_mask_groupBox.Location = new System.Drawing.Point(6, 48);
			this.cold_restart_mask_groupBox.Name = "cold_restart_mask_groupBox";
			this.cold_restart_mask_groupBox.Size = new System.Drawing.Size(543, 65);
			this.cold_restart_mask_groupBox.TabIndex = 3;
			this.cold_restart_mask_groupBox.TabStop = false;
			this.cold_restart_mask_groupBox.Text = "Маска:";
			// 
			// clear_utc_checkBox
			// 
			this.clear_utc_checkBox.AutoSize = true;
			this.clear_utc_checkBox.Location = new System.Drawing.Point(138, 42);
			this.clear_utc_checkBox.Name = "clear_utc_checkBox";
			this.clear_utc_checkBox.Size = new System.Drawing.Size(99, 17);
			this.clear_utc_checkBox.TabIndex = 5;
			this.clear_utc_checkBox.Text = "Сбросить UTC";
			this.clear_utc_checkBox.UseVisualStyleBackColor = true;
			// 
			// nvm_swap_checkBox
			// 
			this.nvm_swap_checkBox.AutoSize = true;
			this.nvm_swap_checkBox.Location = new System.Drawing.Point(6, 42);
			this.nvm_swap_checkBox.Name = "nvm_swap_checkBox";
			this.nvm_swap_checkBox.Size = new System.Drawing.Size(121, 17);
			this.nvm_swap_checkBox.TabIndex = 4;
			this.nvm_swap_checkBox.Text = "Переключить NVM";
			this.nvm_swap_checkBox.UseVisualStyleBackColor = true;
			// 
			// clear_almanac_checkBox
			// 
			this.clear_almanac_checkBox.AutoSize = true;
			this.clear_almanac_checkBox.Location = new System.Drawing.Point(6, 19);
			this.clear_almanac_checkBox.Name = "clear_almanac_checkBox";
			this.clear_almanac_checkBox.Size = new System.Drawing.Size(126, 17);
			this.clear_almanac_checkBox.TabIndex = 0;
			this.clear_almanac_checkBox.Text = "Сбросить альманах";
			this.clear_almanac_checkBox.UseVisualStyleBackColor = true;
			// 
			// clear_time_checkBox
			// 
			this.clear_time_checkBox.AutoSize = true;
			this.clear_time_checkBox.Checked = true;
			this.clear_time_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.clear_time_checkBox.Location = new System.Drawing.Point(425, 19);
			this.clear_time_checkBox.Name = "clear_time_checkBox";
			this.clear_time_checkBox.Size = new System.Drawing.Size(109, 17);
			this.clear_time_checkBox.TabIndex = 3;
			this.clear_time_checkBox.Text = "Сбросить время";
			this.clear_time_checkBox.UseVisualStyleBackColor = true;
			// 
			// clear_ephemeris_checkBox
			// 
			this.clear_ephemeris_checkBox.AutoSize = true;
			this.clear_ephemeris_checkBox.Checked = true;
			this.clear_ephemeris_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.clear_ephemeris_checkBox.Location = new System.Drawing.Point(138, 19);
			this.clear_ephemeris_checkBox.Name = "clear_ephemeris_checkBox";
			this.clear_ephemeris_checkBox.Size = new System.Drawing.Size(137, 17);
			this.clear_ephemeris_checkBox.TabIndex = 1;
			this.clear_ephemeris_checkBox.Text = "Сбросить эфемериды";
			this.clear_ephemeris_checkBox.UseVisualStyleBackColor = true;
			// 
			// clear_position_checkBox
			// 
			this.clear_position_checkBox.AutoSize = true;
			this.clear_position_checkBox.Checked = true;
			this.clear_position_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.clear_position_checkBox.Location = new System.Drawing.Point(281, 19);
			this.clear_position_checkBox.Name = "clear_position_checkBox";
			this.clear_position_checkBox.Size = new System.Drawing.Size(138, 17);
			this.clear_position_checkBox.TabIndex = 2;
			this.clear_position_checkBox.Text = "Сбросить координаты";
			this.clear_position_checkBox.UseVisualStyleBackColor = true;
			// 
			// cold_restart_button
			// 
			this.cold_restart_button.Location = new System.Drawing.Point(6, 19);
			this.cold_restart_button.Name = "cold_restart_button";
			this.cold_restart_button.Size = new System.Drawing.Size(75, 23);
			this.cold_restart_button.TabIndex = 0;
			this.cold_restart_button.Text = "Холодный";
			this.cold_restart_button.UseVisualStyleBackColor = true;
			this.cold_restart_button.Click += new System.EventHandler(this.cold_restart_button_Click);
			// 
			// restart_button
			// 
			this.restart_button.Location = new System.Drawing.Point(87, 161);
			this.restart_button.Name = "restart_button";
			this.restart_button.Size = new System.Drawing.Size(85, 23);
			this.restart_button.TabIndex = 4;
			this.restart_button.Text = "Перезапуск";
			this.restart_button.UseVisualStyleBackColor = true;
			this.restart_button.Click += new System.EventHandler(this.restart_button_Click);
			// 
			// warm_restart_button
			// 
			this.warm_restart_button.Location = new System.Drawing.Point(87, 6);
			this.warm_restart_button.Name = "warm_restart_button";
			this.warm_restart_button.Size = new System.Drawing.Size(75, 23);
			this.warm_restart_button.TabIndex = 1;
			this.warm_restart_button.Text = "Теплый";
			this.warm_restart_button.UseVisualStyleBackColor = true;
			this.warm_restart_button.Click += new System.EventHandler(this.warm_restart_button_Click);
			// 
			// hot_restart_button
			// 
			this.hot_restart_button.Location = new System.Drawing.Point(6, 6);
			this.hot_restart_button.Name = "hot_restart_button";
			this.hot_restart_button.Size = new System.Drawing.Size(75, 23);
			this.hot_restart_button.TabIndex = 0;
			this.hot_restart_button.Text = "Горячий";
			this.hot_restart_button.UseVisualStyleBackColor = true;
			this.hot_restart_button.Click += new System.EventHandler(this.hot_restart_button_Click);
			// 
			// data_direction_port_tabPage
			// 
			this.data_direction_port_tabPage.Controls.Add(this.gnss_fix_rate_groupBox);
			this.data_direction_port_tabPage.Controls.Add(this.data_direction_groupBox);
			this.data_direction_port_tabPage.Controls.Add(this.nmea_speed_config_groupBox);
			this.data_direction_port_tabPage.Controls.Add(this.save_0_button);
			this.main_helpProvider.SetHelpKeyword(this.data_direction_port_tabPage, "Вывод данных");
			this.main_helpProvider.SetHelpNavigator(this.data_direction_port_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.data_direction_port_tabPage.Location = new System.Drawing.Point(4, 22);
			this.data_direction_port_tabPage.Name = "data_direction_port_tabPage";
			this.data_direction_port_tabPage.Padding = new System.Windows.Forms.Padding(3);
			this.main_helpProvider.SetShowHelp(this.data_direction_port_tabPage, true);
			this.data_direction_port_tabPage.Size = new System.Drawing.Size(670, 216);
			this.data_direction_port_tabPage.TabIndex = 1;
			this.data_direction_port_tabPage.Text = "Вывод данных";
			this.data_direction_port_tabPage.UseVisualStyleBackColor = true;
			this.data_direction_port_tabPage.Enter += new System.EventHandler(this.data_direction_port_tabPage_Enter);
			// 
			// gnss_fix_rate_groupBox
			// 
			this.gnss_fix_rate_groupBox.Controls.Add(this.gnss_fix_rate_get_button);
			this.gnss_fix_rate_groupBox.Controls.Add(this.gnss_fix_rate_sec_label);
			this.gnss_fix_rate_groupBox.Controls.Add(this.gnss_fix_rate_set_button);
			this.gnss_fix_rate_groupBox.Controls.Add(this.gnss_fix_rate_numericUpDown);
			this.gnss_fix_rate_groupBox.Controls.Add(this.gnss_fix_rate_label);
			this.gnss_fix_rate_groupBox.Location = new System.Drawing.Point(352, 6);
			this.gnss_fix_rate_groupBox.Name = "gnss_fix_rate_groupBox";
			this.gnss_fix_rate_groupBox.Size = new System.Drawing.Size(312, 50);
			this.gnss_fix_rate_groupBox.TabIndex = 4;
			this.gnss_fix_rate_groupBox.TabStop = false;
			this.gnss_fix_rate_groupBox.Text = "Период выдачи решения:";
			// 
			// gnss_fix_rate_get_button
			// 
			this.gnss_fix_rate_get_button.Location = new System.Drawing.Point(150, 16);
			this.gnss_fix_rate_get_button.Name = "gnss_fix_rate_get_button";
			this.gnss_fix_rate_get_button.Size = new System.Drawing.Size(75, 23);
			this.gnss_fix_rate_get_button.TabIndex = 8;
			this.gnss_fix_rate_get_button.Text = "Запросить";
			this.gnss_fix_rate_get_button.UseVisualStyleBackColor = true;
			this.gnss_fix_rate_get_button.Click += new System.EventHandler(this.gnss_fix_rate_get_button_Click);
			// 
			// gnss_fix_rate_sec_label
			// 
			this.gnss_fix_rate_sec_label.AutoSize = true;
			this.gnss_fix_rate_sec_label.Location = new System.Drawing.Point(116, 22);
			this.gnss_fix_rate_sec_label.Name = "gnss_fix_rate_sec_label";
			this.gnss_fix_rate_sec_label.Size = new System.Drawing.Size(28, 13);
			this.gnss_fix_rate_sec_label.TabIndex = 7;
			this.gnss_fix_rate_sec_label.Text = "сек.";
			// 
			// gnss_fix_rate_set_button
			// 
			this.gnss_fix_rate_set_button.Location = new System.Drawing.Point(231, 16);
			this.gnss_fix_rate_set_button.Name = "gnss_fix_rate_set_button";
			this.gnss_fix_rate_set_button.Size = new System.Drawing.Size(75, 23);
			this.gnss_fix_rate_set_button.TabIndex = 9;
			this.gnss_fix_rate_set_button.Text = "Установить";
			this.gnss_fix_rate_set_button.UseVisualStyleBackColor = true;
			this.gnss_fix_rate_set_button.Click += new System.EventHandler(this.gnss_fix_rate_set_button_Click);
			// 
			// gnss_fix_rate_numericUpDown
			// 
			this.gnss_fix_rate_numericUpDown.DecimalPlaces = 1;
			this.gnss_fix_rate_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.gnss_fix_rate_numericUpDown.Location = new System.Drawing.Point(60, 19);
			this.gnss_fix_rate_numericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.gnss_fix_rate_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.gnss_fix_rate_numericUpDown.Name = "gnss_fix_rate_numericUpDown";
			this.gnss_fix_rate_numericUpDown.Size = new System.Drawing.Size(50, 20);
			this.gnss_fix_rate_numericUpDown.TabIndex = 6;
			this.gnss_fix_rate_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// gnss_fix_rate_label
			// 
			this.gnss_fix_rate_label.AutoSize = true;
			this.gnss_fix_rate_label.Location = new System.Drawing.Point(6, 21);
			this.gnss_fix_rate_label.Name = "gnss_fix_rate_label";
			this.gnss_fix_rate_label.Size = new System.Drawing.Size(48, 13);
			this.gnss_fix_rate_label.TabIndex = 5;
			this.gnss_fix_rate_label.Text = "Период:";
			// 
			// data_direction_groupBox
			// 
			this.data_direction_groupBox.Controls.Add(this.data_direction_set_button);
			this.data_direction_groupBox.Controls.Add(this.data_direction_get_button);
			this.data_direction_groupBox.Controls.Add(this.data_direction_info_1_label);
			this.data_direction_groupBox.Controls.Add(this.data_direction_info_0_label);
			this.data_direction_groupBox.Controls.Add(this.data_direction_debug_comboBox);
			this.data_direction_groupBox.Controls.Add(this.data_direction_debug_label);
			this.data_direction_groupBox.Controls.Add(this.data_direction_nmea_comboBox);
			this.InitializeOutputToPathTabs();
			this.InitializePathToPositionHoldTabs();
			this.InitializePositionHoldToOtherTabs();
        }
    }
}
