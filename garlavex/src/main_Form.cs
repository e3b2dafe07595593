/*
 * Forms part of the main window of a GNSS receiver tool: constants, state flags, statistics fields
 * and controls, plus handlers for the low-power, AGPS and differential-mode pages. Commands go out
 * through wrk.SendCommand, and each sending handler checks wrk for null first, so with no worker
 * those buttons do nothing. AGPS ages flow from agps_ages into agps_chart under locker.
 * InitChartAGPS zeroes the ages. UpdateAGPSView redraws on new data, or resets after a quiet
 * spell. ShowAgps relabels the bars. ProcessStateAGPS polls AGPS status only while the AGPS tab is
 * open on a serial source.
 */
#region using directives
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using nmea;
#endregion

namespace garlavex
{
    public partial class main_Form : Form
    {

        #region Flags
        /// <summary>
        /// Флаг говорит о том, что получены новые данные AGPS.
        /// </summary>
        bool isNewAGPSData;
        /// <summary>
        /// Флаг говорит о том, что нужно ожидать от приёмника данные AGPS.
        /// </summary>
        bool is_wait_agps_state;
        #endregion

        #region Const
        /// <summary>
        /// Size of the satellite number range for the main constellation. It is kept as a named
        /// constant so that the related ranges below can be derived from it.
        /// </summary>
        const int SattelitesRangeNumber = 32;
        /// <summary>
        /// Derived from the range above: 32 + 1 = 33. This leaves room for one extra entry beyond
        /// the 32 regular slots.
        /// </summary>
        const int SattelitesRangeNumberWithOneSBAS = SattelitesRangeNumber + 1;
        /// <summary>
        /// A separate constant for Galileo. Its value happens to equal SattelitesRangeNumber, but
        /// changing one does not change the other.
        /// </summary>
        const int SattelitesRangeNumberGalileo = 32;
        const uint STFullMask = 4276617120u;
        /// <summary>
        /// A cast of zero, so the default NMEA list mask has no bits set at all.
        /// </summary>
        const uint NMEAListDefaultMask = (uint)(0);
        /// <summary>
        /// Default rate paired with the zero mask above. It is a uint, like the mask.
        /// </summary>
        const uint NMEAListDefaultRate = 1;

        /// <summary>
        /// Declared as double, unlike the integer defaults above, so a non-integer fix rate can be
        /// expressed.
        /// </summary>
        const double GNSSFixRateDefault = 1.0;

        /// <summary>
        /// Максимальное количество сообщений, которое будет отображено в окошке вывода.
        /// </summary>
        const int MaxVisibleMessagesNumber = 1000;
        /// <summary>
        /// Количество элементов в последовательности, по которой будет рассчитано среднее отношение сигнала к шуму.
        /// </summary>
        const int SNRAverageCalculationDataSetSize = 10; 
        /// <summary>
        /// Маска сообщения PSTMAGPS.
        /// </summary>
        const uint MessageMaskPSTMAGPS = 0x10000000u;
        /// <summary>
        /// 5000 ms, that is 5 seconds between AGPS status requests.
        /// </summary>
        const int AGPSStatusRequestTime_ms = 5000;
        /// <summary>
        /// 10000 ms, that is 10 seconds. This is twice AGPSStatusRequestTime_ms.
        /// </summary>
        const int WaitAssistDataMaxTime_ms = 10000;
        /// <summary>
        /// 200 ms gap between consecutive commands. With n commands, the gaps alone add (n − 1) ×
        /// 200 ms; for example, 6 commands give 1000 ms.
        /// </summary>
        const int ObroriaAssistInterCommandDelay_ms = 200;
        const uint EnableGLONASS = 2228224u;
        const uint EnableGPS = 4259840u;
        const uint EnableGalileo = 192u;
        #endregion
        #region Variables
        /// <summary>
        /// Печать значений полученных параметров в диалоговом окне.
        /// </summary>
        bool is_show_parameter_value;
        /// <summary>
        /// Запустить задачу проверки ошибок GPS.
        /// </summary>
        private Task error_task;
        /// <summary>
        /// Флаг говорит о том, низкоуровневый модуль сам меряет TTFF.
        /// </summary>
        bool is_calculating_ttf;
        /// <summary>
        /// Флаг говорит о том, низкоуровневый модуль подготавливает измерение TTFF.
        /// </summary>
        bool is_preparing_calculate_ttf;
        /// <summary>
        /// Отправлена команда после холодного рестарта.
        /// </summary>
        bool is_send_after_cold_restart;
        /// <summary>
        /// Время, которое было потрачено на загрузку AGPS данных в NVM.
        /// </summary>
        TimeSpan load_assist_time;
        /// <summary>
        /// История координат для построения графика.
        /// </summary>
        big_path_log_Form form;
        /// <summary>
        ///     The double glonass average snr
        /// </summary>
        double glonass_average_snr;
        /// <summary>
        ///     The double gps average snr
        /// </summary>
        double gps_average_snr;
        /// <summary>
        /// Среднее значение C/No для спутников Galileo.
        /// </summary>
        double galileo_average_snr;

        /// <summary>
        /// Максимальное значение C/No для спутников GLONASS за последние 10 измерений.
        /// </summary>
        private double glonass_max_snr;
        /// <summary>
        /// Максимальное значение C/No для спутников GPS за последние 10 измерений.
        /// </summary>
        private double gps_max_snr;
        /// <summary>
        /// Максимальное значение C/No для спутников Galileo за последние 10 измерений.
        /// </summary>
        private double galileo_max_snr;

