/*
 * These tests drive the main form's data-direction tab through the ui helpers, invoking event
 * handlers and private members by name. Set buttons and the tab's Enter handler are checked
 * through the commands they queue, read with main_form_tests.Commands. Routing replies fed to
 * ProcessDataDirection are checked through the combo selections they produce. The channel-load
 * label is checked after the list masks, rates, fix period and speed are set. Three tests share
 * FormWithWorker, which hands back the recording source next to the form; the load test needs only
 * a bare main form.
 */
using System.Windows.Forms;
using garlavex;
using Xunit;

namespace tests
{
    [Collection("ui")]
    public class data_direction_tests
    {
        [Fact]
        public void set_buttons_queue_the_setpar_then_savepar()
        {
            ui.Run(() =>
            {
                recording_data_source source;
                using (var form = main_form_tests.FormWithWorker(out source))
                {
                    // Index 10 is expected in the first queued command as the field 0A.
                    ui.Get<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex = 10;
                    // ui.Click runs the named handler directly; the handler queues commands rather
                    // than writing them all at once.
                    ui.Click(form, "nmea_speed_set_button_Click");
                    ui.Get<NumericUpDown>(form, "gnss_fix_rate_numericUpDown").Value = 0.5m;
                    ui.Click(form, "gnss_fix_rate_set_button_Click");

                    // Only the first command has reached the source's written list here; the
                    // remaining ones are still in the form's queue, which is why the next
                    // assertion reads them from there.
                    Assert.Equal("$PSTMSETPAR,1102,0A,0*", source.written[0].Trim());
                    // Each set is followed by its own SAVEPAR. The checksum after '*' is cut off,
                    // and the '*' is put back only on SETPAR lines so they compare against the
                    // literal text.
                    Assert.Equal(new[] { "$PSTMSETPAR,1102,0A,0*", "$PSTMSAVEPAR", "$PSTMSETPAR,1303,0.5,0*", "$PSTMSAVEPAR" },
                        main_form_tests.Commands(form).ConvertAll(c => c.Split('*')[0] + (c.Contains("SETPAR") ? "*" : "")));
                }
            });
        }

        [Fact]
        public void routing_is_written_as_it_is_read_back_and_one_uart_for_both_is_refused()
        {
            ui.Run(() =>
            {
                recording_data_source source;
                using (var form = main_form_tests.FormWithWorker(out source))
                {
                    var nmea = ui.Get<ComboBox>(form, "data_direction_nmea_comboBox");
                    var debug = ui.Get<ComboBox>(form, "data_direction_debug_comboBox");

                    // NMEA on UART0 and debug on UART0: the code's message, nothing sent.
                    nmea.SelectedIndex = 0;
                    debug.SelectedIndex = 1;
                    // With both outputs on the same UART, exactly one dialog is shown and the
                    // queue stays empty.
                    Assert.Single(ui.Dialogs(() => ui.Click(form, "data_direction_set_button_Click")));
                    Assert.Empty(main_form_tests.Commands(form));

                    // NMEA on UART1, debug on UART0.
                    nmea.SelectedIndex = 1;
                    ui.Click(form, "data_direction_set_button_Click");
                    var sent = main_form_tests.Commands(form).ConvertAll(c => c.Split('*')[0]);
                    // The four SETPAR commands come out in this order, followed by a single
                    // SAVEPAR.
                    Assert.Equal(new[] { "$PSTMSETPAR,1124,01,0", "$PSTMSETPAR,1101,02,0", "$PSTMSETPAR,1103,00,0", "$PSTMSETPAR,1100,00,0", "$PSTMSAVEPAR" }, sent);

                    // The same values read back select the same items.
                    nmea.SelectedIndex = -1;
                    debug.SelectedIndex = -1;
                    // ProcessDataDirection is driven here only after this flag is set; the replies
                    // are the values just written, plus one more for 130.
                    ui.Set(form, "is_ask_data_direction", true);
                    foreach (var reply in new[] { "124,0x01", "101,0x02", "103,0x00", "100,0x00", "130,0x30" })
                    {
                        var fields = reply.Split(',');
                        // Each reply splits into a parameter number and the value text handed to
                        // the form.
                        ui.Call(form, "ProcessDataDirection", new nmea.st_command_parameter_value(int.Parse(fields[0]), fields[1]));
                    }
                    // Both combos return to the items chosen before, so the read-back mapping
                    // matches the written one.
                    Assert.Equal(1, nmea.SelectedIndex);
                    Assert.Equal(1, debug.SelectedIndex);
                }
            });
        }

        [Fact]
        public void entering_the_tab_asks_routing_speed_fix_period_and_message_lists()
        {
            ui.Run(() =>
            {
                recording_data_source source;
                using (var form = main_form_tests.FormWithWorker(out source))
                {
                    ui.Click(form, "data_direction_port_tabPage_Enter");
                    var asked = main_form_tests.Commands(form).ConvertAll(c => c.Split('*')[0]);
                    // The prefix "$PSTMGETPAR,1" is stripped so that only the parameter numbers
                    // and their order are compared.
                    Assert.Equal(new[] { "124", "100", "101", "103", "130", "102", "303", "201", "210", "211", "190", "191", "192" },
                        asked.ConvertAll(c => c.Substring("$PSTMGETPAR,1".Length)));
                }
            });
        }

        [Fact]
        public void channel_load_counts_each_list_by_its_rate_the_fix_period_and_the_speed()
        {
            ui.Run(() =>
            {
                using (var form = ui.MainForm())
                {
                    // 9600 bit/s; list 0: three messages each fix, list 1: two messages every second fix.
                    ui.Set(form, "NMEAListMask_low", new uint[] { 0x7, 0x3, 0 });
                    ui.Set(form, "NMEAListMask_high", new uint[] { 0, 0, 0 });
                    ui.Set(form, "NMEAListRate", new uint[] { 1, 2, 1 });
                    // No UpdateChannelBandWidth call comes before the first check, so the label is
                    // expected to update from this selection change.
                    ui.Get<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex = 5;
                    var label = ui.Get<Label>(form, "channel_bandwidth_value_label");
                    // (3 + 2/2) * 82 characters * 10 bits = 3280 of 9600; at most (3 + 2) * 82 * 10 = 4100.
                    Assert.Equal("34 / 43 %", label.Text);

                    // Half the fix period doubles the load.
                    ui.Set(form, "gnss_fix_rate", 0.5);
                    // Setting the field by reflection raises no event, so the label is refreshed
                    // by calling the update explicitly.
                    ui.Call(form, "UpdateChannelBandWidth");
                    // At 0.5 the counts become 6560 and 8200 of 9600, that is 68.3 % and 85.4 %,
                    // shown as 68 and 85.
                    Assert.Equal("68 / 85 %", label.Text);

                    ui.Get<ComboBox>(form, "nmea_speed_comboBox").SelectedIndex = -1;
                    // With no speed selected, the label shows "-" instead of a percentage.
                    Assert.Equal("-", label.Text);
                }
            });
        }
    }
}
