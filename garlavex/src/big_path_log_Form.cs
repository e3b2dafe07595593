using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace garlavex
{
	/// <summary>
	/// The track of the Путь tab on a big chart. The main form copies the small chart's points into
	/// it and then hands on each new point.
	/// </summary>
	public class big_path_log_Form : Form
	{
		private Chart path_log_chart;

		public big_path_log_Form()
		{
			InitializeComponent();

			try
			{
				this.Text = locale.Instance().big_path_log_caption;
			}
			catch { }
		}

		/// <summary>
		/// Copies the points with their colours.
		/// </summary>
		public void AddSomePoints(DataPoint[] points)
		{
			foreach (DataPoint point in points)
			{
				int index = path_log_chart.Series[0].Points.AddXY(point.XValue, point.YValues[0]);
				path_log_chart.Series[0].Points[index].Color = point.Color;
			}
		}

		/// <summary>
		/// As on the small chart, only the newest point is red and the one before it turns blue.
		/// </summary>
		public void AddPoint(double x, double y)
		{
			var points = path_log_chart.Series[0].Points;
			if (points.Count > 0)
			{
				points[points.Count - 1].Color = Color.Blue;
			}
			points[points.AddXY(x, y)].Color = Color.Red;
		}

		public void ClearPoints()
		{
			path_log_chart.Series[0].Points.Clear();
		}

		private void InitializeComponent()
		{
			this.path_log_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			((System.ComponentModel.ISupportInitialize)(this.path_log_chart)).BeginInit();
			this.SuspendLayout();
			// 
			// path_log_chart
			// 
			ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			chartArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea.Name = "big_path_log_ChartArea";
			this.path_log_chart.ChartAreas.Add(chartArea);
			Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
			series.ChartArea = "big_path_log_ChartArea";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			series.Color = System.Drawing.Color.Blue;
			series.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
			series.Name = "big_path_log_Series";
			this.path_log_chart.Series.Add(series);
			this.path_log_chart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.path_log_chart.Name = "path_log_chart";
			// 
			// big_path_log_Form
			// 
			this.ClientSize = new System.Drawing.Size(600, 600);
			this.Controls.Add(this.path_log_chart);
			this.Name = "big_path_log_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.path_log_chart)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
