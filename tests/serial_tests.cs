using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// Jobs on the receiver's serial ports, against the receiver stand-in (stubs/receiver) that the test command starts.
    /// </summary>
    [Collection("ui")]
    public class serial_tests
    {
        /// <summary>
        /// UseReceiver and SerialWorker connect to this path; only the debug-logging test uses the
        /// second one.
        /// </summary>
        public const string NmeaPort = "/dev/ttyUSB90";
        public const string DebugPort = "/dev/ttyUSB91";

        /// <summary>
        /// Polls done every 10 ms or so, up to the given number of seconds, and returns either way,
        /// so callers assert afterwards to report a timeout as a failure.
        /// </summary>
        public static void Pump(Func<bool> done, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // Handles pending window messages so the form can change its controls while this
                // thread waits; without it done could stay false until the timeout.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The speed is stored as a string; every caller resets Settings.Default afterwards.
        /// </summary>
        public static void UseReceiver()
        {
            var settings = garlavex.Properties.Settings.Default;
            settings.data_source_type = "serial";
            settings.nmea_serial_port_name = NmeaPort;
            settings.nmea_serial_port_speed = "115200";
        }

        /// <summary>
        /// Each log is switched on just when its path is non-empty, so the defaults open none; the
        /// 100 is the wait the missed-point comment below refers to.
        /// </summary>
        internal static worker SerialWorker(bool auto_polling = false, string nmea_log = "", string raw_log = "", string missed_log = "")
        {
            return new worker(new worker_input_data(new serial_data_source(null, NmeaPort, 115200),
                nmea_log != "", raw_log != "", 100, missed_log != "", nmea_log, raw_log, missed_log, auto_polling, 1, "$PSTMGETSWVER"));
        }

        [Fact]
        public void live_session_shows_the_fixes_and_the_version()
        {
            UseReceiver();
            try
            {
                ui.Run(() =>
                {
                    using (var form = ui.MainForm())
                    {
                        ui.Click(form, "start_button_Click");
                        var latitude = ui.Get<Label>(form, "latitude_value_label");
                        // The assert after the wait reports a timeout, since Pump returns either
                        // way.
                        Pump(() => latitude.Text.StartsWith("55°"));
                        Assert.StartsWith("55° 45'", latitude.Text);
                        Assert.Equal("3D", ui.Get<Label>(form, "gsa_2d_3d_label").Text);

                        // Entering this tab is the step the test relies on to get the library
                        // version shown.
                        ui.Click(form, "other_tabPage_Enter");
                        var version = ui.Get<Label>(form, "library_version_value_label");
                        Pump(() => version.Text.StartsWith("GNSSLIB"));
                        Assert.Equal("GNSSLIB_8.4.18.25_ARM", version.Text);

                        ui.Click(form, "stop_button_Click");
                        // The form's wrk field is null after stop, which shows the worker was
                        // released.
                        Assert.Null(ui.Get<object>(form, "wrk"));
                    }
                });
            }
            finally
            {
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void port_search_finds_the_receivers_port_and_speed()
        {
            using (var search = new serial_port_auto_search())
            {
                // The search only advances when Process is called, so the test drives it; if 120 s
                // pass first, Result is checked anyway and the asserts report the failure.
                var end = DateTime.Now.AddSeconds(120);
                while (search.IsWorking && DateTime.Now < end)
                {
                    search.Process();
                }
                Assert.Equal(NmeaPort, search.Result.name);
                Assert.Equal(115200, search.Result.speed);
            }
        }

        [Fact]
        public void nmea_raw_and_missed_point_logs_are_written_and_a_full_log_rotates()
        {
            // A GUID keeps parallel or repeated runs from sharing log files.
            string folder = Path.Combine(Path.GetTempPath(), "garlavex_logs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string nmea_log = Path.Combine(folder, "nmea.log"), raw_log = Path.Combine(folder, "raw.log"), missed_log = Path.Combine(folder, "missed.log");
            using (var wrk = SerialWorker(false, nmea_log, raw_log, missed_log))
            {
                // About three once-a-second fixes arrive; the files are read only after the worker
                // is disposed.
                Thread.Sleep(3500);
            }
            Assert.Contains("$GNRMC", File.ReadAllText(nmea_log));
            Assert.Contains("$GPGSV", File.ReadAllText(raw_log));
            // Fixes come once a second while the worker waits at most 100 ms for the next one.
            Assert.Contains(locale.Instance().delay, File.ReadAllText(missed_log));

            string rotating = Path.Combine(folder, "rotating.log");
            // Twenty lines of seven or eight characters overflow a limit of 100, so the file must
            // roll over at least once: older content lands in rotating.log.1 and the last line
            // stays in the current file.
            using (var log = new log_file(rotating, 100))
            {
                for (int i = 0; i < 20; i++)
                {
                    log.Write("line " + i, false);
                    Thread.Sleep(20);
                }
            }
            Assert.True(File.Exists(rotating + ".1"));
            Assert.Contains("line 19", File.ReadAllText(rotating));

            // A log whose file can't be opened holds nothing of what is written to it.
            using (var lost = new log_file(Path.Combine(folder, "missing", "lost.log"), 100))
            {
                // The fields are looked up by name, so renaming fileWriterTask or buffer in
                // log_file makes GetField return null and this test fail with a
                // NullReferenceException.
                Func<string, object> field = name => typeof(log_file).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(lost);
                ((System.Threading.Tasks.Task)field("fileWriterTask")).Wait(10000);
                lost.Write("line", false);
                Assert.Empty((System.Collections.IList)field("buffer"));
            }
        }

        [Fact]
        public void debug_port_text_lands_in_the_debug_log()
        {
            var settings = garlavex.Properties.Settings.Default;
            // GetTempFileName creates an empty file, so a missing debug line fails the Contains
            // check rather than the read.
            string debug_log = Path.GetTempFileName();
            settings.data_source_type = "serial";
            settings.is_use_st_debug_logging = true;
            settings.st_debug_serial_port_name = DebugPort;
            settings.st_debug_log_file_name = debug_log;
            try
            {
                st_debug_logger.Instance().StartDebugLogging();
                using (var wrk = SerialWorker())
                {
                    wrk.SendCommand(new nmea.st_command_getswver(), true);
                    Thread.Sleep(1500);
                }
                // Stopped before the read so the log file holds everything written.
                st_debug_logger.Instance().StopDebugLogging();
                Assert.Contains("command received: $PSTMGETSWVER", File.ReadAllText(debug_log));
            }
            finally
            {
                settings.Reset();
            }
        }

        /// <summary>
        /// Returns whether the box can report its lines with text at the end; the console test
        /// narrows the box while this holds.
        /// </summary>
        static bool Lines(RichTextBox box, string text)
        {
            // Below enough lines for the scroll bar, which narrows the lines, as the received stream does.
            box.Text = new string('\n', 20) + text;
            try
            {
                return box.Lines != null;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        [Fact]
        public void console_commands_reach_the_receiver_and_their_replies_are_shown_logged_and_kept_in_history()
        {
            UseReceiver();
            string log = Path.GetTempFileName();
            garlavex.Properties.Settings.Default.is_use_commands_console_logging = true;
            garlavex.Properties.Settings.Default.commands_console_log_file_name = log;
            try
            {
                ui.Run(() =>
                {
                    using (var console = new commands_console_Form())
                    {
                        console.Show();
                        // The box narrowed until the version's line just fits, as a user may size the window:
                        // Mono's RichTextBox.Lines throws while the box holds such a line ending in CR LF.
                        var response = ui.Get<RichTextBox>(console, "response_richTextBox");
                        // The width ends at the first value where Lines fails, or at 100 if it
                        // never does; the condition and step do all the work.
                        for (; response.Width > 100 && Lines(response, "$PSTMVER,GNSSLIB_8.4.18.25_ARM*4B\r\n"); response.Width--) { }
                        // Cleared so only replies to the commands sent below are checked.
                        response.Clear();
                        foreach (var command in new[] { "$PSTMGETPAR,1500", "$PSTMGETSWVER" })
                        {
                            ui.Get<ComboBox>(console, "command_comboBox").Text = command;
                            ui.Click(console, "send_button_Click");
                        }
                        Pump(() => response.Text.Contains("$PSTMSETPAR,1500,") && response.Text.Contains("$PSTMVER,"));
                        Assert.Contains("$PSTMSETPAR,1500,", response.Text);
                        Assert.Contains("$PSTMVER,", response.Text);
                        // The last command sent is first in the history.
                        Assert.Equal("$PSTMGETSWVER", ui.Get<ComboBox>(console, "command_comboBox").Items[0]);
                        ui.Click(console, "stop_button_Click");
                        // Called before the form is disposed so the log file is complete when it
                        // is read below.
                        console.CloseConnections();
                    }
                });
                // The replies reach the log only as what was read.
                string logged = File.ReadAllText(log);
                Assert.Contains("read: ", logged);
                Assert.Contains("$PSTMSETPAR,1500,", logged);
                Assert.Contains("$PSTMVER,", logged);
            }
            finally
            {
                garlavex.Properties.Settings.Default.Reset();
            }
        }

        [Fact]
        public void periodic_strings_reach_the_receiver_at_the_interval()
        {
            using (var wrk = SerialWorker(auto_polling: true))
            {
                Thread.Sleep(2600);
                // With polling on, 2 or 3 version replies in 2.6 s fit a send about once a second,
                // allowing for start-up timing.
                var versions = wrk.GetData().messages.Count(m => m.StartsWith("$PSTMVER"));
                Assert.InRange(versions, 2, 3);
            }
        }

        [Fact]
        public void a_missing_or_unopenable_port_and_an_unanswered_command_give_the_codes_errors()
        {
            // An empty name fails before any port is opened.
            var error = Assert.ThrowsAny<Exception>(() => new serial_data_source(null, "", 115200));
            Assert.Contains(locale.Instance().no_serial_port_name_error, error.Message);
            error = Assert.ThrowsAny<Exception>(() => new serial_data_source(null, "/dev/ttyUSB_none", 115200));
            // The message is the error text, a space, then the path.
            Assert.StartsWith(locale.Instance().cant_open_serial_port_error + " /dev/ttyUSB_none", error.Message);

            // The stand-in refuses a parameter it does not have; no SETPAR reply comes, and after the
            // reply timeout the command is handed back with no response.
            using (var wrk = SerialWorker())
            {
                wrk.SendCommand(new nmea.st_command_getpar(new nmea.st_command_parameter(999)), true);
                // Eleven seconds outlasts the reply timeout, so the command is handed back by
                // then.
                Thread.Sleep(11000);
                var processed = wrk.GetData().processedCommands;
                // Exactly one processed command, with no response and marked as an error.
                Assert.Null(Assert.Single(processed).response);
                Assert.True(processed[0].command.is_error);
            }
        }
    }
}