        /// <summary>
        /// Флаг определяет, нужно ли обновлять сигналы GPS.
        /// </summary>
        bool is_update_gps;
        /// <summary>
        /// Флаг определяет, нужно ли обновлять сигналы GLONASS.
        /// </summary>
        bool is_update_glonass;
        /// <summary>
        /// Флаг определяет, нужно ли обновлять сигналы Galileo.
        /// </summary>
        bool is_update_galileo;
        /// <summary>
        /// Sends every command issued from these handlers. Each handler tests it for null before
        /// use, so a null value silently suppresses the command instead of throwing.
        /// </summary>
        worker wrk;

        /// <summary>
        /// Валидные точки.
        /// </summary>
        int validPointsNumber;

        /// <summary>
        /// Невалидные точки.
        /// </summary>
        int invalidPointsNumber;

        /// <summary>
        /// Пропущенные точки.
        /// </summary>
        int missedPointsNumber;

        /// <summary>
        /// Длина пройденного маршрута в метрах.
        /// </summary>
        double pathLength;

        /// <summary>
        /// Последнее сообщение GPGBS.
        /// </summary>
        nmea.st_data_sbas lastMessageSBAS;
        /// <summary>
        ///  Последнее сообщение GPNSE.
        /// </summary>
        nmea.st_data_noise lastMessageNoise;

        /// <summary>
        /// Иконка на трее, обозначающая что координаты валидные.
        /// </summary>
        Icon valid_data_icon;

        /// <summary>
        /// Иконка на трее, обозначающая что координаты невалидные.
        /// </summary>
        Icon invalid_data_icon; 

