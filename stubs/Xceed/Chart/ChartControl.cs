// Stands in for the Xceed Chart control (Xceed.Chart.ChartControl) and its print manager
// (Xceed.Chart.Utilities.PrintManager). The chart model of Xceed.Chart.Core is drawn with ZedGraph's
// control: Refresh turns the model into ZedGraph curves, axes and objects and repaints.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Z = ZedGraph;

namespace Xceed.Chart
{
    using Xceed.Chart.Core;
    using Xceed.Chart.GraphicsCore;
    using Xceed.Chart.Standard;
    using Xceed.Chart.Utilities;

    public class ChartControl : Z.ZedGraphControl
    {
        public List<Chart> Charts { get; } = new List<Chart> { new Chart() };
        public List<Legend> Legends { get; } = new List<Legend> { new Legend() };
        public ChartLabelCollection Labels { get; } = new ChartLabelCollection();
        public List<Watermark> Watermarks { get; } = new List<Watermark>();
        public Background Background { get; } = new Background();
        public List<InteractivityOperation> InteractivityOperations { get; } = new List<InteractivityOperation>();
        public PrintManager PrintManager { get; }
        internal Rectangle ZoomBand;

        public ChartControl()
        {
            PrintManager = new PrintManager(this);
            // The mouse belongs to the tools in InteractivityOperations.
            IsEnableHZoom = IsEnableVZoom = IsEnableWheelZoom = false;
            IsEnableHPan = IsEnableVPan = false;
            IsShowContextMenu = false;
            GraphPane.IsFontsScaled = false;
            GraphPane.Title.IsVisible = false;
            GraphPane.Chart.Fill.IsVisible = false;
        }

        public override void Refresh()
        {
            Z.GraphPane pane = GraphPane;
            // Only the first chart in Charts is drawn, onto ZedGraph's single GraphPane. The Xceed
            // control lays out and draws every chart in the collection.
            Chart chart = Charts[0];
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();

            FillEffect back = Background.FillEffect;
            pane.Fill = back.Gradient ? new Z.Fill(back.Color, back.EndColor, 90f) : new Z.Fill(back.Color);
            // Only the first legend's text style is used, and the legend is placed at the top
            // right corner on each Refresh. The Xceed control draws each legend in Legends.
            pane.Legend.FontSpec = Font(Legends[0].Data.TextProps, Color.Black);
            pane.Legend.Position = Z.LegendPos.Float;
            pane.Legend.Location = new Z.Location(0.99, 0.01, Z.CoordType.PaneFraction, Z.AlignH.Right, Z.AlignV.Top);

            foreach (ChartLabel label in Labels)
            {
                TextProperties props = label.TextProps;
                bool left = props.HorzAlign == HorzAlign.Left, top = props.VertAlign == VertAlign.Top;
                Z.TextObj text = new Z.TextObj(label.Text, left ? label.HorizontalMargin / 100 : 0.5, top ? label.VerticalMargin / 100 : 0.5,
                    Z.CoordType.PaneFraction, left ? Z.AlignH.Left : Z.AlignH.Center, top ? Z.AlignV.Top : Z.AlignV.Center);
                text.FontSpec = Font(props, Color.Black);
                pane.GraphObjList.Add(text);
            }

            foreach (Watermark watermark in Watermarks)
                AddWatermark(pane, watermark);

            foreach (SeriesBase series in chart.Series)
            {
                Z.PointPairList points = new Z.PointPairList();
                for (int i = 0; i < series.Values.Count; i++)
                    points.Add(series.UseXValues ? series.XValues[i] : i, series.Values[i]);
                LineSeries line = series as LineSeries;
                Markers markers = series.Markers;
                Z.LineItem curve = pane.AddCurve(series.Name ?? "", points, line != null ? line.LineBorder.Color : markers.FillEffect.Color,
                    markers.Visible ? Z.SymbolType.Circle : Z.SymbolType.None);
                curve.Line.IsVisible = line != null;
                if (line != null) curve.Line.Width = line.LineBorder.Width;
                curve.Symbol.Size = Math.Max(markers.Width, markers.Height) * Width / 100;
                curve.Symbol.Border.Color = markers.Border.Color;
                curve.Symbol.Fill = new Z.Fill(markers.FillEffect.Color);
            }

            SetAxis(pane.XAxis, chart.Axis(StandardAxis.PrimaryX), true);
            SetAxis(pane.YAxis, chart.Axis(StandardAxis.PrimaryY), false);
            SetMargins();
            AxisChange();
            AfterAxisChange(pane.XAxis.Scale, chart.Axis(StandardAxis.PrimaryX));
            AfterAxisChange(pane.YAxis.Scale, chart.Axis(StandardAxis.PrimaryY));
            Invalidate();
            base.Refresh();
        }

