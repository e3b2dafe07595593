/*
 * Runs the jobs that work from log files in the data folder: replay through the main form, the
 * worker on its own, the message filter, and the deviations worker. The replay test sets the
 * shared settings and the working folder, starts the form on track.nmea, and pumps events until
 * 150 valid points show. It then checks labels, charts, the filtered console and, after stop, the
 * KML link and track files. Filter and deviations tests call messages_filter_manager and
 * deviations_worker directly. Each test that changes settings resets them and reloads the filter
 * rules in finally, as both are shared across the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using garlavex;
using Xunit;

namespace tests
{
    /// <summary>
    /// The jobs that need only log files: replay, track, message filter, Google Earth export, deviations.
    /// </summary>
    [Collection("ui")]
    public class file_jobs_tests
    {
        /// <summary>
        /// Test files sit in the data folder next to the test binary.
        /// </summary>
        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        static void Pump(Func<bool> done)
        {
            // At most 1000 rounds of 10 ms, about 10 s; it returns early once done holds, and a
            // timeout is left to the asserts that follow.
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void replay_shows_the_fixes_draws_the_track_filters_the_console_and_exports_kml()
        {
            // A unique folder is made the working directory so the KML link written there is found
            // afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "garlavex_replay_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            var settings = garlavex.Properties.Settings.Default;
            settings.data_source_type = "file";
            settings.data_source_file_name = Data("track.nmea");
            settings.data_source_file_read_delay_ms = 20;
            settings.is_export_track_to_google_earth = true;
            settings.is_messages_filter_enabled = true;
            // '?' stands for one character in a rule, so this lets $GNRMC through and, as the
            // console check shows, not $GNGGA.
            settings.messages_filter_rules = "$GNR?C";
            try
            {
                ui.Run(() =>
                {
                    // Rules are loaded from the settings just set; the manager is a singleton and
                    // keeps what it last loaded.
                    messages_filter_manager.Instance().LoadRules();
                    using (var form = ui.MainForm())
                    {
                        ui.Click(form, "start_button_Click");
                        var valid = ui.Get<Label>(form, "valid_points_number_value_label");
                        // 150 is the valid-point count expected once the whole file has been
                        // replayed.
                        Pump(() => valid.Text == "150");

                        Assert.Equal("150", valid.Text);
                        Assert.Equal("12.03.2026", ui.Get<Label>(form, "date_value_label").Text);
                        Assert.Equal("09:32:29.000", ui.Get<Label>(form, "time_value_label").Text);
                        Assert.Equal("0.9", ui.Get<Label>(form, "hdop_value_label").Text);
                        // 149 steps of 3.33 m north and 3.13 m east.
                        Assert.StartsWith("681.", ui.Get<Label>(form, "path_length_value_label").Text);

                        // SNR bars: GPS 1 in slot 0, GLONASS 65 in slot 0, Galileo 301 in slot 0.
                        var snr = ui.Get<Chart>(form, "main_chart");
                        Assert.InRange(snr.Series[(int)SatelliteType.gps].Points[0].YValues[0], 40, 42);
                        Assert.InRange(snr.Series[(int)SatelliteType.glonass].Points[0].YValues[0], 39, 41);
                        Assert.InRange(snr.Series[(int)SatelliteType.galileo].Points[0].YValues[0], 37, 39);
                        // Sky plot: six GPS, four GLONASS, two Galileo satellites.
                        var sky = ui.Get<Chart>(form, "sattelites_chart");
                        Assert.Equal(new[] { 4, 6, 2 }, sky.Series.Select(s => s.Points.Count).ToArray());

                        // The console shows only what the filter lets through.
                        var console = ui.Get<RichTextBox>(form, "messages_list_richTextBox").Lines.Where(l => l != "").ToList();
                        Assert.NotEmpty(console);
                        Assert.All(console, line => Assert.StartsWith("$GNRMC", line));

                        // The big chart gets the small chart's points and follows new ones.
                        ui.Click(form, "path_log_chart_DoubleClick");
                        // The big form is found through the main form's field named form.
                        var big = ui.Get<Chart>(ui.Get<big_path_log_Form>(form, "form"), "path_log_chart");
                        Assert.Equal(ui.Get<Chart>(form, "path_log_chart").Series[0].Points.Count, big.Series[0].Points.Count);

                        ui.Click(form, "stop_button_Click");
                        // Stop leaves the form's worker field null.
                        Assert.Null(ui.Get<object>(form, "wrk"));
                    }
                });

                // The track lies where the link in the working folder points.
                string link = File.ReadAllText(Path.Combine(folder, "obroria_link.kml"));
                // The link file is expected to carry a refresh interval of 1.
                Assert.Contains("<refreshInterval>1</refreshInterval>", link);
                // The href in the link names the track file; its path is taken from the regex
                // group.
                string kml = File.ReadAllText(System.Text.RegularExpressions.Regex.Match(link, "<href>(.*)</href>").Groups[1].Value);
                Assert.Contains("37.61666", kml);
                Assert.Contains("<color>FF0000FF</color>", kml);
                Assert.Contains("<width>2</width>", kml);
            }
            finally
            {
                // Reset restores the shared settings, and LoadRules drops the replay's rule from
                // the singleton.
                settings.Reset();
                messages_filter_manager.Instance().LoadRules();
            }
        }

        [Fact]
        public void replay_start_and_stop_positions_choose_rmc_groups_and_an_empty_file_gives_nothing()
        {
            // With 2 and 5 as the last arguments, only the RMC groups with seconds 2, 3 and 4 are
            // expected to come through.
            var source = new file_data_source(null, Data("track.nmea"), 50, 2, 5);
            var wrk = new worker(new worker_input_data(source, false, false, 1000, false, "", "", "", false, 1, ""));
            // The worker reads in the background, so the test sleeps before taking its data.
            Thread.Sleep(500);
            var rmc = wrk.GetData().gnssNMEA.OfType<nmea.nmea_data_rmc>().Select(r => r.date_time.Second).ToArray();
            Assert.Equal(new[] { 2, 3, 4 }, rmc);
            wrk.Dispose();

            string empty = Path.GetTempFileName();
            // An empty temporary file must give an empty message list rather than an error.
            wrk = new worker(new worker_input_data(new file_data_source(null, empty, 1), false, false, 1000, false, "", "", "", false, 1, ""));
            Thread.Sleep(100);
            Assert.Empty(wrk.GetData().messages);
            wrk.Dispose();
        }

        [Fact]
        public void filter_rules_use_wildcards_and_a_rule_that_matches_nothing_hides_all()
        {
            var settings = garlavex.Properties.Settings.Default;
            try
            {
                settings.is_messages_filter_enabled = true;
                // '|' separates rules; "GP*V" has no leading '$' and still matches "$GPGSV", while
                // "$GNGGA" matches neither rule.
                settings.messages_filter_rules = "GP*V|$GNR?C";
                messages_filter_manager.Instance().LoadRules();
                Assert.True(messages_filter_manager.Instance().IsMatch("$GPGSV,2,1,06"));
                Assert.True(messages_filter_manager.Instance().IsMatch("$GNRMC,093000.00,A"));
                Assert.False(messages_filter_manager.Instance().IsMatch("$GNGGA,093000.00"));

                settings.messages_filter_rules = "PSTMXYZ";
                messages_filter_manager.Instance().LoadRules();
                // Once the filter is enabled, a rule that matches nothing hides every line.
                Assert.False(messages_filter_manager.Instance().IsMatch("$GNRMC,093000.00,A"));

                settings.is_messages_filter_enabled = false;
                // No LoadRules call follows the switch, so IsMatch reads the enabled flag at the
                // moment of the call.
                Assert.True(messages_filter_manager.Instance().IsMatch("$GNRMC,093000.00,A"));
            }
            finally
            {
                settings.Reset();
                messages_filter_manager.Instance().LoadRules();
            }
        }

        static deviations_worker_report_data Deviations(deviations_worker_input_data input)
        {
            // As deviations_measurement_Form's background worker runs it.
            using (var dw = new deviations_worker(input))
            {
                while (dw.IsWorking) dw.Process();
                // The result is returned from inside using, after Process has run to completion
                // and before the worker is disposed.
                return dw.result;
            }
        }

        [Fact]
        public void deviations_match_the_files_by_time_or_use_a_reference_point()
        {
            var files = Deviations(new deviations_worker_input_data(deviations_worker_input_data.ReferenceType.file,
                Data("track.nmea"), Data("track2.nmea"), deviations_worker_input_data.PointType.rmc, deviations_worker_input_data.PointType.gga));
            // The second file is 0.00002° north and 0.00001° east of the first: 2.22 m and 0.63 m.
            Assert.Equal(150, files.points.Count);
            // For an offset of 2.22 m north and 0.63 m east, √(2.22² + 0.63²) ≈ 2.31 m, inside the
            // range.
            Assert.InRange(files.squared_error, 2.25, 2.37);
            // A constant offset gives every point the same deviation, so maximum and minimum
            // differ by at most 0.01.
            Assert.InRange(files.max_deviation - files.min_deviation, 0, 0.01);

            var point = Deviations(new deviations_worker_input_data(deviations_worker_input_data.ReferenceType.point,
                null, Data("track.nmea"), deviations_worker_input_data.PointType.gga, deviations_worker_input_data.PointType.rmc,
                new nmea.point(55.75, 37.6166667)));
            // The reference point matches the track's first fix, so the smallest deviation is 0 to
            // one decimal.
            Assert.Equal(0, point.min_deviation, 1);
            // Measured from its start, the track's far end lies about as far away as the path
            // length of 681 m.
            Assert.InRange(point.max_deviation, 680, 690);
            // The squared error is a root mean square, which is above the plain average whenever
            // deviations differ.
            Assert.True(point.average_deviation < point.squared_error);
        }

        [Fact]
        public void deviations_give_the_codes_errors_for_no_time_match_and_no_valid_fix()
        {
            string shifted = Path.GetTempFileName();
            // GGA times are moved from 09:3x to 10:3x and each sentence is rebuilt from the text
            // between '$' and '*', so no time matches the first file.
            File.WriteAllLines(shifted, File.ReadAllLines(Data("track2.nmea")).Where(l => l.Contains("GGA"))
                .Select(l => l.Replace("GNGGA,093", "GNGGA,103")).Select(l => nmea_tests.Sentence(l.Substring(1, l.IndexOf('*') - 1)).Trim()));
            var error = Assert.ThrowsAny<Exception>(() => Deviations(new deviations_worker_input_data(deviations_worker_input_data.ReferenceType.file,
                Data("track.nmea"), shifted, deviations_worker_input_data.PointType.gga, deviations_worker_input_data.PointType.gga)));
            Assert.Equal(locale.Instance().deviations_worker_no_points_to_compare_error, error.Message);

            string no_fix = Path.GetTempFileName();
            // A single RMC with status V carries no valid fix.
            File.WriteAllText(no_fix, nmea_tests.Sentence("GNRMC,093000.00,V,,,,,,,120326,,,N"));
            error = Assert.ThrowsAny<Exception>(() => Deviations(new deviations_worker_input_data(deviations_worker_input_data.ReferenceType.file,
                Data("track.nmea"), no_fix, deviations_worker_input_data.PointType.rmc, deviations_worker_input_data.PointType.rmc)));
            // This message is checked with StartsWith, since more text may follow it.
            Assert.StartsWith(locale.Instance().deviations_worker_no_data_into_file_error, error.Message);
        }
    }
}