        bool is_ask_data_direction;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataVisualization.Charting.Chart main_chart;
        private System.Windows.Forms.MenuStrip main_menuStrip;
        private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exit_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settings_toolStripMenuItem;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.StatusStrip main_statusStrip;
        /// <summary>
        /// Its SelectedTab is compared with agps_tabPage by ProcessStateAGPS. Status polling
        /// therefore depends on which page the user is looking at.
        /// </summary>
        private System.Windows.Forms.TabControl main_tabControl;
        private System.Windows.Forms.TabPage resets_tabPage;
        private System.Windows.Forms.Button restart_button;
        private System.Windows.Forms.Button cold_restart_button;
        private System.Windows.Forms.Button warm_restart_button;
        private System.Windows.Forms.Button hot_restart_button;
        private System.Windows.Forms.TabPage data_direction_port_tabPage;
        private System.Windows.Forms.GroupBox main_control_groupBox;
        private System.Windows.Forms.GroupBox cold_restart_groupBox;
        private System.Windows.Forms.CheckBox clear_time_checkBox;
        private System.Windows.Forms.CheckBox clear_position_checkBox;
        private System.Windows.Forms.CheckBox clear_ephemeris_checkBox;
        private System.Windows.Forms.CheckBox clear_almanac_checkBox;
        private System.Windows.Forms.Button nmea_speed_set_button;
        private System.Windows.Forms.ComboBox nmea_speed_comboBox;
        private System.Windows.Forms.Label nmea_speed_label;
        private System.Windows.Forms.Button save_0_button;
        private System.Windows.Forms.TabPage parameters_tabPage;
        private System.Windows.Forms.Button save_1_button;
        private System.Windows.Forms.GroupBox parameter_groupBox;
        private System.Windows.Forms.Button set_parameter_button;
        private System.Windows.Forms.TextBox set_parameter_value_textBox;
        private System.Windows.Forms.Label set_parameter_value_label;
        private System.Windows.Forms.Label set_parameter_id_label;
        private System.Windows.Forms.NumericUpDown set_parameter_id_numericUpDown;
        private System.Windows.Forms.ComboBox set_value_write_type_comboBox;
        private System.Windows.Forms.Label set_value_write_type_label;
        private System.Windows.Forms.Button restore_button;
        private System.Windows.Forms.TabPage one_pps_tabPage;
        private System.Windows.Forms.Button one_pps_set_button;
        private System.Windows.Forms.CheckBox one_pps_enable_checkBox;
        private System.Windows.Forms.Button save_2_button;
        private System.Windows.Forms.GroupBox one_pps_delay_groupBox;
        private System.Windows.Forms.Label one_pps_delay_sec_label;
        private System.Windows.Forms.Button one_pps_delay_set_button;
        private System.Windows.Forms.NumericUpDown one_pps_delay_numericUpDown;
        private System.Windows.Forms.Label one_pps_delay_label;
        private System.Windows.Forms.GroupBox sattelites_set_groupBox;
        private System.Windows.Forms.Button sattelites_set_button;
        private System.Windows.Forms.CheckBox sattelites_set_gps_checkBox;
        private System.Windows.Forms.CheckBox sattelites_set_glonass_checkBox;
        private System.Windows.Forms.Button save_3_button;
        private System.Windows.Forms.GroupBox one_pps_enable_groupBox;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread, so its handler can touch controls without
        /// marshalling.
        /// </summary>
        private System.Windows.Forms.Timer read_data_timer;
        private System.Windows.Forms.Button sattelites_get_button;
        private System.Windows.Forms.CheckBox cold_restart_use_mask_checkBox;
        private System.Windows.Forms.GroupBox cold_restart_mask_groupBox;
        private System.Windows.Forms.Label ttf_value_label;
        private System.Windows.Forms.Label ttf_name_label;
        private System.Windows.Forms.Label vdop_value_label;
        private System.Windows.Forms.Label vdop_name_label;
        private System.Windows.Forms.Label hdop_value_label;
        private System.Windows.Forms.Label hdop_name_label;
        private System.Windows.Forms.Label pdop_value_label;
        private System.Windows.Forms.Label pdop_name_label;
        private System.Windows.Forms.Button one_pps_get_button;
        private System.Windows.Forms.CheckBox one_pps_polarity_invertion_checkBox;
        private System.Windows.Forms.Button one_pps_delay_get_button;
        private System.Windows.Forms.GroupBox one_pps_duration_groupBox;
        private System.Windows.Forms.Button one_pps_duration_set_button;
        private System.Windows.Forms.Button one_pps_duration_get_button;
        private System.Windows.Forms.Label one_pps_duration_sec_label;
        private System.Windows.Forms.NumericUpDown one_pps_duration_numericUpDown;
        private System.Windows.Forms.Label one_pps_duration_name_label;
        private System.Windows.Forms.Button nmea_speed_get_button;
        private System.Windows.Forms.TabPage other_tabPage;
        private System.Windows.Forms.GroupBox software_version_groupBox;
        private System.Windows.Forms.Button software_version_get_button;
        private System.Windows.Forms.Label compile_date_time_value_label;
        private System.Windows.Forms.Label compile_date_time_name_label;
        private System.Windows.Forms.Label compiler_type_value_label;
        private System.Windows.Forms.Label compiler_type_name_label;
        private System.Windows.Forms.Label library_version_value_label;
        private System.Windows.Forms.Label library_version_name_label;
        private System.Windows.Forms.Label latitude_name_label;
        private System.Windows.Forms.Label latitude_value_label;
        private System.Windows.Forms.Label longitude_name_label;
        private System.Windows.Forms.Label longitude_value_label;
        private System.Windows.Forms.Label speed_name_label;
        private System.Windows.Forms.Label speed_value_label;
        private System.Windows.Forms.Label course_name_label;
        private System.Windows.Forms.Label course_value_label;
        private System.Windows.Forms.Button reset_button;
        private System.Windows.Forms.Button get_parameter_button;
        private System.Windows.Forms.TabPage path_log_tabPage;
        private System.Windows.Forms.DataVisualization.Charting.Chart path_log_chart;
        private System.Windows.Forms.Button clear_path_log_button;
        private System.Windows.Forms.ComboBox path_log_scale_comboBox;
        private System.Windows.Forms.Label path_log_scale_label;
        private System.Windows.Forms.Label rmc_valid_name_label;
        private System.Windows.Forms.Label rmc_valid_value_label;
        private System.Windows.Forms.Label invalid_points_number_value_label;
        private System.Windows.Forms.Label invalid_points_number_name_label;
        private System.Windows.Forms.Label valid_points_number_value_label;
        private System.Windows.Forms.Label valid_points_number_name_label;
        private System.Windows.Forms.Button log_path_load_from_file_button;
        private System.Windows.Forms.OpenFileDialog path_log_openFileDialog;
        private System.Windows.Forms.TabPage nmea_messages_list_tabPage;
        private System.Windows.Forms.GroupBox nmea_messages_list_groupBox;
        private System.Windows.Forms.Button nmea_messages_list_ask_button;
        private System.Windows.Forms.Button nmea_messages_list_send_button;
        private System.Windows.Forms.CheckBox gll_checkBox;
        private System.Windows.Forms.CheckBox gsv_checkBox;
        private System.Windows.Forms.CheckBox rmc_checkBox;
        private System.Windows.Forms.CheckBox vtg_checkBox;
        private System.Windows.Forms.CheckBox gsa_checkBox;
        private System.Windows.Forms.CheckBox gga_checkBox;
        private System.Windows.Forms.CheckBox gns_checkBox;
        private System.Windows.Forms.Label height_name_label;
        private System.Windows.Forms.Label height_value_label;
        private System.Windows.Forms.DataVisualization.Charting.Chart sattelites_chart;
        private System.Windows.Forms.Label path_length_value_label;
        private System.Windows.Forms.Label path_length_name_label;
        private System.Windows.Forms.Label gsa_2d_3d_label;
        private System.Windows.Forms.GroupBox path_calculation_message_type_groupBox;
        private System.Windows.Forms.RadioButton path_calculation_message_type_rmc_radioButton;
        private System.Windows.Forms.RadioButton path_calculation_message_type_gga_radioButton;
        private System.Windows.Forms.Label date_name_label;
        private System.Windows.Forms.Label date_value_label;
        private System.Windows.Forms.Label time_name_label;
        private System.Windows.Forms.Label time_value_label;
        private System.Windows.Forms.TabPage sattelites_tabPage;
        private System.Windows.Forms.ToolStripMenuItem communication_settings_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timings_toolStripMenuItem;
        private System.Windows.Forms.Label missed_points_number_value_label;
        private System.Windows.Forms.Label missed_points_number_name_label;
        private System.Windows.Forms.ToolStripMenuItem measurements_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ttff_toolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel data_source_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem deviations_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem control_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commands_toolStripMenuItem;
        private System.Windows.Forms.GroupBox nmea_speed_config_groupBox;
        private System.Windows.Forms.RichTextBox messages_list_richTextBox;
        private System.Windows.Forms.TabPage accuracy_tabPage;
        private System.Windows.Forms.GroupBox default_dop_2d_groupBox;
        private System.Windows.Forms.NumericUpDown default_pdop_2d_numericUpDown;
        private System.Windows.Forms.Label default_pdop_2d_label;
        private System.Windows.Forms.Button default_dop_2d_set_button;
        private System.Windows.Forms.Button default_dop_2d_get_button;
        private System.Windows.Forms.NumericUpDown default_gdop_2d_numericUpDown;
        private System.Windows.Forms.Label default_gdop_2d_label;
        private System.Windows.Forms.NumericUpDown default_hdop_2d_numericUpDown;
        private System.Windows.Forms.Label default_hdop_2d_label;
        private System.Windows.Forms.NumericUpDown default_vdop_2d_numericUpDown;
        private System.Windows.Forms.Label default_vdop_2d_label;
        private System.Windows.Forms.GroupBox default_dop_3d_groupBox;
        private System.Windows.Forms.Button default_dop_3d_set_button;
        private System.Windows.Forms.Button default_dop_3d_get_button;
        private System.Windows.Forms.NumericUpDown default_gdop_3d_numericUpDown;
        private System.Windows.Forms.Label default_gdop_3d_label;
        private System.Windows.Forms.NumericUpDown default_hdop_3d_numericUpDown;
        private System.Windows.Forms.Label default_hdop_3d_label;
        private System.Windows.Forms.NumericUpDown default_vdop_3d_numericUpDown;
        private System.Windows.Forms.Label default_vdop_3d_label;
        private System.Windows.Forms.NumericUpDown default_pdop_3d_numericUpDown;
        private System.Windows.Forms.Label default_pdop_3d_label;
        private System.Windows.Forms.GroupBox startup_dop_2d_groupBox;
        private System.Windows.Forms.Button startup_dop_2d_set_button;
        private System.Windows.Forms.Button startup_dop_2d_get_button;
        private System.Windows.Forms.NumericUpDown startup_gdop_2d_numericUpDown;
        private System.Windows.Forms.Label startup_gdop_2d_label;
        private System.Windows.Forms.NumericUpDown startup_hdop_2d_numericUpDown;
        private System.Windows.Forms.Label startup_hdop_2d_label;
        private System.Windows.Forms.NumericUpDown startup_vdop_2d_numericUpDown;
        private System.Windows.Forms.Label startup_vdop_2d_label;
        private System.Windows.Forms.NumericUpDown startup_pdop_2d_numericUpDown;
        private System.Windows.Forms.Label startup_pdop_2d_label;
        private System.Windows.Forms.GroupBox startup_dop_3d_groupBox;
        private System.Windows.Forms.Button startup_dop_3d_set_button;
        private System.Windows.Forms.Button startup_dop_3d_get_button;
        private System.Windows.Forms.NumericUpDown startup_gdop_3d_numericUpDown;
        private System.Windows.Forms.Label startup_gdop_3d_label;
        private System.Windows.Forms.NumericUpDown startup_hdop_3d_numericUpDown;
        private System.Windows.Forms.Label startup_hdop_3d_label;
        private System.Windows.Forms.NumericUpDown startup_vdop_3d_numericUpDown;
        private System.Windows.Forms.Label startup_vdop_3d_label;
        private System.Windows.Forms.NumericUpDown startup_pdop_3d_numericUpDown;
        private System.Windows.Forms.Label startup_pdop_3d_label;
        private System.Windows.Forms.Label glonass_average_snr_name_label;
        private System.Windows.Forms.Label gps_average_snr_name_label;
        private System.Windows.Forms.GroupBox data_direction_groupBox;
        private System.Windows.Forms.ComboBox data_direction_debug_comboBox;
        private System.Windows.Forms.Label data_direction_debug_label;
        private System.Windows.Forms.ComboBox data_direction_nmea_comboBox;
        private System.Windows.Forms.Label data_direction_nmea_label;
        private System.Windows.Forms.Label data_direction_info_1_label;
        private System.Windows.Forms.Label data_direction_info_0_label;
        private System.Windows.Forms.Button data_direction_set_button;
        private System.Windows.Forms.Button data_direction_get_button;
        private System.Windows.Forms.ToolStripMenuItem google_earth_toolStripMenuItem;
        private System.Windows.Forms.ComboBox set_parameter_destination_comboBox;
        private System.Windows.Forms.Label set_parameter_destination_label;
        private System.Windows.Forms.ToolStripMenuItem fast_firmware_upgrade_toolStripMenuItem;
        private System.Windows.Forms.GroupBox fast_constellation_switch_groupBox;
        private System.Windows.Forms.Button fast_constellation_switch_set_button;
        private System.Windows.Forms.CheckBox fast_constellation_switch_use_gps_checkBox;
        private System.Windows.Forms.CheckBox fast_constellation_switch_use_glonass_checkBox;
        private System.Windows.Forms.HelpProvider main_helpProvider;
        private System.Windows.Forms.ToolStripMenuItem information_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem about_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
        private System.Windows.Forms.ToolTip main_toolTip;
        private System.Windows.Forms.ToolStripStatusLabel space_toolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel have_new_data_toolStripStatusLabel;
        private System.Windows.Forms.CheckBox zda_checkBox;
        /// <summary>
        /// Entering this page can trigger a parameter request and refresh the RTCM SC-104 label;
        /// see differential_mode_tabPage_Enter.
        /// </summary>
        private System.Windows.Forms.TabPage differential_mode_tabPage;
        /// <summary>
        /// ProcessStateAGPS polls for AGPS status only while this page is the selected tab.
        /// </summary>
        private System.Windows.Forms.TabPage agps_tabPage;
        private System.Windows.Forms.Button agps_invalidate_button;
        private System.Windows.Forms.Button agps_off_button;
        private System.Windows.Forms.Button agps_on_button;
        private System.Windows.Forms.GroupBox agps_visualisation_groupBox;
        private System.Windows.Forms.GroupBox agps_control_groupBox;
        private System.Windows.Forms.Button agps_hide_button;
        private System.Windows.Forms.Button agps_show_button;
        /// <summary>
        /// Series 0 is bound with DataBindXY to gps_numbers and agps_ages. It has one point per
        /// array slot, so Points[i] lines up with agps_ages[i].
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart agps_chart;
        /// <summary>
        /// Read each time EnableAGPS runs and passed to st_command_pephuponoff. Its state is sent
        /// whether AGPS is being switched on or off.
        /// </summary>
        private System.Windows.Forms.CheckBox agps_mode_self_predicted_checkBox;
        private System.Windows.Forms.GroupBox agps_state_groupBox;
        private System.Windows.Forms.Label agps_state_value_label;
        private System.Windows.Forms.Label agps_state_label;
        private System.Windows.Forms.ToolStripMenuItem obroria_assist_toolStripMenuItem;
        private System.Windows.Forms.CheckBox cold_restart_is_use_obroria_assist_checkBox;
        private System.Windows.Forms.Button obroria_assist_load_button;
        private System.Windows.Forms.ToolStripMenuItem logging_settings_toolStripMenuItem;
        private System.Windows.Forms.GroupBox path_log_chart_start_point_groupBox;
        private System.Windows.Forms.Button path_log_start_point_set_current_button;
        private System.Windows.Forms.NumericUpDown path_log_start_point_longitude_numericUpDown;
        private System.Windows.Forms.Label path_log_start_point_longitude_label;
        private System.Windows.Forms.NumericUpDown path_log_start_point_latitude_numericUpDown;
        private System.Windows.Forms.Label path_log_start_point_latitude_label;
        private System.Windows.Forms.CheckBox path_log_is_use_chart_start_point_checkBox;
        private System.Windows.Forms.GroupBox custom_version_string_groupBox;
        private System.Windows.Forms.Button custom_version_string_get_button;
        private System.Windows.Forms.Label custom_version_string_value_label;
        private System.Windows.Forms.Label custom_version_string_text_label;
        private System.Windows.Forms.GroupBox diff_mode_source_groupBox;
        private System.Windows.Forms.Button diff_source_set_button;
        private System.Windows.Forms.Button diff_source_get_button;
        private System.Windows.Forms.CheckBox rtcm_checkBox;
        private System.Windows.Forms.CheckBox sbas_checkBox;
        /// <summary>
        /// CleanDiffModeData resets this label to "-" under locker.
        /// </summary>
        private System.Windows.Forms.Label differential_mode_active_value_label;
        private System.Windows.Forms.Label differential_mode_active_label;
        private System.Windows.Forms.Label diff_mode_label;
        /// <summary>
        /// Set to the locale's yes or no text when the differential page is entered. Nothing here
        /// refreshes it while the page stays open.
        /// </summary>
        private System.Windows.Forms.Label rtcm_sc_104_data_active_value_label;
        private System.Windows.Forms.Label rtcm_sc_104_data_active_label;
        private System.Windows.Forms.Label channel_bandwidth_value_label;
        private System.Windows.Forms.Label channel_bandwidth_label;
        private System.Windows.Forms.Label glonass_noise_value_label;
        private System.Windows.Forms.Label gps_noise_value_label;
        private System.Windows.Forms.NotifyIcon main_notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem other_settings_toolStripMenuItem;
        private System.Windows.Forms.Button st_messages_button;
        private System.Windows.Forms.Button calculate_ttff_button;
        private System.Windows.Forms.Label one_pps_synchronized_val_label;
        private System.Windows.Forms.Label one_pps_synchronized_label;
        private System.Windows.Forms.Button show_sbas_satellite_set_button;
        private System.Windows.Forms.Button show_sbas_satellite_ask_button;
        private System.Windows.Forms.CheckBox is_show_sbas_satellite_checkBox;
        private System.Windows.Forms.Button nmea_messages_list_advanced_button;
        private System.Windows.Forms.GroupBox messages_filter_groupBox;
        private System.Windows.Forms.Button messages_filter_show_button;
        private System.Windows.Forms.CheckBox is_enable_messages_filter_checkBox;
        private System.Windows.Forms.GroupBox traim_groupBox;
        private System.Windows.Forms.Label traim_removed_sats_val_label;
        private System.Windows.Forms.Label traim_removed_sats_label;
        private System.Windows.Forms.Label traim_used_sats_val_label;
        private System.Windows.Forms.Label traim_used_sats_label;
        private System.Windows.Forms.Label traim_ave_error_val_label;
        private System.Windows.Forms.Label traim_ave_error_label;
        private System.Windows.Forms.Label traim_alarm_val_label;
        private System.Windows.Forms.Label traim_alarm_label;
        private System.Windows.Forms.Label traim_status_val_label;
        private System.Windows.Forms.Label traim_status_label;
        private System.Windows.Forms.TabPage lpwfi_tabPage;
        private System.Windows.Forms.Label sleep_no_fix_time_min_label;
        private System.Windows.Forms.Label sleep_fix_time_sec_label;
        private System.Windows.Forms.Label run_no_fix_time_min_label;
        private System.Windows.Forms.Label run_fix_time_sec_label;
        /// <summary>
        /// This and the three other run/sleep time boxes are cast from decimal to int when the
        /// command is built. Any fractional part is dropped; for example, 2.7 becomes 2.
        /// </summary>
        private System.Windows.Forms.NumericUpDown sleep_no_fix_time_numericUpDown;
        private System.Windows.Forms.Label sleep_no_fix_time_label;
        private System.Windows.Forms.NumericUpDown sleep_fix_time_numericUpDown;
        private System.Windows.Forms.Label sleep_fix_time_label;
        private System.Windows.Forms.NumericUpDown run_no_fix_time_numericUpDown;
        private System.Windows.Forms.Label run_no_fix_time_label;
        private System.Windows.Forms.NumericUpDown run_fix_time_numericUpDown;
        private System.Windows.Forms.Label run_fix_time_label;
        private System.Windows.Forms.Button lpwfi_send_button;
        /// <summary>
        /// Enabled only while lpwfi_mode_set_defaults_checkBox is unchecked. This keeps the custom
        /// timing boxes locked when defaults are requested.
        /// </summary>
        private System.Windows.Forms.GroupBox lpwfi_new_values_groupBox;
        private System.Windows.Forms.GroupBox rtcm_parameters_groupBox;
        private System.Windows.Forms.Button rtcm_transport_setup_button;
        private System.Windows.Forms.Button rtcm_transport_off_button;
        private System.Windows.Forms.Button rtcm_transport_on_button;
        private System.Windows.Forms.CheckBox lpwfi_mode_set_defaults_checkBox;
        private System.Windows.Forms.CheckBox lpwfi_mode_on_checkBox;
        private System.Windows.Forms.CheckBox sattelites_set_galileo_checkBox;
        private System.Windows.Forms.TabPage position_hold_tabPage;
        private System.Windows.Forms.GroupBox position_hold_manual_setup_groupBox;
        private System.Windows.Forms.NumericUpDown position_hold_setup_longitude_numericUpDown;
        private System.Windows.Forms.Label position_hold_setup_longitude_label;
        private System.Windows.Forms.NumericUpDown position_hold_setup_latitude_numericUpDown;
        private System.Windows.Forms.Label position_hold_setup_latitude_label;
        private System.Windows.Forms.NumericUpDown position_hold_setup_altitude_numericUpDown;
        private System.Windows.Forms.Label position_hold_setup_altitude_label;
        private System.Windows.Forms.NumericUpDown auto_survey_samples_numericUpDown;
        private System.Windows.Forms.Label auto_survey_samples_label;
        private System.Windows.Forms.Button position_hold_setup_set_button;
        private System.Windows.Forms.Button position_hold_setup_get_button;
        private System.Windows.Forms.CheckBox position_hold_setup_is_enable_checkBox;
        private System.Windows.Forms.GroupBox position_hold_message_groupBox;
        private System.Windows.Forms.Label position_hold_message_altitude_value_label;
        private System.Windows.Forms.Label position_hold_message_altitude_label;
        private System.Windows.Forms.Label position_hold_message_longitude_value_label;
        private System.Windows.Forms.Label position_hold_message_longitude_label;
        private System.Windows.Forms.Label position_hold_message_latitude_value_label;
        private System.Windows.Forms.Label position_hold_message_latitude_label;
        private System.Windows.Forms.Label position_hold_message_enable_value_label;
        private System.Windows.Forms.Label position_hold_message_enable_label;
        private System.Windows.Forms.Button position_hold_message_enable_button;
        private System.Windows.Forms.GroupBox auto_survey_setup_groupBox;
        private System.Windows.Forms.Label auto_survey_samples_extra_label;
        private System.Windows.Forms.Button auto_survey_set_button;
        private System.Windows.Forms.Button auto_survey_get_button;
        private System.Windows.Forms.CheckBox clear_utc_checkBox;
        private System.Windows.Forms.CheckBox nvm_swap_checkBox;
        private System.Windows.Forms.GroupBox gnss_fix_rate_groupBox;
        private System.Windows.Forms.Button gnss_fix_rate_get_button;
        private System.Windows.Forms.Label gnss_fix_rate_sec_label;
        private System.Windows.Forms.Button gnss_fix_rate_set_button;
        private System.Windows.Forms.NumericUpDown gnss_fix_rate_numericUpDown;
        private System.Windows.Forms.Label gnss_fix_rate_label;
        #endregion

