// Stands in for the data side of System.Windows.Forms.DataVisualization.Charting (the framework's
// chart control, which Mono ships only as a shell): Series, DataPoint, the point collection with its
// adding and data binding, and the DataManipulator's grouping and sorting. Only the members
// GolfVision (007) uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A row of data points drawn in one chart area (ChartArea, or the first area when empty).
    /// </summary>
    public class Series : ChartNamedElement
    {
        private SeriesChartType chartType = SeriesChartType.Column;
        private int borderWidth = 1;
        private Color color;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public DataPointCollection Points { get; }
        public string ChartArea { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; }
        public int ShadowOffset { get; set; }
        /// <summary>DateTime: X values are OLE Automation dates and the X axis shows dates.</summary>
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        /// <summary>Shown over a point that has no ToolTip of its own; see DataPoint.ToolTip.</summary>
        public string ToolTip { get; set; } = "";
        public string LegendText { get; set; } = "";
        /// <summary>Name of the legend that lists the series; empty means the first legend.</summary>
        public string Legend { get; set; } = "";

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Invalidate(); }
        }

        /// <summary>Line width in pixels.</summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        /// <summary>Empty takes a colour of the chart's palette.</summary>
        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        /// <summary>
        /// Points added with Y values only (every X is 0) stand at 1, 2, 3 … and the X axis shows
        /// their AxisLabels.
        /// </summary>
        internal bool IsIndexed
        {
            get
            {
                foreach (DataPoint point in Points)
                    if (point.XValue != 0) return false;
                return true;
            }
        }
    }

    public class DataPoint
    {
        internal Series Series;

        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double[] yValues)
        {
            XValue = xValue;
            YValues = yValues;
        }

        /// <summary>An OLE Automation date when the series' XValueType is DateTime.</summary>
        public double XValue { get; set; }
        /// <summary>The Y values: one for most chart types; high then low for Range.</summary>
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
        /// <summary>
        /// Text shown while the mouse rests on the point: #VAL/#VALY is replaced by the first Y
        /// value and #VALX by the X value, each with an optional {format}, e.g. #VAL{P2}.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        /// <summary>A point without value (a DBNull): a gap in the series.</summary>
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point of one Y value at X 0 (see Series.IsIndexed); returns its index.</summary>
        public int AddY(double yValue)
        {
            Add(new DataPoint(0, new[] { yValue }));
            return Count - 1;
        }

        /// <summary>
        /// Adds a point: a DateTime X is stored as its OLE Automation date, a string X becomes the
        /// AxisLabel of an indexed point; a DBNull Y makes the point empty. Returns its index.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            SetX(point, xValue);
            point.YValues = ToYValues(point, yValue);
            Add(point);
            return Count - 1;
        }

        /// <summary>
        /// Replaces the points by one per item of the two sources (read side by side): X from
        /// column xField, the Y values from the comma-separated columns of yFields.
        /// </summary>
        public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yFields)
        {
            string[] fields = yFields.Split(',').Select(f => f.Trim()).ToArray();
            List<DataPoint> points = new List<DataPoint>();
            IEnumerator ys = yValue.GetEnumerator();
            foreach (object x in xValue)
            {
                if (!ys.MoveNext()) break;
                DataPoint point = new DataPoint();
                SetX(point, Field(x, xField));
                point.YValues = ToYValues(point, fields.Select(f => Field(ys.Current, f)).ToArray());
                points.Add(point);
            }
            Clear();
            foreach (DataPoint point in points) Add(point);
        }

        private static object Field(object item, string field)
        {
            if (string.IsNullOrEmpty(field)) return item;
            DataRowView view = item as DataRowView;
            if (view != null) return view[field];
            DataRow row = item as DataRow;
            if (row != null) return row[field];
            return item.GetType().GetProperty(field).GetValue(item, null);
        }

        private static void SetX(DataPoint point, object x)
        {
            if (x is DateTime)
                point.XValue = ((DateTime)x).ToOADate();
            else if (x is string)
                point.AxisLabel = (string)x;
            else if (x != null && x != DBNull.Value)
                point.XValue = Convert.ToDouble(x);
        }

        private static double[] ToYValues(DataPoint point, object[] values)
        {
            double[] result = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] == null || values[i] == DBNull.Value)
                    point.IsEmpty = true;
                else
                    result[i] = values[i] is DateTime ? ((DateTime)values[i]).ToOADate() : Convert.ToDouble(values[i]);
            }
            return result;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = series;
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            item.Series = series;
            base.SetItem(index, item);
            series.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }

        internal void ReplaceAll(IEnumerable<DataPoint> points)
        {
            List<DataPoint> list = points.ToList();
            Items.Clear();
            foreach (DataPoint point in list)
            {
                point.Series = series;
                Items.Add(point);
            }
            series.Invalidate();
        }
    }

    /// <summary>
    /// Groups and sorts the points of the chart's series. A group formula names the function
    /// for the Y values (AVE, MIN, MAX, SUM) and may place the group's point with X:CENTER
    /// (middle of its interval; otherwise its start), e.g. "AVE, X:CENTER".
    /// </summary>
    public class DataManipulator
    {
        private readonly Chart chart;

        internal DataManipulator(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Replaces the points of the output series (the input series itself when the names
        /// match) by one point per interval of X that holds points of the input series.
        /// </summary>
        public void Group(string formula, double interval, IntervalType intervalType, string inputSeriesName, string outputSeriesName)
        {
            string function;
            bool center;
            ParseFormula(formula, out function, out center);
            Series input = chart.Series[inputSeriesName];
            List<DataPoint> grouped = new List<DataPoint>();
            // IntervalType.Days: X is an OLE Automation date, whose whole part counts days.
            foreach (var group in input.Points.Where(p => !p.IsEmpty).GroupBy(p => Math.Floor(p.XValue / interval)).OrderBy(g => g.Key))
            {
                double start = group.Key * interval;
                grouped.Add(new DataPoint(center ? start + interval / 2 : start, Aggregate(function, group.ToList())));
            }
            OutputSeries(input, outputSeriesName).Points.ReplaceAll(grouped);
        }

        /// <summary>
        /// Replaces the points of the output series by one point per AxisLabel of the input
        /// series, in the order the labels first appear, standing at 1, 2, 3 … on the X axis.
        /// </summary>
        public void GroupByAxisLabel(string formula, Series inputSeries, Series outputSeries)
        {
            string function;
            bool center;
            ParseFormula(formula, out function, out center);
            List<DataPoint> grouped = new List<DataPoint>();
            foreach (var group in inputSeries.Points.Where(p => !p.IsEmpty).GroupBy(p => p.AxisLabel))
                grouped.Add(new DataPoint(0, Aggregate(function, group.ToList())) { AxisLabel = group.Key });
            outputSeries.Points.ReplaceAll(grouped);
        }

        /// <summary>Orders the points of the series by the comparer; equal points keep their order.</summary>
        public void Sort(IComparer<DataPoint> comparer, Series series)
        {
            series.Points.ReplaceAll(series.Points.OrderBy(p => p, comparer));
        }

        private Series OutputSeries(Series input, string name)
        {
            Series output = chart.Series.FindByName(name);
            if (output == null)
            {
                output = new Series(name) { ChartArea = input.ChartArea, ChartType = input.ChartType, XValueType = input.XValueType, YAxisType = input.YAxisType };
                chart.Series.Add(output);
            }
            return output;
        }

        private static void ParseFormula(string formula, out string function, out bool center)
        {
            function = null;
            center = false;
            foreach (string part in formula.Split(','))
            {
                string token = part.Trim().ToUpperInvariant();
                if (token.StartsWith("X:"))
                    center = token == "X:CENTER";
                else if (token.Length > 0)
                    function = token;
            }
            if (function != "AVE" && function != "MIN" && function != "MAX" && function != "SUM")
                throw new ArgumentException("Unknown group formula '" + formula + "'.");
        }

        private static double[] Aggregate(string function, List<DataPoint> points)
        {
            int count = points.Max(p => p.YValues.Length);
            double[] result = new double[count];
            for (int i = 0; i < count; i++)
            {
                IEnumerable<double> values = points.Select(p => i < p.YValues.Length ? p.YValues[i] : 0);
                result[i] = function == "AVE" ? values.Average() : function == "MIN" ? values.Min()
                    : function == "MAX" ? values.Max() : values.Sum();
            }
            return result;
        }
    }
}
