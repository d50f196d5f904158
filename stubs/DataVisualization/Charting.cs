// Stand-in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono ships that assembly only as a skeleton: Chart.BeginInit and the rest throw
// NotImplementedException, so no form that holds a chart can open. Compiled into GolfVision.exe,
// these classes carry the framework's full names and win over its types there (CS0436). Only the
// members GolfVision uses; drawing is done with GDI+: chart areas stacked top to bottom (or at
// their set Position), line, point, column and range series on a primary or secondary Y axis,
// strip lines, titles and a legend; mouse drag selects an X range (SelectionRangeChanged).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled { Auto, True, False }
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum ChartElementType { Nothing, Title, PlottingArea, Axis, TickMarks, Gridlines, StripLines, AxisLabelImage, AxisLabels, AxisTitle, ScrollBarThumbTracker, ScrollBarSmallDecrement, ScrollBarSmallIncrement, ScrollBarLargeDecrement, ScrollBarLargeIncrement, ScrollBarZoomReset, DataPoint, DataPointLabel, LegendArea, LegendTitle, LegendHeader, LegendItem, Annotation }
    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }
    public enum Docking { Top, Right, Bottom, Left }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum IntervalType { Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    [Flags] public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }
    [Flags] public enum AreaAlignmentStyles { None = 0, Position = 1, PlotPosition = 2, AxesView = 4, Cursor = 8, All = 15 }
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }
    public enum LegendStyle { Column, Row, Table }
    public enum LegendTableStyle { Auto, Wide, Tall }
    public enum BorderSkinStyle { None, Emboss, Raised, Sunken }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool IsEndLabelVisible { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Gray;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
    }

    public class AxisScrollBar
    {
        public Color ButtonColor { get; set; }
        public bool IsPositionedInside { get; set; }
        public bool Enabled { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public Color LineColor { get; set; }
    }

    public class AxisScaleView
    {
        internal Axis Axis;
        internal double ZoomMin = double.NaN, ZoomMax = double.NaN;
        public bool IsZoomed { get { return !double.IsNaN(ZoomMin); } }
        public double ViewMinimum { get { return IsZoomed ? ZoomMin : Axis.ActualMinimum; } }
        public double ViewMaximum { get { return IsZoomed ? ZoomMax : Axis.ActualMaximum; } }
        public void Zoom(double from, double to) { ZoomMin = Math.Min(from, to); ZoomMax = Math.Max(from, to); }
        public void ZoomReset(int numberOfViews) { ZoomMin = ZoomMax = double.NaN; }
        public void ZoomReset() { ZoomReset(1); }
    }

    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string ToolTip { get; set; } = "";
        public string Text { get; set; } = "";
    }

    public class StripLinesCollection : Collection<StripLine> { }

    public class Axis
    {
        internal ChartArea Area;
        internal bool IsX, IsSecondary;
        internal double ActualMinimum = 0, ActualMaximum = 1;
        private AxisScaleView m_ScaleView = new AxisScaleView();

        public Axis() { m_ScaleView.Axis = this; }

        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public bool IsInterlaced { get; set; }
        public bool IsStartedFromZero { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public AxisScaleView ScaleView { get { return m_ScaleView; } }
        public StripLinesCollection StripLines { get; } = new StripLinesCollection();
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        internal RectangleF Plot { get { return Area.PlotRect; } }

        /// <summary>
        /// The axis value at a pixel of the plot, from the view shown.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            RectangleF r = Plot;
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum;
            if (IsX) return min + (position - r.Left) / Math.Max(1, r.Width) * (max - min);
            return min + (r.Bottom - position) / Math.Max(1, r.Height) * (max - min);
        }

        internal float ValueToPixel(double value)
        {
            RectangleF r = Plot;
            double min = ScaleView.ViewMinimum, max = ScaleView.ViewMaximum, span = max - min;
            if (span == 0) span = 1;
            if (IsX) return (float)(r.Left + (value - min) / span * r.Width);
            return (float)(r.Bottom - (value - min) / span * r.Height);
        }

        internal string FormatLabel(double value, bool dates)
        {
            string f = LabelStyle.Format ?? "";
            object v = dates ? (object)DateTime.FromOADate(value) : value;
            try
            {
                // "{N1}°F" puts the value, formatted N1, in place of the braces; "P1" or "g"
                // format the whole label.
                if (f.Contains("{"))
                    return System.Text.RegularExpressions.Regex.Replace(f, @"\{([^}]*)\}",
                        m => string.Format(CultureInfo.CurrentCulture, "{0:" + m.Groups[1].Value + "}", v));
                if (f != "") return string.Format(CultureInfo.CurrentCulture, "{0:" + f + "}", v);
            }
            catch (FormatException) { }
            return dates ? ((DateTime)v).ToString("g") : value.ToString("0.##");
        }
    }

    public class Cursor
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public AxisType AxisType { get; set; }
        public double Interval { get; set; } = 1;
        internal float Pixel = float.NaN;
        public void SetCursorPixelPosition(PointF point, bool roundToBoundary) { Pixel = point.X; }
    }

    public class ChartArea
    {
        internal Chart Chart;
        internal RectangleF Bounds, PlotRect;
        private Axis m_AxisX, m_AxisY, m_AxisX2, m_AxisY2;

        public ChartArea() : this("") { }
        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis(); AxisY = new Axis(); AxisX2 = new Axis(); AxisY2 = new Axis();
        }

        public string Name { get; set; }
        public Axis AxisX { get { return m_AxisX; } set { m_AxisX = Own(value, true, false); } }
        public Axis AxisY { get { return m_AxisY; } set { m_AxisY = Own(value, false, false); } }
        public Axis AxisX2 { get { return m_AxisX2; } set { m_AxisX2 = Own(value, true, true); } }
        public Axis AxisY2 { get { return m_AxisY2; } set { m_AxisY2 = Own(value, false, true); } }
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; } = Color.Transparent;
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public string AlignWithChartArea { get; set; } = "";
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public bool IsSameFontSizeForAllAxes { get; set; }

        private Axis Own(Axis axis, bool x, bool secondary)
        {
            axis.Area = this; axis.IsX = x; axis.IsSecondary = secondary;
            return axis;
        }

        internal IEnumerable<Series> SeriesIn()
        {
            if (Chart == null) return new Series[0];
            return Chart.Series.Where(s => s.Enabled && (s.ChartArea == Name || (s.ChartArea == "" && Chart.ChartAreas.IndexOf(this) == 0)));
        }

        /// <summary>
        /// Sets each axis's actual minimum and maximum from its set limits or from the data.
        /// </summary>
        public void RecalculateAxesScale()
        {
            List<double> xs = new List<double>(), y1 = new List<double>(), y2 = new List<double>();
            foreach (Series s in SeriesIn())
                foreach (DataPoint p in s.Points)
                {
                    xs.Add(p.XValue);
                    foreach (double y in p.YValues) if (!double.IsNaN(y)) (s.YAxisType == AxisType.Secondary ? y2 : y1).Add(y);
                }
            Scale(AxisX, xs, true);
            Scale(AxisY, y1, false);
            Scale(AxisY2, y2, false);
        }

        private void Scale(Axis axis, List<double> values, bool isX)
        {
            double min = values.Count > 0 ? values.Min() : 0, max = values.Count > 0 ? values.Max() : 1;
            if (isX && Chart != null && SeriesIn().Any(s => s.Points.Any(p => p.IndexedX))) { min = 0.5; max = Math.Max(1, values.Count == 0 ? 1 : values.Max()) + 0.5; }
            if (!isX && axis.IsStartedFromZero && min > 0) min = 0;
            if (!isX && max == min) { max += 1; min -= (min == 0 ? 0 : 1); }
            if (!isX && max > min) { double pad = (max - min) * 0.05; max += pad; if (!(axis.IsStartedFromZero && min == 0)) min -= pad; }
            axis.ActualMinimum = double.IsNaN(axis.Minimum) ? min : axis.Minimum;
            axis.ActualMaximum = double.IsNaN(axis.Maximum) ? max : axis.Maximum;
            if (axis.ActualMaximum <= axis.ActualMinimum) axis.ActualMaximum = axis.ActualMinimum + 1;
        }
    }

    public class DataPoint
    {
        internal bool IndexedX;
        public DataPoint() { YValues = new double[] { 0 }; }
        public DataPoint(double xValue, double[] yValues) { XValue = xValue; YValues = yValues; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public string ToolTip { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Series;

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); Series.Changed(); }

        private static double ToDouble(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToOADate();
            if (value == null || value is DBNull) return double.NaN;
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint(ToDouble(xValue), yValue.Select(ToDouble).ToArray()));
            return Count - 1;
        }

        public int AddY(double yValue)
        {
            Add(new DataPoint(Count + 1, new double[] { yValue }) { IndexedX = true });
            return Count - 1;
        }

        /// <summary>
        /// Binds X from one field and the comma-separated Y fields from another source's rows.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
        {
            Clear();
            List<object> xs = xValue.Cast<object>().ToList(), ys = yValue.Cast<object>().ToList();
            string[] fields = yFields.Split(',');
            for (int i = 0; i < xs.Count && i < ys.Count; i++)
                AddXY(Field(xs[i], xField), fields.Select(f => Field(ys[i], f.Trim())).ToArray());
        }

        private static object Field(object row, string field)
        {
            if (row is DataRowView) return ((DataRowView)row)[field];
            if (row is DataRow) return ((DataRow)row)[field];
            return row.GetType().GetProperty(field).GetValue(row, null);
        }
    }

    public class Series
    {
        public Series() : this("") { }
        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection { Series = this };
        }

        internal Chart Chart;
        internal void Changed() { if (Chart != null) Chart.Invalidate(); }

        public string Name { get; set; }
        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; private set; }
        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public string ToolTip { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class LegendItem
    {
        public string Name { get; set; } = "";
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color TitleBackColor { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsDockedInsideChartArea { get; set; }
        public bool IsTextAutoFit { get; set; }
        public LegendStyle LegendStyle { get; set; }
        public LegendTableStyle TableStyle { get; set; }
        public Font TitleFont { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public bool Enabled { get; set; } = true;
        public List<LegendItem> CustomItems { get; } = new List<LegendItem>();
    }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Docking Docking { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class CalloutAnnotation
    {
        public DataPoint AnchorDataPoint { get; set; }
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// A list of named chart elements, looked up by index or name.
    /// </summary>
    public class NamedCollection<T> : Collection<T>
    {
        private Func<T, string> m_Name;
        internal NamedCollection(Func<T, string> name) { m_Name = name; }
        public T this[string name]
        {
            get
            {
                foreach (T item in this) if (m_Name(item) == name) return item;
                throw new ArgumentException("No element named " + name);
            }
        }
        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++) if (m_Name(this[i]) == name) return i;
            return -1;
        }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea>
    {
        internal Chart Chart;
        internal ChartAreaCollection() : base(a => a.Name) { }
        protected override void InsertItem(int index, ChartArea item) { item.Chart = Chart; base.InsertItem(index, item); }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        internal Chart Chart;
        internal SeriesCollection() : base(s => s.Name) { }
        protected override void InsertItem(int index, Series item) { item.Chart = Chart; base.InsertItem(index, item); Chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart.Invalidate(); }
    }
    public class LegendCollection : NamedCollection<Legend> { internal LegendCollection() : base(l => l.Name) { } }
    public class TitleCollection : NamedCollection<Title> { internal TitleCollection() : base(t => t.Name) { } }

    public class BorderSkin
    {
        public Color BackColor { get; set; }
        public string BackImage { get; set; } = "";
        public Color BorderColor { get; set; }
        public Color PageColor { get; set; }
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Axis Axis { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea, Axis axis, double newSelectionStart, double newSelectionEnd)
        {
            ChartArea = chartArea; Axis = axis; NewSelectionStart = newSelectionStart; NewSelectionEnd = newSelectionEnd;
        }
        public ChartArea ChartArea { get; private set; }
        public Axis Axis { get; private set; }
        public double NewSelectionStart { get; private set; }
        public double NewSelectionEnd { get; private set; }
    }

    /// <summary>
    /// Grouping and sorting of series points ("AVE" formulas only, as GolfVision uses them).
    /// </summary>
    public class DataManipulator
    {
        internal Chart Chart;

        public void GroupByAxisLabel(string formula, Series inputSeries, Series outputSeries)
        {
            List<DataPoint> grouped = inputSeries.Points.GroupBy(p => p.AxisLabel)
                .Select(g => new DataPoint(0, Average(g)) { AxisLabel = g.Key, IndexedX = true }).ToList();
            outputSeries.Points.Clear();
            for (int i = 0; i < grouped.Count; i++) { grouped[i].XValue = i + 1; outputSeries.Points.Add(grouped[i]); }
        }

        /// <summary>
        /// Averages the points of each interval (e.g. one day); with "X:CENTER" the point sits
        /// in the middle of its interval.
        /// </summary>
        public void Group(string formula, double interval, IntervalType intervalType, string inputSeriesName, string outputSeriesName)
        {
            Series input = Chart.Series[inputSeriesName], output = Chart.Series[outputSeriesName];
            double width = intervalType == IntervalType.Days ? interval : intervalType == IntervalType.Hours ? interval / 24 :
                           intervalType == IntervalType.Minutes ? interval / 1440 : interval;
            bool center = formula.Contains("X:CENTER");
            List<DataPoint> grouped = input.Points.Where(p => !double.IsNaN(p.XValue)).GroupBy(p => Math.Floor(p.XValue / width))
                .OrderBy(g => g.Key)
                .Select(g => new DataPoint(g.Key * width + (center ? width / 2 : 0), Average(g))).ToList();
            output.Points.Clear();
            foreach (DataPoint p in grouped) output.Points.Add(p);
        }

        private static double[] Average(IEnumerable<DataPoint> points)
        {
            List<DataPoint> list = points.ToList();
            int n = list.Max(p => p.YValues.Length);
            double[] result = new double[n];
            for (int i = 0; i < n; i++)
            {
                List<double> v = list.Where(p => p.YValues.Length > i && !double.IsNaN(p.YValues[i])).Select(p => p.YValues[i]).ToList();
                result[i] = v.Count > 0 ? v.Average() : double.NaN;
            }
            return result;
        }

        public void Sort(IComparer<DataPoint> comparer, Series series)
        {
            List<DataPoint> points = series.Points.ToList();
            points.Sort(comparer);
            series.Points.Clear();
            for (int i = 0; i < points.Count; i++) { points[i].XValue = i + 1; series.Points.Add(points[i]); }
        }
    }

    public class PrintingManager
    {
        internal Chart Chart;

        /// <summary>
        /// Prints the chart on one page of the default (or chosen) printer.
        /// </summary>
        public void Print(bool showPrintDialog)
        {
            PrintDocument document = new PrintDocument();
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                e.Graphics.ScaleTransform((float)e.MarginBounds.Width / Math.Max(1, Chart.Width), (float)e.MarginBounds.Width / Math.Max(1, Chart.Width));
                e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top, MatrixOrder.Append);
                Chart.Draw(e.Graphics, new Rectangle(0, 0, Chart.Width, Chart.Height));
            };
            if (showPrintDialog)
            {
                PrintDialog dialog = new PrintDialog();
                dialog.Document = document;
                if (dialog.ShowDialog() != DialogResult.OK) return;
            }
            document.Print();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] s_Colors = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10),
            Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130),
            Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75), Color.FromArgb(0, 92, 219) };
        private Point? m_DragStart;
        private ChartArea m_DragArea;
        private int m_DragX;

        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new ChartAreaCollection { Chart = this };
            Series = new SeriesCollection { Chart = this };
            DataManipulator = new DataManipulator { Chart = this };
            Printing = new PrintingManager { Chart = this };
        }

        public event EventHandler<CursorEventArgs> SelectionRangeChanged;

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public List<CalloutAnnotation> Annotations { get; } = new List<CalloutAnnotation>();
        public DataManipulator DataManipulator { get; private set; }
        public PrintingManager Printing { get; private set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BorderlineColor { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public bool IsSoftShadows { get; set; }
        public ChartColorPalette Palette { get; set; }
        public bool SuppressExceptions { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
        public void UpdateCursor() { Invalidate(); }

        /// <summary>
        /// Redraws now (the chart also redraws by itself when series or points change).
        /// </summary>
        public new void Update() { Invalidate(); base.Update(); }

        private IEnumerable<ChartArea> VisibleAreas { get { return ChartAreas.Where(a => a.Visible); } }

        private Color ColorOf(Series s)
        {
            if (!s.Color.IsEmpty) return s.Color;
            return s_Colors[Math.Max(0, Series.IndexOf(s)) % s_Colors.Length];
        }

        /// <summary>
        /// Places the visible areas: set positions (percent of the chart) are kept, the others
        /// share the height left above the legend, one under the other.
        /// </summary>
        private void Layout(Rectangle bounds, Graphics g)
        {
            int legendHeight = Legends.Count > 0 && Series.Count + Legends.Sum(l => l.CustomItems.Count) > 0 ? 22 : 0;
            int top = bounds.Top + 4 + Titles.Count(t => t.Visible && t.Docking == Docking.Top && t.DockedToChartArea == "") * 18;
            List<ChartArea> auto = VisibleAreas.Where(a => a.Position.Auto).ToList();
            float h = (bounds.Height - legendHeight - (top - bounds.Top)) / (float)Math.Max(1, auto.Count);
            int i = 0;
            foreach (ChartArea a in VisibleAreas)
            {
                if (a.Position.Auto)
                    a.Bounds = new RectangleF(bounds.Left, top + h * i++, bounds.Width, h);
                else
                    a.Bounds = new RectangleF(bounds.Left + bounds.Width * a.Position.X / 100, bounds.Top + bounds.Height * a.Position.Y / 100,
                                              bounds.Width * a.Position.Width / 100, (bounds.Height - legendHeight) * a.Position.Height / 100);
                bool y1 = a.SeriesIn().Any(s => s.YAxisType == AxisType.Primary) && a.AxisY.Enabled != AxisEnabled.False || a.AxisY.Enabled == AxisEnabled.True;
                bool y2 = a.SeriesIn().Any(s => s.YAxisType == AxisType.Secondary) && a.AxisY2.Enabled != AxisEnabled.False || a.AxisY2.Enabled == AxisEnabled.True;
                float left = Titles.Any(t => t.Visible && t.DockedToChartArea == a.Name && t.Docking == Docking.Left) ? 22 : 6;
                float right = Titles.Any(t => t.Visible && t.DockedToChartArea == a.Name && t.Docking == Docking.Right) ? 22 : 6;
                a.PlotRect = new RectangleF(a.Bounds.Left + left + (y1 ? 60 : 0), a.Bounds.Top + 8,
                                            Math.Max(10, a.Bounds.Width - left - right - (y1 ? 60 : 0) - (y2 ? 60 : 0)), Math.Max(10, a.Bounds.Height - 30));
                a.RecalculateAxesScale();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                Draw(e.Graphics, ClientRectangle);
            }
            catch (Exception ex)
            {
                if (!SuppressExceptions) throw;
                e.Graphics.DrawString(ex.Message, Font, Brushes.Red, 4, 4);
            }
        }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            using (Brush back = new SolidBrush(BackColor)) g.FillRectangle(back, bounds);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Layout(bounds, g);
            foreach (Title t in Titles.Where(t => t.Visible && t.DockedToChartArea == "" && t.Text != ""))
                using (Brush b = new SolidBrush(t.ForeColor)) g.DrawString(t.Text, t.Font, b, bounds.Left + bounds.Width / 2 - g.MeasureString(t.Text, t.Font).Width / 2, bounds.Top + 2);
            foreach (ChartArea a in VisibleAreas) DrawArea(g, a);
            DrawLegend(g, bounds);
        }

        private void DrawArea(Graphics g, ChartArea a)
        {
            RectangleF r = a.PlotRect;
            if (a.BackColor.A > 0) using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
            // With no series yet, an area whose cursor moves by time units shows dates.
            bool dates = a.SeriesIn().Any() ? a.SeriesIn().Any(s => s.XValueType == ChartValueType.DateTime || s.XValueType == ChartValueType.Date)
                                            : a.CursorX.IntervalType >= DateTimeIntervalType.Years && a.CursorX.IntervalType <= DateTimeIntervalType.Milliseconds;
            bool labelled = a.SeriesIn().Any(s => s.Points.Any(p => p.AxisLabel != ""));
            DrawYAxis(g, a, a.AxisY, r.Left, true);
            DrawYAxis(g, a, a.AxisY2, r.Right, false);
            // X axis
            using (Pen pen = new Pen(a.AxisX.LineColor))
                g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            using (Brush text = new SolidBrush(a.AxisX.LabelStyle.ForeColor))
            {
                if (labelled)
                {
                    foreach (DataPoint p in a.SeriesIn().First(s => s.Points.Any(q => q.AxisLabel != "")).Points)
                    {
                        float x = a.AxisX.ValueToPixel(p.XValue);
                        SizeF size = g.MeasureString(p.AxisLabel, a.AxisX.LabelStyle.Font);
                        g.DrawString(p.AxisLabel, a.AxisX.LabelStyle.Font, text, x - size.Width / 2, r.Bottom + 3);
                    }
                }
                else
                {
                    for (int i = 0; i <= 5; i++)
                    {
                        double v = a.AxisX.ScaleView.ViewMinimum + (a.AxisX.ScaleView.ViewMaximum - a.AxisX.ScaleView.ViewMinimum) * i / 5;
                        string label = a.AxisX.FormatLabel(v, dates);
                        float x = r.Left + r.Width * i / 5;
                        SizeF size = g.MeasureString(label, a.AxisX.LabelStyle.Font);
                        g.DrawString(label, a.AxisX.LabelStyle.Font, text, Math.Min(r.Right - size.Width, Math.Max(r.Left - 20, x - size.Width / 2)), r.Bottom + 3);
                        if (a.AxisX.MajorGrid.Enabled)
                            using (Pen grid = new Pen(a.AxisX.MajorGrid.LineColor) { DashStyle = Dash(a.AxisX.MajorGrid.LineDashStyle) })
                                g.DrawLine(grid, x, r.Top, x, r.Bottom);
                    }
                }
            }
            foreach (Axis axis in new[] { a.AxisX, a.AxisY, a.AxisY2 })
                foreach (StripLine s in axis.StripLines) DrawStrip(g, a, axis, s);
            Region clip = g.Clip;
            g.SetClip(RectangleF.Inflate(r, 1, 1));
            foreach (Series s in a.SeriesIn()) DrawSeries(g, a, s);
            g.Clip = clip;
            if (m_DragArea == a && m_DragStart != null)
                using (Brush sel = new SolidBrush(Color.FromArgb(80, Color.LightSteelBlue)))
                    g.FillRectangle(sel, Math.Min(m_DragStart.Value.X, m_DragX), r.Top, Math.Abs(m_DragX - m_DragStart.Value.X), r.Height);
            if (!float.IsNaN(a.CursorX.Pixel))
                g.DrawLine(Pens.Red, a.CursorX.Pixel, r.Top, a.CursorX.Pixel, r.Bottom);
            foreach (Title t in Titles.Where(t => t.Visible && t.DockedToChartArea == a.Name && t.Text != ""))
            {
                using (Brush b = new SolidBrush(t.ForeColor))
                {
                    GraphicsState state = g.Save();
                    float x = t.Docking == Docking.Right ? a.Bounds.Right - 18 : a.Bounds.Left + 2;
                    g.TranslateTransform(x, r.Top + r.Height / 2 + g.MeasureString(t.Text, t.Font).Width / 2);
                    g.RotateTransform(-90);
                    g.DrawString(t.Text, t.Font, b, 0, 0);
                    g.Restore(state);
                }
            }
            foreach (CalloutAnnotation note in Annotations.Where(n => n.Visible && n.AnchorDataPoint != null))
            {
                Series s = a.SeriesIn().FirstOrDefault(x => x.Points.Contains(note.AnchorDataPoint));
                if (s == null) continue;
                Axis y = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
                float px = a.AxisX.ValueToPixel(note.AnchorDataPoint.XValue), py = y.ValueToPixel(note.AnchorDataPoint.YValues[0]);
                SizeF size = g.MeasureString(note.Text, Font);
                g.FillRectangle(Brushes.LightYellow, px + 6, py - size.Height - 6, size.Width, size.Height);
                g.DrawString(note.Text, Font, Brushes.Black, px + 6, py - size.Height - 6);
            }
        }

        private static DashStyle Dash(ChartDashStyle style)
        {
            return style == ChartDashStyle.Dash ? DashStyle.Dash : style == ChartDashStyle.Dot ? DashStyle.Dot :
                   style == ChartDashStyle.DashDot ? DashStyle.DashDot : style == ChartDashStyle.DashDotDot ? DashStyle.DashDotDot : DashStyle.Solid;
        }

        private void DrawYAxis(Graphics g, ChartArea a, Axis axis, float x, bool left)
        {
            bool used = a.SeriesIn().Any(s => (s.YAxisType == AxisType.Secondary) == !left);
            if (axis.Enabled == AxisEnabled.False || (!used && axis.Enabled != AxisEnabled.True)) return;
            RectangleF r = a.PlotRect;
            using (Pen pen = new Pen(axis.LineColor)) g.DrawLine(pen, x, r.Top, x, r.Bottom);
            using (Brush text = new SolidBrush(axis.LabelStyle.ForeColor))
                for (int i = 0; i <= 4; i++)
                {
                    double v = axis.ScaleView.ViewMinimum + (axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum) * i / 4;
                    float y = r.Bottom - r.Height * i / 4;
                    string label = axis.FormatLabel(v, false);
                    SizeF size = g.MeasureString(label, axis.LabelStyle.Font);
                    g.DrawString(label, axis.LabelStyle.Font, text, left ? x - size.Width - 3 : x + 3, y - size.Height / 2);
                    if (axis.MajorGrid.Enabled && i > 0)
                        using (Pen grid = new Pen(axis.MajorGrid.LineColor) { DashStyle = Dash(axis.MajorGrid.LineDashStyle) })
                            g.DrawLine(grid, r.Left, y, r.Right, y);
                }
        }

        private void DrawStrip(Graphics g, ChartArea a, Axis axis, StripLine s)
        {
            RectangleF r = a.PlotRect;
            if (axis.IsX)
            {
                float x1 = axis.ValueToPixel(s.IntervalOffset), x2 = axis.ValueToPixel(s.IntervalOffset + s.StripWidth);
                if (x2 < r.Left || x1 > r.Right) return;
                if (s.StripWidth > 0) using (Brush b = new SolidBrush(s.BackColor)) g.FillRectangle(b, x1, r.Top, x2 - x1, r.Height);
                if (!s.BorderColor.IsEmpty) using (Pen p = new Pen(s.BorderColor, s.BorderWidth)) g.DrawLine(p, x1, r.Top, x1, r.Bottom);
            }
            else
            {
                float y1 = axis.ValueToPixel(s.IntervalOffset), y2 = axis.ValueToPixel(s.IntervalOffset + s.StripWidth);
                using (Brush b = new SolidBrush(s.BackColor)) g.FillRectangle(b, r.Left, Math.Min(y1, y2), r.Width, Math.Abs(y1 - y2));
                if (s.Text != "") using (Brush t = new SolidBrush(s.ForeColor)) g.DrawString(s.Text, Font, t, r.Left + 4, Math.Min(y1, y2));
            }
        }

        private void DrawSeries(Graphics g, ChartArea a, Series s)
        {
            Axis y = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
            Color color = ColorOf(s);
            List<DataPoint> points = s.Points.Where(p => p.YValues.Length > 0 && !double.IsNaN(p.YValues[0])).ToList();
            if (s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar)
            {
                int n = a.SeriesIn().Count(x => x.ChartType == s.ChartType), k = a.SeriesIn().Where(x => x.ChartType == s.ChartType).ToList().IndexOf(s);
                float width = Math.Max(2, a.PlotRect.Width / Math.Max(1, points.Count) * 0.7f / n);
                foreach (DataPoint p in points)
                {
                    float x = a.AxisX.ValueToPixel(p.XValue) - width * n / 2 + width * k, top = y.ValueToPixel(p.YValues[0]), bottom = y.ValueToPixel(Math.Max(0, y.ScaleView.ViewMinimum));
                    using (Brush b = new SolidBrush(p.Color.IsEmpty ? color : p.Color)) g.FillRectangle(b, x, Math.Min(top, bottom), width, Math.Abs(bottom - top));
                }
                return;
            }
            if (s.ChartType == SeriesChartType.Range && points.Count > 1)
            {
                List<PointF> upper = points.Select(p => new PointF(a.AxisX.ValueToPixel(p.XValue), y.ValueToPixel(p.YValues[0]))).ToList();
                List<PointF> lower = points.Select(p => new PointF(a.AxisX.ValueToPixel(p.XValue), y.ValueToPixel(p.YValues.Length > 1 ? p.YValues[1] : p.YValues[0]))).ToList();
                lower.Reverse();
                using (Brush b = new SolidBrush(Color.FromArgb(120, color))) g.FillPolygon(b, upper.Concat(lower).ToArray());
                return;
            }
            if (s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint)
            {
                using (Brush b = new SolidBrush(color))
                    foreach (DataPoint p in points) g.FillEllipse(b, a.AxisX.ValueToPixel(p.XValue) - 2, y.ValueToPixel(p.YValues[0]) - 2, 4, 4);
                return;
            }
            if (points.Count > 1)
                using (Pen pen = new Pen(color, s.BorderWidth))
                    g.DrawLines(pen, points.Select(p => new PointF(a.AxisX.ValueToPixel(p.XValue), y.ValueToPixel(p.YValues[0]))).ToArray());
            if (s.MarkerStyle != MarkerStyle.None || points.Count == 1)
                using (Brush b = new SolidBrush(color))
                    foreach (DataPoint p in points) g.FillEllipse(b, a.AxisX.ValueToPixel(p.XValue) - 3, y.ValueToPixel(p.YValues[0]) - 3, 6, 6);
        }

        private void DrawLegend(Graphics g, Rectangle bounds)
        {
            if (Legends.Count == 0) return;
            Legend legend = Legends[0];
            List<KeyValuePair<string, Color>> items = Series.Where(s => s.Enabled && (s.ChartArea == "" || ChartAreas.IndexOf(s.ChartArea) < 0 || ChartAreas[s.ChartArea].Visible))
                .Select(s => new KeyValuePair<string, Color>(s.LegendText != "" ? s.LegendText : s.Name, ColorOf(s))).ToList();
            items.AddRange(Legends.SelectMany(l => l.CustomItems).Select(i => new KeyValuePair<string, Color>(i.Name, i.Color)));
            float x = bounds.Left + 8, y = bounds.Bottom - 18;
            using (Brush text = new SolidBrush(legend.ForeColor))
                foreach (KeyValuePair<string, Color> item in items)
                {
                    using (Brush b = new SolidBrush(item.Value)) g.FillRectangle(b, x, y + 3, 10, 10);
                    g.DrawString(item.Key, legend.Font, text, x + 12, y);
                    x += 24 + g.MeasureString(item.Key, legend.Font).Width;
                }
        }

        /// <summary>
        /// What lies at a point of the control: a data point (within 5 pixels), an axis's labels,
        /// or the plotting area.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
            foreach (ChartArea a in VisibleAreas)
            {
                if (!a.Bounds.Contains(x, y)) continue;
                result.ChartArea = a;
                RectangleF r = a.PlotRect;
                if (y >= r.Top && y <= r.Bottom && x > r.Right) { result.ChartElementType = ChartElementType.AxisLabels; result.Axis = a.AxisY2; return result; }
                if (y >= r.Top && y <= r.Bottom && x < r.Left) { result.ChartElementType = ChartElementType.AxisLabels; result.Axis = a.AxisY; return result; }
                if (y > r.Bottom) { result.ChartElementType = ChartElementType.AxisLabels; result.Axis = a.AxisX; return result; }
                result.ChartElementType = ChartElementType.PlottingArea;
                foreach (Series s in a.SeriesIn())
                {
                    Axis axis = s.YAxisType == AxisType.Secondary ? a.AxisY2 : a.AxisY;
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        if (p.YValues.Length == 0 || double.IsNaN(p.YValues[0])) continue;
                        if (Math.Abs(a.AxisX.ValueToPixel(p.XValue) - x) <= 5 && Math.Abs(axis.ValueToPixel(p.YValues[0]) - y) <= 5)
                        {
                            result.ChartElementType = ChartElementType.DataPoint; result.Series = s; result.PointIndex = i;
                            return result;
                        }
                    }
                }
                return result;
            }
            return result;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HitTestResult hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.ChartArea != null && hit.ChartArea.CursorX.IsUserSelectionEnabled && hit.ChartElementType != ChartElementType.AxisLabels)
            {
                m_DragStart = e.Location; m_DragArea = hit.ChartArea; m_DragX = e.X;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_DragStart != null) { m_DragX = e.X; Invalidate(); }
        }

        /// <summary>
        /// A drag of more than 4 pixels zooms every area's X axis to the dragged span and raises
        /// SelectionRangeChanged.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (m_DragStart == null) return;
            ChartArea a = m_DragArea;
            int start = m_DragStart.Value.X;
            m_DragStart = null; m_DragArea = null;
            if (Math.Abs(e.X - start) > 4)
            {
                double from = a.AxisX.PixelPositionToValue(Math.Min(start, e.X)), to = a.AxisX.PixelPositionToValue(Math.Max(start, e.X));
                foreach (ChartArea area in ChartAreas) area.AxisX.ScaleView.Zoom(from, to);
                if (SelectionRangeChanged != null) SelectionRangeChanged(this, new CursorEventArgs(a, a.AxisX, from, to));
            }
            Invalidate();
        }
    }
}