        #region Low power
        /// <summary>
        /// Toggles the custom-value group opposite to the defaults checkbox. Checking it disables
        /// the four timing inputs, and unchecking re-enables them. Only the UI changes here;
        /// nothing is sent until lpwfi_send_button is clicked.
        /// </summary>
        void lpwfi_mode_set_defaults_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            lpwfi_new_values_groupBox.Enabled = !lpwfi_mode_set_defaults_checkBox.Checked;
        }

        /// <summary>
        /// Builds one LPWFI command from the low-power page and sends it. The choice between the
        /// two st_command_lpwfi constructors is made at click time from the defaults checkbox, not
        /// from the group's enabled state.
        /// </summary>
        void lpwfi_send_button_Click(object sender, EventArgs e)
        {
            // With no worker, the click is ignored and nothing is reported to the user.
            if (wrk != null)
            {
                nmea.st_command command;
                // In defaults mode only the on/off flag is sent, and the four numeric boxes are
                // not read at all.
                if (lpwfi_mode_set_defaults_checkBox.Checked)
                {
                    command = new nmea.st_command_lpwfi(lpwfi_mode_on_checkBox.Checked);
                }
                else
                {
                    // The four values are passed in the order run-fix, run-no-fix, sleep-fix,
                    // sleep-no-fix. Swapping two arguments would still compile, because all are
                    // int, but would send wrong timings. Decimal-to-int casts truncate toward
                    // zero, so 9.9 becomes 9.
                    command = new nmea.st_command_lpwfi(lpwfi_mode_on_checkBox.Checked,
                        (int)run_fix_time_numericUpDown.Value,
                        (int)run_no_fix_time_numericUpDown.Value,
                        (int)sleep_fix_time_numericUpDown.Value,
                        (int)sleep_no_fix_time_numericUpDown.Value);
                }
                // Uses the same argument pattern (false, true, 0) as the savepar and invalidate
                // sends. This differs from the status request and the AGPS on/off command, which
                // pass (true, false, 0).
                wrk.SendCommand(command, false, true, 0);
            }
        }
        #endregion

