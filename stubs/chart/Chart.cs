// Stand-in for the chart renderer (System.Windows.Forms.DataVisualization.Charting), whose Mono build throws
// NotImplementedException. It keeps what the program sets and adds (areas, axes, series, points) so that the
// program runs and its results can be read back, and draws each series plainly inside its area's axis range:
// markers for point and polar charts, columns, or a line. As the renderer does, it repaints when its points change
// (added, removed, cleared, or a value, colour or label set) and when an axis' range, interval or crossing is set.
// Only the members the program uses are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset, Int }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, Polar, Radar }
    public enum Docking { Top, Right, Bottom, Left }
    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, OffsetLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64, StaggeredLabels = 128, LabelsAngleStep = LabelsAngleStep30 }

    /// <summary>
    /// A collection whose items are also found by Name.
    /// </summary>
    public class NamedCollection<T> : Collection<T>
    {
        readonly Func<T, string> name_of;
        readonly Action<T> added;

        internal NamedCollection(Func<T, string> name_of, Action<T> added = null)
        {
            this.name_of = name_of;
            this.added = added;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (added != null) added(item);
        }

        public T this[string name]
        {
            // An unknown name makes First throw InvalidOperationException here, while the real
            // chart collections throw ArgumentException.
            get { return this.First(item => name_of(item) == name); }
        }

        public T Add(string name)
        {
            T item = (T)Activator.CreateInstance(typeof(T));
            // Needs an element type with a public parameterless constructor and a settable Name;
            // unlike the real Add(string), this stub accepts a name that is already in the
            // collection.
            typeof(T).GetProperty("Name").SetValue(item, name);
            Add(item);
            return item;
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Color LineColor { get; set; } = Color.LightGray;
        public double Interval { get; set; }
    }

    public class TickMark : Grid
    {
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public bool IsEndLabelVisible { get; set; } = true;
        public Font Font { get; set; }
        public double Interval { get; set; }
        public int Angle { get; set; }
    }

    /// <summary>
    /// An area's axis; setting its range, interval or crossing repaints the chart that holds the area.
    /// </summary>
    public class Axis
    {
        double minimum = double.NaN;
        double maximum = double.NaN;
        double interval;
        double crossing = double.NaN;
        internal Chart chart;

        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }
        public double Interval { get { return interval; } set { interval = value; Changed(); } }
        public double Crossing { get { return crossing; } set { crossing = value; Changed(); } }
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public float MaximumAutoSize { get; set; } = 75;
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public string Title { get; set; } = "";

        void Changed()
        {
            if (chart != null) chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
    }

    public class DataPoint
    {
        double x_value;
        string label = "";
        string axis_label = "";
        Color color = Color.Empty;
        Color marker_color = Color.Empty;
        Color marker_border_color = Color.Empty;
        Font font;
        internal DataPointCollection owner;

        public double XValue { get { return x_value; } set { x_value = value; Changed(); } }
        public DataPointValues YValues { get; }
        public string Label { get { return label; } set { label = value; Changed(); } }
        public string AxisLabel { get { return axis_label; } set { axis_label = value; Changed(); } }
        public Color Color { get { return color; } set { color = value; Changed(); } }
        public Color MarkerColor { get { return marker_color; } set { marker_color = value; Changed(); } }
        public Color MarkerBorderColor { get { return marker_border_color; } set { marker_border_color = value; Changed(); } }
        public Font Font { get { return font; } set { font = value; Changed(); } }

        public DataPoint()
        {
            YValues = new DataPointValues(this);
        }

        public DataPoint(double x, double y) : this()
        {
            XValue = x;
            YValues[0] = y;
        }

        /// <summary>
        /// A change of the point repaints the chart that shows it.
        /// </summary>
        internal void Changed()
        {
            if (owner != null) owner.Changed();
        }
    }

    /// <summary>
    /// A point's Y values, read and set by index; setting one repaints the chart.
    /// </summary>
    public class DataPointValues
    {
        /// <summary>
        /// Only index 0 exists, so any other index throws IndexOutOfRangeException; a real point
        /// holds as many Y values as its series' YValuesPerPoint.
        /// </summary>
        readonly double[] values = new double[1];
        readonly DataPoint point;

        internal DataPointValues(DataPoint point)
        {
            this.point = point;
        }

        public double this[int index]
        {
            get { return values[index]; }
            set { values[index] = value; point.Changed(); }
        }
    }

    /// <summary>
    /// Adding, removing or clearing points repaints the chart that holds the series.
    /// </summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart chart;

        internal DataPointCollection()
        {
        }

        internal void Changed()
        {
            if (chart != null) chart.Invalidate();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.owner = this;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        /// <summary>
        /// Returns the index of the new point.
        /// </summary>
        public int AddXY(double x, double y)
        {
            Add(new DataPoint(x, y));
            return Count - 1;
        }

        /// <summary>
        /// Replaces the points with one for each pair of values.
        /// </summary>
        public void DataBindXY(Collections.IEnumerable x_values, params Collections.IEnumerable[] y_values)
        {
            Clear();
            var xs = x_values.Cast<object>().Select(Convert.ToDouble).ToList();
            // Only the first Y list is read and the others are ignored, while the real method
            // stores each further list as another Y value of every point; points stop at the
            // shorter of the X and Y lists.
            var ys = y_values[0].Cast<object>().Select(Convert.ToDouble).ToList();
            for (int i = 0; i < Math.Min(xs.Count, ys.Count); i++)
            {
                AddXY(xs[i], ys[i]);
            }
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty;
        public Color MarkerBorderColor { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public string CustomProperties { get; set; } = "";
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; }
        public NamedCollection<Series> Series { get; }
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>(l => l.Name);

        public Chart()
        {
            // A series' points repaint the chart that it is added to.
            Series = new NamedCollection<Series>(s => s.Name, s => { s.Points.chart = this; Invalidate(); });
            // So do the axes of an area added to it.
            ChartAreas = new NamedCollection<ChartArea>(a => a.Name, a => { a.AxisX.chart = a.AxisY.chart = this; Invalidate(); });
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var areas = ChartAreas.Where(a => a.Visible).ToList();
            for (int i = 0; i < areas.Count; i++)
            {
                var rect = new Rectangle(4, 4 + i * Height / areas.Count, Width - 8, Height / areas.Count - 8);
                var series = Series.Where(s => s.ChartArea == areas[i].Name || (s.ChartArea == null && i == 0)).ToList();
                try
                {
                    DrawArea(e.Graphics, rect, areas[i], series);
                }
                catch (ArithmeticException)
                {
                }
            }
        }

        static void Range(Axis axis, IEnumerable<double> values, out double min, out double max)
        {
            var list = values.DefaultIfEmpty(0).ToList();
            min = double.IsNaN(axis.Minimum) ? Math.Min(0, list.Min()) : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? list.Max() : axis.Maximum;
            if (max <= min) max = min + 1;
        }

        /// <summary>
        /// Draws only a grey frame, the series and the point labels; grids, tick marks, axis labels
        /// and titles, the legend and each point's AxisLabel are kept but never drawn, though the
        /// real chart renders them.
        /// </summary>
        void DrawArea(Graphics g, Rectangle rect, ChartArea area, List<Series> series)
        {
            g.DrawRectangle(Pens.Gray, rect);
            var points = series.SelectMany(s => s.Points).ToList();
            double x_min, x_max, y_min, y_max;
            Range(area.AxisX, points.Select(p => p.XValue), out x_min, out x_max);
            Range(area.AxisY, points.Select(p => p.YValues[0]), out y_min, out y_max);

            foreach (var s in series)
            {
                Color color = s.Color.IsEmpty ? Color.SteelBlue : s.Color;
                PointF? last = null;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    float x, y;
                    if (s.ChartType == SeriesChartType.Polar)
                    {
                        // X is the angle in degrees from the top, clockwise; Y the distance from the centre.
                        double r = (p.YValues[0] - y_min) / (y_max - y_min) * Math.Min(rect.Width, rect.Height) / 2;
                        double angle = p.XValue * Math.PI / 180;
                        x = (float)(rect.X + rect.Width / 2 + r * Math.Sin(angle));
                        y = (float)(rect.Y + rect.Height / 2 - r * Math.Cos(angle));
                    }
                    else
                    {
                        x = (float)(rect.X + (p.XValue - x_min) / (x_max - x_min) * rect.Width);
                        y = (float)(rect.Bottom - (p.YValues[0] - y_min) / (y_max - y_min) * rect.Height);
                    }
                    Color point_color = !p.MarkerColor.IsEmpty ? p.MarkerColor : !p.Color.IsEmpty ? p.Color : color;
                    using (var brush = new SolidBrush(point_color))
                    {
                        if (s.ChartType == SeriesChartType.Column)
                        {
                            float width = Math.Max(2, rect.Width / Math.Max(s.Points.Count, 1) / 3f);
                            g.FillRectangle(brush, x - width / 2, y, width, Math.Max(0, rect.Bottom - y));
                        }
                        else if (s.ChartType == SeriesChartType.Line)
                        {
                            if (last.HasValue) g.DrawLine(new Pen(point_color), last.Value, new PointF(x, y));
                            last = new PointF(x, y);
                        }
                        else
                        {
                            g.FillEllipse(brush, x - s.MarkerSize / 2f, y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                        }
                    }
                    if (!string.IsNullOrEmpty(p.Label))
                    {
                        g.DrawString(p.Label, s.Font, Brushes.Black, x + 3, y - 12);
                    }
                }
            }
        }
    }
}