        private void SetAxis(Z.Axis target, Axis axis, bool horizontal)
        {
            target.Type = axis.ScaleMode == AxisScaleMode.DateTime ? Z.AxisType.Date : Z.AxisType.Linear;
            Z.Scale scale = target.Scale;
            target.IsVisible = axis.Visible;
            target.Title.Text = axis.Title ?? "";
            target.Title.IsVisible = !string.IsNullOrEmpty(axis.Title);
            target.Title.FontSpec = Font(axis.TitleText, Color.Black);
            float scaleAngle = scale.FontSpec.Angle;
            scale.FontSpec = Font(axis.Text, Color.Black);
            scale.FontSpec.Angle = scaleAngle;
            target.MajorGrid.IsVisible = axis.MajorGridLines;

            if (axis.ValueFormatting.Format == ValueFormat.CustomFormat && axis.ValueFormatting.CustomFormat != null)
                scale.Format = axis.ValueFormatting.CustomFormat;
            else
                scale.FormatAuto = true;

            scale.MajorStepAuto = scale.MinorStepAuto = true;
            // A time axis fits its data without a margin.
            scale.MinGrace = scale.MaxGrace = axis.ScaleMode == AxisScaleMode.DateTime ? 0 : 0.1;

            if (axis.Ruler.PagingMode != RulerPagingMode.None)
            {
                scale.MinAuto = scale.MaxAuto = false;
                scale.Min = axis.Ruler.CurrentPageBeginValue;
                scale.Max = axis.Ruler.CurrentPageBeginValue + axis.Ruler.PageSize;
            }
            else
            {
                scale.MinAuto = axis.NumericScale.AutoMin;
                scale.MaxAuto = axis.NumericScale.AutoMax;
                if (!scale.MinAuto) scale.Min = axis.NumericScale.Min;
                if (!scale.MaxAuto) scale.Max = axis.NumericScale.Max;
            }

            // Positions along this axis are values; across it they are fractions of the plot area.
            Z.CoordType frame = horizontal ? Z.CoordType.XScaleYChartFraction : Z.CoordType.XChartFractionYScale;
            foreach (AxisStripe stripe in axis.Stripes)
            {
                Z.BoxObj box = horizontal ? new Z.BoxObj(stripe.From, 0, stripe.To - stripe.From, 1, Color.Empty, stripe.FillEffect.Color)
                                          : new Z.BoxObj(0, stripe.To, 1, stripe.To - stripe.From, Color.Empty, stripe.FillEffect.Color);
                box.Location.CoordinateFrame = frame;
                box.Border.IsVisible = false;
                box.ZOrder = Z.ZOrder.F_BehindGrid;
                box.IsClippedToChartRect = true;
                GraphPane.GraphObjList.Add(box);
            }
            foreach (AxisConstLine constLine in axis.ConstLines)
            {
                Color color = !constLine.LineProperties.Color.IsEmpty ? constLine.LineProperties.Color
                    : !constLine.FillEffect.Color.IsEmpty ? constLine.FillEffect.Color : Color.Black;
                AddLine(constLine.Value, 1, constLine.Value, 0, horizontal, color, constLine.LineProperties.Width, LinePattern.Solid);
            }
            foreach (AxisLabel label in axis.CustomLabels)
            {
                double across = horizontal ? 1 - label.Offset / 100 : label.Offset / 100;
                if (label.LineProps.Width > 0)
                    AddLine(label.Value, horizontal ? 1 : 0, label.Value, across, horizontal, label.LineProps.Color, label.LineProps.Width, label.LineProps.Pattern);
                Z.TextObj text = horizontal ? new Z.TextObj(label.Text, label.Value, across, frame, Z.AlignH.Center, Z.AlignV.Center)
                                            : new Z.TextObj(label.Text, across, label.Value, frame, Z.AlignH.Left, Z.AlignV.Center);
                text.FontSpec = Font(label.TextProps, Color.Black);
                // Angle turns the text; 180 degrees reads the same line as 0, so text is never upside down.
                float angle = ((label.Angle % 360) + 360) % 360;
                text.FontSpec.Angle = angle > 90 && angle <= 270 ? angle - 180 : angle;
                text.IsClippedToChartRect = true;
                GraphPane.GraphObjList.Add(text);
            }
        }