        #region AGPS
        /// <summary>
        /// Периодический запрос состояния AGPS, пока открыта вкладка AGPS.
        /// </summary>
        void ProcessStateAGPS()
        {
            // The empty catch swallows every exception. A failure during one pass just skips that
            // poll, and no error is surfaced.
            try
            {
                // Both conditions must hold: the AGPS tab is selected and the data source setting
                // is exactly "serial". The string comparison is case-sensitive.
                if (main_tabControl.SelectedTab == agps_tabPage && garlavex.Properties.Settings.Default.data_source_type == "serial")
                {
                    // A request goes out only when no earlier request is pending and the timer has
                    // timed out. Among the methods here, only the else branch below clears
                    // is_wait_agps_state, which happens when the tab is left or the source is not
                    // serial.
                    if (!is_wait_agps_state && last_state_request_agps_timer.IsTimeout())
                    {
                        if (wrk != null)
                        {
                            // Sends with (true, false, 0), the same pattern used for
                            // st_command_stagpsonoff.
                            wrk.SendCommand(new nmea.st_command_getagpsstatus(), true, false, 0);
                        }
                        // Set even when wrk is null. No further request is made until the flag is
                        // cleared, even if a worker appears later.
                        is_wait_agps_state = true;
                        // The timer restarts right after the request, so the next timeout is
                        // measured from this send.
                        last_state_request_agps_timer.Start();
                    }
                }
                else
                {
                    // Clearing the flag here means that returning to the AGPS tab allows a new
                    // request as soon as the timer reports a timeout.
                    is_wait_agps_state = false;
                }
            }
            catch {}
        }

