/*
 * Drives the main window's receiver settings tabs after serial_tests.UseReceiver. Live opens the
 * window, presses start and runs the body; in finally blocks it then restores the receiver
 * defaults, stops and resets Settings.Default. Exchange is the step every test uses. Most tests
 * set values and send them, move the controls to other values, then read back by entering the tab
 * or pressing a get button, so only the receiver's reply can bring the set values back.
 * TimeToFixSeries runs the time-to-fix dialog for three loops and returns its grid as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// The receiver's settings tabs: each set is written to the receiver stand-in, the controls are changed, and a fresh
    /// read must show what was set. Every test ends by restoring the stand-in's defaults.
    /// </summary>
    [Collection("ui")]
    public class settings_tabs_tests
    {
        static void Live(Action<main_Form> body)
        {
            serial_tests.UseReceiver();
            try
            {
                ui.Run(() =>
                {
                    using (var form = ui.MainForm())
                    {
                        ui.Click(form, "start_button_Click");
                        try
                        {
                            body(form);
                        }
                        finally
                        {
                            // Restore comes before stop, while the worker still runs and Exchange
                            // can wait for its replies; it runs even when the body fails, so the
                            // next test starts from the receiver defaults.
                            Exchange(form, "restore_button_Click");
                            ui.Click(form, "stop_button_Click");
                        }
                    }
                });
            }
            finally
            {
                // The outer finally resets the settings even when the window could not be built or
                // started.
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        /// <summary>
        /// Calls a handler, waits until the worker has sent every command and had its replies, and lets the
        /// window's timer hand them to the tab.
        /// </summary>
        static void Exchange(main_Form form, string handler)
        {
            ui.Click(form, handler);
            serial_tests.Pump(() => main_form_tests.Commands(form).Count == 0, 15);
            // A condition that never holds makes Pump run out its whole limit of 1, which is the
            // time given to the window's timer; the call before it ends as soon as Commands comes
            // back empty.
            serial_tests.Pump(() => false, 1);
        }

        static T Control<T>(main_Form form, string name)
        {
            return ui.Get<T>(form, name);
        }

        [Fact]
        public void restart_confirmed_then_ttff_stops_at_the_first_valid_fix()
        {
            Live(form =>
            {
                Exchange(form, "hot_restart_button_Click");
                var ttff = Control<Label>(form, "ttf_value_label");
                // The label reads " - " until a time is measured, and TimeSpan.Parse needs the
                // text in time-span form.
                serial_tests.Pump(() => ttff.Text != " - ");
                // The stand-in gives no fix for a second after a hot restart.
                Assert.InRange(TimeSpan.Parse(ttff.Text).TotalSeconds, 0.2, 3);
            });
        }

        [Fact]
        public void data_output_speed_fix_period_and_routing_read_back()
        {
            Live(form =>
            {
                // Each setting is sent by its own handler in its own Exchange, so each waits for
                // its reply.
                Control<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex = 9;
                Exchange(form, "nmea_speed_set_button_Click");
                Control<NumericUpDown>(form, "gnss_fix_rate_numericUpDown").Value = 0.5m;
                Exchange(form, "gnss_fix_rate_set_button_Click");
                Control<ComboBox>(form, "data_direction_nmea_comboBox").SelectedIndex = 1;
                Control<ComboBox>(form, "data_direction_debug_comboBox").SelectedIndex = 1;
                Exchange(form, "data_direction_set_button_Click");

                // The controls are then moved off the sent values, with -1 leaving the NMEA
                // direction box empty, so the asserts pass only if entering the tab reads all of
                // them back.
                Control<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex = 0;
                Control<NumericUpDown>(form, "gnss_fix_rate_numericUpDown").Value = 2;
                Control<ComboBox>(form, "data_direction_nmea_comboBox").SelectedIndex = -1;
                Exchange(form, "data_direction_port_tabPage_Enter");
                Assert.Equal(9, Control<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex);
                Assert.Equal(0.5m, Control<NumericUpDown>(form, "gnss_fix_rate_numericUpDown").Value);
                Assert.Equal(1, Control<ComboBox>(form, "data_direction_nmea_comboBox").SelectedIndex);
                Assert.Equal(1, Control<ComboBox>(form, "data_direction_debug_comboBox").SelectedIndex);
                // GGA, GSA, RMC and GSV each fix at 57600 bit/s and 0.5 s: 4 * 82 * 10 * 2 = 6560 of 57600.
                Assert.Equal("11 / 11 %", Control<Label>(form, "channel_bandwidth_value_label").Text);
            });
        }

        [Fact]
        public void pps_bits_are_cleared_and_set_by_the_write_modes_and_read_back_with_delay_and_length()
        {
            Live(form =>
            {
                Control<CheckBox>(form, "one_pps_enable_checkBox").Checked = true;
                Control<CheckBox>(form, "one_pps_polarity_invertion_checkBox").Checked = true;
                Exchange(form, "one_pps_set_button_Click");
                Control<CheckBox>(form, "one_pps_polarity_invertion_checkBox").Checked = false;
                // The second set clears inversion only, so enable must still be on when the values
                // are read back.
                Exchange(form, "one_pps_set_button_Click");
                Control<NumericUpDown>(form, "one_pps_delay_numericUpDown").Value = 50;
                Exchange(form, "one_pps_delay_set_button_Click");
                Control<NumericUpDown>(form, "one_pps_duration_numericUpDown").Value = 200;
                Exchange(form, "one_pps_duration_set_button_Click");

                // Opposite values again, so only the Enter read-back can restore enable on, no
                // inversion, delay 50 and length 200.
                Control<CheckBox>(form, "one_pps_enable_checkBox").Checked = false;
                Control<CheckBox>(form, "one_pps_polarity_invertion_checkBox").Checked = true;
                Control<NumericUpDown>(form, "one_pps_delay_numericUpDown").Value = 0;
                Control<NumericUpDown>(form, "one_pps_duration_numericUpDown").Value = 1;
                Exchange(form, "one_pps_tabPage_Enter");
                Assert.True(Control<CheckBox>(form, "one_pps_enable_checkBox").Checked);
                Assert.False(Control<CheckBox>(form, "one_pps_polarity_invertion_checkBox").Checked);
                Assert.Equal(50m, Control<NumericUpDown>(form, "one_pps_delay_numericUpDown").Value);
                Assert.Equal(200m, Control<NumericUpDown>(form, "one_pps_duration_numericUpDown").Value);
                // The constellation bits of the same parameter are untouched.
                Assert.True(Control<CheckBox>(form, "sattelites_set_gps_checkBox").Checked);
            });
        }

        [Fact]
        public void constellations_fast_switch_and_the_sbas_satellite()
        {
            Live(form =>
            {
                Control<CheckBox>(form, "sattelites_set_gps_checkBox").Checked = false;
                Control<CheckBox>(form, "sattelites_set_glonass_checkBox").Checked = true;
                Control<CheckBox>(form, "sattelites_set_galileo_checkBox").Checked = true;
                Exchange(form, "sattelites_set_button_Click");
                Control<CheckBox>(form, "sattelites_set_gps_checkBox").Checked = true;
                Control<CheckBox>(form, "sattelites_set_galileo_checkBox").Checked = false;
                // Here the get button, not entering the tab, reads back; GPS and Galileo were
                // flipped just before it.
                Exchange(form, "sattelites_get_button_Click");
                Assert.False(Control<CheckBox>(form, "sattelites_set_gps_checkBox").Checked);
                Assert.True(Control<CheckBox>(form, "sattelites_set_glonass_checkBox").Checked);
                Assert.True(Control<CheckBox>(form, "sattelites_set_galileo_checkBox").Checked);

                // The fast switch only has to be accepted, so error_list must stay empty.
                Exchange(form, "fast_constellation_switch_set_button_Click");
                Assert.Empty(ui.Get<List<string>>(form, "error_list"));

                Control<CheckBox>(form, "is_show_sbas_satellite_checkBox").Checked = true;
                Exchange(form, "show_sbas_satellite_set_button_Click");
                var gps = Control<Chart>(form, "sattelites_chart").Series[(int)SatelliteType.gps];
                // After the SBAS set, the chart's gps series must gain a point labelled G33 within
                // a pump limit of 5.
                serial_tests.Pump(() => gps.Points.Any(p => p.Label == "G33"), 5);
                Assert.Contains(gps.Points, p => p.Label == "G33");
            });
        }

        [Fact]
        public void message_lists_rates_and_dop_thresholds_read_back()
        {
            Live(form =>
            {
                // The masks and rates are private arrays, set and read by reflection; the
                // checkboxes must follow the read-back mask, with RMC and GSV on and GSA off.
                ui.Set(form, "NMEAListMask_low", new uint[] { 0x42, 0x80000, 0 });
                ui.Set(form, "NMEAListRate", new uint[] { 1, 5, 1 });
                Exchange(form, "nmea_messages_list_send_button_Click");
                ui.Set(form, "NMEAListMask_low", new uint[] { 0, 0, 0 });
                ui.Set(form, "NMEAListRate", new uint[] { 1, 1, 1 });
                Exchange(form, "nmea_messages_list_tabPage_Enter");
                Assert.Equal(new uint[] { 0x42, 0x80000, 0 }, ui.Get<uint[]>(form, "NMEAListMask_low"));
                Assert.Equal(new uint[] { 1, 5, 1 }, ui.Get<uint[]>(form, "NMEAListRate"));
                Assert.True(Control<CheckBox>(form, "rmc_checkBox").Checked);
                Assert.True(Control<CheckBox>(form, "gsv_checkBox").Checked);
                Assert.False(Control<CheckBox>(form, "gsa_checkBox").Checked);

                Control<NumericUpDown>(form, "default_pdop_2d_numericUpDown").Value = 2;
                Control<NumericUpDown>(form, "default_vdop_2d_numericUpDown").Value = 3;
                Control<NumericUpDown>(form, "default_hdop_2d_numericUpDown").Value = 4;
                Control<NumericUpDown>(form, "default_gdop_2d_numericUpDown").Value = 5;
                Exchange(form, "default_dop_2d_set_button_Click");
                // Only PDOP is moved off, yet all four thresholds are checked after the tab read.
                Control<NumericUpDown>(form, "default_pdop_2d_numericUpDown").Value = 9;
                Exchange(form, "accuracy_tabPage_Enter");
                Assert.Equal(new[] { 2m, 3m, 4m, 5m }, new[] { "pdop", "vdop", "hdop", "gdop" }
                    .Select(d => Control<NumericUpDown>(form, "default_" + d + "_2d_numericUpDown").Value).ToArray());
            });
        }

        [Fact]
        public void agps_on_status_and_ephemeris_ages()
        {
            Live(form =>
            {
                Exchange(form, "agps_on_button_Click");
                Exchange(form, "agps_show_button_Click");
                // The AGPS tab is selected before its status label is polled for the localized
                // yes.
                Control<TabControl>(form, "main_tabControl").SelectedTab = Control<TabPage>(form, "agps_tabPage");
                var status = Control<Label>(form, "agps_state_value_label");
                serial_tests.Pump(() => status.Text == locale.Instance().yes, 8);
                Assert.Equal(locale.Instance().yes, status.Text);
                // $PSTMAGPS gives satellites 1, 3, 7 and 11 ages 2, 3, 1 and 4.
                var ages = Control<Chart>(form, "agps_chart").Series[0].Points;
                // Wait for 32 points with point 10 at 4; the index is the satellite number minus
                // one, so indexes 0, 2, 6 and 10 are satellites 1, 3, 7 and 11, and index 10's
                // axis label is 11.
                serial_tests.Pump(() => ages.Count == 32 && ages[10].YValues[0] == 4, 5);
                Assert.Equal(new[] { 2.0, 3.0, 1.0, 4.0 }, new[] { 0, 2, 6, 10 }.Select(i => ages[i].YValues[0]).ToArray());
                Assert.Equal("11", ages[10].AxisLabel);
            });
        }

        [Fact]
        public void any_parameter_in_any_mode_then_restore_defaults()
        {
            Live(form =>
            {
                // Parameter 215 gets 0000000A in write mode 1, then 00000002 in mode 2; the
                // read-back 00000008 is 0x0A with bit 0x02 removed.
                Control<NumericUpDown>(form, "set_parameter_id_numericUpDown").Value = 215;
                Control<TextBox>(form, "set_parameter_value_textBox").Text = "0000000A";
                Control<ComboBox>(form, "set_value_write_type_comboBox").SelectedIndex = 1;
                Exchange(form, "set_parameter_button_Click");
                Control<TextBox>(form, "set_parameter_value_textBox").Text = "00000002";
                Control<ComboBox>(form, "set_value_write_type_comboBox").SelectedIndex = 2;
                Exchange(form, "set_parameter_button_Click");
                // The box is emptied first, so the value shown afterwards can only come from the
                // reply.
                Control<TextBox>(form, "set_parameter_value_textBox").Text = "";
                Exchange(form, "get_parameter_button_Click");
                Assert.Equal("00000008", Control<TextBox>(form, "set_parameter_value_textBox").Text);

                // After the receiver defaults are restored, parameter 215 must read 00000000;
                // Live's finally restores them again.
                Exchange(form, "restore_button_Click");
                Exchange(form, "get_parameter_button_Click");
                Assert.Equal("00000000", Control<TextBox>(form, "set_parameter_value_textBox").Text);
            });
        }

        [Fact]
        public void a_set_the_receiver_refuses_gives_the_codes_message()
        {
            Live(form =>
            {
                Control<NumericUpDown>(form, "set_parameter_id_numericUpDown").Value = 215;
                // "xyz" is not a hexadecimal value, so the receiver must refuse the set and
                // error_list must receive the invalid-format message.
                Control<TextBox>(form, "set_parameter_value_textBox").Text = "xyz";
                ui.Get<System.Threading.CancellationTokenSource>(form, "error_cts").Cancel();
                Exchange(form, "set_parameter_button_Click");
                Assert.Contains(ui.Get<List<string>>(form, "error_list"),
                    e => e.Contains(locale.Instance().invalid_command_format_error));
            });
        }

        [Fact]
        public void low_power_command_is_confirmed()
        {
            Live(form =>
            {
                ui.Get<System.Threading.CancellationTokenSource>(form, "error_cts").Cancel();
                Control<CheckBox>(form, "lpwfi_mode_on_checkBox").Checked = true;
                Exchange(form, "lpwfi_send_button_Click");
                // A confirmed low-power command leaves error_list empty.
                Assert.Empty(ui.Get<List<string>>(form, "error_list"));
            });
        }

        [Fact]
        public void position_hold_and_auto_survey_read_back_and_the_message_shows()
        {
            Live(form =>
            {
                // Auto-survey samples and the position hold setup follow the same pattern of set,
                // move off and read back on entering the tab.
                Control<NumericUpDown>(form, "auto_survey_samples_numericUpDown").Value = 1000;
                Exchange(form, "auto_survey_set_button_Click");
                Control<CheckBox>(form, "position_hold_setup_is_enable_checkBox").Checked = true;
                Control<NumericUpDown>(form, "position_hold_setup_latitude_numericUpDown").Value = 55.75m;
                Control<NumericUpDown>(form, "position_hold_setup_longitude_numericUpDown").Value = 37.6m;
                Control<NumericUpDown>(form, "position_hold_setup_altitude_numericUpDown").Value = 150;
                Exchange(form, "position_hold_setup_set_button_Click");
                Exchange(form, "position_hold_message_enable_button_Click");

                Control<NumericUpDown>(form, "auto_survey_samples_numericUpDown").Value = 1;
                Control<CheckBox>(form, "position_hold_setup_is_enable_checkBox").Checked = false;
                Control<NumericUpDown>(form, "position_hold_setup_latitude_numericUpDown").Value = 0;
                Exchange(form, "position_hold_tabPage_Enter");
                Assert.Equal(1000m, Control<NumericUpDown>(form, "auto_survey_samples_numericUpDown").Value);
                Assert.True(Control<CheckBox>(form, "position_hold_setup_is_enable_checkBox").Checked);
                // The latitude is compared as a double to four decimal places after conversion
                // from decimal.
                Assert.Equal(55.75, (double)Control<NumericUpDown>(form, "position_hold_setup_latitude_numericUpDown").Value, 4);
                Assert.Equal(150m, Control<NumericUpDown>(form, "position_hold_setup_altitude_numericUpDown").Value);

                var message = Control<Label>(form, "position_hold_message_enable_value_label");
                serial_tests.Pump(() => message.Text == locale.Instance().yes, 5);
                // The message label shows the latitude with seven decimals, 55.7500000.
                Assert.Equal("55.7500000", Control<Label>(form, "position_hold_message_latitude_value_label").Text);
            });
        }
    
        static List<string[]> TimeToFixSeries(string restart, decimal max_wait_sec)
        {
            var settings = garlavex.Properties.Settings.Default;
            serial_tests.UseReceiver();
            // Three loops and the caller's maximum wait go into the settings before the dialog is
            // created.
            settings.ttf_measurement_loops_number = 3;
            settings.ttf_measurement_max_wait_time_sec = max_wait_sec;
            var grid = new List<string[]>();
            try
            {
                ui.Run(() =>
                {
                    using (var dialog = new time_to_fix_measurement_Form())
                    {
                        dialog.Show();
                        // The radio button is found by name from the restart prefix; for example,
                        // "hot" gives hot_restart_type_radioButton.
                        ui.Get<RadioButton>(dialog, restart + "_restart_type_radioButton").Checked = true;
                        ui.Click(dialog, "start_button_Click");
                        var start = ui.Get<Button>(dialog, "start_button");
                        // The series counts as finished once start_button is enabled again, with
                        // the wait limited to 90.
                        serial_tests.Pump(() => start.Enabled, 90);
                        foreach (DataGridViewRow row in ui.Get<DataGridView>(dialog, "result_dataGridView").Rows)
                        {
                            // Cells with a null Value become "", so each row is a plain array of
                            // strings.
                            grid.Add(row.Cells.Cast<DataGridViewCell>().Select(c => (c.Value ?? "").ToString()).ToArray());
                        }
                    }
                });
            }
            finally
            {
                settings.Reset();
            }
            return grid;
        }

        static string Cell(List<string[]> grid, int row)
        {
            // Column 1 holds a row's value and column 0 its caption.
            return grid[row][1];
        }

        [Fact]
        public void ttff_series_gives_min_max_average_and_a_timeout_when_no_fix_comes()
        {
            // A hot restart leaves the stand-in without a fix for a second.
            var grid = TimeToFixSeries("hot", 120);
            // Rows 0 and 1 hold the minimum and the maximum as a number followed by a space and a
            // unit; only the number is parsed.
            double min = double.Parse(Cell(grid, 0).Split(' ')[0]), max = double.Parse(Cell(grid, 1).Split(' ')[0]);
            Assert.InRange(min, 0.5, 3);
            Assert.InRange(max, min, 3);
            Assert.Equal(locale.Instance().ttf_mesurement_result_cycle + " 2", grid[6][0]);

            // A cold restart leaves it without a fix for three seconds: longer than the maximum wait.
            grid = TimeToFixSeries("cold", 1);
            // With a maximum wait of 1 second, row 4 must hold the timeout text instead of a time.
            Assert.Equal(locale.Instance().ttf_mesurement_result_timeout, Cell(grid, 4));
        }
    }
}
