// Stands in for the Xceed Chart model (namespace Xceed.Chart.Core): the chart, its axes, series, labels,
// legend and watermarks as WeatherReport's flow graph fills them. ChartControl draws this model.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Core
{
    // The zoom tool names its axes by number: PrimaryY is 0 and PrimaryX is 2.
    public enum StandardAxis { PrimaryY = 0, PrimaryX = 2, Depth = 4 }

    public enum AxisScaleMode { Numeric, DateTime }

    public enum AxisStyle { BackFormat }

    public enum ChartWallType { Bottom }

    public enum MarginMode { Auto, Manual }

    public enum MajorTickModeNumeric { Auto }

    public enum MajorTickModeDateTime { Auto, CustomStep }

    public enum ValueFormat { General, CustomFormat }

    public enum RulerPagingMode { None, Paged }

    public enum SeriesType { Line }

    public enum LineSeriesStyle { Solid }

    public enum AppearanceLineMode { Single }

    public enum DataLabelsMode { None }

    public enum PointStyle { Circle }

    public enum PredefinedStandardFrame { }

    public class Chart
    {
        private readonly Dictionary<StandardAxis, Axis> axes = new Dictionary<StandardAxis, Axis>();

        public SeriesCollection Series { get; } = new SeriesCollection();
        public MarginMode MarginMode { get; set; }
        // Left, top, width and height of the plot area in percent of the control.
        public RectangleF Margins { get; set; }
        public float Depth { get; set; }

        public Axis Axis(StandardAxis id)
        {
            Axis axis;
            if (!axes.TryGetValue(id, out axis))
                axes[id] = axis = new Axis();
            return axis;
        }
    }

    public class NumericScale
    {
        public bool AutoMin { get; set; } = true;
        public bool AutoMax { get; set; } = true;
        public double Min { get; set; }
        public double Max { get; set; }
        public MajorTickModeNumeric MajorTickMode { get; set; }
    }

    public class DateTimeScale
    {
        public MajorTickModeDateTime MajorTickMode { get; set; }
        public TimeSpan CustomStep { get; set; }
    }

    public class ValueFormatting
    {
        public ValueFormat Format { get; set; }
        public string CustomFormat { get; set; }
    }

    // The visible page of an axis once the zoom tool has zoomed in; PagingMode None shows the whole range.
    public class Ruler
    {
        public RulerPagingMode PagingMode { get; set; }
        public double PageSize { get; set; }
        public double CurrentPageBeginValue { get; set; }
    }

    public class Axis
    {
        public List<AxisConstLine> ConstLines { get; } = new List<AxisConstLine>();
        public AxisLabelCollection CustomLabels { get; } = new AxisLabelCollection();
        public AxisStripeCollection Stripes { get; } = new AxisStripeCollection();
        public NumericScale NumericScale { get; } = new NumericScale();
        public DateTimeScale DateTimeScale { get; } = new DateTimeScale();
        public ValueFormatting ValueFormatting { get; } = new ValueFormatting();
        public Ruler Ruler { get; } = new Ruler();
        public AxisScaleMode ScaleMode { get; set; }
        public AxisStyle AxisStyle { get; set; }
        public TextProperties Text { get; } = new TextProperties();
        public TextProperties TitleText { get; } = new TextProperties();
        public string Title { get; set; }
        public LineProperties Border { get; } = new LineProperties();
        /// <summary>
        /// StaggerTexts, StaggerLevels and StaggerOffset are only stored in this stub. ChartControl
        /// draws the scale texts on one level. Xceed Chart staggers them over several levels when
        /// StaggerTexts is set.
        /// </summary>
        public bool StaggerTexts { get; set; }
        public int StaggerLevels { get; set; }
        public int StaggerOffset { get; set; }
        public bool Visible { get; set; } = true;
        internal bool MajorGridLines { get; private set; }

        /// <summary>
        /// The wall argument is ignored in this stub: one flag turns this axis's major grid lines
        /// on or off. Xceed Chart keeps a separate setting for each wall.
        /// </summary>
        public void SetMajorShowAtWall(ChartWallType wall, bool show)
        {
            MajorGridLines = show;
        }
    }

    public class AxisConstLine
    {
        public double Value { get; set; }
        public FillEffect FillEffect { get; } = new FillEffect(Color.Empty);
        public LineProperties LineProperties { get; } = new LineProperties();
    }

    // A text put at Value on its axis, Offset percent of the chart away from the axis, turned by Angle.
    public class AxisLabel
    {
        public string Text { get; set; }
        public double Value { get; set; }
        public float Offset { get; set; }
        public float Angle { get; set; }
        public TextProperties TextProps { get; } = new TextProperties();
        public LineProperties LineProps { get; } = new LineProperties { Color = Color.Black };
    }

    public class AxisLabelCollection : List<AxisLabel>
    {
        public AxisLabel Add()
        {
            AxisLabel label = new AxisLabel();
            Add(label);
            return label;
        }
    }

    public class AxisStripe
    {
        public double From { get; set; }
        public double To { get; set; }
        public FillEffect FillEffect { get; } = new FillEffect(Color.LightGray);
    }

    public class AxisStripeCollection : List<AxisStripe>
    {
        public AxisStripe Add(double from, double to)
        {
            AxisStripe stripe = new AxisStripe { From = from, To = to };
            Add(stripe);
            return stripe;
        }
    }

    // Width and Height are in percent of the control's width.
    public class Markers
    {
        public bool Visible { get; set; }
        public LineProperties Border { get; } = new LineProperties { Color = Color.Black };
        public FillEffect FillEffect { get; } = new FillEffect(Color.White);
        public float Width { get; set; } = 0.5f;
        public float Height { get; set; } = 0.5f;
        public PointStyle Style { get; set; }
    }

    public class DataLabels
    {
        public DataLabelsMode Mode { get; set; }
    }

    public abstract class SeriesBase
    {
        internal readonly List<double> Values = new List<double>();
        internal readonly List<double> XValues = new List<double>();

        public string Name { get; set; }
        public bool UseXValues { get; set; }
        public Markers Markers { get; } = new Markers();
        public DataLabels DataLabels { get; } = new DataLabels();

        // The value comes first and its position on the horizontal axis second.
        public void AddXY(double value, double xValue)
        {
            Values.Add(value);
            XValues.Add(xValue);
        }
    }

    public class SeriesAppearance
    {
        public AppearanceLineMode LineMode { get; set; }
    }

    public class LineSeries : SeriesBase
    {
        public LineSeriesStyle LineStyle { get; set; }
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
        public LineProperties LineBorder { get; } = new LineProperties { Color = Color.Black };
    }

    // Points drawn by their markers alone.
    public class PointSeries : SeriesBase
    {
        public PointSeries()
        {
            Markers.Visible = true;
        }
    }

    public class SeriesCollection : Collection<SeriesBase>
    {
        public SeriesBase Add(SeriesType type)
        {
            SeriesBase series = new LineSeries();
            Add(series);
            return series;
        }
    }

    public class LegendData
    {
        public int MarkSize { get; set; }
        public TextProperties TextProps { get; } = new TextProperties();
    }

    public class Legend
    {
        public LegendData Data { get; } = new LegendData();
    }

    public class ChartLabel
    {
        public string Text { get; set; }
        public TextProperties TextProps { get; } = new TextProperties();
        // Distance from the aligned edge in percent of the control.
        public float HorizontalMargin { get; set; }
        public float VerticalMargin { get; set; }
    }

    public class ChartLabelCollection : List<ChartLabel>
    {
        public ChartLabel AddHeader(string text)
        {
            ChartLabel label = new ChartLabel { Text = text };
            label.TextProps.HorzAlign = HorzAlign.Center;
            label.TextProps.VertAlign = VertAlign.Top;
            Add(label);
            return label;
        }
    }

    public class StandardFrame
    {
        internal PredefinedStandardFrame Style { get; private set; }

        public void SetPredefinedFrameStyle(PredefinedStandardFrame style)
        {
            Style = style;
        }
    }

    // An image drawn behind the series, aligned in the control.
    public class Watermark
    {
        public FillEffect FillEffect { get; } = new FillEffect(Color.Empty);
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
        public StandardFrame StandardFrame { get; } = new StandardFrame();
    }

    public class Background
    {
        public FillEffect FillEffect { get; } = new FillEffect(Color.White);
    }
}
