/*
 * Starts caster.py under python3 on a free loopback port and points the shared application
 * settings at it, or at a serial source, through UseCorrections. The st_debug_logger singleton is
 * then started, so RTCM is forwarded and also written to a temporary log file. Tests check the
 * logger's flags, its exception messages against locale strings, the main form's labels, and the
 * first 256 logged bytes against the corrections file the caster serves. Every test resets
 * Settings.Default in finally, and every test that starts a caster stops it there, because both
 * the settings and the logger are process-wide.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// Differential corrections: RTCM from the NTRIP caster stand-in (stubs/ntrip, started here) or from the receiver
    /// stand-in's spare port, forwarded by st_debug_logger to the receiver's debug port and logged.
    /// </summary>
    [Collection("ui")]
    public class diff_tests
    {
        /// <summary>
        /// Four levels up from the test binary folder, the base from which the caster script is
        /// found under stubs/ntrip.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));

        /// <summary>
        /// Binding to port 0 lets the OS choose a free port; the number is read and the listener
        /// closed so the caster can bind it.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The caster gets the port, one mount RTCM1 served from corrections.rtcm, a user:secret
        /// login and an interval of 0.1.
        /// </summary>
        static Process Caster(int port)
        {
            var caster = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" {1} --mount RTCM1=\"{2}\" --user user:secret --interval 0.1",
                    Path.Combine(Root, "stubs", "ntrip", "caster.py"), port, file_jobs_tests.Data("corrections.rtcm")))
            { UseShellExecute = false, RedirectStandardOutput = true });
            // This read blocks until the script prints its first line, so the caller only goes on
            // after the caster has started writing.
            caster.StandardOutput.ReadLine();
            return caster;
        }

        static void Stop(Process caster)
        {
            // The HasExited check lets Stop run a second time from finally after a test has
            // already stopped the caster.
            if (!caster.HasExited) caster.Kill();
            caster.WaitForExit();
        }

        /// <summary>
        /// RTCM forwarding to the debug port with an RTCM log, from the network or the spare serial port.
        /// </summary>
        static string UseCorrections(bool network, int port, string password = "secret", string stream = "RTCM1")
        {
            // These are the shared default settings the logger reads; every caller resets them in
            // its finally block.
            var settings = garlavex.Properties.Settings.Default;
            // A fresh temporary file per call, returned so the test can read what the logger
            // wrote.
            string rtcm_log = Path.GetTempFileName();
            settings.data_source_type = "serial";
            settings.is_connect_rtcm_sc_104_to_debug = true;
            settings.st_debug_serial_port_name = serial_tests.DebugPort;
            settings.is_use_rtcm_logging = true;
            settings.rtcm_log_file_name = rtcm_log;
            // Exactly one of the two source flags is set, chosen by network; port and login still
            // matter only for the network case.
            settings.is_rtcm_network_source = network;
            settings.is_rtcm_serial_source = !network;
            settings.rtcm_sc_104_serial_port_name = "/dev/ttyUSB92";
            settings.ntrip_server_address = "127.0.0.1";
            settings.ntrip_server_tcp_port = port;
            settings.ntrip_server_login = "user";
            settings.ntrip_server_password = password;
            settings.ntrip_stream_name = stream;
            return rtcm_log;
        }

        static byte[] Logged(string rtcm_log)
        {
            // The log is written by a background task: read it once the logger has been stopped.
            return File.ReadAllBytes(rtcm_log);
        }

        [Fact]
        public void ntrip_dialog_lists_the_streams_and_the_stream_reaches_the_debug_port_and_comes_back_after_a_drop()
        {
            int port = FreePort();
            var caster = Caster(port);
            try
            {
                ui.Run(() =>
                {
                    using (var dialog = new ntrip_configuration_Form())
                    {
                        // The dialog is shown before its handlers are driven.
                        dialog.Show();
                        ui.Get<TextBox>(dialog, "server_address_textBox").Text = "127.0.0.1";
                        ui.Get<NumericUpDown>(dialog, "tcp_port_numericUpDown").Value = port;
                        ui.Click(dialog, "ask_server_button_Click");
                        var streams = ui.Get<ComboBox>(dialog, "source_comboBox");
                        // The stream list holds exactly one entry, its source-table fields joined
                        // with "; ".
                        Assert.Equal("RTCM1; RTCM1; RTCM 3.2; GPS+GLO; 55.75; 37.62", (string)Assert.Single(streams.Items.Cast<object>()));
                        streams.SelectedIndex = 0;
                        ui.Get<TextBox>(dialog, "login_textBox").Text = "user";
                        ui.Get<TextBox>(dialog, "password_textBox").Text = "secret";
                        ui.Click(dialog, "save_button_Click");
                    }
                });
                // The save handler writes the chosen stream name to the shared settings, checked
                // here after the dialog is gone.
                Assert.Equal("RTCM1", garlavex.Properties.Settings.Default.ntrip_stream_name);

                string rtcm_log = UseCorrections(true, port);
                // StartRTCM connects synchronously, as the error test shows by catching its
                // exception; data then arrives in the background.
                st_debug_logger.Instance().StartRTCM();
                // 1.5 s at the caster's 0.1 interval leaves room for several blocks to arrive.
                Thread.Sleep(1500);
                Assert.True(st_debug_logger.Instance().IsNewDataRTCMSC104());

                // The caster goes away and comes back: the logger connects again by itself.
                Stop(caster);
                Thread.Sleep(1000);
                // The log length is taken after the drop, so any growth beyond it comes from the
                // reconnected stream.
                long before = new FileInfo(rtcm_log).Length;
                caster = Caster(port);
                // The new caster reuses the same port; the 8 s wait gives the logger time to
                // notice and reconnect.
                Thread.Sleep(8000);
                st_debug_logger.Instance().StopRTCM();

                byte[] logged = Logged(rtcm_log);
                byte[] sent = File.ReadAllBytes(file_jobs_tests.Data("corrections.rtcm"));
                // Only a 256-byte prefix is compared, since the file may be served several times
                // and the log keeps growing.
                Assert.Equal(sent.Take(256), logged.Take(256));
                Assert.True(logged.Length > before, "nothing logged after the reconnect");
            }
            finally
            {
                Stop(caster);
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void a_refused_login_an_unknown_stream_and_no_caster_give_the_codes_errors()
        {
            int port = FreePort();
            var caster = Caster(port);
            try
            {
                // The caster is running but the password differs from the user:secret it was
                // started with.
                UseCorrections(true, port, password: "wrong");
                var error = Assert.ThrowsAny<Exception>(() => st_debug_logger.Instance().StartRTCM());
                Assert.Contains(locale.Instance().ntrip_server_invalid_server_response_error, error.Message);
                // Stopping after each failed start brings the logger back to a clean state for the
                // next attempt.
                st_debug_logger.Instance().StopRTCM();

                // A stream the caster does not serve gets the source table, not "ICY 200 OK".
                UseCorrections(true, port, stream: "NONE");
                error = Assert.ThrowsAny<Exception>(() => st_debug_logger.Instance().StartRTCM());
                Assert.Contains(locale.Instance().ntrip_server_invalid_server_response_error, error.Message);
                st_debug_logger.Instance().StopRTCM();

                // With the caster gone, the connect itself fails and a different locale message is
                // expected.
                Stop(caster);
                UseCorrections(true, port);
                error = Assert.ThrowsAny<Exception>(() => st_debug_logger.Instance().StartRTCM());
                // StartsWith rather than Contains, as the message is expected to begin with this
                // text and may carry more after it.
                Assert.StartsWith(locale.Instance().communication_configuration_rtcm_network_source_connection_error, error.Message);
                st_debug_logger.Instance().StopRTCM();
            }
            finally
            {
                Stop(caster);
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void ntrip_client_switched_off_stays_off_while_the_caster_serves()
        {
            int port = FreePort();
            var caster = Caster(port);
            // Settings are prepared before ui.Run, so the form created inside it starts from them.
            UseCorrections(true, port);
            serial_tests.UseReceiver();
            try
            {
                ui.Run(() =>
                {
                    using (var form = ui.MainForm())
                    {
                        ui.Click(form, "start_button_Click");
                        ui.Click(form, "rtcm_transport_on_button_Click");
                        var active = ui.Get<Label>(form, "rtcm_sc_104_data_active_value_label");
                        // Pumping with a condition waits until the label turns to yes, at most 5.
                        serial_tests.Pump(() => active.Text == locale.Instance().yes, 5);
                        Assert.Equal(locale.Instance().yes, active.Text);

                        // Past the reconnect delay, nothing has come in since Выключить.
                        ui.Click(form, "rtcm_transport_off_button_Click");
                        // A condition that is never true makes Pump run its whole limit of 9.
                        serial_tests.Pump(() => false, 9);
                        Assert.Equal(locale.Instance().no, active.Text);
                        ui.Click(form, "stop_button_Click");
                    }
                });
            }
            finally
            {
                Stop(caster);
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void diff_tab_source_indicator_and_rtcm_from_a_serial_source()
        {
            // The port argument is 0 because the serial source does not use it.
            string rtcm_log = UseCorrections(false, 0);
            serial_tests.UseReceiver();
            try
            {
                ui.Run(() =>
                {
                    using (var form = ui.MainForm())
                    {
                        ui.Click(form, "start_button_Click");
                        ui.Get<CheckBox>(form, "sbas_checkBox").Checked = false;
                        ui.Get<CheckBox>(form, "rtcm_checkBox").Checked = true;
                        ui.Click(form, "diff_source_set_button_Click");
                        // Waiting for an empty command queue means every set command queued by the
                        // click has gone out.
                        serial_tests.Pump(() => main_form_tests.Commands(form).Count == 0, 15);
                        // The boxes are flipped to the opposite state so the get that follows must
                        // change them back to prove a read-back.
                        ui.Get<CheckBox>(form, "sbas_checkBox").Checked = true;
                        ui.Get<CheckBox>(form, "rtcm_checkBox").Checked = false;
                        ui.Click(form, "diff_source_get_button_Click");
                        serial_tests.Pump(() => ui.Get<CheckBox>(form, "rtcm_checkBox").Checked, 5);
                        Assert.False(ui.Get<CheckBox>(form, "sbas_checkBox").Checked);
                        Assert.True(ui.Get<CheckBox>(form, "rtcm_checkBox").Checked);

                        // A GGA with fix quality 2, the differential value in the NMEA standard,
                        // is passed straight to ParseGGA.
                        ui.Call(form, "ParseGGA", nmea.nmea_manager.GetNMEAData(nmea_tests.Sentence("GNGGA,093000.00,5545.0000,N,03737.0000,E,2,10,0.9,150.0,M,14.0,M,1.0,0120")));
                        Assert.Equal(locale.Instance().yes, ui.Get<Label>(form, "differential_mode_active_value_label").Text);

                        ui.Click(form, "rtcm_transport_on_button_Click");
                        // Turning transport on enables the off button.
                        Assert.True(ui.Get<Button>(form, "rtcm_transport_off_button").Enabled);
                        serial_tests.Pump(() => false, 3);
                        ui.Click(form, "rtcm_transport_off_button_Click");
                        ui.Click(form, "restore_button_Click");
                        // The restore click queues commands too; the wait lets them drain before
                        // stop.
                        serial_tests.Pump(() => main_form_tests.Commands(form).Count == 0, 15);
                        ui.Click(form, "stop_button_Click");
                    }
                });
                // The RTCM log is compared after the form has stopped the logger, as Logged
                // requires.
                Assert.Equal(File.ReadAllBytes(file_jobs_tests.Data("corrections.rtcm")).Take(256), Logged(rtcm_log).Take(256));
            }
            finally
            {
                garlavex.Properties.Settings.Default.Reset();
            }
        }
    }
}
