/*
 * Applies the current locale's texts to the main form's menus, tabs, buttons and chart legends,
 * handles the buttons that read and write receiver parameters, and turns each batch of worker
 * output into form updates. The button handlers build nmea commands and pass them to
 * wrk.SendCommand; most write paths follow the write with an st_command_savepar command.
 * ProcessData pulls one worker_report_data from wrk.GetData, passes every sentence through a fixed
 * set of parsers, then refreshes the views and checks the report's error flags. The parsers and
 * PostProcessData share fields such as the AGPS, SBAS, noise and TRAIM data with other code, and
 * they take the locker object while changing them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;

using nmea;
using garlavex.Properties;

namespace garlavex
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Copies localized strings from the locale singleton onto every captioned control, the
        /// combo box entries and the chart legends. It only sets texts and item lists; it sends
        /// nothing to the receiver.
        /// </summary>
        private void LoadLocale()
        {
            // The empty catch swallows any failure, such as a missing control or a locale property
            // that throws. Every assignment after the failing one is skipped, so those controls
            // keep their earlier text.
            try
            {
                locale loc = locale.Instance();
                // The caption is the localized form name, one space, then the assembly's product
                // version. The tray icon text further down is built the same way.
                this.Text = locale.Instance().main_form_caption + " " + Application.ProductVersion;
                file_toolStripMenuItem.Text = loc.file;
                exit_toolStripMenuItem.Text = loc.main_menu_file_exit;
                settings_toolStripMenuItem.Text = loc.main_menu_settings;
                measurements_toolStripMenuItem.Text = loc.main_menu_measurement;
                control_toolStripMenuItem.Text = loc.main_menu_control;
                information_toolStripMenuItem.Text = loc.main_menu_information;
                communication_settings_toolStripMenuItem.Text = loc.main_menu_settings_communication;
                timings_toolStripMenuItem.Text = loc.main_menu_settings_timings;
                obroria_assist_toolStripMenuItem.Text = loc.main_menu_settings_obroria_assist;
                logging_settings_toolStripMenuItem.Text = loc.main_menu_settings_logging;
                other_settings_toolStripMenuItem.Text = loc.main_menu_settings_other;
                ttff_toolStripMenuItem.Text = loc.main_menu_measurement_ttf;
                deviations_toolStripMenuItem.Text = loc.main_menu_measurement_deviations;
                commands_toolStripMenuItem.Text = loc.main_menu_control_command;
                fast_firmware_upgrade_toolStripMenuItem.Text = loc.main_menu_control_fast_firmware_upgrade;
                about_toolStripMenuItem.Text = loc.main_menu_information_about;
                help_toolStripMenuItem.Text = loc.main_menu_information_help;

                main_control_groupBox.Text = loc.main_control_group;

                //notifyIcon settings
                main_notifyIcon.Text = locale.Instance().main_form_caption + " " + Application.ProductVersion;

                // main tabPage settings
                resets_tabPage.Text = loc.main_tab_resets;

                // main page controls settings
                hot_restart_button.Text = loc.hot;
                warm_restart_button.Text = loc.warm;

                cold_restart_groupBox.Text = loc.main_tab_resets_cold_restart_group;
                cold_restart_button.Text = loc.cold;
                cold_restart_use_mask_checkBox.Text = loc.main_tab_resets_cold_restart_use_mask;
                cold_restart_is_use_obroria_assist_checkBox.Text = loc.main_tab_resets_use_obroria_assist;

                cold_restart_mask_groupBox.Text = loc.main_tab_resets_cold_restart_use_mask_group;
                clear_almanac_checkBox.Text = loc.main_tab_resets_cold_restart_mask_reset_almanac;
                clear_ephemeris_checkBox.Text = loc.main_tab_resets_cold_restart_mask_reset_ephemeris;
                clear_position_checkBox.Text = loc.main_tab_resets_cold_restart_mask_reset_coordinates;
                clear_time_checkBox.Text = loc.main_tab_resets_cold_restart_mask_reset_time;
                nvm_swap_checkBox.Text = loc.main_tab_resets_cold_restart_mask_nvm_swap;
                clear_utc_checkBox.Text = loc.main_tab_resets_cold_restart_mask_reset_utc;

                reset_button.Text = loc.main_tab_resets_reset_button;
                restart_button.Text = loc.main_tab_resets_restart_button;
                ttf_name_label.Text = loc.main_tab_resets_time_to_fix;
                calculate_ttff_button.Text = loc.main_tab_calculate_ttff_button;
                obroria_assist_load_button.Text = loc.main_tab_resets_use_obroria_assist;

                // data_direction_tabPage
                data_direction_port_tabPage.Text = loc.main_tab_data_direction;

                data_direction_groupBox.Text = loc.main_tab_data_direction;
                // The order of the Add calls sets the index each entry gets. Clearing the items
                // also drops any current selection, so after a language change these combos show
                // nothing selected.
                data_direction_nmea_comboBox.Items.Clear(); 
                    data_direction_nmea_comboBox.Items.Add(loc.uart0);
                    data_direction_nmea_comboBox.Items.Add(loc.uart2);
                    data_direction_nmea_comboBox.Items.Add(loc.usb);
                data_direction_debug_comboBox.Items.Clear();
                    data_direction_debug_comboBox.Items.Add(loc.switch_off);
                    data_direction_debug_comboBox.Items.Add(loc.uart0);
                    data_direction_debug_comboBox.Items.Add(loc.uart2);
                data_direction_info_0_label.Text = loc.warning;
                data_direction_info_1_label.Text = loc.main_tab_data_direction_info_1;
                data_direction_get_button.Text = loc.ask_button;
                data_direction_set_button.Text = loc.set_button;

                nmea_speed_config_groupBox.Text = loc.main_tab_data_direction_nmea_speed_group;
                nmea_speed_label.Text = loc.speed;
                nmea_speed_get_button.Text = loc.ask_button;
                nmea_speed_set_button.Text = loc.set_button;
                
                channel_bandwidth_label.Text = loc.main_tab_data_direction_bandwidth;
                save_0_button.Text = loc.save_button;

                gnss_fix_rate_groupBox.Text = loc.main_tab_data_direction_gnss_fix_rate_group;
                gnss_fix_rate_label.Text = loc.main_tab_data_direction_gnss_fix_rate_label;
                gnss_fix_rate_sec_label.Text = loc.seconds;

                // one_pps_tabPage
                one_pps_tabPage.Text = loc.main_tab_one_pps;

                one_pps_enable_groupBox.Text = loc.main_tab_one_pps_signal_mode_group;
                one_pps_enable_checkBox.Text = loc.main_tab_one_pps_signal_on;
                one_pps_polarity_invertion_checkBox.Text = loc.main_tab_one_pps_signal_change_polarity;
                
                one_pps_get_button.Text = loc.ask_button;
                one_pps_set_button.Text = loc.set_button;

                one_pps_delay_groupBox.Text = loc.main_tab_one_pps_signal_delay_group;
                one_pps_delay_label.Text =loc.delay;
                one_pps_delay_sec_label.Text = loc.nanoseconds;
                one_pps_delay_get_button.Text = loc.ask_button;
                one_pps_delay_set_button.Text = loc.set_button;

                one_pps_duration_groupBox.Text =loc.main_tab_one_pps_signal_pulse_duration_group;
                one_pps_duration_name_label.Text = loc.main_tab_one_pps_signal_pulse_duration;
                one_pps_duration_sec_label.Text = loc.microseconds;
                one_pps_duration_get_button.Text = loc.ask_button;
                one_pps_duration_set_button.Text = loc.set_button;
                one_pps_synchronized_label.Text = loc.main_tab_one_pps_signal_synchronized;

                traim_groupBox.Text = loc.main_tab_one_pps_traim_group;
                traim_status_label.Text = loc.main_tab_one_pps_traim_status;
                traim_alarm_label.Text = loc.main_tab_one_pps_traim_alarm;
                traim_ave_error_label.Text = loc.main_tab_one_pps_traim_average_error;
                traim_used_sats_label.Text = loc.main_tab_one_pps_traim_used_satellites;
                traim_removed_sats_label.Text = loc.main_tab_one_pps_traim_unused_satellites;

                save_2_button.Text = loc.save_button;

                // sattelites_tabPage
                sattelites_tabPage.Text = loc.main_tab_sattelites;

                sattelites_set_groupBox.Text = loc.main_tab_sattelites_alignment_group;
                sattelites_set_glonass_checkBox.Text = loc.main_tab_sattelites_use_glonass;
                sattelites_set_gps_checkBox.Text = loc.main_tab_sattelites_use_gps;
                sattelites_set_galileo_checkBox.Text = loc.main_tab_sattelites_use_galileo;
                sattelites_get_button.Text = loc.ask_button;
                sattelites_set_button.Text = loc.set_button;

                save_3_button.Text = loc.save_button;

                fast_constellation_switch_groupBox.Text = loc.main_tab_sattelites_fast_constellation_switch_group;
                fast_constellation_switch_use_glonass_checkBox.Text = loc.main_tab_sattelites_use_glonass;
                fast_constellation_switch_use_gps_checkBox.Text = loc.main_tab_sattelites_use_gps;
                fast_constellation_switch_set_button.Text = loc.set_button;

                is_show_sbas_satellite_checkBox.Text = loc.main_tab_sattelites_show_sbas_satellite;
                show_sbas_satellite_ask_button.Text = loc.ask_button;
                show_sbas_satellite_set_button.Text = loc.set_button;

                // nmea_messages_list_tabPage
                nmea_messages_list_tabPage.Text = loc.main_tab_nmea_messages;

                nmea_messages_list_groupBox.Text = loc.main_tab_nmea_messages_list_group;
                gns_checkBox.Text = loc.nmea_messages_gns;
                gga_checkBox.Text = loc.nmea_messages_gga;
                gsa_checkBox.Text = loc.nmea_messages_gsa;
                vtg_checkBox.Text = loc.nmea_messages_vtg;
                rmc_checkBox.Text = loc.nmea_messages_rmc;
                gsv_checkBox.Text = loc.nmea_messages_gsv;
                gll_checkBox.Text = loc.nmea_messages_gll;
                zda_checkBox.Text = loc.nmea_messages_zda;
                st_messages_button.Text = loc.main_tab_nmea_messages_st_messages_button;
                nmea_messages_list_advanced_button.Text = loc.main_tab_nmea_messages_advanced_settings_button;
                nmea_messages_list_ask_button.Text = loc.ask_button;
                nmea_messages_list_send_button.Text = loc.set_button;

                messages_filter_groupBox.Text = loc.main_tab_nmea_messages_filter_settings_group;
                is_enable_messages_filter_checkBox.Text = loc.switch_on;
                messages_filter_show_button.Text = loc.setup_button;

                // path_log_tabPage
                path_log_tabPage.Text = loc.main_tab_path_log;

                path_log_scale_label.Text = loc.scale;
                valid_points_number_name_label.Text = loc.main_tab_path_log_valid_points;
                invalid_points_number_name_label.Text = loc.main_tab_path_log_invalid_points;
                missed_points_number_name_label.Text = loc.main_tab_path_log_missed_points;
                path_length_name_label.Text = loc.main_tab_path_log_distance;
                clear_path_log_button.Text = loc.main_tab_path_log_reset_button;
                log_path_load_from_file_button.Text = loc.main_tab_path_log_from_file_button;

                path_calculation_message_type_groupBox.Text = loc.main_tab_path_log_use_messages;

                path_log_chart_start_point_groupBox.Text = loc.main_tab_path_log_start_chart_point_group;
                path_log_is_use_chart_start_point_checkBox.Text = loc.main_tab_path_log_start_chart_point_set_first;
                path_log_start_point_latitude_label.Text = loc.latitude;
                path_log_start_point_longitude_label.Text = loc.longitude;
                path_log_start_point_set_current_button.Text = loc.main_tab_path_log_start_chart_point_set_current_button;

                // accuracy_tabPage
                accuracy_tabPage.Text = loc.main_tab_accuracy;

                default_dop_2d_groupBox.Text = loc.main_tab_accuracy_default_2d_group;
                default_dop_2d_get_button.Text = loc.ask_button;
                default_dop_2d_set_button.Text = loc.set_button;

                default_dop_3d_groupBox.Text = loc.main_tab_accuracy_default_3d_group;
                default_dop_3d_get_button.Text = loc.ask_button;
                default_dop_3d_set_button.Text = loc.set_button;

                startup_dop_2d_groupBox.Text = loc.main_tab_accuracy_startup_2d_group;
                startup_dop_2d_get_button.Text = loc.ask_button;
                startup_dop_2d_set_button.Text = loc.set_button;

                startup_dop_3d_groupBox.Text = loc.main_tab_accuracy_startup_3d_group;
                startup_dop_3d_get_button.Text = loc.ask_button;
                startup_dop_3d_set_button.Text = loc.set_button;

                // differential_mode_tabPage
                differential_mode_tabPage.Text = loc.main_tab_diff_mode;

                differential_mode_active_label.Text = loc.main_tab_diff_mode_active;

                diff_mode_source_groupBox.Text = loc.main_tab_diff_mode_source_group;
                
                sbas_checkBox.Text = loc.main_tab_diff_mode_source_sbas;
                rtcm_checkBox.Text = loc.main_tab_diff_mode_source_rtcm;
                rtcm_sc_104_data_active_label.Text = loc.main_tab_diff_mode_rtcm_data_active;
              
                diff_source_get_button.Text = loc.ask_button;
                diff_source_set_button.Text = loc.set_button;

                rtcm_parameters_groupBox.Text = loc.main_tab_diff_mode_rtcm_parameters_group;
                rtcm_transport_on_button.Text = loc.switch_on;
                rtcm_transport_off_button.Text = loc.switch_off;
                rtcm_transport_setup_button.Text = loc.setup_button;

                // agps_tabPage
                agps_tabPage.Text = loc.main_tab_agps;

                agps_control_groupBox.Text = loc.main_tab_agps_control_group;
                agps_mode_self_predicted_checkBox.Text = loc.main_tab_agps_control_internal_agps_mode;

                agps_on_button.Text = loc.switch_on;
                agps_off_button.Text = loc.switch_off;
                agps_invalidate_button.Text = loc.main_tab_agps_control_internal_agps_reset_button;

                agps_state_groupBox.Text = loc.main_tab_agps_state_group;
                agps_state_label.Text = loc.main_tab_agps_state_calculation_done;

                agps_visualisation_groupBox.Text = loc.main_tab_agps_visualisation_group;

                agps_show_button.Text = loc.main_tab_agps_visualisation_enable_messages_button;
                agps_hide_button.Text = loc.main_tab_agps_visualisation_disble_messages_button;

                // parameters_tabPage
                parameters_tabPage.Text = loc.main_tab_parameters;

                // The group box and the id label both show the localized word "parameter" followed
                // by a colon.
                parameter_groupBox.Text = loc.parameter + ":";
                set_parameter_id_label.Text = loc.parameter + ":";
                set_parameter_value_label.Text = loc.main_tab_parameters_value;
                set_value_write_type_label.Text = loc.main_tab_parameters_write_mode;

                get_parameter_button.Text = loc.ask_button;
                set_parameter_button.Text = loc.set_button;
                save_1_button.Text = loc.save_button;
                restore_button.Text = loc.main_tab_parameters_reset_settings_button;
                                
                // The positions matter. set_parameter_button_Click maps index 1 to bit_to_bit_or,
                // index 2 to bit_to_bit_not_and, and any other index to overwrite. Reordering
                // these entries changes which write mode a user's choice sends.
                set_value_write_type_comboBox.Items.Clear();
                    set_value_write_type_comboBox.Items.Add(loc.main_tab_parameters_write_mode_overwrite);
                    set_value_write_type_comboBox.Items.Add(loc.main_tab_parameters_write_mode_or);
                    set_value_write_type_comboBox.Items.Add(loc.main_tab_parameters_write_mode_and_with_value_invertion);
                
                set_parameter_destination_label.Text = loc.main_tab_parameters_destination;

                // GetDataLocation reads this combo by index: 1 means NVM-stored, 2 means default,
                // and anything else means current configuration. The entries must stay in this
                // order.
                set_parameter_destination_comboBox.Items.Clear();
                    set_parameter_destination_comboBox.Items.Add(loc.main_tab_parameters_destination_current);
                    set_parameter_destination_comboBox.Items.Add(loc.main_tab_parameters_destination_nvram);
                    set_parameter_destination_comboBox.Items.Add(loc.main_tab_parameters_destination_default);

                // lpwfi_tabPage
                lpwfi_tabPage.Text = loc.main_tab_lpwfi;

                lpwfi_mode_on_checkBox.Text = loc.switch_on;
                lpwfi_mode_set_defaults_checkBox.Text = loc.main_tab_lpwfi_on_defaults;
                lpwfi_new_values_groupBox.Text = loc.main_tab_lpwfi_on_new_values_group;
                run_fix_time_label.Text = loc.main_tab_lpwfi_run_fix;
                run_no_fix_time_label.Text = loc.main_tab_lpwfi_run_no_fix;
                sleep_fix_time_label.Text = loc.main_tab_lpwfi_sleep_fix;
                sleep_no_fix_time_label.Text = loc.main_tab_lpwfi_sleep_no_fix;
                run_fix_time_sec_label.Text = loc.seconds;
                run_no_fix_time_min_label.Text = loc.minutes;
                sleep_fix_time_sec_label.Text = loc.seconds;
                sleep_no_fix_time_min_label.Text = loc.minutes;

                // position_hold_tabPage
                position_hold_tabPage.Text = loc.main_tab_position_hold;

                // auto_survey_setup_groupBox
                auto_survey_setup_groupBox.Text = loc.main_tab_position_hold_auto_survey_setup_group;
                auto_survey_samples_label.Text = loc.main_tab_position_hold_auto_survey_samples;
                auto_survey_samples_extra_label.Text = loc.main_tab_position_hold_auto_survey_samples_extra;
                auto_survey_get_button.Text = loc.ask_button;
                auto_survey_set_button.Text = loc.set_button;

                // position_hold_manual_setup_groupBox
                position_hold_manual_setup_groupBox.Text = loc.main_tab_position_hold_manual_setup_group;
                position_hold_setup_is_enable_checkBox.Text = loc.main_tab_position_hold_manual_setup_is_enable;
                position_hold_setup_latitude_label.Text = loc.latitude;
                position_hold_setup_longitude_label.Text = loc.longitude;
                position_hold_setup_altitude_label.Text = loc.altitude;
                position_hold_setup_get_button.Text = loc.ask_button;
                position_hold_setup_set_button.Text = loc.set_button;

                // position_hold_message_groupBox
                position_hold_message_groupBox.Text = loc.main_tab_position_hold_message_pstmposhold_group;
                position_hold_message_enable_label.Text = loc.main_tab_position_hold_manual_setup_enable_label;
                position_hold_message_latitude_label.Text = loc.latitude;
                position_hold_message_longitude_label.Text = loc.longitude;
                position_hold_message_altitude_label.Text = loc.altitude;
                position_hold_message_enable_button.Text = loc.main_tab_position_hold_manual_setup_enable_button;
                 
                // other_tabPage
                other_tabPage.Text = loc.main_tab_other;

                software_version_groupBox.Text = loc.main_tab_other_version_group;
                library_version_name_label.Text = loc.main_tab_other_library;
                compiler_type_name_label.Text = loc.main_tab_other_compiler_type;
                compile_date_time_name_label.Text = loc.main_tab_other_compile_time;
                software_version_get_button.Text = loc.ask_button;

                custom_version_string_groupBox.Text = loc.main_tab_other_custom_version_string_group;
                custom_version_string_text_label.Text = loc.main_tab_other_custom_version_string_version;
                custom_version_string_get_button.Text = loc.ask_button;


                // The chart series are addressed by the SatelliteType enum values, so the series
                // order in the chart must match the enum.
                this.main_chart.Series[(int)SatelliteType.glonass].LegendText = loc.glonass;
                this.main_chart.Series[(int)SatelliteType.gps].LegendText = loc.gps;
                this.main_chart.Series[(int)SatelliteType.galileo].LegendText = loc.galileo;

                // установление значений основного экрана
                pdop_name_label.Text = loc.main_form_pdop;
                hdop_name_label.Text = loc.main_form_hdop;
                vdop_name_label.Text = loc.main_form_vdop;
                latitude_name_label.Text = loc.latitude;
                longitude_name_label.Text = loc.longitude;
                speed_name_label.Text = loc.main_form_speed;
                course_name_label.Text = loc.main_form_course;
                height_name_label.Text = loc.altitude;
                date_name_label.Text = loc.main_form_date;
                time_name_label.Text = loc.main_form_time;
                rmc_valid_name_label.Text = loc.main_form_data_valid;

                //кнопки старт/стоп
                start_button.Text = loc.start_button;
                stop_button.Text = loc.stop_button;
            }
            catch { }
        }

        /// <summary>
        /// Runs when the 1PPS tab is entered. It asks for the settings only if the auto-update
        /// setting is on and data_source_type is exactly the string "serial", a case-sensitive
        /// comparison.
        /// </summary>
        private void one_pps_tabPage_Enter(object sender, EventArgs e)
        {
            //при включении вкладки в автоматическом режиме отправляем запросы на настройки 1PPS
            if (Settings.Default.is_update_parameters_on_tab_enter && Settings.Default.data_source_type == "serial")
            {
                // Asks in turn for the parameter id in ObroriaAssistInterCommandDelay_ms, which
                // the enable and polarity buttons use, then 302 (delay) and 301 (pulse duration),
                // so all three 1PPS groups get filled.
                AskParameter(ObroriaAssistInterCommandDelay_ms);
                AskParameter(302);
                AskParameter(301);                
            }
        }

        // на кнопку 1pps
        private void one_pps_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(ObroriaAssistInterCommandDelay_ms);
        }

        /// <summary>
        /// Writes the enable and polarity checkboxes into one flag word. The enable bit is
        /// 0x01000000 and the polarity bit is 0x02000000. The write mode lets it change only those
        /// bits and leave the others in the parameter alone.
        /// </summary>
        private void one_pps_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                //Если вадо указаный параметр сбросить, делаем это в первую очередь, отдельной командой
                if ((!one_pps_enable_checkBox.Checked) || (!one_pps_polarity_invertion_checkBox.Checked))
                {
                    // Collects the bits of the unchecked boxes and sends them with
                    // bit_to_bit_not_and to clear them. For example, enable checked and polarity
                    // unchecked gives 0x02000000 here, and the block below then sends 0x01000000
                    // with OR.
                    UInt32 used_flags = 0x0;
                    used_flags |= (UInt32)((!one_pps_enable_checkBox.Checked) ?
                                        0x01000000u : 0x0);
                    used_flags |= (UInt32)((!one_pps_polarity_invertion_checkBox.Checked) ?
                                        0x02000000u : 0x0);

                    // BitConverter.GetBytes produces the four bytes of the flag word in the host's
                    // byte order. The trailing true is passed on the same way for both flag
                    // writes.
                    SetParameter(ObroriaAssistInterCommandDelay_ms,
                                        BitConverter.GetBytes(used_flags),
                                        nmea.st_command_parameter_value.WriteMode.bit_to_bit_not_and, true);
                }
                // Collects the bits of the checked boxes and ORs them in. With both boxes checked
                // only this block runs, sending 0x03000000. With both unchecked only the clearing
                // block above runs.
                if ((one_pps_enable_checkBox.Checked) || (one_pps_polarity_invertion_checkBox.Checked))
                {
                    UInt32 used_flags = 0x0;
                    used_flags |= (UInt32)(one_pps_enable_checkBox.Checked ?
                                        0x01000000u : 0x0);
                    used_flags |= (UInt32)(one_pps_polarity_invertion_checkBox.Checked ?
                                        0x02000000u : 0x0);
                    SetParameter(ObroriaAssistInterCommandDelay_ms,
                                        BitConverter.GetBytes(used_flags),
                                        nmea.st_command_parameter_value.WriteMode.bit_to_bit_or, true);
                }
                // for data bases save
                nmea.st_command_savepar cmd_sp = new nmea.st_command_savepar();
                // The save command is sent even when neither flag block ran, which cannot happen
                // with two boolean boxes: one of the blocks always sends.
                wrk.SendCommand(cmd_sp, false, true, 0);
            }
        }

        private void one_pps_delay_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(302);
        }

        /// <summary>
        /// Writes the 1PPS delay into parameter 302 and then sends a save command.
        /// </summary>
        private void one_pps_delay_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // The control value, shown in nanoseconds, is divided by 1e9 to give seconds and
                // formatted in exponential notation with the invariant culture, so the decimal
                // point is always a dot. For example, 500 becomes 5E-07 and is sent as
                // "5.000000e-007".
                SetParameter(302, (one_pps_delay_numericUpDown.Value
                                                  / 1000000000m).ToString("e",
                                        CultureInfo.InvariantCulture));
                // for data bases save
                nmea.st_command_savepar cmd_sp = new nmea.st_command_savepar();
                wrk.SendCommand(cmd_sp, false, true, 0);
            }
        }

        private void one_pps_duration_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(301);
        }

        /// <summary>
        /// Writes the 1PPS pulse duration into parameter 301 and then sends a save command.
        /// </summary>
        private void one_pps_duration_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // Microseconds are divided by 1e6 to give seconds, so 100 becomes "1.000000e-004"
                // in invariant exponential format.
                SetParameter(301, (one_pps_duration_numericUpDown.Value 
                                                  / 1000000m).ToString("e",
                                        CultureInfo.InvariantCulture));
                // for data bases save
                nmea.st_command_savepar cmd_sp = new nmea.st_command_savepar();
                wrk.SendCommand(cmd_sp, false, true, 0);
            }
        }

        /// <summary>
        /// Sends a generic set-parameter command built from the id, value, write mode and
        /// destination chosen on the parameters tab, followed by a save command.
        /// </summary>
        private void set_parameter_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                nmea.st_command_parameter_value.WriteMode wm = nmea.st_command_parameter_value.WriteMode.overwrite;

                // SelectedIndex is -1 when nothing is selected, which happens after LoadLocale
                // refills the combo. That case falls to default and keeps overwrite.
                switch (set_value_write_type_comboBox.SelectedIndex)
                {
                    case 1:
                        wm = nmea.st_command_parameter_value.WriteMode.bit_to_bit_or;
                        break;
                    case 2:
                        wm = nmea.st_command_parameter_value.WriteMode.bit_to_bit_not_and;
                        break;
                    default:
                        break;
                }
                // The value text goes to the command exactly as typed; nothing here checks its
                // format against the chosen parameter.
                nmea.st_command cmd = new nmea.st_command_setpar(new nmea.st_command_parameter_value(GetDataLocation(),
                    (int)set_parameter_id_numericUpDown.Value,
                    set_parameter_value_textBox.Text, wm));

                wrk.SendCommand(cmd, true, false, 0);

                // for data bases save
                nmea.st_command_savepar cmd_sp = new nmea.st_command_savepar();
                wrk.SendCommand(cmd_sp, false, true, 0);
            }
        }

        /// <summary>
        /// Turns the destination combo selection into a configuration block. No selection (-1) and
        /// index 0 both give current_configuration.
        /// </summary>
        private st_command_parameter.ConfigurationBlock GetDataLocation()
        {
            nmea.st_command_parameter.ConfigurationBlock conf_block = nmea.st_command_parameter.ConfigurationBlock.current_configuration;

            switch (set_parameter_destination_comboBox.SelectedIndex)
            {
                case 1:
                    conf_block = nmea.st_command_parameter.ConfigurationBlock.nvm_stored_configuration;
                    break;
                case 2:
                    conf_block = nmea.st_command_parameter.ConfigurationBlock.default_configuration;
                    break;
                default:
                    break;
            }
            return conf_block;
        }

        /// <summary>
        /// Requests the value of the parameter whose id is in the numeric box, reading from the
        /// block chosen in the destination combo.
        /// </summary>
        private void get_parameter_button_Click(object sender, EventArgs e)
        {
            // The value box is cleared before the wrk check, so it empties even when no worker
            // exists and nothing gets sent.
            set_parameter_value_textBox.Text = "";
            if (wrk != null)
            {
                // The get command carries a value object like the set path, with an empty value
                // and overwrite mode, because that value type is how this command takes the block
                // and id.
                nmea.st_command_parameter_value cmd_par = new nmea.st_command_parameter_value(GetDataLocation(),
                    (int)set_parameter_id_numericUpDown.Value, "",
                    nmea.st_command_parameter_value.WriteMode.overwrite);

                nmea.st_command cmd = new nmea.st_command_getpar(cmd_par);
                wrk.SendCommand(cmd, true, false, 0);
                // The flag is raised only after the request has been handed to wrk, and only when
                // wrk exists.
                is_show_parameter_value = true;
            }
        }

        /// <summary>
        /// Sends a restore-parameters command. Unlike the set paths, it is not followed by a save
        /// command here.
        /// </summary>
        private void restore_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                nmea.st_command_restorepar cmd_par = new nmea.st_command_restorepar();
                wrk.SendCommand(cmd_par, true, false, 0);
            }
        }

        // получить обработанные данные и засунуть их в форму
        private void ProcessData()
        {
            // One catch-all covers the whole batch. An exception in any step silently skips every
            // later step, including the error checks at the end.
            try
            {
                if (wrk != null)
                {
                    // GetData may return null; when it does, nothing is updated this round.
                    worker_report_data rep = wrk.GetData();

                    if (rep != null)
                    {
                        if (rep.gnssNMEA != null)
                        {
                            // Each GNSS sentence goes through all four parsers. Each parser acts
                            // only on the sentence types it recognizes, so the order of these
                            // calls does not filter anything.
                            for (int i = 0; i < rep.gnssNMEA.Count; i++)
                            {
                                ParseGSV(rep.gnssNMEA[i]);
                                ParseGSA(rep.gnssNMEA[i]);
                                ParseRMC(rep.gnssNMEA[i]);
                                ParseGGA(rep.gnssNMEA[i]);
                            }
                            // lastDataTime moves forward only when the batch actually holds
                            // sentences, so an empty list does not count as fresh data.
                            if (rep.gnssNMEA.Count > 0)
                            {
                                lastDataTime = DateTime.Now; 
                            }
                        }
                        if (rep.stNMEA != null)
                        {                            
                            for (int i = 0; i < rep.stNMEA.Count; i++)
                            {
                                ParsePSTMTS(rep.stNMEA[i]);
                                ParsePSTMAGPS(rep.stNMEA[i]);
                                ParsePSTMSBAS(rep.stNMEA[i]);
                                ParsePSTMNOISE(rep.stNMEA[i]);
                                ParsePSTMPPSDATA(rep.stNMEA[i]);
                                ParseAllTRAIMs(rep.stNMEA[i]);
                                ParsePSTMPOSHOLD(rep.stNMEA[i]);
                            }
                            // Целенаправленно - после обработки всего блока. 
                            // тк иначе попадали в блоке обработки GSA в PSTMTS - и данные о пути ложились в "смешанные"
                            if (rep.stNMEA.Count > 0)
                            {
                                PostProcessGSA();

                                lastDataTime = DateTime.Now; 
                            }
                        }
                        // Command results reported by the worker are handed to ParseCommand one at
                        // a time, after all sentences in the batch.
                        if (rep.processedCommands != null)
                        {
                            for (int i = 0; i < rep.processedCommands.Count; i++)
                            {
                                ParseCommand(rep.processedCommands[i]);
                            }
                        }

                        // обработка графики
                        ProcessMissedPoints(rep.missedPointsNumber);
                        // After parsing, the missed-point count, the message list and the AGPS
                        // state are processed, then the views are redrawn from the updated fields.
                        ProcessMessagesList(rep.messages);
                        ProcessStateAGPS();

                        // обновление части графических параметров
                        UpdateSNRView();
                        UpdateSatteliteLocationView();
                        UpdatePathLogText();
                        UpdateStatusString();

                        UpdateAGPSView();

                        // PostProcessData runs after the views are drawn. The update flags it
                        // resets have already been read for this round, and the stale-location
                        // timeout is checked last.
                        PostProcessData();

                        // The error checks come after all updates, so data already received in
                        // this batch is still shown before Stop is called. If both flags are set,
                        // two messages appear and Stop runs twice.
                        if (rep.isNonNMEAData == true)
                        {
                            ShowErrorMessage(locale.Instance().invalid_input_data_error + Environment.NewLine
                            + locale.Instance().possibly_debug_data_found_error);
                            Stop();
                        }

                        if (rep.isDataSourceError == true)
                        {
                            ShowErrorMessage(locale.Instance().read_error);
                            Stop();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Ends one processing round under the lock: it clears the per-round GLONASS and GPS update
        /// flags and wipes the position and differential data once RMC points have stopped
        /// arriving.
        /// </summary>
        private void PostProcessData()
        {
            try
            {
                lock (locker)
                {
                    is_update_glonass = false;
                    is_update_gps = false;

                    // timer отсутствующих данных
                    if ((DateTime.Now - lastRMCPointTime).TotalSeconds
                        > (double)Properties.Settings.Default.stop_drawing_delay_sec)
                    {
                        // The elapsed time since the last RMC point is compared with
                        // stop_drawing_delay_sec. With a setting of 5, a gap of 7 seconds clears
                        // the data, while a gap of exactly 5 does not, because the comparison is
                        // strict.
                        CleanCurrentLocationData();
                        CleanDiffModeData();
                    }
                }
            }
            catch { }
        }

        private void ParsePSTMTS(nmea.st_data st_nmea)
        {
            try
            {
                if (st_nmea is nmea.st_data_ts)
                {
                    lock (locker)
                    {
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rebuilds the AGPS ephemeris-age table from a PSTMAGPS report. Each report replaces the
        /// previous one completely.
        /// </summary>
        private void ParsePSTMAGPS(st_data st_nmea)
        {
            try
            {
                if (st_nmea is st_data_agps)
                {
                    lock (locker)
                    {
                        st_data_agps pstm_agps = (st_data_agps)st_nmea;

                        // A new 32-entry array is made each time, so satellites missing from this
                        // report read as age 0 and drop out of the list.
                        agps_ages = new int[32];
                        agps_sattelites_list.Clear();

                        foreach (var sattelite_agps in pstm_agps.data)
                        {
                            // Satellite numbers are 1-based: satellite 1 goes into slot 0 and
                            // satellite 32 into slot 31. A number of 0 or above 32 throws. The
                            // catch then leaves the table partly filled, and the timestamp and
                            // new-data flag below are not set.
                            agps_ages[(int)(sattelite_agps.sattelite_number)-1] = (int)sattelite_agps.ephimeris_age;
                            agps_sattelites_list.Add((int)sattelite_agps.sattelite_number);
                        }
                       // The timestamp and isNewAGPSData are set only after every entry has been
                       // stored, so readers that take the lock never see the flag for half-built
                       // data.
                       lastUpdateAGPS = DateTime.Now;
                       isNewAGPSData = true;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps only the most recent SBAS report and the local time it was received, under the
        /// lock.
        /// </summary>
        private void ParsePSTMSBAS(st_data st_nmea)
        {
            try
            {
                if (st_nmea is st_data_sbas)
                {
                    lock (locker)
                    {
                        st_data_sbas pstm_sbas = (st_data_sbas)st_nmea;
                        lastMessageSBAS = pstm_sbas;
                        lastMessageSBASDateTime = DateTime.Now;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Keeps the latest noise report with its receive time and shows both raw noise floors at
        /// once.
        /// </summary>
        private void ParsePSTMNOISE(st_data st_nmea)
        {
            try
            {
                if (st_nmea is st_data_noise)
                {
                    lock (locker)
                    {
                        st_data_noise pstm_noise = (st_data_noise)st_nmea;
                        lastMessageNoise = pstm_noise;
                        lastMessageNoiseDateTime = DateTime.Now;

                        // These label prefixes are fixed text and are not taken from the locale.
                        // The labels are updated while the lock is held.
                        glonass_noise_value_label.Text = "GL noise: " + lastMessageNoise.glonass_raw_noice_floor.ToString();
                        gps_noise_value_label.Text = "GP noise: " + lastMessageNoise.gps_raw_noice_floor.ToString();
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows whether the 1PPS output is synchronized, using the localized yes or no.
        /// </summary>
        private void ParsePSTMPPSDATA(st_data st_nmea)
        {
            try
            {
                if (st_nmea is st_data_ppsdata)
                {
                    lock (locker)
                    {
                        st_data_ppsdata pstm_ppsdata = (st_data_ppsdata)st_nmea;
                        
                        one_pps_synchronized_val_label.Text = pstm_ppsdata.sync_valid ? 
                            locale.Instance().yes : locale.Instance().no;
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Handles the three TRAIM sentence kinds in an if/else chain. Only the used and removed
        /// satellite lists are stored in shared fields under the lock; the status values go
        /// straight to labels.
        /// </summary>
        private void ParseAllTRAIMs(st_data st_nmea)
        {
            try
            {
                if (st_nmea is nmea.st_data_traimstatus)
                {
                    nmea.st_data_traimstatus st = (st_data_traimstatus)st_nmea;
                    traim_status_val_label.Text = st.traim_solution.ToString();
                    // Alarm and average error are shown with the localized nanoseconds unit
                    // appended; the numbers are not scaled here.
                    traim_alarm_val_label.Text = st.alarm.ToString() + " " + locale.Instance().nanoseconds;
                    traim_ave_error_val_label.Text = st.ave_error.ToString() + " " + locale.Instance().nanoseconds;
                }
                else
                {
                    if (st_nmea is nmea.st_data_traimused)
                    {
                        nmea.st_data_traimused st = (st_data_traimused)st_nmea;
                        // A sorted copy is made only for display. Satellites {12, 3, 7} show as "3
                        // 7 12 ", trailing space included.
                        List<Int32> list_sat = new List<Int32>(st.sats);
                        list_sat.Sort();
                        traim_used_sats_val_label.Text = "";
                        list_sat.ForEach((s) => traim_used_sats_val_label.Text += s.ToString() + " ");
                        
                        lock (locker)
                        {
                            // The stored list is a fresh copy in the order received, not the
                            // sorted one, so later changes to the message's array do not reach it.
                            traim_used_satellites = new List<Int32>(st.sats);
                        }

                        
                    }                    
                    else
                    {
                        if (st_nmea is nmea.st_data_traimremoved)
                        {
                            nmea.st_data_traimremoved st = (st_data_traimremoved)st_nmea;
                            // Same display and storage scheme as the used list, applied to
                            // satellites removed from the TRAIM solution.
                            List<Int32> list_sat = new List<Int32>(st.sats);
                            list_sat.Sort();
                            traim_removed_sats_val_label.Text = "";
                            list_sat.ForEach((s) => traim_removed_sats_val_label.Text += s.ToString() + " ");
                       
                            lock (locker)
                            {
                                traim_removed_satellites = new List<Int32>(st.sats);
                            }

                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows the position-hold state from a PSTMPOSHOLD report: the enabled flag and the
        /// reference latitude, longitude and altitude.
        /// </summary>
        private void ParsePSTMPOSHOLD(st_data st_nmea)
        {
            try
            {
                if (st_nmea is nmea.st_data_poshold)
                {
                    nmea.st_data_poshold st = (st_data_poshold)st_nmea;
                    position_hold_message_enable_value_label.Text = st.enable ? locale.Instance().yes : locale.Instance().no;
                    // Degrees are converted to double and shown with seven decimals using the
                    // current culture's separator, so 55.75 appears as "55.7500000", or with a
                    // comma in comma-decimal cultures.
                    position_hold_message_latitude_value_label.Text = ((double)st.reference_point.latitude.Degree).ToString("0.0000000");
                    position_hold_message_longitude_value_label.Text = ((double)st.reference_point.longitude.Degree).ToString("0.0000000");
                    position_hold_message_altitude_value_label.Text = ((double)st.reference_altitude).ToString("0.0000000");
                }
            }
            catch
            {

            }
        }
    }
}