        // Automatic ends read back as the range the data gave. ZedGraph picks the time unit in AxisChange,
        // so a custom step is set after it.
        private static void AfterAxisChange(Z.Scale scale, Axis axis)
        {
            if (axis.NumericScale.AutoMin) axis.NumericScale.Min = scale.Min;
            if (axis.NumericScale.AutoMax) axis.NumericScale.Max = scale.Max;
            if (axis.ScaleMode != AxisScaleMode.DateTime || axis.DateTimeScale.MajorTickMode != MajorTickModeDateTime.CustomStep
                || axis.DateTimeScale.CustomStep.TotalMinutes < 1)
                return;
            scale.MajorUnit = scale.MinorUnit = Z.DateUnit.Minute;
            scale.MajorStep = axis.DateTimeScale.CustomStep.TotalMinutes;
            scale.MinorStep = scale.MajorStep / 2;
            scale.MajorStepAuto = scale.MinorStepAuto = false;
        }

        // A line from (value, across1) to (value, across2), value on the axis and across as a fraction of the plot.
        private void AddLine(double value1, double across1, double value2, double across2, bool horizontal, Color color, int width, LinePattern pattern)
        {
            Z.LineObj line = horizontal ? new Z.LineObj(color, value1, across1, value2, across2) : new Z.LineObj(color, across1, value1, across2, value2);
            line.Location.CoordinateFrame = horizontal ? Z.CoordType.XScaleYChartFraction : Z.CoordType.XChartFractionYScale;
            line.Line.Width = width;
            line.Line.Style = pattern == LinePattern.Dot1 ? DashStyle.Dot : DashStyle.Solid;
            line.ZOrder = Z.ZOrder.A_InFront;
            line.IsClippedToChartRect = true;
            GraphPane.GraphObjList.Add(line);
        }

