// Stands in for the chart model of System.Windows.Forms.DataVisualization.Charting (the framework's
// chart control, which Mono ships only as a shell): chart areas with their axes, cursors, zoom views
// and strip lines, titles, legends, annotations and hit-test results. Only the members GolfVision
// (007) uses. Chart.cs draws this model with ZedGraph.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// An element a chart finds by name. A change that shows on screen repaints the owning chart.
    /// </summary>
    public abstract class ChartNamedElement
    {
        private string name = "";
        internal Chart Chart;

        public string Name
        {
            get { return name; }
            set { name = value ?? ""; Invalidate(); }
        }

        internal void Invalidate()
        {
            if (Chart != null) Chart.Invalidate();
        }
    }

    /// <summary>
    /// The chart's areas, series, legends or titles. Names are unique: an element added without a
    /// name gets prefix + number, a second element of a name throws, and the string indexer throws
    /// for a name it doesn't hold.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;
        private readonly string prefix;

        internal ChartNamedElementCollection(Chart owner, string prefix)
        {
            this.owner = owner;
            this.prefix = prefix;
        }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null)
                    throw new ArgumentException("No " + prefix + " named '" + name + "' in the chart.");
                return item;
            }
        }

        public T FindByName(string name)
        {
            foreach (T item in this)
                if (item.Name == name)
                    return item;
            return null;
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Name == name)
                    return i;
            return -1;
        }

        protected override void InsertItem(int index, T item)
        {
            if (item.Name.Length == 0)
            {
                int n = Count + 1;
                while (FindByName(prefix + n) != null) n++;
                item.Name = prefix + n;
            }
            else if (FindByName(item.Name) != null)
                throw new ArgumentException("The chart already holds a " + prefix + " named '" + item.Name + "'.");
            item.Chart = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].Chart = null;
            item.Chart = owner;
            base.SetItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Chart = null;
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this) item.Chart = null;
            base.ClearItems();
            owner.Invalidate();
        }
    }

    /// <summary>
    /// A plot with its own axes. Position.Auto areas share the chart's free space one above the
    /// other; the others sit at Position, in percent of the chart.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        private Axis axisX, axisX2, axisY, axisY2;
        private bool visible = true;

        public ChartArea()
        {
            AxisX = new Axis();
            AxisX2 = new Axis();
            AxisY = new Axis();
            AxisY2 = new Axis();
            CursorX = new Cursor(this, true);
            CursorY = new Cursor(this, false);
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        public Axis AxisX { get { return axisX; } set { axisX = Attach(value, AxisName.X); } }
        public Axis AxisX2 { get { return axisX2; } set { axisX2 = Attach(value, AxisName.X2); } }
        public Axis AxisY { get { return axisY; } set { axisY = Attach(value, AxisName.Y); } }
        public Axis AxisY2 { get { return axisY2; } set { axisY2 = Attach(value, AxisName.Y2); } }

        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }
        public AreaAlignmentStyles AlignmentStyle { get; set; } = AreaAlignmentStyles.All;
        public string AlignWithChartArea { get; set; } = "";
        public ElementPosition Position { get; } = new ElementPosition();
        public bool IsSameFontSizeForAllAxes { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Invalidate(); }
        }

        /// <summary>
        /// Works out the automatic axis ranges from the series now, so ScaleView and
        /// PixelPositionToValue read them before the next paint.
        /// </summary>
        public void RecalculateAxesScale()
        {
            if (Chart != null) Chart.Recalculate();
        }

        private Axis Attach(Axis axis, AxisName name)
        {
            axis.Area = this;
            axis.AxisName = name;
            Invalidate();
            return axis;
        }
    }

    internal enum AxisName { X, Y, X2, Y2 }

    public class Axis
    {
        internal ChartArea Area;
        internal AxisName AxisName;
        // The range the last layout showed, for ScaleView and PixelPositionToValue.
        internal double ShownMinimum = double.NaN, ShownMaximum = double.NaN;
        private AxisEnabled enabled;
        private double minimum = double.NaN, maximum = double.NaN;
        private bool isStartedFromZero = true;

        public Axis()
        {
            ScaleView = new AxisScaleView(this);
            StripLines = new StripLinesCollection(this);
        }

        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public bool IsInterlaced { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        /// <summary>Distance of the labelled ticks; 0 lets the axis choose.</summary>
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color TitleForeColor { get; set; } = Color.Black;
        public AxisScaleView ScaleView { get; }
        public StripLinesCollection StripLines { get; }

        /// <summary>Auto shows the axis when a series is plotted on it (the X axis always).</summary>
        public AxisEnabled Enabled
        {
            get { return enabled; }
            set { enabled = value; Invalidate(); }
        }

        /// <summary>Fixed lower end of the axis; NaN follows the data.</summary>
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Invalidate(); }
        }

        /// <summary>Fixed upper end of the axis; NaN follows the data.</summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        /// <summary>An automatic range of positive (negative) values reaches down (up) to zero.</summary>
        public bool IsStartedFromZero
        {
            get { return isStartedFromZero; }
            set { isStartedFromZero = value; Invalidate(); }
        }

        /// <summary>
        /// The axis value at a pixel of the chart: x for a horizontal axis, y for a vertical one.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            if (Area == null || Area.Chart == null)
                throw new InvalidOperationException("The axis belongs to no chart.");
            return Area.Chart.PixelToValue(this, position);
        }

        internal void Invalidate()
        {
            if (Area != null) Area.Invalidate();
        }
    }

    public class LabelStyle
    {
        /// <summary>
        /// A .NET format for the value ("P1", "N1", "0.0°"; dates "d", "g"), or text holding
        /// {format} for the value ("{N2} dS/m"). Empty lets the axis choose.
        /// </summary>
        public string Format { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public bool IsEndLabelVisible { get; set; } = true;
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark
    {
        public bool Enabled { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        /// <summary>Length in percent of the chart area.</summary>
        public float Size { get; set; } = 1f;
    }

    /// <summary>Kept for the designer code; the stand-in draws no scroll bar.</summary>
    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
        public Color ButtonColor { get; set; }
        public bool IsPositionedInside { get; set; } = true;
    }

    /// <summary>Kept for the designer code; the stand-in breaks no scale.</summary>
    public class AxisScaleBreakStyle
    {
        public Color LineColor { get; set; }
    }

    /// <summary>
    /// The part of the axis on show. Zoom narrows it (the earlier views are kept), ZoomReset(n)
    /// goes back n views, ZoomReset(0) back to the whole axis.
    /// </summary>
    public class AxisScaleView
    {
        private readonly Axis axis;
        private readonly List<double[]> earlier = new List<double[]>();
        private double position = double.NaN, size = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public bool IsZoomed { get { return !double.IsNaN(size); } }
        public double Position { get { return position; } }
        public double Size { get { return size; } }

        public double ViewMinimum
        {
            get { return IsZoomed ? position : !double.IsNaN(axis.ShownMinimum) ? axis.ShownMinimum : axis.Minimum; }
        }

        public double ViewMaximum
        {
            get { return IsZoomed ? position + size : !double.IsNaN(axis.ShownMaximum) ? axis.ShownMaximum : axis.Maximum; }
        }

        public void Zoom(double viewStart, double viewEnd)
        {
            earlier.Add(new[] { position, size });
            position = Math.Min(viewStart, viewEnd);
            size = Math.Abs(viewEnd - viewStart);
            axis.Invalidate();
        }

        public void ZoomReset()
        {
            ZoomReset(1);
        }

        public void ZoomReset(int numberOfViews)
        {
            if (earlier.Count == 0) return;
            int back = numberOfViews <= 0 ? earlier.Count : Math.Min(numberOfViews, earlier.Count);
            double[] view = earlier[earlier.Count - back];
            earlier.RemoveRange(earlier.Count - back, back);
            position = view[0];
            size = view[1];
            axis.Invalidate();
        }
    }

    /// <summary>
    /// A line (StripWidth 0) or a band from IntervalOffset across the chart area, at values of the
    /// axis that holds it.
    /// </summary>
    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
        public string ToolTip { get; set; } = "";
    }

    public class StripLinesCollection : Collection<StripLine>
    {
        private readonly Axis axis;

        internal StripLinesCollection(Axis axis)
        {
            this.axis = axis;
        }

        protected override void InsertItem(int index, StripLine item) { base.InsertItem(index, item); axis.Invalidate(); }
        protected override void SetItem(int index, StripLine item) { base.SetItem(index, item); axis.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); axis.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); axis.Invalidate(); }
    }

    /// <summary>
    /// A cursor line (Position) and a selected range (SelectionStart..SelectionEnd) of one area,
    /// along X or Y. With IsUserSelectionEnabled the mouse drags a range, with IsUserEnabled a
    /// click places the line; values snap to Interval of IntervalType.
    /// </summary>
    public class Cursor
    {
        private readonly ChartArea area;
        internal readonly bool IsX;

        internal Cursor(ChartArea area, bool isX)
        {
            this.area = area;
            IsX = isX;
        }

        public DateTimeIntervalType IntervalType { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public double Interval { get; set; } = 1;
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public AxisType AxisType { get; set; }
        public double Position { get; set; } = double.NaN;
        public double SelectionStart { get; set; } = double.NaN;
        public double SelectionEnd { get; set; } = double.NaN;
        public Color LineColor { get; set; } = Color.Red;
        public Color SelectionColor { get; set; } = Color.FromArgb(90, Color.LightGray);

        /// <summary>Moves the cursor line to the value under a pixel of the chart.</summary>
        public void SetCursorPixelPosition(PointF point, bool roundToBoundary)
        {
            if (area.Chart == null) return;
            Axis axis = IsX ? area.AxisX : AxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
            double value = area.Chart.PixelToValue(axis, IsX ? point.X : point.Y);
            if (double.IsNaN(value)) return;
            Position = roundToBoundary ? Round(value) : value;
            area.Invalidate();
        }

        /// <summary>
        /// The nearest multiple of Interval: minutes, hours or days of a date value, or a plain
        /// number for Number and Auto.
        /// </summary>
        internal double Round(double value)
        {
            double unit = IntervalType == DateTimeIntervalType.Minutes ? 1.0 / 1440
                : IntervalType == DateTimeIntervalType.Hours ? 1.0 / 24 : 1.0;
            double step = Interval * unit;
            return step > 0 ? Math.Round(value / step) * step : value;
        }
    }

    /// <summary>Position and size in percent of the chart; Auto leaves them to the chart.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    /// <summary>
    /// Text docked to a side of the chart, or of the area named in DockedToChartArea (hidden while
    /// that area is hidden). Left and Right titles read upwards and downwards.
    /// </summary>
    public class Title : ChartNamedElement
    {
        private string text = "";
        private bool visible = true;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Invalidate(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Invalidate(); }
        }

        public Docking Docking { get; set; }
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; } = true;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color ForeColor { get; set; } = Color.Black;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    /// <summary>
    /// Lists the series assigned to it (Series.Legend, or the first legend when that is empty)
    /// and its CustomItems, docked to a side of the chart.
    /// </summary>
    public class Legend : ChartNamedElement
    {
        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Invalidate(); }
        }

        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool IsTextAutoFit { get; set; } = true;
        public LegendStyle LegendStyle { get; set; }
        public LegendTableStyle TableStyle { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleBackColor { get; set; }
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
    }

    public class LegendItem
    {
        public string Name { get; set; } = "";
        public Color Color { get; set; }
        public Color BackSecondaryColor { get; set; }
    }

    /// <summary>Frame drawn round the chart: Emboss draws the chart as a raised panel on PageColor.</summary>
    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
        public Color BackColor { get; set; }
        public Color PageColor { get; set; } = Color.White;
        public Color BorderColor { get; set; }
        public string BackImage { get; set; } = "";
    }

    public abstract class Annotation
    {
        public bool Visible { get; set; } = true;
        public virtual string Text { get; set; } = "";
        /// <summary>The data point the annotation points at; it is drawn only while anchored.</summary>
        public DataPoint AnchorDataPoint { get; set; }
    }

    /// <summary>A text box beside its anchor point, joined to it by a line.</summary>
    public class CalloutAnnotation : Annotation
    {
    }

    public class AnnotationCollection : Collection<Annotation>
    {
        private readonly Chart owner;

        internal AnnotationCollection(Chart owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Annotation item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    /// <summary>What lies under a pixel of the chart (Chart.HitTest).</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public ChartArea ChartArea { get; internal set; }
        public Axis Axis { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
        public object Object { get; internal set; }
    }

    public class CursorEventArgs : EventArgs
    {
        public CursorEventArgs(ChartArea chartArea, Axis axis)
        {
            ChartArea = chartArea;
            Axis = axis;
        }

        public ChartArea ChartArea { get; }
        public Axis Axis { get; }
    }
}