        /// <summary>
        /// Resets the AGPS chart to all-zero ages and stamps lastUpdateAGPS. The stale-data
        /// countdown in UpdateAGPSView therefore starts over from this moment.
        /// </summary>
        void InitChartAGPS()
        {
            try
            {
                // Held so that agps_ages is not replaced while another path reads or binds it.
                lock (locker)
                {
                    // Always 32 slots, all zero. gps_numbers must have at least 32 entries, or
                    // ShowAgps will index past its end; that exception would be swallowed by its
                    // catch, leaving later labels unset.
                    agps_ages = new int[32];
                    // Rebinding replaces all points in series 0. Any custom AxisLabel values set
                    // earlier are lost until ShowAgps runs again.
                    agps_chart.Series[0].Points.DataBindXY(gps_numbers, agps_ages);
                    // Only this method updates lastUpdateAGPS among those shown. A redraw driven
                    // by new data does not move the timestamp.
                    lastUpdateAGPS = DateTime.Now;
                }
            }
            catch {}
        }

        /// <summary>
        /// Runs the redraw decision under locker in two cases. First, new data is pending: rebind,
        /// relabel and clear the flag. Second, no new data has arrived for longer than
        /// stop_drawing_delay_sec: the chart is reset to zeros.
        /// </summary>
        void UpdateAGPSView()
        {
            try
            {
                lock (locker)
                {
                    // This flag is consumed only here. Clearing it after drawing ensures each
                    // batch of new ages is bound once.
                    if (isNewAGPSData)
                    {
                        // The rebind must come before ShowAgps, because binding recreates the
                        // points whose labels ShowAgps sets.
                        agps_chart.Series[0].Points.DataBindXY(gps_numbers, agps_ages);
                        // Relabels bars after the rebind, using the ages just bound.
                        ShowAgps();
                        isNewAGPSData = false;
                    }
                    else if ((DateTime.Now - lastUpdateAGPS).TotalSeconds > (double)garlavex.Properties.Settings.Default.stop_drawing_delay_sec)
                    {
                        // InitChartAGPS takes locker again on the same thread. A C# lock is
                        // re-entrant for the owning thread, so this nested acquisition does not
                        // deadlock.
                        InitChartAGPS();
                        // After a reset, all ages are zero, so only satellites in
                        // agps_sattelites_list keep visible labels.
                        ShowAgps();
                    }
                }
            }
            catch {}
        }

