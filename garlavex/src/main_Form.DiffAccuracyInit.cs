/*
 * Handlers and setup routines of the main form for the differential-source, DOP-limit and RTCM
 * transport controls, plus startup and reset code. Checkbox and numeric-field values become
 * parameter writes through SetParameter, and each write is followed by a save-parameters command
 * sent through wrk. Reads go through AskParameter with ids 400 to 403, which match the four DOP
 * groups, either one at a time or all together when the accuracy tab is entered. Init runs once to
 * load texts, tooltips, status line and charts and to start the background error task.
 * PrepareCleanData clears shared SNR, satellite and NMEA-mask state under locker and rebinds the
 * charts to the new arrays.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Drawing;
using System.Web;
using nmea;
using System.Threading.Tasks;
using System.Globalization;

namespace garlavex
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Turns the two data-source checkboxes into at most two bit-mask writes and then a save.
        /// Unchecked sources are gathered into one mask written with bit_to_bit_not_and, and
        /// checked ones into a second mask written with bit_to_bit_or. Each write happens only when
        /// its mask would be non-zero. Example: SBAS checked and RTCM unchecked gives 2048 with
        /// not-and, then 4 with or. With both unchecked, one write of 2052 with not-and is sent;
        /// with both checked, one write of 2052 with or. Nothing is sent while wrk is null.
        /// </summary>
        private void diff_source_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // какие источники данных нужно выключить
                if ((!sbas_checkBox.Checked)
                    || (!rtcm_checkBox.Checked))
                {
                    // The mask starts at zero and only ever gains bits here, so it holds just the
                    // sources that are switched off.
                    UInt32 val = 0;
                    if (!sbas_checkBox.Checked)
                        val |= 4;
                    if (!rtcm_checkBox.Checked)
                        val |= 2048;
                    // Both writes use the same parameter id, ObroriaAssistInterCommandDelay_ms,
                    // and differ only in mask and write mode.
                    SetParameter(ObroriaAssistInterCommandDelay_ms,
                        BitConverter.GetBytes(val),
                        st_command_parameter_value.WriteMode.bit_to_bit_not_and);
                }
                // какие источники данных нужно включить
                if ((sbas_checkBox.Checked)
                    || (rtcm_checkBox.Checked))
                {
                    // This mask is built separately from the one above, so a bit never appears in
                    // both writes.
                    UInt32 val = 0;
                    if (sbas_checkBox.Checked)
                        val |= 4;
                    if (rtcm_checkBox.Checked)
                        val |= 2048;
                    SetParameter(ObroriaAssistInterCommandDelay_ms,
                        BitConverter.GetBytes(val),
                        st_command_parameter_value.WriteMode.bit_to_bit_or);
                }
                // применить настройку последовательности источников данных для DP
                wrk.SendCommand(new st_command_savepar());
            }
        }
        /// <summary>
        /// Starts RTCM transport through the debug logger singleton, but only when wrk is not null.
        /// </summary>
        private void rtcm_transport_on_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (wrk != null)
                {
                    // The on button is disabled before StartRTCM is called, so it cannot be
                    // pressed twice while the start is in progress.
                    rtcm_transport_on_button.Enabled = false;
                    st_debug_logger.Instance().StartRTCM();
                    // The off button is enabled only after StartRTCM returns without throwing.
                    // After a failure it keeps whatever state it had before.
                    rtcm_transport_off_button.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the start is shown as a message box with the localized error
                // caption rather than being passed on.
                MessageBox.Show(ex.Message,
                    garlavex.locale.Instance().error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                // After a failed start, the on button is enabled again so the user can retry.
                rtcm_transport_on_button.Enabled = true;
            }
        }
        /// <summary>
        /// Stops RTCM transport and swaps the buttons back. Unlike the start handler, this one does
        /// not check wrk.
        /// </summary>
        private void rtcm_transport_off_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The off button is disabled first and stays disabled even when StopRTCM throws.
                rtcm_transport_off_button.Enabled = false;
                st_debug_logger.Instance().StopRTCM();
            }
            catch (Exception ex)
            {
                // A failed stop is only reported to the user; the handler still continues to the
                // line after the catch.
                MessageBox.Show(ex.Message,
                    garlavex.locale.Instance().error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
            }
            // This line is outside the try, so the on button is re-enabled whether or not the stop
            // succeeded.
            rtcm_transport_on_button.Enabled = true;
        }
        /// <summary>
        /// Opens the communication settings dialog on its RTCM port tab.
        /// </summary>
        private void rtcm_transport_setup_button_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and the using block then disposes the
            // form.
            using (communication_configuration_Form ccf =
                new communication_configuration_Form(communication_configuration_Form.ShowingTab.rtcm_port))
            {
                ccf.ShowDialog();
            }
        }
        /// <summary>
        /// загружаем текст подсказок и отображаем подсказки, если требуется
        /// </summary>
        private void LoadPopup()
        {
            // When the is_show_popup setting is off, no tooltip is assigned here, and the controls
            // keep the tooltips they already had.
            if (Properties.Settings.Default.is_show_popup == true)
            {
                // All tooltip texts come from the popup singleton. Menu items get them through
                // ToolTipText, and other controls through main_toolTip.
                popup p = popup.Instance();
                communication_settings_toolStripMenuItem.ToolTipText = p.menu_communication;
                timings_toolStripMenuItem.ToolTipText = p.menu_timings;
                google_earth_toolStripMenuItem.ToolTipText = p.menu_google_earth;
                logging_settings_toolStripMenuItem.ToolTipText = p.menu_logging;
                ttff_toolStripMenuItem.ToolTipText = p.menu_ttf;
                deviations_toolStripMenuItem.ToolTipText = p.menu_deviations;
                commands_toolStripMenuItem.ToolTipText = p.menu_commands;
                fast_firmware_upgrade_toolStripMenuItem.ToolTipText = p.menu_fast_firmware_upgrade;

                // Restart tab: the four clear checkboxes share the cold-mask text with their group
                // box, while nvm swap and clear UTC have texts of their own.
                main_toolTip.SetToolTip(hot_restart_button, p.restart_tab_hot_button);
                main_toolTip.SetToolTip(warm_restart_button, p.restart_tab_warm_button);
                main_toolTip.SetToolTip(cold_restart_button, p.restart_tab_cold_button);
                main_toolTip.SetToolTip(cold_restart_use_mask_checkBox, p.restart_tab_cold_use_mask);
                main_toolTip.SetToolTip(cold_restart_mask_groupBox, p.restart_tab_cold_mask);
                main_toolTip.SetToolTip(clear_almanac_checkBox, p.restart_tab_cold_mask);
                main_toolTip.SetToolTip(clear_ephemeris_checkBox, p.restart_tab_cold_mask);
                main_toolTip.SetToolTip(clear_position_checkBox, p.restart_tab_cold_mask);
                main_toolTip.SetToolTip(clear_time_checkBox, p.restart_tab_cold_mask);
                main_toolTip.SetToolTip(nvm_swap_checkBox, p.restart_tab_cold_mask_nvm_swap);
                main_toolTip.SetToolTip(clear_utc_checkBox, p.restart_tab_cold_mask_clear_utc);
                main_toolTip.SetToolTip(reset_button, p.restart_tab_reset_button);
                main_toolTip.SetToolTip(restart_button, p.restart_tab_restart_button);
                main_toolTip.SetToolTip(ttf_name_label, p.restart_tab_ttff);
                main_toolTip.SetToolTip(ttf_value_label, p.restart_tab_ttff);
                main_toolTip.SetToolTip(calculate_ttff_button, p.restart_tab_calculate_ttff_button);

                // Main view: each reading has a name label and a value label, and both get the
                // same text, so hovering either one shows the same hint.
                main_toolTip.SetToolTip(main_chart, p.main_form_chart);
                main_toolTip.SetToolTip(pdop_name_label, p.main_form_pdop);
                main_toolTip.SetToolTip(pdop_value_label, p.main_form_pdop);
                main_toolTip.SetToolTip(hdop_name_label, p.main_form_hdop);
                main_toolTip.SetToolTip(hdop_value_label, p.main_form_hdop);
                main_toolTip.SetToolTip(vdop_name_label, p.main_form_vdop);
                main_toolTip.SetToolTip(vdop_value_label, p.main_form_vdop);
                main_toolTip.SetToolTip(latitude_name_label, p.main_form_latitude);
                main_toolTip.SetToolTip(latitude_value_label, p.main_form_latitude);
                main_toolTip.SetToolTip(longitude_name_label, p.main_form_longitude);
                main_toolTip.SetToolTip(longitude_value_label, p.main_form_longitude);
                main_toolTip.SetToolTip(speed_name_label, p.main_form_velocity);
                main_toolTip.SetToolTip(speed_value_label, p.main_form_velocity);
                main_toolTip.SetToolTip(course_name_label, p.main_form_course);
                main_toolTip.SetToolTip(course_value_label, p.main_form_course);
                main_toolTip.SetToolTip(height_name_label, p.main_form_height);
                main_toolTip.SetToolTip(height_value_label, p.main_form_height);
                main_toolTip.SetToolTip(date_name_label, p.main_form_date);
                main_toolTip.SetToolTip(date_value_label, p.main_form_date);
                main_toolTip.SetToolTip(time_name_label, p.main_form_time);
                main_toolTip.SetToolTip(time_value_label, p.main_form_time);
                main_toolTip.SetToolTip(rmc_valid_name_label, p.main_form_is_data_valid);
                main_toolTip.SetToolTip(rmc_valid_value_label, p.main_form_is_data_valid);
                main_toolTip.SetToolTip(gsa_2d_3d_label, p.main_form_precision);
                main_toolTip.SetToolTip(diff_mode_label, p.main_form_diff_mode);
                main_toolTip.SetToolTip(glonass_average_snr_name_label, p.main_form_gl);
                main_toolTip.SetToolTip(gps_average_snr_name_label, p.main_form_gp);
                main_toolTip.SetToolTip(start_button, p.main_form_start_button);
                main_toolTip.SetToolTip(stop_button, p.main_form_stop_button);
                // Status-strip labels are tool strip items rather than controls, so they get their
                // text through ToolTipText.
                data_source_toolStripStatusLabel.ToolTipText = p.main_form_status_string;
                have_new_data_toolStripStatusLabel.ToolTipText = p.main_form_data_indicator;

                main_toolTip.SetToolTip(glonass_noise_value_label, p.main_form_glonass_noise);
                main_toolTip.SetToolTip(gps_noise_value_label, p.main_form_gps_noise);

                // Data output tab: each label and its input field share one text.
                main_toolTip.SetToolTip(data_direction_nmea_label, p.data_out_tab_nmea);
                main_toolTip.SetToolTip(data_direction_nmea_comboBox, p.data_out_tab_nmea);
                main_toolTip.SetToolTip(data_direction_debug_label, p.data_out_tab_debug);
                main_toolTip.SetToolTip(data_direction_debug_comboBox, p.data_out_tab_debug);
                main_toolTip.SetToolTip(nmea_speed_label, p.data_out_tab_nmea_port_speed);
                main_toolTip.SetToolTip(nmea_speed_comboBox, p.data_out_tab_nmea_port_speed);
                main_toolTip.SetToolTip(channel_bandwidth_label, p.data_out_tab_channel_bandwidth);
                main_toolTip.SetToolTip(channel_bandwidth_value_label, p.data_out_tab_channel_bandwidth);
                main_toolTip.SetToolTip(gnss_fix_rate_label, p.data_out_tab_gnss_fix_rate);
                main_toolTip.SetToolTip(gnss_fix_rate_numericUpDown, p.data_out_tab_gnss_fix_rate);

                // 1PPS tab settings.
                main_toolTip.SetToolTip(one_pps_enable_checkBox, p.one_pps_tab_enable_1pps);
                main_toolTip.SetToolTip(one_pps_polarity_invertion_checkBox, p.one_pps_tab_1pps_polarity);
                main_toolTip.SetToolTip(one_pps_delay_label, p.one_pps_tab_1pps_delay);
                main_toolTip.SetToolTip(one_pps_delay_numericUpDown, p.one_pps_tab_1pps_delay);
                main_toolTip.SetToolTip(one_pps_duration_name_label, p.one_pps_tab_1pps_duration);
                main_toolTip.SetToolTip(one_pps_duration_numericUpDown, p.one_pps_tab_1pps_duration);

                // All three constellation checkboxes share one text, and both fast-switch
                // checkboxes share another.
                main_toolTip.SetToolTip(sattelites_set_glonass_checkBox, p.sattelites_tab_sattelites_set);
                main_toolTip.SetToolTip(sattelites_set_gps_checkBox, p.sattelites_tab_sattelites_set);
                main_toolTip.SetToolTip(sattelites_set_galileo_checkBox, p.sattelites_tab_sattelites_set);
                main_toolTip.SetToolTip(fast_constellation_switch_use_glonass_checkBox, p.sattelites_tab_fast_constellation);
                main_toolTip.SetToolTip(fast_constellation_switch_use_gps_checkBox, p.sattelites_tab_fast_constellation);
                main_toolTip.SetToolTip(sattelites_chart, p.sattelites_tab_chart);

                // Every NMEA message checkbox has its own text, while the group box and the
                // received-messages box get list-level texts.
                main_toolTip.SetToolTip(nmea_messages_list_groupBox, p.messages_tab_sending_messages_list);
                main_toolTip.SetToolTip(gns_checkBox, p.nmea_messages_gns);
                main_toolTip.SetToolTip(gga_checkBox, p.nmea_messages_gga);
                main_toolTip.SetToolTip(gsa_checkBox, p.nmea_messages_gsa);
                main_toolTip.SetToolTip(vtg_checkBox, p.nmea_messages_vtg);
                main_toolTip.SetToolTip(rmc_checkBox, p.nmea_messages_rmc);
                main_toolTip.SetToolTip(gsv_checkBox, p.nmea_messages_gsv);
                main_toolTip.SetToolTip(gll_checkBox, p.nmea_messages_gll);
                main_toolTip.SetToolTip(zda_checkBox, p.nmea_messages_zda);
                main_toolTip.SetToolTip(messages_list_richTextBox, p.messages_tab_received_messages_list);

                // Path tab: chart, scale, point counters, path length and the clear and load
                // buttons.
                main_toolTip.SetToolTip(path_log_chart, p.path_tab_chart);
                main_toolTip.SetToolTip(path_log_scale_label, p.path_tab_scale);
                main_toolTip.SetToolTip(path_log_scale_comboBox, p.path_tab_scale);
                main_toolTip.SetToolTip(valid_points_number_name_label, p.path_tab_valid_points);
                main_toolTip.SetToolTip(valid_points_number_value_label, p.path_tab_valid_points);
                main_toolTip.SetToolTip(invalid_points_number_name_label, p.path_tab_invalid_points);
                main_toolTip.SetToolTip(invalid_points_number_value_label, p.path_tab_invalid_points);
                main_toolTip.SetToolTip(missed_points_number_name_label, p.path_tab_missed_points);
                main_toolTip.SetToolTip(missed_points_number_value_label, p.path_tab_missed_points);
                main_toolTip.SetToolTip(path_length_name_label, p.path_tab_path_length);
                main_toolTip.SetToolTip(path_length_value_label, p.path_tab_path_length);
                main_toolTip.SetToolTip(path_calculation_message_type_groupBox, p.path_tab_path_calculation_message_type);
                main_toolTip.SetToolTip(path_log_chart_start_point_groupBox, p.path_tab_path_start_point);
                main_toolTip.SetToolTip(clear_path_log_button, p.path_tab_path_clear_button);
                main_toolTip.SetToolTip(log_path_load_from_file_button, p.path_tab_path_from_file_button);

                // Accuracy tab: every control of a DOP group, including the group box itself,
                // shows the text for that group. The groups follow the same default and startup,
                // 2D and 3D split as parameters 400 to 403.
                main_toolTip.SetToolTip(default_dop_2d_groupBox, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_pdop_2d_label, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_pdop_2d_numericUpDown, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_vdop_2d_label, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_vdop_2d_numericUpDown, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_hdop_2d_label, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_hdop_2d_numericUpDown, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_gdop_2d_label, p.accuracy_tab_default_2d);
                main_toolTip.SetToolTip(default_gdop_2d_numericUpDown, p.accuracy_tab_default_2d);

                main_toolTip.SetToolTip(default_dop_3d_groupBox, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_pdop_3d_label, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_pdop_3d_numericUpDown, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_vdop_3d_label, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_vdop_3d_numericUpDown, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_hdop_3d_label, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_hdop_3d_numericUpDown, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_gdop_3d_label, p.accuracy_tab_default_3d);
                main_toolTip.SetToolTip(default_gdop_3d_numericUpDown, p.accuracy_tab_default_3d);

                main_toolTip.SetToolTip(startup_dop_2d_groupBox, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_pdop_2d_label, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_pdop_2d_numericUpDown, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_vdop_2d_label, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_vdop_2d_numericUpDown, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_hdop_2d_label, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_hdop_2d_numericUpDown, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_gdop_2d_label, p.accuracy_tab_startup_2d);
                main_toolTip.SetToolTip(startup_gdop_2d_numericUpDown, p.accuracy_tab_startup_2d);

                main_toolTip.SetToolTip(startup_dop_3d_groupBox, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_pdop_3d_label, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_pdop_3d_numericUpDown, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_vdop_3d_label, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_vdop_3d_numericUpDown, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_hdop_3d_label, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_hdop_3d_numericUpDown, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_gdop_3d_label, p.accuracy_tab_startup_3d);
                main_toolTip.SetToolTip(startup_gdop_3d_numericUpDown, p.accuracy_tab_startup_3d);

                // Differential-mode tab: active state, data source group and RTCM data indicator.
                main_toolTip.SetToolTip(differential_mode_active_label, p.diff_mode_tab_is_active);
                main_toolTip.SetToolTip(differential_mode_active_value_label, p.diff_mode_tab_is_active);
                main_toolTip.SetToolTip(diff_mode_source_groupBox, p.diff_mode_tab_data_source);
                main_toolTip.SetToolTip(rtcm_sc_104_data_active_label, p.diff_mode_tab_is_data_found);
                main_toolTip.SetToolTip(rtcm_sc_104_data_active_value_label, p.diff_mode_tab_is_data_found);

                // AGPS tab group boxes and chart.
                main_toolTip.SetToolTip(agps_control_groupBox, p.agps_tab_settings);
                main_toolTip.SetToolTip(agps_state_groupBox, p.agps_tab_state);
                main_toolTip.SetToolTip(agps_chart, p.agps_tab_chart);

                // Position-hold auto-survey controls share one text.
                main_toolTip.SetToolTip(auto_survey_setup_groupBox, p.position_hold_auto_survey);
                main_toolTip.SetToolTip(auto_survey_samples_label, p.position_hold_auto_survey);
                main_toolTip.SetToolTip(auto_survey_samples_numericUpDown, p.position_hold_auto_survey);

                // Raw parameter tab: id, value, write mode, destination and the restore-defaults
                // button.
                main_toolTip.SetToolTip(set_parameter_id_label, p.parameters_tab_parameter_number);
                main_toolTip.SetToolTip(set_parameter_id_numericUpDown, p.parameters_tab_parameter_number);
                main_toolTip.SetToolTip(set_parameter_value_label, p.parameters_tab_parameter_value);
                main_toolTip.SetToolTip(set_parameter_value_textBox, p.parameters_tab_parameter_value);
                main_toolTip.SetToolTip(set_value_write_type_label, p.parameters_tab_write_mode);
                main_toolTip.SetToolTip(set_value_write_type_comboBox, p.parameters_tab_write_mode);
                main_toolTip.SetToolTip(set_parameter_destination_label, p.parameters_tab_data_destination);
                main_toolTip.SetToolTip(set_parameter_destination_comboBox, p.parameters_tab_data_destination);
                main_toolTip.SetToolTip(restore_button, p.parameters_tab_restore_defaults_button);

                // Version group boxes on the last tab.
                main_toolTip.SetToolTip(software_version_groupBox, p.other_tab_version);
                main_toolTip.SetToolTip(custom_version_string_groupBox, p.other_tab_custom);

            }
        }
        /// <summary>
        /// обновляет параметры при открытии вкладки
        /// </summary>
        private void accuracy_tabPage_Enter(object sender, EventArgs e)
        {
            // The request only happens when the update-on-enter setting is on and the data source
            // is the serial port. With a file source, or any other source type, entering the tab
            // sends nothing.
            if ((Properties.Settings.Default.is_update_parameters_on_tab_enter == true)
                && (Properties.Settings.Default.data_source_type == "serial"))
            {
                // Requests the four DOP parameters in the same order as the groups on the tab:
                // default 2D, default 3D, startup 2D and startup 3D.
                AskParameter(400);
                AskParameter(401);
                AskParameter(402);
                AskParameter(403);
            }
        }

        /// <summary>
        /// Requests only the default 2D DOP parameter. The reply is handled elsewhere.
        /// </summary>
        private void default_dop_2d_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(400);
        }

        /// <summary>
        /// Writes the default 2D DOP values as one text parameter and then saves the parameters.
        /// Nothing is sent while wrk is null.
        /// </summary>
        private void default_dop_2d_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // The value is sent as four comma-separated decimals in the fixed order pdop,
                // vdop, hdop, gdop. For example, 2, 3, 4 and 5 give "2,3,4,5". Decimal.ToString
                // uses the invariant culture, so a fractional value such as 2.5 never adds extra
                // commas.
                string s = default_pdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_vdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_hdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_gdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture);
                // The save command is queued after the write, so the new value is included in what
                // gets saved.
                SetParameter(400, s);
                wrk.SendCommand(new st_command_savepar());
            }
        }

        /// <summary>
        /// Requests only the default 3D DOP parameter.
        /// </summary>
        private void default_dop_3d_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(401);
        }

        /// <summary>
        /// Same as the 2D handler, but for parameter 401 and the 3D fields, with the same pdop,
        /// vdop, hdop, gdop order and invariant formatting.
        /// </summary>
        private void default_dop_3d_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // The field order has to match the order used for 400, since only the position of
                // each value in the string tells them apart.
                string s = default_pdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_vdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_hdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    default_gdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture);
                // Followed by a save, exactly like the other DOP setters.
                SetParameter(401, s);
                wrk.SendCommand(new st_command_savepar());
            }
        }

        /// <summary>
        /// Requests only the startup 2D DOP parameter.
        /// </summary>
        private void startup_dop_2d_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(402);
        }

        /// <summary>
        /// Writes the startup 2D DOP values to parameter 402 in the same comma-separated format,
        /// and then saves.
        /// </summary>
        private void startup_dop_2d_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // Invariant culture keeps a dot as the decimal separator, so a value such as 1.5
                // cannot be mistaken for two fields.
                string s = startup_pdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_vdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_hdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_gdop_2d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture);
                // The write and the save are sent one after the other on the same wrk.
                SetParameter(402, s);
                wrk.SendCommand(new st_command_savepar());
            }
        }

        /// <summary>
        /// Requests only the startup 3D DOP parameter.
        /// </summary>
        private void startup_dop_3d_get_button_Click(object sender, EventArgs e)
        {
            AskParameter(403);
        }

        /// <summary>
        /// Writes the startup 3D DOP values to parameter 403 and then saves. Nothing is sent while
        /// wrk is null.
        /// </summary>
        private void startup_dop_3d_set_button_Click(object sender, EventArgs e)
        {
            if (wrk != null)
            {
                // Same four-field layout as the other DOP setters.
                string s = startup_pdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_vdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_hdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + "," +
                    startup_gdop_3d_numericUpDown.Value.ToString(CultureInfo.InvariantCulture);
                // Parameter 403 is the one read back by the startup 3D get button.
                SetParameter(403, s);
                wrk.SendCommand(new st_command_savepar());
            }
        }
        /// <summary>
        /// Инициализация меток и фоновых потоков
        /// </summary>
        private void Init()
        {
            // Texts, tooltips, status line, charts, path log and icons are all set up before the
            // background error task is started.
            LoadLocale();
            LoadPopup();
            // The first status update runs before any data has been received, so the new-data
            // indicator depends on whatever lastDataTime holds at that moment.
            UpdateStatusString();
            InitCharts();
            UpdatePathLog();
            InitIcons();
            try
            {
                // error_cts.Token is passed twice: once as the object state given to
                // ShowErrorBackground, and once as the cancellation token of the task. Cancelling
                // error_cts therefore reaches both the task and the method.
                error_task = Task.Factory.StartNew(new Action<object>(ShowErrorBackground), error_cts.Token, error_cts.Token);
            }
            catch
            { }
        }
        /// <summary>
        /// обновление строки статуса в главном окне (и отображается значок наличия данных от терминала)
        /// </summary>
        private void UpdateStatusString()
        {
            // Builds the data-source text from the saved settings. Example: with a serial source,
            // port COM3 and speed 115200, the text is the localized serial-port word followed by
            // ": COM3 (115200)".
            string s = "";
            switch (Properties.Settings.Default.data_source_type)
            {
                case "serial":
                    s = locale.Instance().serial_port + ": ";
                    // An empty or null port name is shown as "-" after the prefix, and the speed
                    // is left out.
                    if (!String.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_name))
                    {
                        s += Properties.Settings.Default.nmea_serial_port_name +
                            " (" + Properties.Settings.Default.nmea_serial_port_speed + ")";
                    }
                    else
                        s += "-";
                    break;
                case "file":
                    // A file source shows the file name with its read delay, for example "name (50
                    // ms)", using the localized milliseconds word.
                    s = locale.Instance().file + ": ";
                    if (!String.IsNullOrEmpty(Properties.Settings.Default.data_source_file_name))
                    {
                        s += Properties.Settings.Default.data_source_file_name +
                            " (" + Properties.Settings.Default.data_source_file_read_delay_ms
                            + " " + locale.Instance().milliseconds + ")";
                    }
                    else
                        s += "-";
                    break;
                default:
                    // Any other data_source_type value replaces the whole text with "-".
                    s = "-";
                    break;
            }
            data_source_toolStripStatusLabel.Text = s;
            // The indicator turns red only when the time since lastDataTime is strictly longer
            // than haveNewDataTimeout. A gap exactly equal to the timeout still shows green. Both
            // times come from the local clock.
            if ((DateTime.Now - lastDataTime) > haveNewDataTimeout)
            {
                have_new_data_toolStripStatusLabel.ForeColor = Color.Red;
                have_new_data_toolStripStatusLabel.Text = locale.Instance().main_form_status_no_new_data;
            }
            else
            {
                have_new_data_toolStripStatusLabel.ForeColor = Color.Green;
                have_new_data_toolStripStatusLabel.Text = locale.Instance().main_form_status_have_new_data;
            }
        }
        /// <summary>
        /// инициализация графиков
        /// </summary>
        private void InitCharts()
        {
            try
            {
                // Each series, picked by its SatelliteType value, is bound to a number array and
                // the matching SNR array. Because PrepareCleanData swaps in new arrays, it has to
                // call this method again.
                main_chart.Series[(int)SatelliteType.glonass].Points.DataBindXY(sattelites_numbers, glonass_snr);
                main_chart.Series[(int)SatelliteType.gps].Points.DataBindXY(gps_numbers_with_sbas, gps_snr);
                main_chart.Series[(int)SatelliteType.galileo].Points.DataBindXY(galileo_numbers, galileo_snr);

                // Gives the first 32 points of series 0 to 2 a single-space axis label. If any of
                // these series has fewer points, the exception ends the labelling, and the catch
                // below ignores it.
                for (int i = 0; i < 32; ++i)
                {
                    for (int j = 0; j < 3; ++j)
                        main_chart.Series[j].Points[i].AxisLabel = " ";
                }
            }
            catch
            { }
            try
            {
                // The satellites chart is only emptied here. Any failure is ignored, and the AGPS
                // chart is still set up.
                sattelites_chart.Series[(int)SatelliteType.glonass].Points.Clear();
                sattelites_chart.Series[(int)SatelliteType.gps].Points.Clear();
                sattelites_chart.Series[(int)SatelliteType.galileo].Points.Clear();
            }
            catch
            { }
            // InitChartAGPS runs even when both blocks above have failed.
            InitChartAGPS();
        }
        /// <summary>
        /// предварительная очистка данных в графических объектах
        /// </summary>
        private void PrepareCleanData()
        {
            try
            {
                // All resets happen under locker, so code that takes the same lock never sees a
                // mix of old and new arrays or lists.
                lock (locker)
                {
                    //обновляем графики
                    gps_snr = new int[SattelitesRangeNumberWithOneSBAS];
                    // GLONASS and Galileo get 32 fresh zeroed slots, which matches the 32 points
                    // labelled in InitCharts. GPS uses the size that includes one SBAS entry.
                    glonass_snr = new int[32];
                    galileo_snr = new int[32];

                    gps_data.Clear();
                    glonass_data.Clear();
                    galileo_data.Clear();
                    sattelites_in_usage.Clear();

                    // The temporary lists and the is_update flags are cleared together, so a
                    // pending update is dropped rather than applied to the cleared data.
                    gps_data_temp.Clear();
                    glonass_data_temp.Clear();
                    galileo_data_temp.Clear();
                    is_update_gps = false;
                    is_update_glonass = false;
                    is_update_galileo = false;

                    // Rebinding after the new arrays are created makes the main chart show zero
                    // SNR instead of the old values.
                    InitCharts();

                    // Resetting the SNR and satellite timestamps to now restarts any age check
                    // based on them from this moment.
                    lastUpdateSNR_GLONASS = DateTime.Now;
                    lastUpdateSNR_GPS = DateTime.Now;
                    lastUpdateSNR_Galileo = DateTime.Now;

                    lastUpdateSattelitesGLONASS = DateTime.Now;
                    lastUpdateSattelitesGPS = DateTime.Now;
                    lastUpdateSattelitesGalileo = DateTime.Now;

                    // The NMEA masks become three zeroed entries each, and the rates become 1 for
                    // all three entries.
                    NMEAListMask_low = new UInt32[3];
                    NMEAListMask_high = new UInt32[3];
                    NMEAListRate = new UInt32[] { 1, 1, 1 };

                    // обновляем данные пути
                    CleanPathLogData();
                    // обновляем данные сообщений
                    CleanMessagesData();
                    // обновляем данные о текущем месте положении на экране
                    CleanCurrentLocationData();
                    // обновляем данные о режиме DP
                    CleanDiffModeData();
                    // RTCM-SC-104
                    rtcm_sc_104_data_active_value_label.Text = "-";
                    // 1PPS is synchronized
                    one_pps_synchronized_val_label.Text = "-";
                    // time RAIM data
                    traim_status_val_label.Text = "-";
                    // The remaining time RAIM value labels are reset to "-" as well.
                    traim_alarm_val_label.Text = "-";
                    traim_ave_error_val_label.Text = "-";
                    traim_used_sats_val_label.Text = "-";
                    traim_removed_sats_val_label.Text = "-";
                    // current position data
                    position_hold_message_enable_value_label.Text = "-";
                    // Latitude, longitude and altitude of the position-hold message are blanked in
                    // the same way.
                    position_hold_message_latitude_value_label.Text = "-";
                    position_hold_message_longitude_value_label.Text = "-";
                    position_hold_message_altitude_value_label.Text = "-";
                }
            }
            catch
            { }
        }

    }
}
