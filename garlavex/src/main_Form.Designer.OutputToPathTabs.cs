/*
 * Sets up the controls for the NMEA output direction and port-speed groups and for four tab pages:
 * 1 PPS, satellites, NMEA message list and path log. InitializeOutputToPathTabs gives controls
 * that already exist as form fields their position, size, Russian caption and tab order. It nests
 * them into group boxes and pages and attaches Click, CheckedChanged, SelectedIndexChanged and
 * Enter handlers. A few controls are bound two-way to Settings.Default, so their changes go
 * straight into the shared settings object. The satellites polar chart is the one part assembled
 * here, from new chart area, legend and series objects.
 */
namespace garlavex
{
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class main_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every statement dereferences a control field, so this must run after those controls have
        /// been constructed; it creates no controls, only the chart parts below. Running it twice
        /// would attach each event handler a second time, and one click would then run its handler
        /// twice.
        /// </summary>
        private void InitializeOutputToPathTabs()
        {
            // The chart area, legend and three series are locals. Once added to sattelites_chart,
            // they are reached only through its ChartAreas, Legends and Series collections, either
            // by position or by the Name given to each below.
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();

            // Child Location values are relative to the containing group box, not the tab page.
            // This label at (6, 22) therefore sits 6 px from the group's left edge wherever the
            // group is placed.
            data_direction_groupBox.Controls.Add(this.data_direction_nmea_label);
            data_direction_groupBox.Location = new System.Drawing.Point(6, 6);
            data_direction_groupBox.Name = "data_direction_groupBox";
            data_direction_groupBox.Size = new System.Drawing.Size(340, 115);
            data_direction_groupBox.TabIndex = 0;
            data_direction_groupBox.TabStop = false;
            data_direction_groupBox.Text = "Вывод информации:";
            // 
            // data_direction_set_button
            // 
            this.data_direction_set_button.Location = new System.Drawing.Point(259, 19);
            // Each settings row on these tabs pairs a Запросить (request) button with an
            // Установить (set) button 81 px to its right: a 75 px width plus a 6 px gap, here at x
            // 178 and 259. The same step recurs in each pair below, so moving one button of a pair
            // means moving its partner too.
            this.data_direction_set_button.Name = "data_direction_set_button";
            this.data_direction_set_button.Size = new System.Drawing.Size(75, 23);
            this.data_direction_set_button.TabIndex = 7;
            this.data_direction_set_button.Text = "Установить";
            this.data_direction_set_button.UseVisualStyleBackColor = true;
            // Only Click is wired on these buttons. The two combo boxes carry their own
            // SelectedIndexChanged handlers, so choosing an item and pressing this button reach
            // separate handlers.
            this.data_direction_set_button.Click += new System.EventHandler(this.data_direction_set_button_Click);
            // 
            // data_direction_get_button
            // 
            this.data_direction_get_button.Location = new System.Drawing.Point(178, 19);
            this.data_direction_get_button.Name = "data_direction_get_button";
            this.data_direction_get_button.Size = new System.Drawing.Size(75, 23);
            this.data_direction_get_button.TabIndex = 6;
            this.data_direction_get_button.Text = "Запросить";
            this.data_direction_get_button.UseVisualStyleBackColor = true;
            this.data_direction_get_button.Click += new System.EventHandler(this.data_direction_get_button_Click);
            // 
            // data_direction_info_1_label
            // 
            this.data_direction_info_1_label.AutoSize = true;
            // The two info labels stack 13 px apart, the AutoSize label height, at y 83 and 96.
            // They form a Внимание! (attention) heading and a sentence saying that NMEA output
            // over USB is available only on one named module type.
            this.data_direction_info_1_label.Location = new System.Drawing.Point(6, 96);
            this.data_direction_info_1_label.Name = "data_direction_info_1_label";
            this.data_direction_info_1_label.Size = new System.Drawing.Size(330, 13);
            this.data_direction_info_1_label.TabIndex = 5;
            this.data_direction_info_1_label.Text = "Вывод NMEA через USB доступен только на модулях ML8088S.";
            // 
            // data_direction_info_0_label
            // 
            this.data_direction_info_0_label.AutoSize = true;
            this.data_direction_info_0_label.Location = new System.Drawing.Point(6, 83);
            this.data_direction_info_0_label.Name = "data_direction_info_0_label";
            this.data_direction_info_0_label.Size = new System.Drawing.Size(61, 13);
            this.data_direction_info_0_label.TabIndex = 4;
            this.data_direction_info_0_label.Text = "Внимание!";
            // 
            // data_direction_debug_comboBox
            // 
            this.data_direction_debug_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // With DropDownList the user cannot type, so SelectedIndex is either -1 (nothing
            // chosen yet) or 0..2 in item order: 0 is Выкл. (off), 1 is UART0, 2 is UART1.
            // Inserting or reordering items shifts those indices.
            this.data_direction_debug_comboBox.FormattingEnabled = true;
            this.data_direction_debug_comboBox.Items.AddRange(new object[] {
            "Выкл.",
            "UART0",
            "UART1"});
            this.data_direction_debug_comboBox.Location = new System.Drawing.Point(54, 46);
            this.data_direction_debug_comboBox.Name = "data_direction_debug_comboBox";
            this.data_direction_debug_comboBox.Size = new System.Drawing.Size(65, 21);
            this.data_direction_debug_comboBox.TabIndex = 3;
            // SelectedIndexChanged also fires when code assigns SelectedIndex or SelectedItem, not
            // only when the user picks an item, so filling this box from a received value runs the
            // handler too.
            this.data_direction_debug_comboBox.SelectedIndexChanged += new System.EventHandler(this.data_direction_debug_comboBox_SelectedIndexChanged);
            // 
            // data_direction_debug_label
            // 
            this.data_direction_debug_label.AutoSize = true;
            this.data_direction_debug_label.Location = new System.Drawing.Point(6, 49);
            this.data_direction_debug_label.Name = "data_direction_debug_label";
            this.data_direction_debug_label.Size = new System.Drawing.Size(42, 13);
            this.data_direction_debug_label.TabIndex = 2;
            this.data_direction_debug_label.Text = "Debug:";
            // 
            // data_direction_nmea_comboBox
            // 
            this.data_direction_nmea_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.data_direction_nmea_comboBox.FormattingEnabled = true;
            // Same layout as the debug box but with no off entry: 0 is UART0, 1 is UART1, 2 is
            // USB. The same index therefore names different ports in the two boxes; for example,
            // index 1 is UART1 here and UART0 in the debug box.
            this.data_direction_nmea_comboBox.Items.AddRange(new object[] {
            "UART0",
            "UART1",
            "USB"});
            this.data_direction_nmea_comboBox.Location = new System.Drawing.Point(54, 19);
            this.data_direction_nmea_comboBox.Name = "data_direction_nmea_comboBox";
            this.data_direction_nmea_comboBox.Size = new System.Drawing.Size(65, 21);
            this.data_direction_nmea_comboBox.TabIndex = 1;
            this.data_direction_nmea_comboBox.SelectedIndexChanged += new System.EventHandler(this.data_direction_nmea_comboBox_SelectedIndexChanged);
            // 
            // data_direction_nmea_label
            // 
            this.data_direction_nmea_label.AutoSize = true;
            this.data_direction_nmea_label.Location = new System.Drawing.Point(6, 22);
            this.data_direction_nmea_label.Name = "data_direction_nmea_label";
            this.data_direction_nmea_label.Size = new System.Drawing.Size(41, 13);
            this.data_direction_nmea_label.TabIndex = 0;
            this.data_direction_nmea_label.Text = "NMEA:";
            // 
            // nmea_speed_config_groupBox
            // 
            this.nmea_speed_config_groupBox.Controls.Add(this.channel_bandwidth_value_label);
            // channel_bandwidth_value_label is added first, which puts it on top of the z-order.
            // That is not tab order: tab order follows TabIndex.
            this.nmea_speed_config_groupBox.Controls.Add(this.channel_bandwidth_label);
            this.nmea_speed_config_groupBox.Controls.Add(this.nmea_speed_comboBox);
            this.nmea_speed_config_groupBox.Controls.Add(this.nmea_speed_label);
            this.nmea_speed_config_groupBox.Controls.Add(this.nmea_speed_set_button);
            this.nmea_speed_config_groupBox.Controls.Add(this.nmea_speed_get_button);
            // Placed at y 127, 6 px below the direction group, which ends at 6 + 115 = 121.
            this.nmea_speed_config_groupBox.Location = new System.Drawing.Point(6, 127);
            this.nmea_speed_config_groupBox.Name = "nmea_speed_config_groupBox";
            this.nmea_speed_config_groupBox.Size = new System.Drawing.Size(340, 65);
            this.nmea_speed_config_groupBox.TabIndex = 1;
            this.nmea_speed_config_groupBox.TabStop = false;
            this.nmea_speed_config_groupBox.Text = "Скорость обмена по порту NMEA:";
            // 
            // channel_bandwidth_value_label
            // 
            this.channel_bandwidth_value_label.AutoSize = true;
            // Shows the placeholder "-" until a value is written. At x 108 it starts 6 px after
            // the 96 px caption at x 6 (6 + 96 + 6). AutoSize recomputes the width from the text,
            // so the designer Size of 10 x 13 is only a starting value.
            this.channel_bandwidth_value_label.Location = new System.Drawing.Point(108, 43);
            this.channel_bandwidth_value_label.Name = "channel_bandwidth_value_label";
            this.channel_bandwidth_value_label.Size = new System.Drawing.Size(10, 13);
            this.channel_bandwidth_value_label.TabIndex = 5;
            this.channel_bandwidth_value_label.Text = "-";
            // 
            // channel_bandwidth_label
            // 
            this.channel_bandwidth_label.AutoSize = true;
            this.channel_bandwidth_label.Location = new System.Drawing.Point(6, 43);
            this.channel_bandwidth_label.Name = "channel_bandwidth_label";
            this.channel_bandwidth_label.Size = new System.Drawing.Size(96, 13);
            this.channel_bandwidth_label.TabIndex = 4;
            this.channel_bandwidth_label.Text = "Загрузка канала:";
            // 
            // nmea_speed_comboBox
            // 
            this.nmea_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList again: the chosen speed is always one of the listed texts, never typed
            // input.
            this.nmea_speed_comboBox.FormattingEnabled = true;
            // Fourteen rates in ascending order from 300 to 921600, with index and text tied
            // together: "115200" is index 10 and "921600" is index 13. Each text is a plain
            // integer, so parsing the selected text as an int gives the speed directly.
            this.nmea_speed_comboBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            // At x 70 the box starts 6 px after the 58 px caption at x 6 (6 + 58 + 6).
            this.nmea_speed_comboBox.Location = new System.Drawing.Point(70, 19);
            // Ten of the fourteen entries are visible when the list is open; the rest are reached
            // by scrolling.
            this.nmea_speed_comboBox.MaxDropDownItems = 10;
            this.nmea_speed_comboBox.Name = "nmea_speed_comboBox";
            this.nmea_speed_comboBox.Size = new System.Drawing.Size(70, 21);
            this.nmea_speed_comboBox.TabIndex = 1;
            // As with the direction boxes, this handler also runs when the selection is set from
            // code.
            this.nmea_speed_comboBox.SelectedIndexChanged += new System.EventHandler(this.nmea_speed_comboBox_SelectedIndexChanged);
            // 
            // nmea_speed_label
            // 
            this.nmea_speed_label.AutoSize = true;
            this.nmea_speed_label.Location = new System.Drawing.Point(6, 22);
            this.nmea_speed_label.Name = "nmea_speed_label";
            this.nmea_speed_label.Size = new System.Drawing.Size(58, 13);
            this.nmea_speed_label.TabIndex = 0;
            this.nmea_speed_label.Text = "Скорость:";
            // 
            // nmea_speed_set_button
            // 
            this.nmea_speed_set_button.Location = new System.Drawing.Point(259, 17);
            this.nmea_speed_set_button.Name = "nmea_speed_set_button";
            this.nmea_speed_set_button.Size = new System.Drawing.Size(75, 23);
            this.nmea_speed_set_button.TabIndex = 3;
            this.nmea_speed_set_button.Text = "Установить";
            this.nmea_speed_set_button.UseVisualStyleBackColor = true;
            this.nmea_speed_set_button.Click += new System.EventHandler(this.nmea_speed_set_button_Click);
            // 
            // nmea_speed_get_button
            // 
            this.nmea_speed_get_button.Location = new System.Drawing.Point(178, 17);
            this.nmea_speed_get_button.Name = "nmea_speed_get_button";
            this.nmea_speed_get_button.Size = new System.Drawing.Size(75, 23);
            this.nmea_speed_get_button.TabIndex = 2;
            this.nmea_speed_get_button.Text = "Запросить";
            this.nmea_speed_get_button.UseVisualStyleBackColor = true;
            this.nmea_speed_get_button.Click += new System.EventHandler(this.nmea_speed_get_button_Click);
            // 
            // save_0_button
            // 
            this.save_0_button.Location = new System.Drawing.Point(589, 190);
            this.save_0_button.Name = "save_0_button";
            this.save_0_button.Size = new System.Drawing.Size(75, 23);
            this.save_0_button.TabIndex = 3;
            this.save_0_button.Text = "Сохранить";
            this.save_0_button.UseVisualStyleBackColor = true;
            // Hidden from the start, so it cannot be clicked until its Visible is set true;
            // save_2_button and save_3_button start hidden the same way.
            this.save_0_button.Visible = false;
            // All three Save buttons share SendSaveCommand, and inside it the sender is the only
            // thing that tells them apart.
            this.save_0_button.Click += new System.EventHandler(this.SendSaveCommand);
            // 
            // one_pps_tabPage
            // 
            this.one_pps_tabPage.Controls.Add(this.traim_groupBox);
            this.one_pps_tabPage.Controls.Add(this.one_pps_synchronized_val_label);
            this.one_pps_tabPage.Controls.Add(this.one_pps_synchronized_label);
            this.one_pps_tabPage.Controls.Add(this.one_pps_duration_groupBox);
            this.one_pps_tabPage.Controls.Add(this.one_pps_enable_groupBox);
            this.one_pps_tabPage.Controls.Add(this.one_pps_delay_groupBox);
            this.one_pps_tabPage.Controls.Add(this.save_2_button);
            // With SetShowHelp true and the KeywordIndex navigator, pressing F1 while this tab has
            // focus opens the help index at the keyword "1pps". The satellites, messages and path
            // tabs below make the same three calls with their own keyword, which has to match an
            // index entry in the help file.
            this.main_helpProvider.SetHelpKeyword(this.one_pps_tabPage, "1pps");
            this.main_helpProvider.SetHelpNavigator(this.one_pps_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            // The four tab pages set up here share Location (4, 22) and Size 670 x 216, and their
            // contents are placed to fit inside; for example, the TRAIM group ends at x 389 + 278
            // = 667.
            this.one_pps_tabPage.Location = new System.Drawing.Point(4, 22);
            this.one_pps_tabPage.Name = "one_pps_tabPage";
            this.main_helpProvider.SetShowHelp(this.one_pps_tabPage, true);
            this.one_pps_tabPage.Size = new System.Drawing.Size(670, 216);
            this.one_pps_tabPage.TabIndex = 3;
            this.one_pps_tabPage.Text = "1 PPS";
            this.one_pps_tabPage.UseVisualStyleBackColor = true;
            // Enter runs whenever focus moves into the page, which includes switching to this tab.
            // The 1 PPS, satellites and messages tabs have such a handler; the path tab gets none
            // here.
            this.one_pps_tabPage.Enter += new System.EventHandler(this.one_pps_tabPage_Enter);
            // 
            // traim_groupBox
            // 
            this.traim_groupBox.Controls.Add(this.traim_removed_sats_val_label);
            this.traim_groupBox.Controls.Add(this.traim_removed_sats_label);
            this.traim_groupBox.Controls.Add(this.traim_used_sats_val_label);
            this.traim_groupBox.Controls.Add(this.traim_used_sats_label);
            this.traim_groupBox.Controls.Add(this.traim_ave_error_val_label);
            this.traim_groupBox.Controls.Add(this.traim_ave_error_label);
            this.traim_groupBox.Controls.Add(this.traim_alarm_val_label);
            this.traim_groupBox.Controls.Add(this.traim_alarm_label);
            this.traim_groupBox.Controls.Add(this.traim_status_val_label);
            this.traim_groupBox.Controls.Add(this.traim_status_label);
            // x 389 leaves a 6 px gap after the 380 px wide PPS groups that start at x 3 (3 + 380
            // = 383).
            this.traim_groupBox.Location = new System.Drawing.Point(389, 3);
            this.traim_groupBox.Name = "traim_groupBox";
            this.traim_groupBox.Size = new System.Drawing.Size(278, 115);
            this.traim_groupBox.TabIndex = 6;
            this.traim_groupBox.TabStop = false;
            this.traim_groupBox.Text = "TRAIM:";
            // 
            // traim_removed_sats_val_label
            // 
            this.traim_removed_sats_val_label.AutoSize = true;
            // Rows in the TRAIM box step by 13 px, the AutoSize label height. Status, threshold
            // and average error put their caption at x 6 and value at x 106 on rows 16, 29 and 42.
            // The used and removed satellite lists each take a caption row and a value row (55/68
            // and 81/94), so a long list gets the box's full width.
            this.traim_removed_sats_val_label.Location = new System.Drawing.Point(6, 94);
            this.traim_removed_sats_val_label.Name = "traim_removed_sats_val_label";
            this.traim_removed_sats_val_label.Size = new System.Drawing.Size(10, 13);
            this.traim_removed_sats_val_label.TabIndex = 9;
            // Every value label in this method starts as "-", a visible placeholder until real
            // data replaces it.
            this.traim_removed_sats_val_label.Text = "-";
            // 
            // traim_removed_sats_label
            // 
            this.traim_removed_sats_label.AutoSize = true;
            this.traim_removed_sats_label.Location = new System.Drawing.Point(6, 81);
            this.traim_removed_sats_label.Name = "traim_removed_sats_label";
            this.traim_removed_sats_label.Size = new System.Drawing.Size(148, 13);
            this.traim_removed_sats_label.TabIndex = 8;
            this.traim_removed_sats_label.Text = "Неиспользуемые спутники:";
            // 
            // traim_used_sats_val_label
            // 
            this.traim_used_sats_val_label.AutoSize = true;
            this.traim_used_sats_val_label.Location = new System.Drawing.Point(6, 68);
            this.traim_used_sats_val_label.Name = "traim_used_sats_val_label";
            this.traim_used_sats_val_label.Size = new System.Drawing.Size(10, 13);
            this.traim_used_sats_val_label.TabIndex = 7;
            this.traim_used_sats_val_label.Text = "-";
            // 
            // traim_used_sats_label
            // 
            this.traim_used_sats_label.AutoSize = true;
            this.traim_used_sats_label.Location = new System.Drawing.Point(6, 55);
            this.traim_used_sats_label.Name = "traim_used_sats_label";
            this.traim_used_sats_label.Size = new System.Drawing.Size(136, 13);
            this.traim_used_sats_label.TabIndex = 6;
            this.traim_used_sats_label.Text = "Используемые спутники:";
            // 
            // traim_ave_error_val_label
            // 
            this.traim_ave_error_val_label.AutoSize = true;
            // Value labels on the first three rows start at x 106, past the widest caption of
            // those rows: Средняя ошибка: is 94 px wide at x 6, and 6 + 94 + 6 = 106.
            this.traim_ave_error_val_label.Location = new System.Drawing.Point(106, 42);
            this.traim_ave_error_val_label.Name = "traim_ave_error_val_label";
            this.traim_ave_error_val_label.Size = new System.Drawing.Size(10, 13);
            this.traim_ave_error_val_label.TabIndex = 5;
            this.traim_ave_error_val_label.Text = "-";
            // 
            // traim_ave_error_label
            // 
            this.traim_ave_error_label.AutoSize = true;
            this.traim_ave_error_label.Location = new System.Drawing.Point(6, 42);
            this.traim_ave_error_label.Name = "traim_ave_error_label";
            this.traim_ave_error_label.Size = new System.Drawing.Size(94, 13);
            this.traim_ave_error_label.TabIndex = 4;
            this.traim_ave_error_label.Text = "Средняя ошибка:";
            // 
            // traim_alarm_val_label
            // 
            this.traim_alarm_val_label.AutoSize = true;
            this.traim_alarm_val_label.Location = new System.Drawing.Point(106, 29);
            this.traim_alarm_val_label.Name = "traim_alarm_val_label";
            this.traim_alarm_val_label.Size = new System.Drawing.Size(10, 13);
            this.traim_alarm_val_label.TabIndex = 3;
            this.traim_alarm_val_label.Text = "-";
            // 
            // traim_alarm_label
            // 
            this.traim_alarm_label.AutoSize = true;
            this.traim_alarm_label.Location = new System.Drawing.Point(6, 29);
            this.traim_alarm_label.Name = "traim_alarm_label";
            this.traim_alarm_label.Size = new System.Drawing.Size(82, 13);
            this.traim_alarm_label.TabIndex = 2;
            this.traim_alarm_label.Text = "Порог ошибки:";
            // 
            // traim_status_val_label
            // 
            this.traim_status_val_label.AutoSize = true;
            this.traim_status_val_label.Location = new System.Drawing.Point(106, 16);
            this.traim_status_val_label.Name = "traim_status_val_label";
            this.traim_status_val_label.Size = new System.Drawing.Size(10, 13);
            this.traim_status_val_label.TabIndex = 1;
            this.traim_status_val_label.Text = "-";
            // 
            // traim_status_label
            // 
            this.traim_status_label.AutoSize = true;
            this.traim_status_label.Location = new System.Drawing.Point(6, 16);
            this.traim_status_label.Name = "traim_status_label";
            this.traim_status_label.Size = new System.Drawing.Size(44, 13);
            this.traim_status_label.TabIndex = 0;
            this.traim_status_label.Text = "Статус:";
            // 
            // one_pps_synchronized_val_label
            // 
            this.one_pps_synchronized_val_label.AutoSize = true;
            // x 159 places the value 6 px after the 150 px caption at x 3 (3 + 150 + 6). Both sit
            // at y 183, below the duration group, which ends at 130 + 50 = 180.
            this.one_pps_synchronized_val_label.Location = new System.Drawing.Point(159, 183);
            this.one_pps_synchronized_val_label.Name = "one_pps_synchronized_val_label";
            this.one_pps_synchronized_val_label.Size = new System.Drawing.Size(10, 13);
            this.one_pps_synchronized_val_label.TabIndex = 4;
            this.one_pps_synchronized_val_label.Text = "-";
            // 
            // one_pps_synchronized_label
            // 
            this.one_pps_synchronized_label.AutoSize = true;
            this.one_pps_synchronized_label.Location = new System.Drawing.Point(3, 183);
            this.one_pps_synchronized_label.Name = "one_pps_synchronized_label";
            this.one_pps_synchronized_label.Size = new System.Drawing.Size(150, 13);
            this.one_pps_synchronized_label.TabIndex = 3;
            this.one_pps_synchronized_label.Text = "Сигнал PPS синхронизован:";
            // 
            // one_pps_duration_groupBox
            // 
            this.one_pps_duration_groupBox.Controls.Add(this.one_pps_duration_set_button);
            // No ValueChanged handler is attached to the duration spinner here; only the two
            // buttons carry events.
            this.one_pps_duration_groupBox.Controls.Add(this.one_pps_duration_get_button);
            this.one_pps_duration_groupBox.Controls.Add(this.one_pps_duration_sec_label);
            this.one_pps_duration_groupBox.Controls.Add(this.one_pps_duration_numericUpDown);
            this.one_pps_duration_groupBox.Controls.Add(this.one_pps_duration_name_label);
            this.one_pps_duration_groupBox.Location = new System.Drawing.Point(3, 130);
            this.one_pps_duration_groupBox.Name = "one_pps_duration_groupBox";
            this.one_pps_duration_groupBox.Size = new System.Drawing.Size(380, 50);
            this.one_pps_duration_groupBox.TabIndex = 2;
            this.one_pps_duration_groupBox.TabStop = false;
            this.one_pps_duration_groupBox.Text = "Длительность импульса сигнала PPS:";
            // 
            // one_pps_duration_set_button
            // 
            this.one_pps_duration_set_button.Location = new System.Drawing.Point(299, 16);
            this.one_pps_duration_set_button.Name = "one_pps_duration_set_button";
            this.one_pps_duration_set_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_duration_set_button.TabIndex = 4;
            this.one_pps_duration_set_button.Text = "Установить";
            this.one_pps_duration_set_button.UseVisualStyleBackColor = true;
            this.one_pps_duration_set_button.Click += new System.EventHandler(this.one_pps_duration_set_button_Click);
            // 
            // one_pps_duration_get_button
            // 
            this.one_pps_duration_get_button.Location = new System.Drawing.Point(218, 16);
            this.one_pps_duration_get_button.Name = "one_pps_duration_get_button";
            this.one_pps_duration_get_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_duration_get_button.TabIndex = 3;
            this.one_pps_duration_get_button.Text = "Запросить";
            this.one_pps_duration_get_button.UseVisualStyleBackColor = true;
            this.one_pps_duration_get_button.Click += new System.EventHandler(this.one_pps_duration_get_button_Click);
            // 
            // one_pps_duration_sec_label
            // 
            this.one_pps_duration_sec_label.AutoSize = true;
            // The unit label follows the 81 px spinner at x 95: 95 + 81 = 176, plus 6 px gives
            // 182.
            this.one_pps_duration_sec_label.Location = new System.Drawing.Point(182, 21);
            this.one_pps_duration_sec_label.Name = "one_pps_duration_sec_label";
            this.one_pps_duration_sec_label.Size = new System.Drawing.Size(30, 13);
            this.one_pps_duration_sec_label.TabIndex = 2;
            // Unit text only: the duration spinner is in microseconds (мкс.) while the delay
            // spinner below is in nanoseconds (нс.), so equal numbers in the two mean values a
            // thousand times apart.
            this.one_pps_duration_sec_label.Text = "мкс.";
            // 
            // one_pps_duration_numericUpDown
            // 
            this.one_pps_duration_numericUpDown.DecimalPlaces = 3;
            this.one_pps_duration_numericUpDown.Location = new System.Drawing.Point(95, 19);
            // decimal(int[]) takes the low, middle and high 32 bits of the 96-bit integer, then a
            // flags word holding sign and scale. With zero flags this is plainly 999999.
            this.one_pps_duration_numericUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            // The flags word 196608 is 3 << 16, a scale of 3 with positive sign, so the minimum is
            // 1 / 10^3 = 0.001, matching DecimalPlaces 3. At 0.001 µs that is 1 ns.
            this.one_pps_duration_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.one_pps_duration_numericUpDown.Name = "one_pps_duration_numericUpDown";
            this.one_pps_duration_numericUpDown.Size = new System.Drawing.Size(81, 20);
            this.one_pps_duration_numericUpDown.TabIndex = 1;
            // NumericUpDown throws ArgumentOutOfRangeException for a Value outside
            // Minimum..Maximum, which is why Value comes after both limits; 1 lies inside
            // 0.001..999999.
            this.one_pps_duration_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // one_pps_duration_name_label
            // 
            this.one_pps_duration_name_label.AutoSize = true;
            this.one_pps_duration_name_label.Location = new System.Drawing.Point(6, 21);
            this.one_pps_duration_name_label.Name = "one_pps_duration_name_label";
            this.one_pps_duration_name_label.Size = new System.Drawing.Size(83, 13);
            this.one_pps_duration_name_label.TabIndex = 0;
            this.one_pps_duration_name_label.Text = "Длительность:";
            // 
            // one_pps_enable_groupBox
            // 
            this.one_pps_enable_groupBox.Controls.Add(this.one_pps_get_button);
            // The enable and polarity checkboxes share the single Установить button, and no
            // handler is attached to either checkbox here.
            this.one_pps_enable_groupBox.Controls.Add(this.one_pps_polarity_invertion_checkBox);
            this.one_pps_enable_groupBox.Controls.Add(this.one_pps_enable_checkBox);
            this.one_pps_enable_groupBox.Controls.Add(this.one_pps_set_button);
            this.one_pps_enable_groupBox.Location = new System.Drawing.Point(3, 3);
            this.one_pps_enable_groupBox.Name = "one_pps_enable_groupBox";
            this.one_pps_enable_groupBox.Size = new System.Drawing.Size(380, 65);
            this.one_pps_enable_groupBox.TabIndex = 0;
            this.one_pps_enable_groupBox.TabStop = false;
            this.one_pps_enable_groupBox.Text = "Режим работы сигнала PPS:";
            // 
            // one_pps_get_button
            // 
            this.one_pps_get_button.Location = new System.Drawing.Point(218, 15);
            this.one_pps_get_button.Name = "one_pps_get_button";
            this.one_pps_get_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_get_button.TabIndex = 2;
            this.one_pps_get_button.Text = "Запросить";
            this.one_pps_get_button.UseVisualStyleBackColor = true;
            this.one_pps_get_button.Click += new System.EventHandler(this.one_pps_get_button_Click);
            // 
            // one_pps_polarity_invertion_checkBox
            // 
            this.one_pps_polarity_invertion_checkBox.AutoSize = true;
            this.one_pps_polarity_invertion_checkBox.Location = new System.Drawing.Point(6, 42);
            this.one_pps_polarity_invertion_checkBox.Name = "one_pps_polarity_invertion_checkBox";
            this.one_pps_polarity_invertion_checkBox.Size = new System.Drawing.Size(139, 17);
            this.one_pps_polarity_invertion_checkBox.TabIndex = 1;
            // The caption means change (invert) the polarity; like the enable box, it carries no
            // event of its own.
            this.one_pps_polarity_invertion_checkBox.Text = "Изменить полярность";
            this.one_pps_polarity_invertion_checkBox.UseVisualStyleBackColor = true;
            // 
            // one_pps_enable_checkBox
            // 
            this.one_pps_enable_checkBox.AutoSize = true;
            this.one_pps_enable_checkBox.Location = new System.Drawing.Point(6, 19);
            this.one_pps_enable_checkBox.Name = "one_pps_enable_checkBox";
            this.one_pps_enable_checkBox.Size = new System.Drawing.Size(102, 17);
            this.one_pps_enable_checkBox.TabIndex = 0;
            this.one_pps_enable_checkBox.Text = "1 PPS включен";
            this.one_pps_enable_checkBox.UseVisualStyleBackColor = true;
            // 
            // one_pps_set_button
            // 
            this.one_pps_set_button.Location = new System.Drawing.Point(299, 15);
            this.one_pps_set_button.Name = "one_pps_set_button";
            this.one_pps_set_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_set_button.TabIndex = 3;
            this.one_pps_set_button.Text = "Установить";
            this.one_pps_set_button.UseVisualStyleBackColor = true;
            this.one_pps_set_button.Click += new System.EventHandler(this.one_pps_set_button_Click);
            // 
            // one_pps_delay_groupBox
            // 
            this.one_pps_delay_groupBox.Controls.Add(this.one_pps_delay_get_button);
            this.one_pps_delay_groupBox.Controls.Add(this.one_pps_delay_sec_label);
            this.one_pps_delay_groupBox.Controls.Add(this.one_pps_delay_set_button);
            this.one_pps_delay_groupBox.Controls.Add(this.one_pps_delay_numericUpDown);
            this.one_pps_delay_groupBox.Controls.Add(this.one_pps_delay_label);
            this.one_pps_delay_groupBox.Location = new System.Drawing.Point(3, 74);
            this.one_pps_delay_groupBox.Name = "one_pps_delay_groupBox";
            this.one_pps_delay_groupBox.Size = new System.Drawing.Size(380, 50);
            this.one_pps_delay_groupBox.TabIndex = 1;
            this.one_pps_delay_groupBox.TabStop = false;
            this.one_pps_delay_groupBox.Text = "Задержка сигнала PPS:";
            // 
            // one_pps_delay_get_button
            // 
            this.one_pps_delay_get_button.Location = new System.Drawing.Point(218, 16);
            this.one_pps_delay_get_button.Name = "one_pps_delay_get_button";
            this.one_pps_delay_get_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_delay_get_button.TabIndex = 3;
            this.one_pps_delay_get_button.Text = "Запросить";
            this.one_pps_delay_get_button.UseVisualStyleBackColor = true;
            this.one_pps_delay_get_button.Click += new System.EventHandler(this.one_pps_delay_get_button_Click);
            // 
            // one_pps_delay_sec_label
            // 
            this.one_pps_delay_sec_label.AutoSize = true;
            this.one_pps_delay_sec_label.Location = new System.Drawing.Point(182, 26);
            this.one_pps_delay_sec_label.Name = "one_pps_delay_sec_label";
            this.one_pps_delay_sec_label.Size = new System.Drawing.Size(22, 13);
            this.one_pps_delay_sec_label.TabIndex = 2;
            this.one_pps_delay_sec_label.Text = "нс.";
            // 
            // one_pps_delay_set_button
            // 
            this.one_pps_delay_set_button.Location = new System.Drawing.Point(299, 16);
            this.one_pps_delay_set_button.Name = "one_pps_delay_set_button";
            this.one_pps_delay_set_button.Size = new System.Drawing.Size(75, 23);
            this.one_pps_delay_set_button.TabIndex = 4;
            this.one_pps_delay_set_button.Text = "Установить";
            this.one_pps_delay_set_button.UseVisualStyleBackColor = true;
            this.one_pps_delay_set_button.Click += new System.EventHandler(this.one_pps_delay_set_button_Click);
            // 
            // one_pps_delay_numericUpDown
            // 
            this.one_pps_delay_numericUpDown.DecimalPlaces = 3;
            // Increment 10 makes each arrow click or arrow key move the delay by 10 ns, while
            // DecimalPlaces 3 still lets a typed value carry thousandths. Minimum stays at the
            // NumericUpDown default of 0 and Value at its default of 0, so a fresh spinner shows
            // 0.000.
            this.one_pps_delay_numericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.one_pps_delay_numericUpDown.Location = new System.Drawing.Point(95, 19);
            // 99999999 with zero flags, just under 10^8 ns; the untouched default Value of 0 stays
            // inside the range.
            this.one_pps_delay_numericUpDown.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.one_pps_delay_numericUpDown.Name = "one_pps_delay_numericUpDown";
            this.one_pps_delay_numericUpDown.Size = new System.Drawing.Size(81, 20);
            this.one_pps_delay_numericUpDown.TabIndex = 1;
            // 
            // one_pps_delay_label
            // 
            this.one_pps_delay_label.AutoSize = true;
            this.one_pps_delay_label.Location = new System.Drawing.Point(6, 21);
            this.one_pps_delay_label.Name = "one_pps_delay_label";
            this.one_pps_delay_label.Size = new System.Drawing.Size(61, 13);
            this.one_pps_delay_label.TabIndex = 0;
            this.one_pps_delay_label.Text = "Задержка:";
            // 
            // save_2_button
            // 
            this.save_2_button.Location = new System.Drawing.Point(308, 190);
            // x 308 puts the button's right edge at 383 (308 + 75), flush with the right edge of
            // the 1 PPS groups at x 3 with width 380.
            this.save_2_button.Name = "save_2_button";
            this.save_2_button.Size = new System.Drawing.Size(75, 23);
            this.save_2_button.TabIndex = 5;
            this.save_2_button.Text = "Сохранить";
            this.save_2_button.UseVisualStyleBackColor = true;
            this.save_2_button.Visible = false;
            this.save_2_button.Click += new System.EventHandler(this.SendSaveCommand);
            // 
            // sattelites_tabPage
            // 
            this.sattelites_tabPage.Controls.Add(this.show_sbas_satellite_set_button);
            this.sattelites_tabPage.Controls.Add(this.show_sbas_satellite_ask_button);
            this.sattelites_tabPage.Controls.Add(this.is_show_sbas_satellite_checkBox);
            this.sattelites_tabPage.Controls.Add(this.fast_constellation_switch_groupBox);
            this.sattelites_tabPage.Controls.Add(this.sattelites_chart);
            this.sattelites_tabPage.Controls.Add(this.save_3_button);
            this.sattelites_tabPage.Controls.Add(this.sattelites_set_groupBox);
            this.main_helpProvider.SetHelpKeyword(this.sattelites_tabPage, "Спутники");
            this.main_helpProvider.SetHelpNavigator(this.sattelites_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.sattelites_tabPage.Location = new System.Drawing.Point(4, 22);
            this.sattelites_tabPage.Name = "sattelites_tabPage";
            this.main_helpProvider.SetShowHelp(this.sattelites_tabPage, true);
            this.sattelites_tabPage.Size = new System.Drawing.Size(670, 216);
            this.sattelites_tabPage.TabIndex = 4;
            this.sattelites_tabPage.Text = "Спутники";
            this.sattelites_tabPage.UseVisualStyleBackColor = true;
            this.sattelites_tabPage.Enter += new System.EventHandler(this.sattelites_tabPage_Enter);
            // 
            // show_sbas_satellite_set_button
            // 
            this.show_sbas_satellite_set_button.Location = new System.Drawing.Point(322, 165);
            // The SBAS buttons sit at y 165 and the checkbox at y 169, so the 23 px buttons and
            // the 17 px checkbox line up roughly on their centres.
            this.show_sbas_satellite_set_button.Name = "show_sbas_satellite_set_button";
            this.show_sbas_satellite_set_button.Size = new System.Drawing.Size(75, 23);
            this.show_sbas_satellite_set_button.TabIndex = 4;
            this.show_sbas_satellite_set_button.Text = "Установить";
            this.show_sbas_satellite_set_button.UseVisualStyleBackColor = true;
            this.show_sbas_satellite_set_button.Click += new System.EventHandler(this.show_sbas_satellite_set_button_Click);
            // 
            // show_sbas_satellite_ask_button
            // 
            this.show_sbas_satellite_ask_button.Location = new System.Drawing.Point(241, 165);
            this.show_sbas_satellite_ask_button.Name = "show_sbas_satellite_ask_button";
            this.show_sbas_satellite_ask_button.Size = new System.Drawing.Size(75, 23);
            this.show_sbas_satellite_ask_button.TabIndex = 3;
            this.show_sbas_satellite_ask_button.Text = "Запросить";
            this.show_sbas_satellite_ask_button.UseVisualStyleBackColor = true;
            this.show_sbas_satellite_ask_button.Click += new System.EventHandler(this.show_sbas_satellite_ask_button_Click);
            // 
            // is_show_sbas_satellite_checkBox
            // 
            this.is_show_sbas_satellite_checkBox.AutoSize = true;
            // x 3 aligns this checkbox with the group boxes above, which also start at x 3.
            this.is_show_sbas_satellite_checkBox.Location = new System.Drawing.Point(3, 169);
            this.is_show_sbas_satellite_checkBox.Name = "is_show_sbas_satellite_checkBox";
            this.is_show_sbas_satellite_checkBox.Size = new System.Drawing.Size(223, 17);
            this.is_show_sbas_satellite_checkBox.TabIndex = 2;
            this.is_show_sbas_satellite_checkBox.Text = "Показывать спутник дифф. коррекции";
            this.is_show_sbas_satellite_checkBox.UseVisualStyleBackColor = true;
            // The SBAS box shares UpdateMessagesListMask0State with the eight message checkboxes
            // on the messages tab. The one handler is therefore called for any of nine boxes and
            // cannot tell which one changed unless it inspects sender. It also runs when code sets
            // Checked.
            this.is_show_sbas_satellite_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // fast_constellation_switch_groupBox
            // 
            this.fast_constellation_switch_groupBox.Controls.Add(this.fast_constellation_switch_set_button);
            this.fast_constellation_switch_groupBox.Controls.Add(this.fast_constellation_switch_use_gps_checkBox);
            this.fast_constellation_switch_groupBox.Controls.Add(this.fast_constellation_switch_use_glonass_checkBox);
            // The fast-switch group has a single Установить button and no Запросить. Its title
            // says the change is made without saving, while the group above says the module must
            // be restarted.
            this.fast_constellation_switch_groupBox.Location = new System.Drawing.Point(3, 94);
            this.fast_constellation_switch_groupBox.Name = "fast_constellation_switch_groupBox";
            this.fast_constellation_switch_groupBox.Size = new System.Drawing.Size(400, 65);
            this.fast_constellation_switch_groupBox.TabIndex = 1;
            this.fast_constellation_switch_groupBox.TabStop = false;
            this.fast_constellation_switch_groupBox.Text = "Быстрая смена спутниковых группировок (без сохранения):";
            // 
            // fast_constellation_switch_set_button
            // 
            this.fast_constellation_switch_set_button.Location = new System.Drawing.Point(319, 19);
            this.fast_constellation_switch_set_button.Name = "fast_constellation_switch_set_button";
            this.fast_constellation_switch_set_button.Size = new System.Drawing.Size(75, 23);
            this.fast_constellation_switch_set_button.TabIndex = 2;
            this.fast_constellation_switch_set_button.Text = "Установить";
            this.fast_constellation_switch_set_button.UseVisualStyleBackColor = true;
            this.fast_constellation_switch_set_button.Click += new System.EventHandler(this.fast_constellation_switch_set_button_Click);
            // 
            // fast_constellation_switch_use_gps_checkBox
            // 
            this.fast_constellation_switch_use_gps_checkBox.AutoSize = true;
            // Both fast-switch boxes start checked, with Checked and CheckState set to the same
            // state; the three boxes in the group above start unchecked.
            this.fast_constellation_switch_use_gps_checkBox.Checked = true;
            this.fast_constellation_switch_use_gps_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fast_constellation_switch_use_gps_checkBox.Location = new System.Drawing.Point(6, 42);
            this.fast_constellation_switch_use_gps_checkBox.Name = "fast_constellation_switch_use_gps_checkBox";
            this.fast_constellation_switch_use_gps_checkBox.Size = new System.Drawing.Size(114, 17);
            this.fast_constellation_switch_use_gps_checkBox.TabIndex = 1;
            this.fast_constellation_switch_use_gps_checkBox.Text = "Используем GPS";
            this.fast_constellation_switch_use_gps_checkBox.UseVisualStyleBackColor = true;
            // 
            // fast_constellation_switch_use_glonass_checkBox
            // 
            this.fast_constellation_switch_use_glonass_checkBox.AutoSize = true;
            this.fast_constellation_switch_use_glonass_checkBox.Checked = true;
            this.fast_constellation_switch_use_glonass_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fast_constellation_switch_use_glonass_checkBox.Location = new System.Drawing.Point(6, 19);
            this.fast_constellation_switch_use_glonass_checkBox.Name = "fast_constellation_switch_use_glonass_checkBox";
            this.fast_constellation_switch_use_glonass_checkBox.Size = new System.Drawing.Size(143, 17);
            this.fast_constellation_switch_use_glonass_checkBox.TabIndex = 0;
            this.fast_constellation_switch_use_glonass_checkBox.Text = "Используем ГЛОНАСС";
            this.fast_constellation_switch_use_glonass_checkBox.UseVisualStyleBackColor = true;
            // 
            // sattelites_chart
            // 
            this.sattelites_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // X is the angle of the polar plot: 0..360 with Interval 90 gives grid spokes at 0,
            // 90, 180 and 270. Labels and tick marks are off on both axes, so the plot shows only
            // dotted rings and spokes.
            chartArea1.AxisX.Interval = 90;
            chartArea1.AxisX.LabelStyle.Enabled = false;
            chartArea1.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Maximum = 360;
            chartArea1.AxisX.Minimum = 0;
            // Y is the radius: 0..90 with Interval 30 draws rings at 30, 60 and 90.
            chartArea1.AxisY.Interval = 30;
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorTickMark.Enabled = false;
            chartArea1.AxisY.Maximum = 90;
            chartArea1.AxisY.Minimum = 0;
            // Each series names this area in its ChartArea property, and the two strings must
            // match for the series to be placed in it.
            chartArea1.Name = "sattelites_ChartArea";
            this.sattelites_chart.ChartAreas.Add(chartArea1);
            // The legend is added but disabled, so the LegendText set on the first two series is
            // kept but never drawn; colour alone tells the series apart.
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.sattelites_chart.Legends.Add(legend1);
            this.sattelites_chart.Location = new System.Drawing.Point(457, 3);
            this.sattelites_chart.Name = "sattelites_chart";
            series1.ChartArea = "sattelites_ChartArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series1.Color = System.Drawing.Color.Green;
            // PolarDrawingStyle=Marker draws each point as a marker with no line joining it to the
            // next, and LabelStyle=Center puts a point's label in the middle of its 17 px marker.
            series1.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            series1.Legend = "Legend1";
            series1.LegendText = "ГЛОНАСС";
            series1.MarkerBorderColor = System.Drawing.Color.Green;
            series1.MarkerBorderWidth = 2;
            series1.MarkerColor = System.Drawing.Color.Green;
            series1.MarkerSize = 17;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            // Names and Add order fix how the series are found: index 0 is glonass_Series (green),
            // 1 is gps_Series (red) and 2 is galileo_Series (blue). Renaming or reordering breaks
            // lookups by name or by index.
            series1.Name = "glonass_Series";
            series2.ChartArea = "sattelites_ChartArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series2.Color = System.Drawing.Color.Red;
            series2.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            series2.Legend = "Legend1";
            series2.LegendText = "GPS";
            series2.MarkerBorderColor = System.Drawing.Color.Red;
            series2.MarkerBorderWidth = 2;
            series2.MarkerColor = System.Drawing.Color.Red;
            series2.MarkerSize = 17;
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "gps_Series";
            // The third series sets no Font and no LegendText, so its labels use the default
            // series font rather than the 8.25 pt font given to the other two.
            series3.ChartArea = "sattelites_ChartArea";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series3.Color = System.Drawing.Color.Blue;
            series3.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series3.Legend = "Legend1";
            series3.MarkerBorderColor = System.Drawing.Color.Blue;
            series3.MarkerBorderWidth = 2;
            series3.MarkerColor = System.Drawing.Color.Blue;
            series3.MarkerSize = 17;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "galileo_Series";
            // The Add order sets the series indices 0, 1 and 2.
            this.sattelites_chart.Series.Add(series1);
            this.sattelites_chart.Series.Add(series2);
            this.sattelites_chart.Series.Add(series3);
            // The chart is square, 210 x 210, and with Anchor Top|Right it keeps its distance from
            // the tab's right edge; at x 457 it ends at 667.
            this.sattelites_chart.Size = new System.Drawing.Size(210, 210);
            this.sattelites_chart.TabIndex = 6;
            this.sattelites_chart.Text = "sattelites_chart";
            // 
            // save_3_button
            // 
            this.save_3_button.Location = new System.Drawing.Point(3, 190);
            this.save_3_button.Name = "save_3_button";
            this.save_3_button.Size = new System.Drawing.Size(75, 23);
            this.save_3_button.TabIndex = 5;
            this.save_3_button.Text = "Сохранить";
            this.save_3_button.UseVisualStyleBackColor = true;
            this.save_3_button.Visible = false;
            this.save_3_button.Click += new System.EventHandler(this.SendSaveCommand);
            // 
            // sattelites_set_groupBox
            // 
            this.sattelites_set_groupBox.Controls.Add(this.sattelites_set_galileo_checkBox);
            // Checkbox rows step by 23 px: GLONASS at 19, GPS at 42 and Galileo at 65, the same
            // step as the other checkbox columns in this method.
            this.sattelites_set_groupBox.Controls.Add(this.sattelites_get_button);
            this.sattelites_set_groupBox.Controls.Add(this.sattelites_set_button);
            this.sattelites_set_groupBox.Controls.Add(this.sattelites_set_gps_checkBox);
            this.sattelites_set_groupBox.Controls.Add(this.sattelites_set_glonass_checkBox);
            this.sattelites_set_groupBox.Location = new System.Drawing.Point(3, 3);
            this.sattelites_set_groupBox.Name = "sattelites_set_groupBox";
            this.sattelites_set_groupBox.Size = new System.Drawing.Size(400, 85);
            this.sattelites_set_groupBox.TabIndex = 0;
            this.sattelites_set_groupBox.TabStop = false;
            this.sattelites_set_groupBox.Text = "Спутниковые группировки (нужен перезапуск модуля):";
            // 
            // sattelites_set_galileo_checkBox
            // 
            this.sattelites_set_galileo_checkBox.AutoSize = true;
            this.sattelites_set_galileo_checkBox.Location = new System.Drawing.Point(6, 65);
            this.sattelites_set_galileo_checkBox.Name = "sattelites_set_galileo_checkBox";
            this.sattelites_set_galileo_checkBox.Size = new System.Drawing.Size(124, 17);
            // Added to the group first, so it is front-most in z-order, yet TabIndex 4 puts it
            // last in keyboard order, after the get (2) and set (3) buttons. Tab order follows
            // TabIndex, not Controls.Add order.
            this.sattelites_set_galileo_checkBox.TabIndex = 4;
            this.sattelites_set_galileo_checkBox.Text = "Используем Galileo";
            this.sattelites_set_galileo_checkBox.UseVisualStyleBackColor = true;
            // 
            // sattelites_get_button
            // 
            this.sattelites_get_button.Location = new System.Drawing.Point(238, 19);
            this.sattelites_get_button.Name = "sattelites_get_button";
            this.sattelites_get_button.Size = new System.Drawing.Size(75, 23);
            this.sattelites_get_button.TabIndex = 2;
            this.sattelites_get_button.Text = "Запросить";
            this.sattelites_get_button.UseVisualStyleBackColor = true;
            this.sattelites_get_button.Click += new System.EventHandler(this.sattelites_get_button_Click);
            // 
            // sattelites_set_button
            // 
            this.sattelites_set_button.Location = new System.Drawing.Point(319, 19);
            this.sattelites_set_button.Name = "sattelites_set_button";
            this.sattelites_set_button.Size = new System.Drawing.Size(75, 23);
            this.sattelites_set_button.TabIndex = 3;
            this.sattelites_set_button.Text = "Установить";
            this.sattelites_set_button.UseVisualStyleBackColor = true;
            this.sattelites_set_button.Click += new System.EventHandler(this.sattelites_set_button_Click);
            // 
            // sattelites_set_gps_checkBox
            // 
            this.sattelites_set_gps_checkBox.AutoSize = true;
            this.sattelites_set_gps_checkBox.Location = new System.Drawing.Point(6, 42);
            this.sattelites_set_gps_checkBox.Name = "sattelites_set_gps_checkBox";
            this.sattelites_set_gps_checkBox.Size = new System.Drawing.Size(114, 17);
            this.sattelites_set_gps_checkBox.TabIndex = 1;
            this.sattelites_set_gps_checkBox.Text = "Используем GPS";
            this.sattelites_set_gps_checkBox.UseVisualStyleBackColor = true;
            // 
            // sattelites_set_glonass_checkBox
            // 
            this.sattelites_set_glonass_checkBox.AutoSize = true;
            this.sattelites_set_glonass_checkBox.Location = new System.Drawing.Point(6, 19);
            this.sattelites_set_glonass_checkBox.Name = "sattelites_set_glonass_checkBox";
            this.sattelites_set_glonass_checkBox.Size = new System.Drawing.Size(143, 17);
            this.sattelites_set_glonass_checkBox.TabIndex = 0;
            this.sattelites_set_glonass_checkBox.Text = "Используем ГЛОНАСС";
            this.sattelites_set_glonass_checkBox.UseVisualStyleBackColor = true;
            // 
            // nmea_messages_list_tabPage
            // 
            this.nmea_messages_list_tabPage.Controls.Add(this.messages_list_richTextBox);
            // The text box spans x 244..667 and the group spans x 3..238, side by side with a 6 px
            // gap.
            this.nmea_messages_list_tabPage.Controls.Add(this.nmea_messages_list_groupBox);
            this.main_helpProvider.SetHelpKeyword(this.nmea_messages_list_tabPage, "Сообщения");
            this.main_helpProvider.SetHelpNavigator(this.nmea_messages_list_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.nmea_messages_list_tabPage.Location = new System.Drawing.Point(4, 22);
            this.nmea_messages_list_tabPage.Name = "nmea_messages_list_tabPage";
            this.main_helpProvider.SetShowHelp(this.nmea_messages_list_tabPage, true);
            this.nmea_messages_list_tabPage.Size = new System.Drawing.Size(670, 216);
            this.nmea_messages_list_tabPage.TabIndex = 7;
            this.nmea_messages_list_tabPage.Text = "Сообщения";
            this.nmea_messages_list_tabPage.UseVisualStyleBackColor = true;
            this.nmea_messages_list_tabPage.Enter += new System.EventHandler(this.nmea_messages_list_tabPage_Enter);
            // 
            // messages_list_richTextBox
            // 
            this.messages_list_richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // With all four anchors the box stretches as the tab resizes. DetectUrls off stops
            // text that looks like a link from being underlined and made clickable, and WordWrap
            // off keeps each line on one row, scrolling sideways instead.
            this.messages_list_richTextBox.DetectUrls = false;
            this.messages_list_richTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.messages_list_richTextBox.Location = new System.Drawing.Point(244, 3);
            this.messages_list_richTextBox.Name = "messages_list_richTextBox";
            this.messages_list_richTextBox.ReadOnly = true;
            this.messages_list_richTextBox.Size = new System.Drawing.Size(423, 210);
            this.messages_list_richTextBox.TabIndex = 1;
            this.messages_list_richTextBox.Text = "";
            // Starts empty, and since the box is ReadOnly only code can fill it.
            this.messages_list_richTextBox.WordWrap = false;
            // 
            // nmea_messages_list_groupBox
            // 
            this.nmea_messages_list_groupBox.Controls.Add(this.messages_filter_groupBox);
            // The message checkboxes form one column at x 6, stepping 23 px from GNS at y 19 to
            // ZDA at y 180 (19 + 7 × 23). The filter group and the advanced and ST buttons take
            // the right-hand column.
            this.nmea_messages_list_groupBox.Controls.Add(this.nmea_messages_list_advanced_button);
            this.nmea_messages_list_groupBox.Controls.Add(this.st_messages_button);
            this.nmea_messages_list_groupBox.Controls.Add(this.zda_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.gll_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.gsv_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.rmc_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.vtg_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.gsa_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.gga_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.gns_checkBox);
            this.nmea_messages_list_groupBox.Controls.Add(this.nmea_messages_list_ask_button);
            this.nmea_messages_list_groupBox.Controls.Add(this.nmea_messages_list_send_button);
            this.nmea_messages_list_groupBox.Location = new System.Drawing.Point(3, 3);
            this.nmea_messages_list_groupBox.Name = "nmea_messages_list_groupBox";
            this.nmea_messages_list_groupBox.Size = new System.Drawing.Size(235, 210);
            this.nmea_messages_list_groupBox.TabIndex = 0;
            this.nmea_messages_list_groupBox.TabStop = false;
            this.nmea_messages_list_groupBox.Text = "Список передаваемых сообщений NMEA:";
            // 
            // messages_filter_groupBox
            // 
            this.messages_filter_groupBox.Controls.Add(this.messages_filter_show_button);
            this.messages_filter_groupBox.Controls.Add(this.is_enable_messages_filter_checkBox);
            // The filter group sits at (62, 48), right of the checkbox column and below the
            // advanced button, which ends at y 19 + 23 = 42.
            this.messages_filter_groupBox.Location = new System.Drawing.Point(62, 48);
            this.messages_filter_groupBox.Name = "messages_filter_groupBox";
            this.messages_filter_groupBox.Size = new System.Drawing.Size(167, 50);
            this.messages_filter_groupBox.TabIndex = 12;
            this.messages_filter_groupBox.TabStop = false;
            this.messages_filter_groupBox.Text = "Фильтр сообщений:";
            // 
            // messages_filter_show_button
            // 
            this.messages_filter_show_button.Location = new System.Drawing.Point(86, 19);
            this.messages_filter_show_button.Name = "messages_filter_show_button";
            this.messages_filter_show_button.Size = new System.Drawing.Size(75, 23);
            this.messages_filter_show_button.TabIndex = 1;
            this.messages_filter_show_button.Text = "Настроить";
            this.messages_filter_show_button.UseVisualStyleBackColor = true;
            this.messages_filter_show_button.Click += new System.EventHandler(this.messages_filter_show_button_Click);
            // 
            // is_enable_messages_filter_checkBox
            // 
            this.is_enable_messages_filter_checkBox.AutoSize = true;
            this.is_enable_messages_filter_checkBox.Checked = global::garlavex.Properties.Settings.Default.is_messages_filter_enabled;
            // Checked is first copied from the setting and then bound two-way with
            // OnPropertyChanged. Each toggle then writes is_messages_filter_enabled into
            // Settings.Default at once, though only in memory until Save.
            this.is_enable_messages_filter_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "is_messages_filter_enabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.is_enable_messages_filter_checkBox.Location = new System.Drawing.Point(6, 23);
            this.is_enable_messages_filter_checkBox.Name = "is_enable_messages_filter_checkBox";
            this.is_enable_messages_filter_checkBox.Size = new System.Drawing.Size(75, 17);
            this.is_enable_messages_filter_checkBox.TabIndex = 0;
            this.is_enable_messages_filter_checkBox.Text = "Включить";
            this.is_enable_messages_filter_checkBox.UseVisualStyleBackColor = true;
            // This handler runs for user clicks and for code that assigns Checked.
            this.is_enable_messages_filter_checkBox.CheckedChanged += new System.EventHandler(this.is_enable_messages_filter_checkBox_CheckedChanged);
            // 
            // nmea_messages_list_advanced_button
            // 
            this.nmea_messages_list_advanced_button.Location = new System.Drawing.Point(79, 19);
            this.nmea_messages_list_advanced_button.Name = "nmea_messages_list_advanced_button";
            this.nmea_messages_list_advanced_button.Size = new System.Drawing.Size(150, 23);
            this.nmea_messages_list_advanced_button.TabIndex = 8;
            this.nmea_messages_list_advanced_button.Text = "Расширенные настройки";
            this.nmea_messages_list_advanced_button.UseVisualStyleBackColor = true;
            this.nmea_messages_list_advanced_button.Click += new System.EventHandler(this.nmea_messages_list_advanced_button_Click);
            // 
            // st_messages_button
            // 
            this.st_messages_button.Enabled = false;
            // Both disabled and hidden: it cannot be clicked until both Visible and Enabled are
            // set true.
            this.st_messages_button.Location = new System.Drawing.Point(129, 104);
            this.st_messages_button.Name = "st_messages_button";
            this.st_messages_button.Size = new System.Drawing.Size(100, 23);
            this.st_messages_button.TabIndex = 9;
            this.st_messages_button.Text = "Сообщения ST";
            this.st_messages_button.UseVisualStyleBackColor = true;
            this.st_messages_button.Visible = false;
            this.st_messages_button.Click += new System.EventHandler(this.st_messages_button_Click);
            // 
            // zda_checkBox
            // 
            this.zda_checkBox.AutoSize = true;
            this.zda_checkBox.Location = new System.Drawing.Point(6, 180);
            this.zda_checkBox.Name = "zda_checkBox";
            this.zda_checkBox.Size = new System.Drawing.Size(48, 17);
            this.zda_checkBox.TabIndex = 7;
            this.zda_checkBox.Text = "ZDA";
            this.zda_checkBox.UseVisualStyleBackColor = true;
            // Each of the eight message checkboxes, GNS through ZDA, shares this CheckedChanged
            // handler with the SBAS checkbox on the satellites tab.
            this.zda_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // gll_checkBox
            // 
            this.gll_checkBox.AutoSize = true;
            this.gll_checkBox.Location = new System.Drawing.Point(6, 157);
            this.gll_checkBox.Name = "gll_checkBox";
            this.gll_checkBox.Size = new System.Drawing.Size(46, 17);
            this.gll_checkBox.TabIndex = 6;
            this.gll_checkBox.Text = "GLL";
            this.gll_checkBox.UseVisualStyleBackColor = true;
            this.gll_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // gsv_checkBox
            // 
            this.gsv_checkBox.AutoSize = true;
            this.gsv_checkBox.Location = new System.Drawing.Point(6, 134);
            this.gsv_checkBox.Name = "gsv_checkBox";
            this.gsv_checkBox.Size = new System.Drawing.Size(48, 17);
            this.gsv_checkBox.TabIndex = 5;
            this.gsv_checkBox.Text = "GSV";
            this.gsv_checkBox.UseVisualStyleBackColor = true;
            this.gsv_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // rmc_checkBox
            // 
            this.rmc_checkBox.AutoSize = true;
            this.rmc_checkBox.Location = new System.Drawing.Point(6, 111);
            this.rmc_checkBox.Name = "rmc_checkBox";
            this.rmc_checkBox.Size = new System.Drawing.Size(50, 17);
            this.rmc_checkBox.TabIndex = 4;
            this.rmc_checkBox.Text = "RMC";
            this.rmc_checkBox.UseVisualStyleBackColor = true;
            this.rmc_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // vtg_checkBox
            // 
            this.vtg_checkBox.AutoSize = true;
            this.vtg_checkBox.Location = new System.Drawing.Point(6, 88);
            this.vtg_checkBox.Name = "vtg_checkBox";
            this.vtg_checkBox.Size = new System.Drawing.Size(48, 17);
            this.vtg_checkBox.TabIndex = 3;
            this.vtg_checkBox.Text = "VTG";
            this.vtg_checkBox.UseVisualStyleBackColor = true;
            this.vtg_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // gsa_checkBox
            // 
            this.gsa_checkBox.AutoSize = true;
            this.gsa_checkBox.Location = new System.Drawing.Point(6, 65);
            this.gsa_checkBox.Name = "gsa_checkBox";
            this.gsa_checkBox.Size = new System.Drawing.Size(48, 17);
            this.gsa_checkBox.TabIndex = 2;
            this.gsa_checkBox.Text = "GSA";
            this.gsa_checkBox.UseVisualStyleBackColor = true;
            this.gsa_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // gga_checkBox
            // 
            this.gga_checkBox.AutoSize = true;
            this.gga_checkBox.Location = new System.Drawing.Point(6, 42);
            this.gga_checkBox.Name = "gga_checkBox";
            this.gga_checkBox.Size = new System.Drawing.Size(49, 17);
            this.gga_checkBox.TabIndex = 1;
            this.gga_checkBox.Text = "GGA";
            this.gga_checkBox.UseVisualStyleBackColor = true;
            this.gga_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // gns_checkBox
            // 
            this.gns_checkBox.AutoSize = true;
            this.gns_checkBox.Location = new System.Drawing.Point(6, 19);
            this.gns_checkBox.Name = "gns_checkBox";
            this.gns_checkBox.Size = new System.Drawing.Size(49, 17);
            this.gns_checkBox.TabIndex = 0;
            this.gns_checkBox.Text = "GNS";
            this.gns_checkBox.UseVisualStyleBackColor = true;
            this.gns_checkBox.CheckedChanged += new System.EventHandler(this.UpdateMessagesListMask0State);
            // 
            // nmea_messages_list_ask_button
            // 
            this.nmea_messages_list_ask_button.Location = new System.Drawing.Point(73, 181);
            // The two buttons at y 181 line up with the ZDA row and sit 81 px apart like the other
            // pairs, with Установить to the right of Запросить.
            this.nmea_messages_list_ask_button.Name = "nmea_messages_list_ask_button";
            this.nmea_messages_list_ask_button.Size = new System.Drawing.Size(75, 23);
            this.nmea_messages_list_ask_button.TabIndex = 10;
            this.nmea_messages_list_ask_button.Text = "Запросить";
            this.nmea_messages_list_ask_button.UseVisualStyleBackColor = true;
            this.nmea_messages_list_ask_button.Click += new System.EventHandler(this.nmea_messages_list_ask_button_Click);
            // 
            // nmea_messages_list_send_button
            // 
            this.nmea_messages_list_send_button.Location = new System.Drawing.Point(154, 181);
            this.nmea_messages_list_send_button.Name = "nmea_messages_list_send_button";
            this.nmea_messages_list_send_button.Size = new System.Drawing.Size(75, 23);
            this.nmea_messages_list_send_button.TabIndex = 11;
            this.nmea_messages_list_send_button.Text = "Установить";
            this.nmea_messages_list_send_button.UseVisualStyleBackColor = true;
            this.nmea_messages_list_send_button.Click += new System.EventHandler(this.nmea_messages_list_send_button_Click);
            // 
            // path_log_tabPage
            // 
            this.path_log_tabPage.Controls.Add(this.path_log_chart_start_point_groupBox);
            this.path_log_tabPage.Controls.Add(this.missed_points_number_value_label);
            this.path_log_tabPage.Controls.Add(this.missed_points_number_name_label);
            this.path_log_tabPage.Controls.Add(this.path_calculation_message_type_groupBox);
            this.path_log_tabPage.Controls.Add(this.path_length_value_label);
            this.path_log_tabPage.Controls.Add(this.path_length_name_label);
            this.path_log_tabPage.Controls.Add(this.log_path_load_from_file_button);
            this.path_log_tabPage.Controls.Add(this.invalid_points_number_value_label);
            this.path_log_tabPage.Controls.Add(this.invalid_points_number_name_label);
            this.path_log_tabPage.Controls.Add(this.valid_points_number_value_label);
            this.path_log_tabPage.Controls.Add(this.valid_points_number_name_label);
            this.path_log_tabPage.Controls.Add(this.path_log_scale_label);
            this.path_log_tabPage.Controls.Add(this.clear_path_log_button);
            this.path_log_tabPage.Controls.Add(this.path_log_chart);
            this.path_log_tabPage.Controls.Add(this.path_log_scale_comboBox);
            this.main_helpProvider.SetHelpKeyword(this.path_log_tabPage, "Путь");
            this.main_helpProvider.SetHelpNavigator(this.path_log_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.path_log_tabPage.Location = new System.Drawing.Point(4, 22);
            this.path_log_tabPage.Name = "path_log_tabPage";
            this.main_helpProvider.SetShowHelp(this.path_log_tabPage, true);
            this.path_log_tabPage.Size = new System.Drawing.Size(670, 216);
            this.path_log_tabPage.TabIndex = 6;
            this.path_log_tabPage.Text = "Путь";
            this.path_log_tabPage.UseVisualStyleBackColor = true;
            // 
            // path_log_chart_start_point_groupBox
            // 
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_is_use_chart_start_point_checkBox);
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_start_point_set_current_button);
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_start_point_longitude_numericUpDown);
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_start_point_longitude_label);
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_start_point_latitude_numericUpDown);
            this.path_log_chart_start_point_groupBox.Controls.Add(this.path_log_start_point_latitude_label);
            this.path_log_chart_start_point_groupBox.Location = new System.Drawing.Point(487, 74);
            this.path_log_chart_start_point_groupBox.Name = "path_log_chart_start_point_groupBox";
            this.path_log_chart_start_point_groupBox.Size = new System.Drawing.Size(180, 125);
            this.path_log_chart_start_point_groupBox.TabIndex = 14;
            this.path_log_chart_start_point_groupBox.TabStop = false;
            this.path_log_chart_start_point_groupBox.Text = "Начальная точка на графике:";
            // 
            // path_log_is_use_chart_start_point_checkBox
            // 
            this.path_log_is_use_chart_start_point_checkBox.AutoSize = true;
            this.path_log_is_use_chart_start_point_checkBox.Checked = global::garlavex.Properties.Settings.Default.path_log_is_use_chart_start_point;
            // Same copy-then-bind pattern as the filter checkbox: toggling writes
            // path_log_is_use_chart_start_point immediately and also runs the CheckedChanged
            // handler below.
            this.path_log_is_use_chart_start_point_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "path_log_is_use_chart_start_point", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.path_log_is_use_chart_start_point_checkBox.Location = new System.Drawing.Point(6, 19);
            this.path_log_is_use_chart_start_point_checkBox.Name = "path_log_is_use_chart_start_point_checkBox";
            this.path_log_is_use_chart_start_point_checkBox.Size = new System.Drawing.Size(132, 17);
            this.path_log_is_use_chart_start_point_checkBox.TabIndex = 0;
            this.path_log_is_use_chart_start_point_checkBox.Text = "Задать первую точку";
            this.path_log_is_use_chart_start_point_checkBox.UseVisualStyleBackColor = true;
            // Runs on each change of the box, whether it comes from a click or from code.
            this.path_log_is_use_chart_start_point_checkBox.CheckedChanged += new System.EventHandler(this.path_log_is_use_chart_start_point_checkBox_CheckedChanged);
            // 
            // path_log_start_point_set_current_button
            // 
            this.path_log_start_point_set_current_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored Bottom|Right inside its group, so it stays in the lower right corner if the
            // group is resized; 75 + 100 = 175 leaves 5 px to the group's 180 px edge.
            this.path_log_start_point_set_current_button.Location = new System.Drawing.Point(75, 96);
            this.path_log_start_point_set_current_button.Name = "path_log_start_point_set_current_button";
            this.path_log_start_point_set_current_button.Size = new System.Drawing.Size(100, 23);
            this.path_log_start_point_set_current_button.TabIndex = 5;
            this.path_log_start_point_set_current_button.Text = "Текущая точка";
            this.path_log_start_point_set_current_button.UseVisualStyleBackColor = true;
            this.path_log_start_point_set_current_button.Click += new System.EventHandler(this.path_log_start_point_set_current_button_Click);
            // 
            // path_log_start_point_longitude_numericUpDown
            // 
            this.path_log_start_point_longitude_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "path_log_chart_start_point_longitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Ten decimal places let a coordinate be entered to 10^-10 degree; the spinner's Value
            // is bound two-way to path_log_chart_start_point_longitude.
            this.path_log_start_point_longitude_numericUpDown.DecimalPlaces = 10;
            this.path_log_start_point_longitude_numericUpDown.Location = new System.Drawing.Point(65, 68);
            this.path_log_start_point_longitude_numericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // The flags word -2147483648 is 0x80000000, which sets only the sign bit with scale 0,
            // so the minimum is -180. Latitude below uses the same form for -90.
            this.path_log_start_point_longitude_numericUpDown.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.path_log_start_point_longitude_numericUpDown.Name = "path_log_start_point_longitude_numericUpDown";
            this.path_log_start_point_longitude_numericUpDown.Size = new System.Drawing.Size(100, 20);
            this.path_log_start_point_longitude_numericUpDown.TabIndex = 4;
            // Value is assigned after both limits, so the saved longitude is checked against
            // -180..180. A stored value outside that range makes NumericUpDown throw
            // ArgumentOutOfRangeException here.
            this.path_log_start_point_longitude_numericUpDown.Value = global::garlavex.Properties.Settings.Default.path_log_chart_start_point_longitude;
            // 
            // path_log_start_point_longitude_label
            // 
            this.path_log_start_point_longitude_label.AutoSize = true;
            this.path_log_start_point_longitude_label.Location = new System.Drawing.Point(6, 70);
            this.path_log_start_point_longitude_label.Name = "path_log_start_point_longitude_label";
            this.path_log_start_point_longitude_label.Size = new System.Drawing.Size(53, 13);
            this.path_log_start_point_longitude_label.TabIndex = 3;
            this.path_log_start_point_longitude_label.Text = "Долгота:";
            // 
            // path_log_start_point_latitude_numericUpDown
            // 
            this.path_log_start_point_latitude_numericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::garlavex.Properties.Settings.Default, "path_log_chart_start_point_latitude", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.path_log_start_point_latitude_numericUpDown.DecimalPlaces = 10;
            this.path_log_start_point_latitude_numericUpDown.Location = new System.Drawing.Point(65, 42);
            this.path_log_start_point_latitude_numericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // -90 by the same sign-bit form, so latitude runs from -90 to 90.
            this.path_log_start_point_latitude_numericUpDown.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.path_log_start_point_latitude_numericUpDown.Name = "path_log_start_point_latitude_numericUpDown";
            this.path_log_start_point_latitude_numericUpDown.Size = new System.Drawing.Size(100, 20);
            this.path_log_start_point_latitude_numericUpDown.TabIndex = 2;
            // As with longitude, the saved latitude is checked against the limits set just above.
            this.path_log_start_point_latitude_numericUpDown.Value = global::garlavex.Properties.Settings.Default.path_log_chart_start_point_latitude;
            // 
            // path_log_start_point_latitude_label
            // 
            this.path_log_start_point_latitude_label.AutoSize = true;
            this.path_log_start_point_latitude_label.Location = new System.Drawing.Point(6, 44);
            this.path_log_start_point_latitude_label.Name = "path_log_start_point_latitude_label";
            this.path_log_start_point_latitude_label.Size = new System.Drawing.Size(48, 13);
            this.path_log_start_point_latitude_label.TabIndex = 1;
            this.path_log_start_point_latitude_label.Text = "Широта:";
            // 
            // missed_points_number_value_label
            // 
            this.missed_points_number_value_label.AutoSize = true;
            // Caption labels at x 229 pair with value labels at x 352 on the same row: missed
            // points at y 55 and path length at y 68.
            this.missed_points_number_value_label.Location = new System.Drawing.Point(352, 55);
            this.missed_points_number_value_label.Name = "missed_points_number_value_label";
            this.missed_points_number_value_label.Size = new System.Drawing.Size(10, 13);
            this.missed_points_number_value_label.TabIndex = 8;
            this.missed_points_number_value_label.Text = "-";
            // 
            // missed_points_number_name_label
            // 
            this.missed_points_number_name_label.AutoSize = true;
            this.missed_points_number_name_label.Location = new System.Drawing.Point(229, 55);
            this.missed_points_number_name_label.Name = "missed_points_number_name_label";
            this.missed_points_number_name_label.Size = new System.Drawing.Size(113, 13);
            this.missed_points_number_name_label.TabIndex = 7;
            this.missed_points_number_name_label.Text = "Пропущенные точки:";
            // 
            // path_calculation_message_type_groupBox
            // 
            this.path_calculation_message_type_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored Top|Right, so it keeps its distance from the tab's right edge; at x 487
            // with width 180 it ends at 667.
            this.path_calculation_message_type_groupBox.Controls.Add(this.path_calculation_message_type_rmc_radioButton);
            this.path_calculation_message_type_groupBox.Controls.Add(this.path_calculation_message_type_gga_radioButton);
            this.path_calculation_message_type_groupBox.Location = new System.Drawing.Point(487, 3);
            this.path_calculation_message_type_groupBox.Name = "path_calculation_message_type_groupBox";
            this.path_calculation_message_type_groupBox.Size = new System.Drawing.Size(180, 65);
            this.path_calculation_message_type_groupBox.TabIndex = 13;
            this.path_calculation_message_type_groupBox.TabStop = false;
            this.path_calculation_message_type_groupBox.Text = "Считаем по сообщениям:";
            // 
            // path_calculation_message_type_rmc_radioButton
            // 
            this.path_calculation_message_type_rmc_radioButton.AutoSize = true;
            // RMC starts checked and is not bound; GGA is bound to
            // path_calculation_is_use_message_gga. Both are already in the group, so when the
            // setting is true and GGA gets checked, WinForms clears RMC as the other radio button
            // in the same container; when it is false, RMC stays checked. The setting therefore
            // stores the choice as a single bool.
            this.path_calculation_message_type_rmc_radioButton.Checked = true;
            this.path_calculation_message_type_rmc_radioButton.Location = new System.Drawing.Point(6, 42);
            this.path_calculation_message_type_rmc_radioButton.Name = "path_calculation_message_type_rmc_radioButton";
            this.path_calculation_message_type_rmc_radioButton.Size = new System.Drawing.Size(68, 17);
            this.path_calculation_message_type_rmc_radioButton.TabIndex = 1;
            this.path_calculation_message_type_rmc_radioButton.TabStop = true;
            this.path_calculation_message_type_rmc_radioButton.Tag = "";
            this.path_calculation_message_type_rmc_radioButton.Text = "$GxRMC";
            this.path_calculation_message_type_rmc_radioButton.UseVisualStyleBackColor = true;
            // 
            // path_calculation_message_type_gga_radioButton
            // 
            this.path_calculation_message_type_gga_radioButton.AutoSize = true;
            this.path_calculation_message_type_gga_radioButton.Checked = global::garlavex.Properties.Settings.Default.path_calculation_is_use_message_gga;
            // OnPropertyChanged writes the bool back as soon as GGA's Checked changes, including
            // when it is cleared because the user picks RMC.
            this.path_calculation_message_type_gga_radioButton.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::garlavex.Properties.Settings.Default, "path_calculation_is_use_message_gga", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.path_calculation_message_type_gga_radioButton.Location = new System.Drawing.Point(6, 19);
            this.path_calculation_message_type_gga_radioButton.Name = "path_calculation_message_type_gga_radioButton";
            this.path_calculation_message_type_gga_radioButton.Size = new System.Drawing.Size(67, 17);
            this.path_calculation_message_type_gga_radioButton.TabIndex = 0;
            this.path_calculation_message_type_gga_radioButton.TabStop = true;
            this.path_calculation_message_type_gga_radioButton.Tag = "";
            this.path_calculation_message_type_gga_radioButton.Text = "$GxGGA";
            this.path_calculation_message_type_gga_radioButton.UseVisualStyleBackColor = true;
            // 
            // path_length_value_label
            // 
            this.path_length_value_label.AutoSize = true;
            this.path_length_value_label.Location = new System.Drawing.Point(352, 68);
            this.path_length_value_label.Name = "path_length_value_label";
            this.path_length_value_label.Size = new System.Drawing.Size(10, 13);
            this.path_length_value_label.TabIndex = 10;
            this.path_length_value_label.Text = "-";
            // 
            // path_length_name_label
            // 
            this.path_length_name_label.AutoSize = true;
            // Caption for path_length_value_label on the same row at y 68, with the value 123 px
            // to the right (229 against 352).
            this.path_length_name_label.Location = new System.Drawing.Point(229, 68);
            this.path_length_name_label.Name = "path_length_name_label";
            this.path_length_name_label.Size = new System.Drawing.Size(99, 13);
            this.path_length_name_label.TabIndex = 9;
        }
    }
}