        /// <summary>
        /// Sets one axis label per chart point. A satellite number is shown only when its age is
        /// positive or the number is in agps_sattelites_list; otherwise the bar keeps its place but
        /// shows a blank label. For example, if agps_ages[3] is 5 and gps_numbers[3] is 4, the
        /// fourth bar is labelled "4".
        /// </summary>
        void ShowAgps()
        {
            try
            {
                // Iterates over agps_ages, not the chart points. Both arrays must have the same
                // length as series 0, which holds after DataBindXY with these same arrays.
                for (int i = 0; i < agps_ages.Length; i++)
                {
                    // The OR means a listed satellite stays labelled even with age 0, and a
                    // satellite with a positive age is labelled even if it is not listed.
                    if (agps_ages[i] > 0 || agps_sattelites_list.Contains(gps_numbers[i]))
                    {
                        agps_chart.Series[0].Points[i].AxisLabel = gps_numbers[i].ToString();
                    }
                    else
                    {
                        // A single space rather than the satellite number, so the bar position
                        // stays but no number is printed under it.
                        agps_chart.Series[0].Points[i].AxisLabel = " ";
                    }
                }
            }
            catch {}
        }

        /// <summary>
        /// Sends the AGPS switch and its related settings as a sequence. First
        /// st_command_stagpsonoff, then an invalidate only when switching off, then rephup on/off
        /// with the same flag, then pephup on/off driven by the self-predicted checkbox rather than
        /// by enable.
        /// </summary>
        void EnableAGPS(bool enable)
        {
            if (wrk != null)
            {
                wrk.SendCommand(new nmea.st_command_stagpsonoff(enable), true, false, 0);
                // The invalidate runs between the on/off command and the rephup/pephup commands,
                // so it goes out right after AGPS is switched off.
                if (!enable)
                {
                    InvalidateAGPS();
                }
                // Uses the same enable value as the on/off command, so both follow the button that
                // was pressed.
                wrk.SendCommand(new nmea.st_command_rephuponoff(enable), false, true, 0);
                // Depends only on the checkbox. Switching AGPS off with the box checked still
                // sends pephuponoff(true).
                wrk.SendCommand(new nmea.st_command_pephuponoff(agps_mode_self_predicted_checkBox.Checked), false, true, 0);
            }
        }

