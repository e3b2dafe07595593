using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using nmea;

namespace garlavex
{
	partial class main_Form
	{
        /// <summary>
        /// This method sets the layout, texts, limits and event handlers for the path log, accuracy
        /// (DOP), differential mode, AGPS, parameters, LPWFI and position hold tabs. It only
        /// assigns properties and attaches handlers, so every control field it touches must already
        /// be constructed before it runs, or the first access throws NullReferenceException.
        /// </summary>
        private void InitializePathToPositionHoldTabs()
		{
            path_length_name_label.Text = "Пройденный путь:";
            // 
            // log_path_load_from_file_button
            // 
            log_path_load_from_file_button.Location = new System.Drawing.Point(310, 190);
            log_path_load_from_file_button.Name = "log_path_load_from_file_button";
            log_path_load_from_file_button.Size = new System.Drawing.Size(75, 23);
            log_path_load_from_file_button.TabIndex = 12;
            log_path_load_from_file_button.Text = "Из файла";
            log_path_load_from_file_button.UseVisualStyleBackColor = true;
            log_path_load_from_file_button.Click += new System.EventHandler(log_path_load_from_file_button_Click);
            // 
            // invalid_points_number_value_label
            // 
            invalid_points_number_value_label.AutoSize = true;
            // The value column starts at x 352. The widest name label ends at 229 + 117 = 346,
            // which leaves 6 px. The valid and invalid rows sit at y 29 and 42, 13 px apart, which
            // is exactly one label height.
            invalid_points_number_value_label.Location = new System.Drawing.Point(352, 42);
            invalid_points_number_value_label.Name = "invalid_points_number_value_label";
            invalid_points_number_value_label.Size = new System.Drawing.Size(10, 13);
            invalid_points_number_value_label.TabIndex = 6;
            // The "-" stays until the count is written. AutoSize lets the label widen to fit the
            // number.
            invalid_points_number_value_label.Text = "-";
            // 
            // invalid_points_number_name_label
            // 
            invalid_points_number_name_label.AutoSize = true;
            invalid_points_number_name_label.Location = new System.Drawing.Point(229, 42);
            invalid_points_number_name_label.Name = "invalid_points_number_name_label";
            invalid_points_number_name_label.Size = new System.Drawing.Size(117, 13);
            invalid_points_number_name_label.TabIndex = 5;
            invalid_points_number_name_label.Text = "Неправильные точки:";
            // 
            // valid_points_number_value_label
            // 
            valid_points_number_value_label.AutoSize = true;
            valid_points_number_value_label.Location = new System.Drawing.Point(352, 29);
            valid_points_number_value_label.Name = "valid_points_number_value_label";
            valid_points_number_value_label.Size = new System.Drawing.Size(10, 13);
            valid_points_number_value_label.TabIndex = 4;
            valid_points_number_value_label.Text = "-";
            // 
            // valid_points_number_name_label
            // 
            valid_points_number_name_label.AutoSize = true;
            valid_points_number_name_label.Location = new System.Drawing.Point(229, 29);
            valid_points_number_name_label.Name = "valid_points_number_name_label";
            valid_points_number_name_label.Size = new System.Drawing.Size(105, 13);
            valid_points_number_name_label.TabIndex = 3;
            valid_points_number_name_label.Text = "Правильные точки:";
            // 
            // path_log_scale_label
            // 
            path_log_scale_label.AutoSize = true;
            path_log_scale_label.Location = new System.Drawing.Point(229, 8);
            path_log_scale_label.Name = "path_log_scale_label";
            path_log_scale_label.Size = new System.Drawing.Size(56, 13);
            path_log_scale_label.TabIndex = 1;
            path_log_scale_label.Text = "Масштаб:";
            // 
            // clear_path_log_button
            // 
            clear_path_log_button.Location = new System.Drawing.Point(229, 190);
            clear_path_log_button.Name = "clear_path_log_button";
            clear_path_log_button.Size = new System.Drawing.Size(75, 23);
            clear_path_log_button.TabIndex = 11;
            clear_path_log_button.Text = "Сброс";
            clear_path_log_button.UseVisualStyleBackColor = true;
            clear_path_log_button.Click += new System.EventHandler(clear_path_log_button_Click);
            // 
            // path_log_chart
            //
            ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            
            // Crossing 0 on both axes makes the axes meet at the origin. Because both ranges are
            // symmetric (-10..10), the origin sits in the middle of the plot instead of at the
            // lower-left corner.
            chartArea2.AxisX.Crossing = 0D;
            // An interval of 5 across -10..10 gives labels and grid lines at -10, -5, 0, 5 and 10
            // on each axis.
            chartArea2.AxisX.Interval = 5D;
            // The Number interval type makes the interval of 5 a plain numeric step rather than a
            // date or time unit. IntervalType and IntervalOffsetType are set the same way on both
            // axes.
            chartArea2.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            // The minimum and maximum are fixed, so the plot does not rescale to the data. Points
            // beyond ±10 on either axis fall outside the visible area.
            chartArea2.AxisX.Maximum = 10D;
            // The axis, together with its labels and title, may take up at most 90 percent of the
            // chart area during automatic layout.
            chartArea2.AxisX.MaximumAutoSize = 90F;
            chartArea2.AxisX.Minimum = -10D;
            
            chartArea2.AxisY.Crossing = 0D;
            chartArea2.AxisY.Interval = 5D;
            chartArea2.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea2.AxisY.Maximum = 10D;
            chartArea2.AxisY.MaximumAutoSize = 90F;
            chartArea2.AxisY.Minimum = -10D;
           
            chartArea2.Name = "path_log_ChartArea";
            path_log_chart.ChartAreas.Add(chartArea2);
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            path_log_chart.Legends.Add(legend2);
            path_log_chart.Location = new System.Drawing.Point(3, 3);
            path_log_chart.Name = "path_log_chart";
            Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series2.ChartArea = "path_log_ChartArea";
            // The Point chart type with Circle markers draws each point as a separate dot, with no
            // line joining consecutive points.
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Color = System.Drawing.Color.Blue;
            series2.IsVisibleInLegend = false;
            series2.Legend = "Legend1";
            series2.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series2.Name = "path_log_Series";
            // X and Y are both stored as Double, matching the fractional -10..10 axis range.
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            path_log_chart.Series.Add(series2);
            // The chart spans x 3 to 223. The labels and buttons to its right start at x 229,
            // which leaves a 6 px gap.
            path_log_chart.Size = new System.Drawing.Size(220, 210);
            path_log_chart.TabIndex = 0;
            path_log_chart.Text = "chart1";
            // Double-clicking the chart raises path_log_chart_DoubleClick. This is the only
            // handler attached to the chart in this method.
            path_log_chart.DoubleClick += new System.EventHandler(path_log_chart_DoubleClick);
            // 
            // path_log_scale_comboBox
            // 
            path_log_scale_comboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::garlavex.Properties.Settings.Default, "path_tab_scale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // DropDownList stops free typing. Combined with the Text binding to path_tab_scale,
            // which writes back on every property change, the setting can only receive one of the
            // strings listed below through this box, and it receives it as soon as the selection
            // changes.
            path_log_scale_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            path_log_scale_comboBox.FormattingEnabled = true;
            // The items are strings, and the bound setting stores them exactly as spelled here.
            // Changing an entry's spelling changes what gets stored, and a value saved under the
            // old spelling will no longer match any item.
            path_log_scale_comboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "5000",
            "10000"});
            // The box starts at x 291. The scale label ends at 229 + 56 = 285, which leaves the
            // same 6 px gap used elsewhere on this tab.
            path_log_scale_comboBox.Location = new System.Drawing.Point(291, 5);
            // Fifteen is more than the twelve items, so the whole list opens without a scroll bar.
            // Adding more than fifteen entries brings the scroll bar back.
            path_log_scale_comboBox.MaxDropDownItems = 15;
            path_log_scale_comboBox.Name = "path_log_scale_comboBox";
            path_log_scale_comboBox.Size = new System.Drawing.Size(60, 21);
            path_log_scale_comboBox.TabIndex = 2;
            path_log_scale_comboBox.Text = global::garlavex.Properties.Settings.Default.path_tab_scale;
            path_log_scale_comboBox.SelectedIndexChanged += new System.EventHandler(path_log_scale_comboBox_SelectedIndexChanged);
            // 
            // accuracy_tabPage
            // 
            accuracy_tabPage.Controls.Add(startup_dop_3d_groupBox);
            accuracy_tabPage.Controls.Add(startup_dop_2d_groupBox);
            accuracy_tabPage.Controls.Add(default_dop_3d_groupBox);
            accuracy_tabPage.Controls.Add(default_dop_2d_groupBox);
            // With the KeywordIndex navigator, pressing F1 on this page opens the help file's
            // keyword index at "Точность". SetShowHelp below enables this for the page.
            main_helpProvider.SetHelpKeyword(accuracy_tabPage, "Точность");
            main_helpProvider.SetHelpNavigator(accuracy_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            accuracy_tabPage.Location = new System.Drawing.Point(4, 22);
            accuracy_tabPage.Name = "accuracy_tabPage";
            main_helpProvider.SetShowHelp(accuracy_tabPage, true);
            accuracy_tabPage.Size = new System.Drawing.Size(670, 216);
            accuracy_tabPage.TabIndex = 8;
            accuracy_tabPage.Text = "Точность";
            accuracy_tabPage.UseVisualStyleBackColor = true;
            // Enter is raised each time focus moves into this page, not only the first time.
            // accuracy_tabPage_Enter therefore runs on every visit.
            accuracy_tabPage.Enter += new System.EventHandler(accuracy_tabPage_Enter);
            // 
            // startup_dop_3d_groupBox
            // 
            startup_dop_3d_groupBox.Controls.Add(startup_dop_3d_set_button);
            startup_dop_3d_groupBox.Controls.Add(startup_dop_3d_get_button);
            startup_dop_3d_groupBox.Controls.Add(startup_gdop_3d_numericUpDown);
            startup_dop_3d_groupBox.Controls.Add(startup_gdop_3d_label);
            startup_dop_3d_groupBox.Controls.Add(startup_hdop_3d_numericUpDown);
            startup_dop_3d_groupBox.Controls.Add(startup_hdop_3d_label);
            startup_dop_3d_groupBox.Controls.Add(startup_vdop_3d_numericUpDown);
            startup_dop_3d_groupBox.Controls.Add(startup_vdop_3d_label);
            startup_dop_3d_groupBox.Controls.Add(startup_pdop_3d_numericUpDown);
            startup_dop_3d_groupBox.Controls.Add(startup_pdop_3d_label);
            startup_dop_3d_groupBox.Location = new System.Drawing.Point(3, 156);
            startup_dop_3d_groupBox.Name = "startup_dop_3d_groupBox";
            startup_dop_3d_groupBox.Size = new System.Drawing.Size(540, 45);
            startup_dop_3d_groupBox.TabIndex = 3;
            startup_dop_3d_groupBox.TabStop = false;
            startup_dop_3d_groupBox.Text = "Стартовые значения 3D DOP:";
            // 
            // startup_dop_3d_set_button
            // 
            startup_dop_3d_set_button.Location = new System.Drawing.Point(460, 16);
            startup_dop_3d_set_button.Name = "startup_dop_3d_set_button";
            startup_dop_3d_set_button.Size = new System.Drawing.Size(75, 23);
            startup_dop_3d_set_button.TabIndex = 9;
            startup_dop_3d_set_button.Text = "Установить";
            startup_dop_3d_set_button.UseVisualStyleBackColor = true;
            startup_dop_3d_set_button.Click += new System.EventHandler(startup_dop_3d_set_button_Click);
            // 
            // startup_dop_3d_get_button
            // 
            startup_dop_3d_get_button.Location = new System.Drawing.Point(378, 16);
            startup_dop_3d_get_button.Name = "startup_dop_3d_get_button";
            startup_dop_3d_get_button.Size = new System.Drawing.Size(75, 23);
            startup_dop_3d_get_button.TabIndex = 8;
            startup_dop_3d_get_button.Text = "Запросить";
            startup_dop_3d_get_button.UseVisualStyleBackColor = true;
            startup_dop_3d_get_button.Click += new System.EventHandler(startup_dop_3d_get_button_Click);
            // 
            // startup_gdop_3d_numericUpDown
            // 
            startup_gdop_3d_numericUpDown.Location = new System.Drawing.Point(313, 19);
            // The decimal(int[]) constructor reads the array as the low, middle and high 32-bit
            // words of the value, followed by a flags word for sign and scale. So {99, 0, 0, 0} is
            // exactly 99. Minimum stays at its default of 0 and DecimalPlaces at its default of 0,
            // so this field accepts whole numbers from 0 to 99. The same pattern repeats for all
            // sixteen DOP fields below.
            startup_gdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_gdop_3d_numericUpDown.Name = "startup_gdop_3d_numericUpDown";
            startup_gdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_gdop_3d_numericUpDown.TabIndex = 7;
            startup_gdop_3d_label.AutoSize = true;
            startup_gdop_3d_label.Location = new System.Drawing.Point(267, 21);
            startup_gdop_3d_label.Name = "startup_gdop_3d_label";
            startup_gdop_3d_label.Size = new System.Drawing.Size(41, 13);
            startup_gdop_3d_label.TabIndex = 6;
            startup_gdop_3d_label.Text = "GDOP:";
            startup_hdop_3d_numericUpDown.Location = new System.Drawing.Point(226, 19);
            startup_hdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_hdop_3d_numericUpDown.Name = "startup_hdop_3d_numericUpDown";
            startup_hdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_hdop_3d_numericUpDown.TabIndex = 5;
            startup_hdop_3d_label.AutoSize = true;
            startup_hdop_3d_label.Location = new System.Drawing.Point(180, 21);
            startup_hdop_3d_label.Name = "startup_hdop_3d_label";
            startup_hdop_3d_label.Size = new System.Drawing.Size(41, 13);
            startup_hdop_3d_label.TabIndex = 4;
            startup_hdop_3d_label.Text = "HDOP:";
            startup_vdop_3d_numericUpDown.Location = new System.Drawing.Point(139, 19);
            startup_vdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_vdop_3d_numericUpDown.Name = "startup_vdop_3d_numericUpDown";
            startup_vdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_vdop_3d_numericUpDown.TabIndex = 3;
            startup_vdop_3d_label.AutoSize = true;
            startup_vdop_3d_label.Location = new System.Drawing.Point(93, 21);
            startup_vdop_3d_label.Name = "startup_vdop_3d_label";
            startup_vdop_3d_label.Size = new System.Drawing.Size(40, 13);
            startup_vdop_3d_label.TabIndex = 2;
            startup_vdop_3d_label.Text = "VDOP:";
            startup_pdop_3d_numericUpDown.Location = new System.Drawing.Point(52, 19);
            startup_pdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_pdop_3d_numericUpDown.Name = "startup_pdop_3d_numericUpDown";
            startup_pdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_pdop_3d_numericUpDown.TabIndex = 1;
            startup_pdop_3d_label.AutoSize = true;
            startup_pdop_3d_label.Location = new System.Drawing.Point(6, 21);
            startup_pdop_3d_label.Name = "startup_pdop_3d_label";
            startup_pdop_3d_label.Size = new System.Drawing.Size(40, 13);
            startup_pdop_3d_label.TabIndex = 0;
            startup_pdop_3d_label.Text = "PDOP:";
            // 
            // startup_dop_2d_groupBox
            // 
            startup_dop_2d_groupBox.Controls.Add(startup_dop_2d_set_button);
            startup_dop_2d_groupBox.Controls.Add(startup_dop_2d_get_button);
            startup_dop_2d_groupBox.Controls.Add(startup_gdop_2d_numericUpDown);
            startup_dop_2d_groupBox.Controls.Add(startup_gdop_2d_label);
            startup_dop_2d_groupBox.Controls.Add(startup_hdop_2d_numericUpDown);
            startup_dop_2d_groupBox.Controls.Add(startup_hdop_2d_label);
            startup_dop_2d_groupBox.Controls.Add(startup_vdop_2d_numericUpDown);
            startup_dop_2d_groupBox.Controls.Add(startup_vdop_2d_label);
            startup_dop_2d_groupBox.Controls.Add(startup_pdop_2d_numericUpDown);
            startup_dop_2d_groupBox.Controls.Add(startup_pdop_2d_label);
            startup_dop_2d_groupBox.Location = new System.Drawing.Point(3, 105);
            startup_dop_2d_groupBox.Name = "startup_dop_2d_groupBox";
            startup_dop_2d_groupBox.Size = new System.Drawing.Size(540, 45);
            startup_dop_2d_groupBox.TabIndex = 2;
            startup_dop_2d_groupBox.TabStop = false;
            startup_dop_2d_groupBox.Text = "Стартовые значения 2D DOP:";
            // 
            // startup_dop_2d_set_button
            // 
            startup_dop_2d_set_button.Location = new System.Drawing.Point(460, 16);
            startup_dop_2d_set_button.Name = "startup_dop_2d_set_button";
            startup_dop_2d_set_button.Size = new System.Drawing.Size(75, 23);
            startup_dop_2d_set_button.TabIndex = 9;
            startup_dop_2d_set_button.Text = "Установить";
            startup_dop_2d_set_button.UseVisualStyleBackColor = true;
            startup_dop_2d_set_button.Click += new System.EventHandler(startup_dop_2d_set_button_Click);
            // 
            // startup_dop_2d_get_button
            // 
            startup_dop_2d_get_button.Location = new System.Drawing.Point(378, 16);
            startup_dop_2d_get_button.Name = "startup_dop_2d_get_button";
            startup_dop_2d_get_button.Size = new System.Drawing.Size(75, 23);
            startup_dop_2d_get_button.TabIndex = 8;
            startup_dop_2d_get_button.Text = "Запросить";
            startup_dop_2d_get_button.UseVisualStyleBackColor = true;
            startup_dop_2d_get_button.Click += new System.EventHandler(startup_dop_2d_get_button_Click);
            // 
            // startup_gdop_2d_numericUpDown
            // 
            startup_gdop_2d_numericUpDown.Location = new System.Drawing.Point(313, 19);
            startup_gdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_gdop_2d_numericUpDown.Name = "startup_gdop_2d_numericUpDown";
            startup_gdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_gdop_2d_numericUpDown.TabIndex = 7;
            startup_gdop_2d_label.AutoSize = true;
            startup_gdop_2d_label.Location = new System.Drawing.Point(267, 21);
            startup_gdop_2d_label.Name = "startup_gdop_2d_label";
            startup_gdop_2d_label.Size = new System.Drawing.Size(41, 13);
            startup_gdop_2d_label.TabIndex = 6;
            startup_gdop_2d_label.Text = "GDOP:";
            startup_hdop_2d_numericUpDown.Location = new System.Drawing.Point(226, 19);
            startup_hdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_hdop_2d_numericUpDown.Name = "startup_hdop_2d_numericUpDown";
            startup_hdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_hdop_2d_numericUpDown.TabIndex = 5;
            startup_hdop_2d_label.AutoSize = true;
            startup_hdop_2d_label.Location = new System.Drawing.Point(180, 21);
            startup_hdop_2d_label.Name = "startup_hdop_2d_label";
            startup_hdop_2d_label.Size = new System.Drawing.Size(41, 13);
            startup_hdop_2d_label.TabIndex = 4;
            startup_hdop_2d_label.Text = "HDOP:";
            startup_vdop_2d_numericUpDown.Location = new System.Drawing.Point(139, 19);
            startup_vdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_vdop_2d_numericUpDown.Name = "startup_vdop_2d_numericUpDown";
            startup_vdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_vdop_2d_numericUpDown.TabIndex = 3;
            startup_vdop_2d_label.AutoSize = true;
            startup_vdop_2d_label.Location = new System.Drawing.Point(93, 21);
            startup_vdop_2d_label.Name = "startup_vdop_2d_label";
            startup_vdop_2d_label.Size = new System.Drawing.Size(40, 13);
            startup_vdop_2d_label.TabIndex = 2;
            startup_vdop_2d_label.Text = "VDOP:";
            startup_pdop_2d_numericUpDown.Location = new System.Drawing.Point(52, 19);
            startup_pdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            startup_pdop_2d_numericUpDown.Name = "startup_pdop_2d_numericUpDown";
            startup_pdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            startup_pdop_2d_numericUpDown.TabIndex = 1;
            startup_pdop_2d_label.AutoSize = true;
            startup_pdop_2d_label.Location = new System.Drawing.Point(6, 21);
            startup_pdop_2d_label.Name = "startup_pdop_2d_label";
            startup_pdop_2d_label.Size = new System.Drawing.Size(40, 13);
            startup_pdop_2d_label.TabIndex = 0;
            startup_pdop_2d_label.Text = "PDOP:";
            // 
            // default_dop_3d_groupBox
            // 
            default_dop_3d_groupBox.Controls.Add(default_dop_3d_set_button);
            default_dop_3d_groupBox.Controls.Add(default_dop_3d_get_button);
            default_dop_3d_groupBox.Controls.Add(default_gdop_3d_numericUpDown);
            default_dop_3d_groupBox.Controls.Add(default_gdop_3d_label);
            default_dop_3d_groupBox.Controls.Add(default_hdop_3d_numericUpDown);
            default_dop_3d_groupBox.Controls.Add(default_hdop_3d_label);
            default_dop_3d_groupBox.Controls.Add(default_vdop_3d_numericUpDown);
            default_dop_3d_groupBox.Controls.Add(default_vdop_3d_label);
            default_dop_3d_groupBox.Controls.Add(default_pdop_3d_numericUpDown);
            default_dop_3d_groupBox.Controls.Add(default_pdop_3d_label);
            default_dop_3d_groupBox.Location = new System.Drawing.Point(3, 54);
            default_dop_3d_groupBox.Name = "default_dop_3d_groupBox";
            default_dop_3d_groupBox.Size = new System.Drawing.Size(540, 45);
            default_dop_3d_groupBox.TabIndex = 1;
            default_dop_3d_groupBox.TabStop = false;
            default_dop_3d_groupBox.Text = "Значения по умолчанию 3D DOP:";
            // 
            // default_dop_3d_set_button
            // 
            default_dop_3d_set_button.Location = new System.Drawing.Point(459, 16);
            default_dop_3d_set_button.Name = "default_dop_3d_set_button";
            default_dop_3d_set_button.Size = new System.Drawing.Size(75, 23);
            default_dop_3d_set_button.TabIndex = 9;
            default_dop_3d_set_button.Text = "Установить";
            default_dop_3d_set_button.UseVisualStyleBackColor = true;
            default_dop_3d_set_button.Click += new System.EventHandler(default_dop_3d_set_button_Click);
            // 
            // default_dop_3d_get_button
            // 
            default_dop_3d_get_button.Location = new System.Drawing.Point(378, 16);
            default_dop_3d_get_button.Name = "default_dop_3d_get_button";
            default_dop_3d_get_button.Size = new System.Drawing.Size(75, 23);
            default_dop_3d_get_button.TabIndex = 8;
            default_dop_3d_get_button.Text = "Запросить";
            default_dop_3d_get_button.UseVisualStyleBackColor = true;
            default_dop_3d_get_button.Click += new System.EventHandler(default_dop_3d_get_button_Click);
            // 
            // default_gdop_3d_numericUpDown
            // 
            default_gdop_3d_numericUpDown.Location = new System.Drawing.Point(313, 19);
            default_gdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_gdop_3d_numericUpDown.Name = "default_gdop_3d_numericUpDown";
            default_gdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_gdop_3d_numericUpDown.TabIndex = 7;
            default_gdop_3d_label.AutoSize = true;
            default_gdop_3d_label.Location = new System.Drawing.Point(267, 21);
            default_gdop_3d_label.Name = "default_gdop_3d_label";
            default_gdop_3d_label.Size = new System.Drawing.Size(41, 13);
            default_gdop_3d_label.TabIndex = 6;
            default_gdop_3d_label.Text = "GDOP:";
            default_hdop_3d_numericUpDown.Location = new System.Drawing.Point(226, 19);
            default_hdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_hdop_3d_numericUpDown.Name = "default_hdop_3d_numericUpDown";
            default_hdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_hdop_3d_numericUpDown.TabIndex = 5;
            default_hdop_3d_label.AutoSize = true;
            default_hdop_3d_label.Location = new System.Drawing.Point(180, 21);
            default_hdop_3d_label.Name = "default_hdop_3d_label";
            default_hdop_3d_label.Size = new System.Drawing.Size(41, 13);
            default_hdop_3d_label.TabIndex = 4;
            default_hdop_3d_label.Text = "HDOP:";
            default_vdop_3d_numericUpDown.Location = new System.Drawing.Point(139, 19);
            default_vdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_vdop_3d_numericUpDown.Name = "default_vdop_3d_numericUpDown";
            default_vdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_vdop_3d_numericUpDown.TabIndex = 3;
            default_vdop_3d_label.AutoSize = true;
            default_vdop_3d_label.Location = new System.Drawing.Point(93, 21);
            default_vdop_3d_label.Name = "default_vdop_3d_label";
            default_vdop_3d_label.Size = new System.Drawing.Size(40, 13);
            default_vdop_3d_label.TabIndex = 2;
            default_vdop_3d_label.Text = "VDOP:";
            default_pdop_3d_numericUpDown.Location = new System.Drawing.Point(52, 19);
            default_pdop_3d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_pdop_3d_numericUpDown.Name = "default_pdop_3d_numericUpDown";
            default_pdop_3d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_pdop_3d_numericUpDown.TabIndex = 1;
            default_pdop_3d_label.AutoSize = true;
            default_pdop_3d_label.Location = new System.Drawing.Point(6, 21);
            default_pdop_3d_label.Name = "default_pdop_3d_label";
            default_pdop_3d_label.Size = new System.Drawing.Size(40, 13);
            default_pdop_3d_label.TabIndex = 0;
            default_pdop_3d_label.Text = "PDOP:";
            // 
            // default_dop_2d_groupBox
            // 
            default_dop_2d_groupBox.Controls.Add(default_dop_2d_set_button);
            default_dop_2d_groupBox.Controls.Add(default_dop_2d_get_button);
            default_dop_2d_groupBox.Controls.Add(default_gdop_2d_numericUpDown);
            default_dop_2d_groupBox.Controls.Add(default_gdop_2d_label);
            default_dop_2d_groupBox.Controls.Add(default_hdop_2d_numericUpDown);
            default_dop_2d_groupBox.Controls.Add(default_hdop_2d_label);
            default_dop_2d_groupBox.Controls.Add(default_vdop_2d_numericUpDown);
            default_dop_2d_groupBox.Controls.Add(default_vdop_2d_label);
            default_dop_2d_groupBox.Controls.Add(default_pdop_2d_numericUpDown);
            default_dop_2d_groupBox.Controls.Add(default_pdop_2d_label);
            default_dop_2d_groupBox.Location = new System.Drawing.Point(3, 3);
            default_dop_2d_groupBox.Name = "default_dop_2d_groupBox";
            default_dop_2d_groupBox.Size = new System.Drawing.Size(540, 45);
            default_dop_2d_groupBox.TabIndex = 0;
            default_dop_2d_groupBox.TabStop = false;
            default_dop_2d_groupBox.Text = "Значения по умолчанию 2D DOP:";
            // 
            // default_dop_2d_set_button
            // 
            default_dop_2d_set_button.Location = new System.Drawing.Point(459, 16);
            default_dop_2d_set_button.Name = "default_dop_2d_set_button";
            default_dop_2d_set_button.Size = new System.Drawing.Size(75, 23);
            default_dop_2d_set_button.TabIndex = 9;
            default_dop_2d_set_button.Text = "Установить";
            default_dop_2d_set_button.UseVisualStyleBackColor = true;
            default_dop_2d_set_button.Click += new System.EventHandler(default_dop_2d_set_button_Click);
            // 
            // default_dop_2d_get_button
            // 
            default_dop_2d_get_button.Location = new System.Drawing.Point(378, 16);
            default_dop_2d_get_button.Name = "default_dop_2d_get_button";
            default_dop_2d_get_button.Size = new System.Drawing.Size(75, 23);
            default_dop_2d_get_button.TabIndex = 8;
            default_dop_2d_get_button.Text = "Запросить";
            default_dop_2d_get_button.UseVisualStyleBackColor = true;
            default_dop_2d_get_button.Click += new System.EventHandler(default_dop_2d_get_button_Click);
            // 
            // default_gdop_2d_numericUpDown
            // 
            default_gdop_2d_numericUpDown.Location = new System.Drawing.Point(313, 19);
            default_gdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_gdop_2d_numericUpDown.Name = "default_gdop_2d_numericUpDown";
            default_gdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_gdop_2d_numericUpDown.TabIndex = 7;
            default_gdop_2d_label.AutoSize = true;
            default_gdop_2d_label.Location = new System.Drawing.Point(267, 21);
            default_gdop_2d_label.Name = "default_gdop_2d_label";
            default_gdop_2d_label.Size = new System.Drawing.Size(41, 13);
            default_gdop_2d_label.TabIndex = 6;
            default_gdop_2d_label.Text = "GDOP:";
            default_hdop_2d_numericUpDown.Location = new System.Drawing.Point(226, 19);
            default_hdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_hdop_2d_numericUpDown.Name = "default_hdop_2d_numericUpDown";
            default_hdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_hdop_2d_numericUpDown.TabIndex = 5;
            default_hdop_2d_label.AutoSize = true;
            default_hdop_2d_label.Location = new System.Drawing.Point(180, 21);
            default_hdop_2d_label.Name = "default_hdop_2d_label";
            default_hdop_2d_label.Size = new System.Drawing.Size(41, 13);
            default_hdop_2d_label.TabIndex = 4;
            default_hdop_2d_label.Text = "HDOP:";
            default_vdop_2d_numericUpDown.Location = new System.Drawing.Point(139, 19);
            default_vdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_vdop_2d_numericUpDown.Name = "default_vdop_2d_numericUpDown";
            default_vdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_vdop_2d_numericUpDown.TabIndex = 3;
            default_vdop_2d_label.AutoSize = true;
            default_vdop_2d_label.Location = new System.Drawing.Point(93, 21);
            default_vdop_2d_label.Name = "default_vdop_2d_label";
            default_vdop_2d_label.Size = new System.Drawing.Size(40, 13);
            default_vdop_2d_label.TabIndex = 2;
            default_vdop_2d_label.Text = "VDOP:";
            default_pdop_2d_numericUpDown.Location = new System.Drawing.Point(52, 19);
            default_pdop_2d_numericUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            default_pdop_2d_numericUpDown.Name = "default_pdop_2d_numericUpDown";
            default_pdop_2d_numericUpDown.Size = new System.Drawing.Size(35, 20);
            default_pdop_2d_numericUpDown.TabIndex = 1;
            default_pdop_2d_label.AutoSize = true;
            default_pdop_2d_label.Location = new System.Drawing.Point(6, 21);
            default_pdop_2d_label.Name = "default_pdop_2d_label";
            default_pdop_2d_label.Size = new System.Drawing.Size(40, 13);
            default_pdop_2d_label.TabIndex = 0;
            default_pdop_2d_label.Text = "PDOP:";
            // 
            // differential_mode_tabPage
            // 
            differential_mode_tabPage.Controls.Add(rtcm_parameters_groupBox);
            differential_mode_tabPage.Controls.Add(diff_mode_source_groupBox);
            differential_mode_tabPage.Location = new System.Drawing.Point(4, 22);
            differential_mode_tabPage.Name = "differential_mode_tabPage";
            differential_mode_tabPage.Size = new System.Drawing.Size(670, 216);
            differential_mode_tabPage.TabIndex = 9;
            differential_mode_tabPage.Text = "Дифф. режим";
            differential_mode_tabPage.UseVisualStyleBackColor = true;
            // differential_mode_tabPage_Enter runs every time focus enters this page.
            differential_mode_tabPage.Enter += new System.EventHandler(differential_mode_tabPage_Enter);
            // 
            // rtcm_parameters_groupBox
            // 
            rtcm_parameters_groupBox.Controls.Add(rtcm_transport_setup_button);
            rtcm_parameters_groupBox.Controls.Add(rtcm_transport_off_button);
            rtcm_parameters_groupBox.Controls.Add(rtcm_transport_on_button);
            rtcm_parameters_groupBox.Controls.Add(differential_mode_active_label);
            rtcm_parameters_groupBox.Controls.Add(rtcm_sc_104_data_active_value_label);
            rtcm_parameters_groupBox.Controls.Add(differential_mode_active_value_label);
            rtcm_parameters_groupBox.Controls.Add(rtcm_sc_104_data_active_label);
            rtcm_parameters_groupBox.Location = new System.Drawing.Point(3, 74);
            rtcm_parameters_groupBox.Name = "rtcm_parameters_groupBox";
            rtcm_parameters_groupBox.Size = new System.Drawing.Size(318, 75);
            rtcm_parameters_groupBox.TabIndex = 5;
            rtcm_parameters_groupBox.TabStop = false;
            rtcm_parameters_groupBox.Text = "Параметры:";
            // 
            // rtcm_transport_setup_button
            // 
            rtcm_transport_setup_button.Location = new System.Drawing.Point(168, 46);
            rtcm_transport_setup_button.Name = "rtcm_transport_setup_button";
            rtcm_transport_setup_button.Size = new System.Drawing.Size(75, 23);
            rtcm_transport_setup_button.TabIndex = 7;
            rtcm_transport_setup_button.Text = "Настроить";
            rtcm_transport_setup_button.UseVisualStyleBackColor = true;
            rtcm_transport_setup_button.Click += new System.EventHandler(rtcm_transport_setup_button_Click);
            // 
            // rtcm_transport_off_button
            // 
            rtcm_transport_off_button.Enabled = false;
            rtcm_transport_off_button.Location = new System.Drawing.Point(87, 46);
            rtcm_transport_off_button.Name = "rtcm_transport_off_button";
            rtcm_transport_off_button.Size = new System.Drawing.Size(75, 23);
            rtcm_transport_off_button.TabIndex = 6;
            rtcm_transport_off_button.Text = "Выключить";
            rtcm_transport_off_button.UseVisualStyleBackColor = true;
            rtcm_transport_off_button.Click += new System.EventHandler(rtcm_transport_off_button_Click);
            // 
            // rtcm_transport_on_button
            // 
            rtcm_transport_on_button.Enabled = false;
            rtcm_transport_on_button.Location = new System.Drawing.Point(6, 46);
            rtcm_transport_on_button.Name = "rtcm_transport_on_button";
            rtcm_transport_on_button.Size = new System.Drawing.Size(75, 23);
            rtcm_transport_on_button.TabIndex = 5;
            rtcm_transport_on_button.Text = "Включить";
            rtcm_transport_on_button.UseVisualStyleBackColor = true;
            rtcm_transport_on_button.Click += new System.EventHandler(rtcm_transport_on_button_Click);
            // 
            // differential_mode_active_label
            // 
            differential_mode_active_label.AutoSize = true;
            differential_mode_active_label.Location = new System.Drawing.Point(6, 16);
            differential_mode_active_label.Name = "differential_mode_active_label";
            differential_mode_active_label.Size = new System.Drawing.Size(196, 13);
            differential_mode_active_label.TabIndex = 0;
            differential_mode_active_label.Text = "Дифференциальный режим активен:";
            // 
            // rtcm_sc_104_data_active_value_label
            // 
            rtcm_sc_104_data_active_value_label.AutoSize = true;
            rtcm_sc_104_data_active_value_label.Location = new System.Drawing.Point(223, 29);
            rtcm_sc_104_data_active_value_label.Name = "rtcm_sc_104_data_active_value_label";
            rtcm_sc_104_data_active_value_label.Size = new System.Drawing.Size(10, 13);
            rtcm_sc_104_data_active_value_label.TabIndex = 4;
            rtcm_sc_104_data_active_value_label.Text = "-";
            // 
            // differential_mode_active_value_label
            // 
            differential_mode_active_value_label.AutoSize = true;
            differential_mode_active_value_label.Location = new System.Drawing.Point(223, 16);
            differential_mode_active_value_label.Name = "differential_mode_active_value_label";
            differential_mode_active_value_label.Size = new System.Drawing.Size(10, 13);
            differential_mode_active_value_label.TabIndex = 1;
            differential_mode_active_value_label.Text = "-";
            // 
            // rtcm_sc_104_data_active_label
            // 
            rtcm_sc_104_data_active_label.AutoSize = true;
            rtcm_sc_104_data_active_label.Location = new System.Drawing.Point(6, 29);
            rtcm_sc_104_data_active_label.Name = "rtcm_sc_104_data_active_label";
            rtcm_sc_104_data_active_label.Size = new System.Drawing.Size(211, 13);
            rtcm_sc_104_data_active_label.TabIndex = 3;
            rtcm_sc_104_data_active_label.Text = "Наличие данных на порту RTCM SC-104:";
            // 
            // diff_mode_source_groupBox
            // 
            diff_mode_source_groupBox.Controls.Add(diff_source_set_button);
            diff_mode_source_groupBox.Controls.Add(diff_source_get_button);
            // SBAS and RTCM are independent check boxes, not radio buttons. Both, one or neither
            // can be checked when Установить is pressed.
            diff_mode_source_groupBox.Controls.Add(rtcm_checkBox);
            diff_mode_source_groupBox.Controls.Add(sbas_checkBox);
            diff_mode_source_groupBox.Location = new System.Drawing.Point(3, 3);
            diff_mode_source_groupBox.Name = "diff_mode_source_groupBox";
            diff_mode_source_groupBox.Size = new System.Drawing.Size(318, 65);
            diff_mode_source_groupBox.TabIndex = 2;
            diff_mode_source_groupBox.TabStop = false;
            diff_mode_source_groupBox.Text = "Источник дифференциальных поправок:";
            // 
            // diff_source_set_button
            // 
            diff_source_set_button.Location = new System.Drawing.Point(237, 19);
            diff_source_set_button.Name = "diff_source_set_button";
            diff_source_set_button.Size = new System.Drawing.Size(75, 23);
            diff_source_set_button.TabIndex = 3;
            diff_source_set_button.Text = "Установить";
            diff_source_set_button.UseVisualStyleBackColor = true;
            diff_source_set_button.Click += new System.EventHandler(diff_source_set_button_Click);
            // 
            // diff_source_get_button
            // 
            diff_source_get_button.Location = new System.Drawing.Point(156, 19);
            diff_source_get_button.Name = "diff_source_get_button";
            diff_source_get_button.Size = new System.Drawing.Size(75, 23);
            diff_source_get_button.TabIndex = 2;
            diff_source_get_button.Text = "Запросить";
            diff_source_get_button.UseVisualStyleBackColor = true;
            diff_source_get_button.Click += new System.EventHandler(diff_source_get_button_Click);
            // 
            // rtcm_checkBox
            // 
            rtcm_checkBox.AutoSize = true;
            rtcm_checkBox.Location = new System.Drawing.Point(6, 42);
            rtcm_checkBox.Name = "rtcm_checkBox";
            rtcm_checkBox.Size = new System.Drawing.Size(57, 17);
            rtcm_checkBox.TabIndex = 1;
            rtcm_checkBox.Text = "RTCM";
            rtcm_checkBox.UseVisualStyleBackColor = true;
            // 
            // sbas_checkBox
            // 
            sbas_checkBox.AutoSize = true;
            sbas_checkBox.Location = new System.Drawing.Point(6, 19);
            sbas_checkBox.Name = "sbas_checkBox";
            sbas_checkBox.Size = new System.Drawing.Size(54, 17);
            sbas_checkBox.TabIndex = 0;
            sbas_checkBox.Text = "SBAS";
            sbas_checkBox.UseVisualStyleBackColor = true;
            // 
            // agps_tabPage
            // 
            agps_tabPage.Controls.Add(agps_state_groupBox);
            agps_tabPage.Controls.Add(agps_visualisation_groupBox);
            agps_tabPage.Controls.Add(agps_control_groupBox);
            agps_tabPage.Location = new System.Drawing.Point(4, 22);
            agps_tabPage.Name = "agps_tabPage";
            agps_tabPage.Size = new System.Drawing.Size(670, 216);
            agps_tabPage.TabIndex = 10;
            agps_tabPage.Text = "AGPS";
            agps_tabPage.UseVisualStyleBackColor = true;
            // 
            // agps_state_groupBox
            // 
            agps_state_groupBox.Controls.Add(agps_state_value_label);
            agps_state_groupBox.Controls.Add(agps_state_label);
            agps_state_groupBox.Location = new System.Drawing.Point(387, 3);
            agps_state_groupBox.Name = "agps_state_groupBox";
            agps_state_groupBox.Size = new System.Drawing.Size(280, 45);
            agps_state_groupBox.TabIndex = 1;
            agps_state_groupBox.TabStop = false;
            agps_state_groupBox.Text = "Состояние:";
            // 
            // agps_state_value_label
            // 
            agps_state_value_label.AutoSize = true;
            agps_state_value_label.Location = new System.Drawing.Point(158, 20);
            agps_state_value_label.Name = "agps_state_value_label";
            agps_state_value_label.Size = new System.Drawing.Size(10, 13);
            agps_state_value_label.TabIndex = 1;
            agps_state_value_label.Text = "-";
            // 
            // agps_state_label
            // 
            agps_state_label.AutoSize = true;
            agps_state_label.Location = new System.Drawing.Point(6, 20);
            agps_state_label.Name = "agps_state_label";
            agps_state_label.Size = new System.Drawing.Size(146, 13);
            agps_state_label.TabIndex = 0;
            agps_state_label.Text = "Расчеты AGPS завершены:";
            // 
            // agps_visualisation_groupBox
            // 
            agps_visualisation_groupBox.Controls.Add(agps_chart);
            agps_visualisation_groupBox.Controls.Add(agps_hide_button);
            agps_visualisation_groupBox.Controls.Add(agps_show_button);
            agps_visualisation_groupBox.Location = new System.Drawing.Point(3, 54);
            agps_visualisation_groupBox.Name = "agps_visualisation_groupBox";
            agps_visualisation_groupBox.Size = new System.Drawing.Size(664, 159);
            agps_visualisation_groupBox.TabIndex = 2;
            agps_visualisation_groupBox.TabStop = false;
            agps_visualisation_groupBox.Text = "Отображение:";
            // 
            // agps_chart
            // 
            agps_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            // An interval of 1 puts a label at every integer X value. The auto-fit flags on the
            // next lines let crowded labels shrink, grow, rotate in 30, 45 or 90 degree steps, or
            // wrap, so that they fit.
            chartArea1.AxisX.Interval = 1D;
            // DecreaseFont never shrinks the X labels below 5 points, however many values there
            // are.
            chartArea1.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea1.AxisX.LabelAutoFitStyle =
             (((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont
             | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont)
             | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30)
             | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45)
             | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90)
             | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            // The labels at both ends of the X axis are hidden.
            chartArea1.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.Interval = 1D;
            chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            // The Y axis is fixed from 0 to 3 with an interval of 1, giving ticks at 0, 1, 2 and
            // 3. Values above 3 are drawn beyond the top of the plot area.
            chartArea1.AxisY.Maximum = 3D;
            chartArea1.AxisY.Minimum = 0D;
            // The Y axis title "AGPS age" is the only axis title set on either chart in this
            // method.
            chartArea1.AxisY.Title = "AGPS age";
            chartArea1.Name = "agps_ChartArea";
            agps_chart.ChartAreas.Add(chartArea1);
            agps_chart.Location = new System.Drawing.Point(6, 48);
            agps_chart.Name = "agps_chart";
            Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            series1.ChartArea = "agps_ChartArea";
            series1.IsVisibleInLegend = false;
            series1.Name = "agps_Series";
            // X and Y values are stored as Int32, matching the integer interval of 1 on both axes.
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            agps_chart.Series.Add(series1);
            // The chart sits at 6,48 and is 105 px high, so it ends at y 153 inside the 159 px
            // group. The anchor on all four sides, set above, keeps these margins when the group
            // is resized.
            agps_chart.Size = new System.Drawing.Size(630, 105);
            agps_chart.TabIndex = 2;
            agps_chart.Text = "agps_chart";
            // 
            // agps_hide_button
            // 
            agps_hide_button.Location = new System.Drawing.Point(142, 19);
            agps_hide_button.Name = "agps_hide_button";
            agps_hide_button.Size = new System.Drawing.Size(140, 23);
            agps_hide_button.TabIndex = 1;
            agps_hide_button.Text = "Выключить сообщения";
            agps_hide_button.UseVisualStyleBackColor = true;
            agps_hide_button.Click += new System.EventHandler(agps_hide_button_Click);
            // 
            // agps_show_button
            // 
            agps_show_button.Location = new System.Drawing.Point(6, 19);
            agps_show_button.Name = "agps_show_button";
            agps_show_button.Size = new System.Drawing.Size(130, 23);
            agps_show_button.TabIndex = 0;
            agps_show_button.Text = "Включить сообщения";
            agps_show_button.UseVisualStyleBackColor = true;
            agps_show_button.Click += new System.EventHandler(agps_show_button_Click);
            // 
            // agps_control_groupBox
            // 
            agps_control_groupBox.Controls.Add(agps_mode_self_predicted_checkBox);
            agps_control_groupBox.Controls.Add(agps_on_button);
            agps_control_groupBox.Controls.Add(agps_invalidate_button);
            agps_control_groupBox.Controls.Add(agps_off_button);
            agps_control_groupBox.Location = new System.Drawing.Point(3, 3);
            agps_control_groupBox.Name = "agps_control_groupBox";
            agps_control_groupBox.Size = new System.Drawing.Size(378, 45);
            agps_control_groupBox.TabIndex = 0;
            agps_control_groupBox.TabStop = false;
            agps_control_groupBox.Text = "Управление:";
            // 
            // agps_mode_self_predicted_checkBox
            // 
            agps_mode_self_predicted_checkBox.AutoSize = true;
            // Checked and CheckState are set to the same state, so the internal AGPS box starts
            // checked.
            agps_mode_self_predicted_checkBox.Checked = true;
            agps_mode_self_predicted_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            agps_mode_self_predicted_checkBox.Location = new System.Drawing.Point(6, 19);
            agps_mode_self_predicted_checkBox.Name = "agps_mode_self_predicted_checkBox";
            agps_mode_self_predicted_checkBox.Size = new System.Drawing.Size(117, 17);
            agps_mode_self_predicted_checkBox.TabIndex = 0;
            agps_mode_self_predicted_checkBox.Text = "Внутренний AGPS";
            agps_mode_self_predicted_checkBox.UseVisualStyleBackColor = true;
            // 
            // agps_on_button
            // 
            agps_on_button.Location = new System.Drawing.Point(135, 15);
            agps_on_button.Name = "agps_on_button";
            agps_on_button.Size = new System.Drawing.Size(75, 23);
            agps_on_button.TabIndex = 1;
            agps_on_button.Text = "Включить";
            agps_on_button.UseVisualStyleBackColor = true;
            agps_on_button.Click += new System.EventHandler(agps_on_button_Click);
            // 
            // agps_invalidate_button
            // 
            agps_invalidate_button.Location = new System.Drawing.Point(297, 15);
            agps_invalidate_button.Name = "agps_invalidate_button";
            agps_invalidate_button.Size = new System.Drawing.Size(75, 23);
            agps_invalidate_button.TabIndex = 3;
            agps_invalidate_button.Text = "Сброс";
            agps_invalidate_button.UseVisualStyleBackColor = true;
            agps_invalidate_button.Click += new System.EventHandler(agps_invalidate_button_Click);
            // 
            // agps_off_button
            // 
            agps_off_button.Location = new System.Drawing.Point(216, 15);
            agps_off_button.Name = "agps_off_button";
            agps_off_button.Size = new System.Drawing.Size(75, 23);
            agps_off_button.TabIndex = 2;
            agps_off_button.Text = "Выключить";
            agps_off_button.UseVisualStyleBackColor = true;
            agps_off_button.Click += new System.EventHandler(agps_off_button_Click);
            // 
            // parameters_tabPage
            // 
            parameters_tabPage.Controls.Add(restore_button);
            parameters_tabPage.Controls.Add(save_1_button);
            parameters_tabPage.Controls.Add(parameter_groupBox);
            // Pressing F1 on this page opens the help keyword index at "Параметры". This page and
            // the accuracy page are the only ones in this method registered with
            // main_helpProvider.
            main_helpProvider.SetHelpKeyword(parameters_tabPage, "Параметры");
            main_helpProvider.SetHelpNavigator(parameters_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            parameters_tabPage.Location = new System.Drawing.Point(4, 22);
            parameters_tabPage.Name = "parameters_tabPage";
            main_helpProvider.SetShowHelp(parameters_tabPage, true);
            parameters_tabPage.Size = new System.Drawing.Size(670, 216);
            parameters_tabPage.TabIndex = 2;
            parameters_tabPage.Text = "Параметры";
            parameters_tabPage.UseVisualStyleBackColor = true;
            // 
            // restore_button
            // 
            restore_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            restore_button.Location = new System.Drawing.Point(547, 190);
            restore_button.Name = "restore_button";
            restore_button.Size = new System.Drawing.Size(120, 23);
            restore_button.TabIndex = 2;
            restore_button.Text = "Сброс настроек";
            restore_button.UseVisualStyleBackColor = true;
            restore_button.Click += new System.EventHandler(restore_button_Click);
            // 
            // save_1_button
            // 
            save_1_button.Location = new System.Drawing.Point(3, 190);
            save_1_button.Name = "save_1_button";
            save_1_button.Size = new System.Drawing.Size(75, 23);
            save_1_button.TabIndex = 1;
            save_1_button.Text = "Сохранить";
            save_1_button.UseVisualStyleBackColor = true;
            // The button starts hidden. Its Click handler can only run after some code sets
            // Visible to true.
            save_1_button.Visible = false;
            // Unlike the other buttons, this one is wired to SendSaveCommand through this, not to
            // a handler named after the button.
            save_1_button.Click += new System.EventHandler(this.SendSaveCommand);
            // 
            // parameter_groupBox
            // 
            parameter_groupBox.Controls.Add(set_parameter_destination_comboBox);
            parameter_groupBox.Controls.Add(set_parameter_destination_label);
            parameter_groupBox.Controls.Add(get_parameter_button);
            parameter_groupBox.Controls.Add(set_value_write_type_comboBox);
            parameter_groupBox.Controls.Add(set_value_write_type_label);
            parameter_groupBox.Controls.Add(set_parameter_id_numericUpDown);
            parameter_groupBox.Controls.Add(set_parameter_button);
            parameter_groupBox.Controls.Add(set_parameter_value_textBox);
            parameter_groupBox.Controls.Add(set_parameter_value_label);
            parameter_groupBox.Controls.Add(set_parameter_id_label);
            parameter_groupBox.Location = new System.Drawing.Point(3, 3);
            parameter_groupBox.Name = "parameter_groupBox";
            parameter_groupBox.Size = new System.Drawing.Size(480, 105);
            parameter_groupBox.TabIndex = 0;
            parameter_groupBox.TabStop = false;
            parameter_groupBox.Text = "Параметр:";
            // 
            // set_parameter_destination_comboBox
            // 
            set_parameter_destination_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            set_parameter_destination_comboBox.FormattingEnabled = true;
            // No SelectedIndex is assigned, so the box starts at -1 with nothing chosen until the
            // user picks. Any code that reads SelectedIndex gets the positions in this order: 0 is
            // current settings, 1 is saved settings, 2 is factory settings. Reordering the list
            // changes what each index means.
            set_parameter_destination_comboBox.Items.AddRange(new object[] {
            "Текущие настройки",
            "Сохраненные настройки",
            "Заводские настройки"});
            set_parameter_destination_comboBox.Location = new System.Drawing.Point(120, 75);
            set_parameter_destination_comboBox.Name = "set_parameter_destination_comboBox";
            set_parameter_destination_comboBox.Size = new System.Drawing.Size(171, 21);
            set_parameter_destination_comboBox.TabIndex = 7;
            // 
            // set_parameter_destination_label
            // 
            set_parameter_destination_label.AutoSize = true;
            set_parameter_destination_label.Location = new System.Drawing.Point(6, 78);
            set_parameter_destination_label.Name = "set_parameter_destination_label";
            set_parameter_destination_label.Size = new System.Drawing.Size(125, 13);
            set_parameter_destination_label.TabIndex = 6;
            set_parameter_destination_label.Text = "Расположение данных:";
            // 
            // get_parameter_button
            // 
            get_parameter_button.Location = new System.Drawing.Point(318, 17);
            get_parameter_button.Name = "get_parameter_button";
            get_parameter_button.Size = new System.Drawing.Size(75, 23);
            get_parameter_button.TabIndex = 8;
            get_parameter_button.Text = "Запросить";
            get_parameter_button.UseVisualStyleBackColor = true;
            get_parameter_button.Click += new System.EventHandler(get_parameter_button_Click);
            // 
            // set_value_write_type_comboBox
            // 
            set_value_write_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            set_value_write_type_comboBox.FormattingEnabled = true;
            // Like the destination box, this one starts with SelectedIndex -1. Its positions are 0
            // for overwrite, 1 for OR, and 2 for AND with the inverted value, so the item order
            // must not be changed independently of any code that reads the index.
            set_value_write_type_comboBox.Items.AddRange(new object[] {
            "Перезаписать",
            "OR",
            "AND с инверсией значения"});
            set_value_write_type_comboBox.Location = new System.Drawing.Point(120, 48);
            set_value_write_type_comboBox.Name = "set_value_write_type_comboBox";
            set_value_write_type_comboBox.Size = new System.Drawing.Size(171, 21);
            set_value_write_type_comboBox.TabIndex = 5;
            // 
            // set_value_write_type_label
            // 
            set_value_write_type_label.AutoSize = true;
            set_value_write_type_label.Location = new System.Drawing.Point(6, 51);
            set_value_write_type_label.Name = "set_value_write_type_label";
            set_value_write_type_label.Size = new System.Drawing.Size(84, 13);
            set_value_write_type_label.TabIndex = 4;
            set_value_write_type_label.Text = "Режим записи:";
            // 
            // set_parameter_id_numericUpDown
            // 
            set_parameter_id_numericUpDown.Location = new System.Drawing.Point(73, 20);
            // Parameter ids are limited to 100 through 500, in steps of 1, with 100 as the start
            // value. The field cannot produce an id outside that range, whatever the handlers
            // expect.
            set_parameter_id_numericUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            set_parameter_id_numericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            set_parameter_id_numericUpDown.Name = "set_parameter_id_numericUpDown";
            set_parameter_id_numericUpDown.Size = new System.Drawing.Size(50, 20);
            set_parameter_id_numericUpDown.TabIndex = 1;
            // Value is assigned only after both bounds are in place. NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside Minimum..Maximum, so the initial 100
            // has to stay inside the range whenever the bounds here are edited.
            set_parameter_id_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // set_parameter_button
            // 
            set_parameter_button.Location = new System.Drawing.Point(399, 17);
            set_parameter_button.Name = "set_parameter_button";
            set_parameter_button.Size = new System.Drawing.Size(75, 23);
            set_parameter_button.TabIndex = 9;
            set_parameter_button.Text = "Установить";
            set_parameter_button.UseVisualStyleBackColor = true;
            set_parameter_button.Click += new System.EventHandler(set_parameter_button_Click);
            // 
            // set_parameter_value_textBox
            // 
            set_parameter_value_textBox.Location = new System.Drawing.Point(120, 19);
            set_parameter_value_textBox.Name = "set_parameter_value_textBox";
            set_parameter_value_textBox.Size = new System.Drawing.Size(110, 20);
            // Nothing here restricts what can be typed into the value box. Whatever text it holds
            // is what set_parameter_button_Click sees.
            set_parameter_value_textBox.TabIndex = 3;
            // 
            // set_parameter_value_label
            // 
            set_parameter_value_label.AutoSize = true;
            set_parameter_value_label.Location = new System.Drawing.Point(136, 22);
            set_parameter_value_label.Name = "set_parameter_value_label";
            set_parameter_value_label.Size = new System.Drawing.Size(58, 13);
            set_parameter_value_label.TabIndex = 2;
            set_parameter_value_label.Text = "Значение:";
            // 
            // set_parameter_id_label
            // 
            set_parameter_id_label.AutoSize = true;
            set_parameter_id_label.Location = new System.Drawing.Point(6, 22);
            set_parameter_id_label.Name = "set_parameter_id_label";
            set_parameter_id_label.Size = new System.Drawing.Size(61, 13);
            set_parameter_id_label.TabIndex = 0;
            set_parameter_id_label.Text = "Параметр:";
            // 
            // lpwfi_tabPage
            // 
            lpwfi_tabPage.Controls.Add(lpwfi_mode_set_defaults_checkBox);
            lpwfi_tabPage.Controls.Add(lpwfi_mode_on_checkBox);
            lpwfi_tabPage.Controls.Add(lpwfi_new_values_groupBox);
            lpwfi_tabPage.Controls.Add(lpwfi_send_button);
            lpwfi_tabPage.Location = new System.Drawing.Point(4, 22);
            lpwfi_tabPage.Name = "lpwfi_tabPage";
            lpwfi_tabPage.Size = new System.Drawing.Size(670, 216);
            lpwfi_tabPage.TabIndex = 11;
            lpwfi_tabPage.Text = "LPWFI";
            lpwfi_tabPage.UseVisualStyleBackColor = true;
            // 
            // lpwfi_mode_set_defaults_checkBox
            // 
            lpwfi_mode_set_defaults_checkBox.AutoSize = true;
            lpwfi_mode_set_defaults_checkBox.Location = new System.Drawing.Point(3, 26);
            lpwfi_mode_set_defaults_checkBox.Name = "lpwfi_mode_set_defaults_checkBox";
            lpwfi_mode_set_defaults_checkBox.Size = new System.Drawing.Size(155, 17);
            lpwfi_mode_set_defaults_checkBox.TabIndex = 15;
            lpwfi_mode_set_defaults_checkBox.Text = "Настройки по-умолчанию";
            lpwfi_mode_set_defaults_checkBox.UseVisualStyleBackColor = true;
            // Of the two LPWFI check boxes, only the defaults box has a CheckedChanged handler
            // attached here. The enable box has none.
            lpwfi_mode_set_defaults_checkBox.CheckedChanged += new System.EventHandler(lpwfi_mode_set_defaults_checkBox_CheckedChanged);
            // 
            // lpwfi_mode_on_checkBox
            // 
            lpwfi_mode_on_checkBox.AutoSize = true;
            lpwfi_mode_on_checkBox.Location = new System.Drawing.Point(3, 3);
            lpwfi_mode_on_checkBox.Name = "lpwfi_mode_on_checkBox";
            lpwfi_mode_on_checkBox.Size = new System.Drawing.Size(75, 17);
            lpwfi_mode_on_checkBox.TabIndex = 14;
            lpwfi_mode_on_checkBox.Text = "Включить";
            lpwfi_mode_on_checkBox.UseVisualStyleBackColor = true;
            // 
            // lpwfi_new_values_groupBox
            // 
            lpwfi_new_values_groupBox.Controls.Add(run_fix_time_numericUpDown);
            lpwfi_new_values_groupBox.Controls.Add(sleep_no_fix_time_min_label);
            lpwfi_new_values_groupBox.Controls.Add(run_fix_time_label);
            lpwfi_new_values_groupBox.Controls.Add(sleep_fix_time_sec_label);
            lpwfi_new_values_groupBox.Controls.Add(run_no_fix_time_label);
            lpwfi_new_values_groupBox.Controls.Add(run_no_fix_time_min_label);
            lpwfi_new_values_groupBox.Controls.Add(run_no_fix_time_numericUpDown);
            lpwfi_new_values_groupBox.Controls.Add(run_fix_time_sec_label);
            lpwfi_new_values_groupBox.Controls.Add(sleep_fix_time_label);
            lpwfi_new_values_groupBox.Controls.Add(sleep_no_fix_time_numericUpDown);
            lpwfi_new_values_groupBox.Controls.Add(sleep_fix_time_numericUpDown);
            lpwfi_new_values_groupBox.Controls.Add(sleep_no_fix_time_label);
            // The group starts at y 49, below the two check boxes. The lower box ends at 26 + 17 =
            // 43.
            lpwfi_new_values_groupBox.Location = new System.Drawing.Point(3, 49);
            lpwfi_new_values_groupBox.Name = "lpwfi_new_values_groupBox";
            lpwfi_new_values_groupBox.Size = new System.Drawing.Size(286, 125);
            lpwfi_new_values_groupBox.TabIndex = 3;
            lpwfi_new_values_groupBox.TabStop = false;
            lpwfi_new_values_groupBox.Text = "Новые значения:";
            // 
            // run_fix_time_numericUpDown
            // 
            run_fix_time_numericUpDown.Location = new System.Drawing.Point(198, 19);
            run_fix_time_numericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            run_fix_time_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            run_fix_time_numericUpDown.Name = "run_fix_time_numericUpDown";
            run_fix_time_numericUpDown.Size = new System.Drawing.Size(45, 20);
            run_fix_time_numericUpDown.TabIndex = 2;
            // The start value is set after Minimum and Maximum. It must stay inside 1..60 or the
            // assignment throws.
            run_fix_time_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // sleep_no_fix_time_min_label
            // 
            sleep_no_fix_time_min_label.AutoSize = true;
            sleep_no_fix_time_min_label.Location = new System.Drawing.Point(249, 99);
            sleep_no_fix_time_min_label.Name = "sleep_no_fix_time_min_label";
            sleep_no_fix_time_min_label.Size = new System.Drawing.Size(30, 13);
            sleep_no_fix_time_min_label.TabIndex = 12;
            sleep_no_fix_time_min_label.Text = "мин.";
            // 
            // run_fix_time_label
            // 
            run_fix_time_label.AutoSize = true;
            run_fix_time_label.Location = new System.Drawing.Point(6, 21);
            run_fix_time_label.Name = "run_fix_time_label";
            run_fix_time_label.Size = new System.Drawing.Size(186, 13);
            run_fix_time_label.TabIndex = 1;
            run_fix_time_label.Text = "Время работы, если есть решение:";
            // 
            // sleep_fix_time_sec_label
            // 
            sleep_fix_time_sec_label.AutoSize = true;
            sleep_fix_time_sec_label.Location = new System.Drawing.Point(249, 73);
            sleep_fix_time_sec_label.Name = "sleep_fix_time_sec_label";
            sleep_fix_time_sec_label.Size = new System.Drawing.Size(28, 13);
            sleep_fix_time_sec_label.TabIndex = 11;
            sleep_fix_time_sec_label.Text = "сек.";
            // 
            // run_no_fix_time_label
            // 
            run_no_fix_time_label.AutoSize = true;
            run_no_fix_time_label.Location = new System.Drawing.Point(6, 47);
            run_no_fix_time_label.Name = "run_no_fix_time_label";
            run_no_fix_time_label.Size = new System.Drawing.Size(175, 13);
            run_no_fix_time_label.TabIndex = 3;
            run_no_fix_time_label.Text = "Макс. время ожидания решения:";
            // 
            // run_no_fix_time_min_label
            // 
            run_no_fix_time_min_label.AutoSize = true;
            run_no_fix_time_min_label.Location = new System.Drawing.Point(249, 47);
            run_no_fix_time_min_label.Name = "run_no_fix_time_min_label";
            run_no_fix_time_min_label.Size = new System.Drawing.Size(30, 13);
            run_no_fix_time_min_label.TabIndex = 10;
            run_no_fix_time_min_label.Text = "мин.";
            // 
            // run_no_fix_time_numericUpDown
            // 
            run_no_fix_time_numericUpDown.Location = new System.Drawing.Point(198, 45);
            // The maximum wait for a fix ranges from 1 to 10, and the "мин." label on row y 47
            // gives the unit as minutes. The start value of 1 sits on the lower bound.
            run_no_fix_time_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            run_no_fix_time_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            run_no_fix_time_numericUpDown.Name = "run_no_fix_time_numericUpDown";
            run_no_fix_time_numericUpDown.Size = new System.Drawing.Size(45, 20);
            run_no_fix_time_numericUpDown.TabIndex = 4;
            // The start value of 1 equals Minimum. It is assigned last so that both bounds already
            // exist.
            run_no_fix_time_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // run_fix_time_sec_label
            // 
            run_fix_time_sec_label.AutoSize = true;
            run_fix_time_sec_label.Location = new System.Drawing.Point(249, 21);
            run_fix_time_sec_label.Name = "run_fix_time_sec_label";
            run_fix_time_sec_label.Size = new System.Drawing.Size(28, 13);
            run_fix_time_sec_label.TabIndex = 9;
            run_fix_time_sec_label.Text = "сек.";
            // 
            // sleep_fix_time_label
            // 
            sleep_fix_time_label.AutoSize = true;
            sleep_fix_time_label.Location = new System.Drawing.Point(6, 73);
            sleep_fix_time_label.Name = "sleep_fix_time_label";
            sleep_fix_time_label.Size = new System.Drawing.Size(167, 13);
            sleep_fix_time_label.TabIndex = 5;
            sleep_fix_time_label.Text = "Время сна, если есть решение:";
            // 
            // sleep_no_fix_time_numericUpDown
            // 
            sleep_no_fix_time_numericUpDown.Location = new System.Drawing.Point(198, 97);
            // Sleep time without a fix ranges from 1 to 30, in minutes per the "мин." label on row
            // y 99. The start value is 4.
            sleep_no_fix_time_numericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            sleep_no_fix_time_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            sleep_no_fix_time_numericUpDown.Name = "sleep_no_fix_time_numericUpDown";
            sleep_no_fix_time_numericUpDown.Size = new System.Drawing.Size(45, 20);
            sleep_no_fix_time_numericUpDown.TabIndex = 8;
            // The start value of 4 must stay within the 1..30 bounds set just above.
            sleep_no_fix_time_numericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // sleep_fix_time_numericUpDown
            // 
            sleep_fix_time_numericUpDown.Location = new System.Drawing.Point(198, 71);
            // Sleep time with a fix ranges from 5 to 600, in seconds per the "сек." label on row y
            // 73. 600 s is 10 minutes. With the start values, 5 s of running plus 55 s of sleep
            // add up to 60 s.
            sleep_fix_time_numericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            sleep_fix_time_numericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            sleep_fix_time_numericUpDown.Name = "sleep_fix_time_numericUpDown";
            sleep_fix_time_numericUpDown.Size = new System.Drawing.Size(45, 20);
            sleep_fix_time_numericUpDown.TabIndex = 6;
            // The start value of 55 must stay within the 5..600 bounds set just above.
            sleep_fix_time_numericUpDown.Value = new decimal(new int[] {
            55,
            0,
            0,
            0});
            // 
            // sleep_no_fix_time_label
            // 
            sleep_no_fix_time_label.AutoSize = true;
            sleep_no_fix_time_label.Location = new System.Drawing.Point(6, 99);
            sleep_no_fix_time_label.Name = "sleep_no_fix_time_label";
            sleep_no_fix_time_label.Size = new System.Drawing.Size(161, 13);
            sleep_no_fix_time_label.TabIndex = 7;
            sleep_no_fix_time_label.Text = "Время сна, если нет решения:";
            // 
            // lpwfi_send_button
            // 
            lpwfi_send_button.Location = new System.Drawing.Point(592, 190);
            lpwfi_send_button.Name = "lpwfi_send_button";
            lpwfi_send_button.Size = new System.Drawing.Size(75, 23);
            lpwfi_send_button.TabIndex = 13;
            lpwfi_send_button.Text = "Отправить";
            lpwfi_send_button.UseVisualStyleBackColor = true;
            lpwfi_send_button.Click += new System.EventHandler(lpwfi_send_button_Click);
            // 
            // position_hold_tabPage
            // 
            position_hold_tabPage.Controls.Add(auto_survey_setup_groupBox);
            position_hold_tabPage.Controls.Add(position_hold_message_groupBox);
            position_hold_tabPage.Controls.Add(position_hold_manual_setup_groupBox);
            position_hold_tabPage.Location = new System.Drawing.Point(4, 22);
            position_hold_tabPage.Name = "position_hold_tabPage";
            position_hold_tabPage.Size = new System.Drawing.Size(670, 216);
            position_hold_tabPage.TabIndex = 12;
            position_hold_tabPage.Text = "Position hold";
            position_hold_tabPage.UseVisualStyleBackColor = true;
            // position_hold_tabPage_Enter runs every time focus enters this page.
            position_hold_tabPage.Enter += new System.EventHandler(position_hold_tabPage_Enter);
            // 
            // auto_survey_setup_groupBox
            // 
            auto_survey_setup_groupBox.Controls.Add(auto_survey_samples_extra_label);
            auto_survey_setup_groupBox.Controls.Add(auto_survey_set_button);
            auto_survey_setup_groupBox.Controls.Add(auto_survey_get_button);
            auto_survey_setup_groupBox.Controls.Add(auto_survey_samples_numericUpDown);
            auto_survey_setup_groupBox.Controls.Add(auto_survey_samples_label);
            auto_survey_setup_groupBox.Location = new System.Drawing.Point(3, 3);
            auto_survey_setup_groupBox.Name = "auto_survey_setup_groupBox";
            auto_survey_setup_groupBox.Size = new System.Drawing.Size(220, 100);
            auto_survey_setup_groupBox.TabIndex = 2;
        }
    }
}
