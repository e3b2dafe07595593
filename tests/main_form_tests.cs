/*
 * Tests the main window and its dialogs through the ui helper, which reaches private handlers,
 * fields and methods by name, so renaming any of them breaks these tests only at run time.
 * recording_data_source keeps each string a worker writes instead of passing it on. FormWithWorker
 * swaps a worker over such a source into the form's "wrk" field. Commands reads that worker's
 * outstanding commands under its own lock; the settings-tab tests rely on it to wait until the
 * worker is idle. Several tests change the shared Settings.Default and call Reset afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// Records what the worker writes to its data source.
    /// </summary>
    class recording_data_source : data_source
    {
        /// <summary>
        /// Guarded by locking the list itself; anyone reading it while another thread may write
        /// must lock it too.
        /// </summary>
        public readonly List<string> written = new List<string>();

        public recording_data_source() : base(null)
        {
        }

        /// <summary>
        /// The override replaces the base Write, so data never reaches the base source, which was
        /// given null.
        /// </summary>
        public override void Write(string data_str)
        {
            lock (written) written.Add(data_str);
        }
    }

    [Collection("ui")]
    public class main_form_tests
    {
        /// <summary>
        /// The main window with a worker on a recording data source, as StartWorker joins them.
        /// </summary>
        internal static main_Form FormWithWorker(out recording_data_source source)
        {
            var form = ui.MainForm();
            source = new recording_data_source();
            // Set replaces the form's worker by reflection, so handlers clicked afterwards queue
            // their commands on this one.
            ui.Set(form, "wrk", new worker(new worker_input_data(source, false, false, 1000, false, "", "", "", false, 1, "")));
            return form;
        }

        /// <summary>
        /// The command waiting for its reply, then the queue.
        /// </summary>
        internal static List<string> Commands(main_Form form)
        {
            object wrk = ui.Get<object>(form, "wrk");
            var list = new List<string>();
            // Holding the worker's locker keeps the current command and the queue from changing
            // between the two reads.
            lock (ui.Get<object>(wrk, "locker"))
            {
                var current = ui.Get<worker_command_data>(wrk, "currentCommand");
                // Messages are trimmed so line endings do not affect comparisons; the command
                // awaiting its reply comes first, then the queue in order, and an empty list means
                // nothing is outstanding.
                if (current != null) list.Add(current.command.message.Trim());
                list.AddRange(ui.Get<List<worker_command_data>>(wrk, "sendingsCommands").Select(c => c.command.message.Trim()));
            }
            return list;
        }

        [Fact]
        public void main_window_is_built_and_shown_and_each_dialog_opens_from_its_handler()
        {
            ui.Run(() =>
            {
                using (var form = ui.MainForm())
                {
                    Assert.True(form.Visible);

                    // Maps each handler to the one dialog it must open;
                    // rtcm_transport_setup_button_Click opens the communication dialog, just as
                    // the settings menu item does.
                    var expected = new Dictionary<string, Type>
                    {
                        { "communication_settings_toolStripMenuItem_Click", typeof(communication_configuration_Form) },
                        { "timings_toolStripMenuItem_Click", typeof(timings_configuration_Form) },
                        { "google_earth_toolStripMenuItem_Click", typeof(google_earth_configuration_Form) },
                        { "logging_settings_toolStripMenuItem_Click", typeof(logging_configuration_Form) },
                        { "other_settings_toolStripMenuItem_Click", typeof(other_settings_Form) },
                        { "ttf_toolStripMenuItem_Click", typeof(time_to_fix_measurement_Form) },
                        { "deviations_toolStripMenuItem_Click", typeof(deviations_measurement_Form) },
                        { "commands_toolStripMenuItem_Click", typeof(commands_console_Form) },
                        { "fast_firmware_upgrade_toolStripMenuItem_Click", typeof(fast_firmware_upgrade_Form) },
                        { "about_toolStripMenuItem_Click", typeof(main_AboutBox) },
                        { "st_messages_button_Click", typeof(st_messages_list_Form) },
                        { "nmea_messages_list_advanced_button_Click", typeof(advanced_messages_settings_Form) },
                        { "messages_filter_show_button_Click", typeof(messages_filter_configuration_Form) },
                        { "rtcm_transport_setup_button_Click", typeof(communication_configuration_Form) },
                        { "obroria_assist_toolStripMenuItem_Click", typeof(obroria_assist_configuration_Form) },
                    };
                    foreach (var item in expected)
                    {
                        // ui.Dialogs returns the types of the forms opened while the action runs,
                        // so each handler must open exactly one dialog, of the listed type.
                        Assert.Equal(new[] { item.Value }, ui.Dialogs(() => ui.Click(form, item.Key)));
                    }

                    // The NTRIP settings open from the Связь dialog.
                    using (var comm = new communication_configuration_Form(communication_configuration_Form.ShowingTab.rtcm_port))
                    {
                        // The dialog opens on its rtcm_port tab and is shown before its
                        // button1_Click handler is called.
                        comm.Show();
                        Assert.Equal(new[] { typeof(ntrip_configuration_Form) }, ui.Dialogs(() => ui.Click(comm, "button1_Click")));
                    }

                    // Start with no port name shows the error, then the short port dialog.
                    garlavex.Properties.Settings.Default.nmea_serial_port_name = "";
                    // Contains rather than Equal, because the error message opens along with the
                    // short port dialog.
                    var opened = ui.Dialogs(() => ui.Click(form, "start_button_Click"));
                    Assert.Contains(typeof(communication_short_configuration_Form), opened);

                    ui.Call(form, "path_log_chart_DoubleClick", null, EventArgs.Empty);
                    // The double-click keeps the enlarged path chart in the form's private field
                    // named form.
                    Assert.IsType<big_path_log_Form>(ui.Get<object>(form, "form"));
                }
            });
        }

        [Fact]
        public void settings_saved_in_a_dialog_are_there_after_a_reload()
        {
            ui.Run(() =>
            {
                var settings = garlavex.Properties.Settings.Default;
                // Сохранить pressed in the modal dialog, as the user does.
                using (var dialog = new timings_configuration_Form())
                {
                    // The handler runs once the modal loop is up, so the value change and the OK
                    // click happen while ShowDialog is blocked, and ShowDialog then returns OK.
                    dialog.Shown += (s, e) =>
                    {
                        ui.Get<NumericUpDown>(dialog, "next_point_delay_numericUpDown").Value = 2500;
                        ui.Get<Button>(dialog, "ok_button").PerformClick();
                    };
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                }
                // Reload drops the in-memory values and reads the saved ones, so 2500 shows that
                // the dialog saved the value rather than only set it.
                settings.Reload();
                Assert.Equal(2500m, settings.next_point_delay_ms);
                // Settings the dialog left alone keep their values too.
                Assert.Equal("115200", settings.nmea_serial_port_speed);
                Assert.Equal("serial", settings.data_source_type);

                // Reset brings back the defaults, where next_point_delay_ms is 1000, so later
                // tests start from them.
                settings.Reset();
                Assert.Equal(1000m, settings.next_point_delay_ms);
            });
        }
    
        [Fact]
        public void drop_down_choices_and_the_port_search_reach_the_settings_and_names_set_by_code_show()
        {
            var settings = garlavex.Properties.Settings.Default;
            // Trimming the trailing '/' lets the expected label be built as folder + "/nmea.log"
            // with a single separator.
            string folder = System.IO.Path.GetTempPath().TrimEnd('/');
            // Set just before the try; the finally resets it together with everything else the
            // test changes.
            settings.general_logging_folder = folder;
            try
            {
                ui.Run(() =>
                {
                    using (var dialog = new communication_configuration_Form())
                    {
                        dialog.Show();
                        var name = ui.Get<ComboBox>(dialog, "nmea_port_name_comboBox");
                        // IndexOf gives -1 when the port is not listed, so the box must already
                        // hold it; the setting must change on selection alone, with no OK pressed.
                        name.SelectedIndex = name.Items.IndexOf(serial_tests.NmeaPort);
                        ui.Get<ComboBox>(dialog, "nmea_port_speed_comboBox").SelectedItem = "9600";
                        Assert.Equal(serial_tests.NmeaPort, settings.nmea_serial_port_name);
                        Assert.Equal("9600", settings.nmea_serial_port_speed);

                        // The port search's result goes through the boxes.
                        var result = new serial_port_auto_search_result(serial_tests.DebugPort, 115200);
                        // The completion handler is called directly with the result a finished
                        // search would pass, and ui.Dialogs catches any dialog it opens; the found
                        // port and speed must reach the settings through the boxes, the speed as
                        // the string "115200".
                        ui.Dialogs(() => ui.Call(dialog, "nmea_port_auto_config_backgroundWorker_RunWorkerCompleted",
                            null, new System.ComponentModel.RunWorkerCompletedEventArgs(result, null, false)));
                        Assert.Equal(serial_tests.DebugPort, settings.nmea_serial_port_name);
                        Assert.Equal("115200", settings.nmea_serial_port_speed);
                    }

                    // The common folder sets the file names, which show while the dialog is open.
                    using (var dialog = new logging_configuration_Form())
                    {
                        dialog.Show();
                        // Checking the box must update the label at once, while the dialog is
                        // still open.
                        ui.Get<CheckBox>(dialog, "general_logging_folder_checkBox").Checked = true;
                        Assert.Equal(folder + "/nmea.log", ui.Get<Label>(dialog, "nmea_log_file_name_label").Text);
                    }

                    // A data file that is gone still leaves the port lists filled.
                    settings.data_source_type = "file";
                    // A file-type source naming gone.nmea must not stop the dialog from listing
                    // the serial ports.
                    settings.data_source_file_name = folder + "/gone.nmea";
                    using (var dialog = new communication_configuration_Form())
                    {
                        dialog.Show();
                        Assert.Contains(serial_tests.NmeaPort, ui.Get<ComboBox>(dialog, "nmea_port_name_comboBox").Items.Cast<object>());
                    }
                });
            }
            finally
            {
                settings.Reset();
            }
        }

        [Fact]
        public void tooltips_tray_icon_command_errors_about_and_exit()
        {
            ui.Run(() =>
            {
                // The tray icons are loaded from the working folder.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                var settings = garlavex.Properties.Settings.Default;
                using (var form = ui.MainForm())
                {
                    var tooltip = ui.Get<ToolTip>(form, "main_toolTip");
                    // The tooltip starts active with the PDOP text; once is_show_popup is false,
                    // UpdatePopup must deactivate it.
                    Assert.True(tooltip.Active);
                    Assert.Equal(popup.Instance().main_form_pdop, tooltip.GetToolTip(ui.Get<Label>(form, "pdop_value_label")));
                    settings.is_show_popup = false;
                    ui.Call(form, "UpdatePopup");
                    Assert.False(tooltip.Active);
                    // Reset at once, so the remaining steps run with the default settings.
                    settings.Reset();

                    var tray = ui.Get<NotifyIcon>(form, "main_notifyIcon");
                    // An RMC with status A must switch the tray to valid_data_icon and one with
                    // status V to invalid_data_icon; Assert.Same checks that the tray holds the
                    // very Icon object in the form's field.
                    ui.Call(form, "ParseRMC", nmea.nmea_manager.GetNMEAData(nmea_tests.Sentence("GNRMC,093000.00,A,5545.0000,N,03737.0000,E,9.7,45.0,120326,,,A")));
                    Assert.Same(ui.Get<System.Drawing.Icon>(form, "valid_data_icon"), tray.Icon);
                    ui.Call(form, "ParseRMC", nmea.nmea_manager.GetNMEAData(nmea_tests.Sentence("GNRMC,093001.00,V,,,,,,,120326,,,N")));
                    Assert.Same(ui.Get<System.Drawing.Icon>(form, "invalid_data_icon"), tray.Icon);

                    // A command with no reply queues the code's message for the error display.
                    ui.Get<System.Threading.CancellationTokenSource>(form, "error_cts").Cancel();
                    System.Threading.Thread.Sleep(50);
                    ui.Call(form, "ParseCommand", new worker_command_data(new nmea.st_command_savepar(), true, false, DateTime.Now, 0));
                    var errors = ui.Get<List<string>>(form, "error_list");
                    // Assert.Single needs exactly one entry, and Contains lets that entry carry
                    // text besides the code's message.
                    Assert.Contains(locale.Instance().no_device_response_on_command_error, Assert.Single(errors));

                    using (var about = new main_AboutBox())
                    {
                        about.Show();
                        // Only the Label controls placed directly on the about box are read.
                        var texts = about.Controls.OfType<Label>().Select(l => l.Text).ToList();
                        Assert.Contains(locale.Instance().main_form_caption, texts);
                        Assert.Contains(locale.Instance().about_dialog_program_description, texts);
                        // The version label only has to start with the word and the product
                        // version, so any text after them is allowed.
                        Assert.Contains(texts, t => t.StartsWith(locale.Instance().version + " " + Application.ProductVersion));
                    }

                    ui.Click(form, "exit_toolStripMenuItem_Click");
                    // Exit may either dispose the window or only hide it; both pass.
                    Assert.True(form.IsDisposed || !form.Visible);
                }
            });
        }
    }
}