        /// <summary>
        /// Sends st_command_stagpsinvalidate when a worker exists and does nothing otherwise. It
        /// does not touch the chart; callers that need the chart cleared call InitChartAGPS
        /// themselves.
        /// </summary>
        void InvalidateAGPS()
        {
            if (wrk != null)
            {
                wrk.SendCommand(new nmea.st_command_stagpsinvalidate(), false, true, 0);
            }
        }

        /// <summary>
        /// Delegates to EnableAGPS(true). No invalidate is sent on this path.
        /// </summary>
        void agps_on_button_Click(object sender, EventArgs e)
        {
            EnableAGPS(true);
        }

        /// <summary>
        /// Delegates to EnableAGPS(false), which also invalidates AGPS data between its commands.
        /// </summary>
        void agps_off_button_Click(object sender, EventArgs e)
        {
            EnableAGPS(false);
        }

        /// <summary>
        /// Unlike EnableAGPS(false), this path also clears the chart right away. It does not wait
        /// for the stale-data timeout in UpdateAGPSView.
        /// </summary>
        void agps_invalidate_button_Click(object sender, EventArgs e)
        {
            // Sends nothing when wrk is null.
            InvalidateAGPS();
            // Runs even when wrk is null, so the chart is zeroed although no command was sent.
            InitChartAGPS();
        }

        /// <summary>
        /// Writes parameter 201 with the PSTMAGPS mask using the bit_to_bit_or write mode, then
        /// sends st_command_savepar. The save is a separate command that must follow the write.
        /// </summary>
        void agps_show_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // BitConverter.GetBytes on a uint yields four bytes in the machine's byte order,
                // which is little-endian on common x86 and x64 hosts. SetParameter receives these
                // bytes, not the integer.
                SetParameter(201, BitConverter.GetBytes(MessageMaskPSTMAGPS), nmea.st_command_parameter_value.WriteMode.bit_to_bit_or, true);
                // Follows the write so the changed mask is saved. Without it, only the write is
                // sent and no savepar follows.
                wrk.SendCommand(new nmea.st_command_savepar(), false, true, 0);
            }
        }

        /// <summary>
        /// Mirror of agps_show_button_Click. It writes the same mask to parameter 201 and saves,
        /// but uses the bit_to_bit_not_and write mode instead of bit_to_bit_or.
        /// </summary>
        void agps_hide_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // The mask, byte conversion and parameter id match the show handler. Only the
                // write mode differs, so the two buttons act on the same bit.
                SetParameter(201, BitConverter.GetBytes(MessageMaskPSTMAGPS), nmea.st_command_parameter_value.WriteMode.bit_to_bit_not_and, true);
                // Sent after the parameter write, as in the show handler.
                wrk.SendCommand(new nmea.st_command_savepar(), false, true, 0);
            }
        }
        #endregion

        #region Differential mode
        /// <summary>
        /// On entering the differential page, two settings must both allow it:
        /// is_update_parameters_on_tab_enter and a data source of "serial". If so, parameter 200 is
        /// requested and the RTCM SC-104 label is refreshed once. Otherwise the page shows whatever
        /// values it held before.
        /// </summary>
        void differential_mode_tabPage_Enter(object sender, EventArgs e)
        {
            if (garlavex.Properties.Settings.Default.is_update_parameters_on_tab_enter && garlavex.Properties.Settings.Default.data_source_type == "serial")
            {
                // Same request that diff_source_get_button sends, made automatically on tab entry.
                AskParameter(200);
                // Takes the yes or no text from the locale singleton according to
                // IsNewDataRTCMSC104 at this moment. The label is not refreshed later by this
                // handler.
                rtcm_sc_104_data_active_value_label.Text = st_debug_logger.Instance().IsNewDataRTCMSC104() ? locale.Instance().yes : locale.Instance().no;
            }
        }

        /// <summary>
        /// Resets the differential-mode indicator to "-" under locker. Any exception is swallowed.
        /// </summary>
        void CleanDiffModeData()
        {
            try
            {
                lock (locker)
                {
                    // "-" marks the value as unknown, as opposed to the locale's yes or no text
                    // used for the RTCM label.
                    differential_mode_active_value_label.Text = "-";
                }
            }
            catch {}
        }

        /// <summary>
        /// Requests parameter 200 on demand. Unlike the tab-enter handler, it checks neither the
        /// data source type nor the update-on-enter setting.
        /// </summary>
        void diff_source_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(200);
        }
        #endregion
    }// public class main_Form : Form
}// namespace garlavex