        private void AddWatermark(Z.GraphPane pane, Watermark watermark)
        {
            FillEffect fill = watermark.FillEffect;
            if (fill.ImagePath == null || !File.Exists(fill.ImagePath)) return;
            Bitmap image;
            using (Image source = Image.FromFile(fill.ImagePath))
            {
                image = new Bitmap(source.Width, source.Height);
                using (Graphics g = Graphics.FromImage(image))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetColorMatrix(new ColorMatrix { Matrix33 = 1 - fill.TransparencyPercent / 100 });
                    g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            float scale = Math.Min(1f, Math.Min(Width / (float)image.Width, Height / (float)image.Height));
            float w = image.Width * scale / Width, h = image.Height * scale / Height;
            float x = watermark.HorzAlign == HorzAlign.Center ? (1 - w) / 2 : 0;
            float y = watermark.VertAlign == VertAlign.Center ? (1 - h) / 2 : 0;
            Z.ImageObj obj = new Z.ImageObj(image, new RectangleF(x, y, w, h), Z.CoordType.PaneFraction, Z.AlignH.Left, Z.AlignV.Top);
            obj.IsScaled = true;
            obj.ZOrder = Z.ZOrder.F_BehindGrid;
            pane.GraphObjList.Add(obj);
        }

        private static Z.FontSpec Font(TextProperties props, Color color)
        {
            Font font = props.Font;
            Z.FontSpec spec = new Z.FontSpec(font.FontFamily.Name, font.SizeInPoints * 4 / 3, color, font.Bold, font.Italic, font.Underline);
            spec.Fill.IsVisible = props.Backplane.Visible;
            spec.Border.IsVisible = props.Backplane.Visible;
            return spec;
        }

        // Manual margins place the plot area at Chart.Margins, in percent of the control.
        private void SetMargins()
        {
            Chart chart = Charts[0];
            Z.GraphPane pane = GraphPane;
            pane.Chart.IsRectAuto = chart.MarginMode != MarginMode.Manual;
            if (chart.MarginMode != MarginMode.Manual) return;
            RectangleF area = pane.Rect, m = chart.Margins;
            pane.Chart.Rect = new RectangleF(area.X + area.Width * m.X / 100, area.Y + area.Height * m.Y / 100, area.Width * m.Width / 100, area.Height * m.Height / 100);
        }

        internal void ValueAt(Point point, out double x, out double y)
        {
            GraphPane.ReverseTransform(point, out x, out y);
        }

        internal void ClampToAxes(ref double x1, ref double y1, ref double x2, ref double y2)
        {
            Z.Scale xs = GraphPane.XAxis.Scale, ys = GraphPane.YAxis.Scale;
            x1 = Math.Max(xs.Min, Math.Min(xs.Max, x1));
            x2 = Math.Max(xs.Min, Math.Min(xs.Max, x2));
            y1 = Math.Max(ys.Min, Math.Min(ys.Max, y1));
            y2 = Math.Max(ys.Min, Math.Min(ys.Max, y2));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (GraphPane != null)
            {
                SetMargins();
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ZoomBand.Width > 0)
                using (Pen pen = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                    e.Graphics.DrawRectangle(pen, ZoomBand);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (InteractivityOperation tool in InteractivityOperations) tool.MouseDown(this, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            foreach (InteractivityOperation tool in InteractivityOperations) tool.MouseMove(this, e);
        }

        // The tools finish before the mouse capture is released, so MouseCaptureChanged sees their result.
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            foreach (InteractivityOperation tool in InteractivityOperations) tool.MouseUp(this, e);
        }
    }
}

namespace Xceed.Chart.Utilities
{
    // Prints the chart's picture on one page within the margins.
    public class PrintManager
    {
        private readonly Control chart;

        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        internal PrintManager(Control chart)
        {
            this.chart = chart;
        }

        public void EnumerateInstalledPrinters(ArrayList printers)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                printers.Add(printer);
        }

        public void Print()
        {
            using (PrintDocument document = CreateDocument())
                document.Print();
        }

        public void ShowDialog()
        {
            using (PrintDocument document = CreateDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document })
                if (dialog.ShowDialog() == DialogResult.OK)
                    document.Print();
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DefaultPageSettings.Landscape = Landscape;
            document.DefaultPageSettings.Margins = Margins;
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                using (Bitmap picture = new Bitmap(chart.Width, chart.Height))
                {
                    chart.DrawToBitmap(picture, new Rectangle(0, 0, chart.Width, chart.Height));
                    Rectangle page = e.MarginBounds;
                    float scale = Math.Min(page.Width / (float)picture.Width, page.Height / (float)picture.Height);
                    e.Graphics.DrawImage(picture, page.X, page.Y, picture.Width * scale, picture.Height * scale);
                }
            };
            return document;
        }
    }
}
