/*
 * Draws a horizontal scale with a white bar, a coloured selected range and two triangular marks,
 * and lets the mouse drag either mark. Values map to pixels through ToPixel and back through
 * ToValue, and both leave a six-pixel margin at each end. A mouse press picks the nearer mark,
 * each move updates that end and raises RangeChanging, and release ends the drag. SelectRange and
 * the property setters change values from code and only repaint; they never raise the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// A scale from TotalMinimum to TotalMaximum with a selected range (RangeMinimum ..
    /// RangeMaximum) drawn in InnerColor between two marks that the mouse drags. Dragging raises
    /// RangeChanging; SelectRange sets the range from code.
    /// </summary>
    public class RangeBar : UserControl
    {
        public enum RangeBarOrientation { horizontal, vertical }
        public enum TopBottomOrientation { top, bottom, both }

        public delegate void RangeChangedEventHandler(object sender, EventArgs e);
        public event RangeChangedEventHandler RangeChanging;

        private double m_TotalMinimum = 0, m_TotalMaximum = 10;
        private double m_RangeMinimum = 0, m_RangeMaximum = 10;
        private int m_Dragging = 0; // 0 none, 1 minimum mark, 2 maximum mark

        public int DivisionNum { get; set; } = 10;
        public int HeightOfBar { get; set; } = 8;
        public int HeightOfMark { get; set; } = 24;
        public int HeightOfTick { get; set; } = 6;
        public Color InnerColor { get; set; } = Color.LightGreen;
        public RangeBarOrientation Orientation { get; set; }
        public TopBottomOrientation ScaleOrientation { get; set; } = TopBottomOrientation.bottom;

        /// <summary>
        /// These setters repaint but do not reorder or clip the values; SelectRange does both for
        /// the range.
        /// </summary>
        public double TotalMinimum { get { return m_TotalMinimum; } set { m_TotalMinimum = value; Invalidate(); } }
        public double TotalMaximum { get { return m_TotalMaximum; } set { m_TotalMaximum = value; Invalidate(); } }
        public double RangeMinimum { get { return m_RangeMinimum; } set { m_RangeMinimum = value; Invalidate(); } }
        public double RangeMaximum { get { return m_RangeMaximum; } set { m_RangeMaximum = value; Invalidate(); } }

        public RangeBar()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// Sets the range, clipped to the total span, with the smaller value as minimum.
        /// </summary>
        public void SelectRange(double minimum, double maximum)
        {
            if (minimum > maximum)
            {
                double t = minimum;
                minimum = maximum;
                maximum = t;
            }
            // Each end is clipped to the total span. With total 0..10, SelectRange(12, -3) first
            // swaps the arguments to (-3, 12) and then gives 0..10.
            m_RangeMinimum = Math.Max(m_TotalMinimum, minimum);
            m_RangeMaximum = Math.Min(m_TotalMaximum, maximum);
            Invalidate();
        }

        private int Margin2 { get { return 6; } }

        private float ToPixel(double value)
        {
            double span = m_TotalMaximum - m_TotalMinimum;
            // An empty or inverted span would divide by zero or flip the scale, so every value is
            // then drawn at the left margin.
            if (span <= 0) return Margin2;
            // Example: total 0..10 and Width 132 leave 120 usable pixels, so value 5 maps to 6 +
            // 0.5 × 120 = 66.
            return (float)(Margin2 + (value - m_TotalMinimum) / span * (Width - 2 * Margin2));
        }

        private double ToValue(int x)
        {
            // This is the inverse of ToPixel: x = 66 on the same control gives 5. The divisor is
            // at least 1, so a control narrower than both margins does not divide by zero. The
            // result is clamped to the total span and rounded to two decimals.
            double value = m_TotalMinimum + (double)(x - Margin2) / Math.Max(1, Width - 2 * Margin2) * (m_TotalMaximum - m_TotalMinimum);
            return Math.Round(Math.Max(m_TotalMinimum, Math.Min(m_TotalMaximum, value)), 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // With the default heights of 24 and 8, the bar starts at y = 8, centred in the band
            // the marks fill; ticks and labels are drawn below that band.
            int barTop = (HeightOfMark - HeightOfBar) / 2;
            g.FillRectangle(Brushes.White, Margin2, barTop, Width - 2 * Margin2, HeightOfBar);
            using (Brush inner = new SolidBrush(InnerColor))
                g.FillRectangle(inner, ToPixel(m_RangeMinimum), barTop, ToPixel(m_RangeMaximum) - ToPixel(m_RangeMinimum), HeightOfBar);
            g.DrawRectangle(Pens.Gray, Margin2, barTop, Width - 2 * Margin2, HeightOfBar);

            foreach (double value in new double[] { m_RangeMinimum, m_RangeMaximum })
            {
                float x = ToPixel(value);
                g.FillPolygon(Brushes.DimGray, new PointF[] { new PointF(x - 4, 0), new PointF(x + 4, 0), new PointF(x, HeightOfMark) });
            }

            int divisions = Math.Max(1, DivisionNum);
            for (int i = 0; i <= divisions; i++)
            {
                double value = m_TotalMinimum + (m_TotalMaximum - m_TotalMinimum) * i / divisions;
                float x = ToPixel(value);
                g.DrawLine(Pens.Black, x, HeightOfMark, x, HeightOfMark + HeightOfTick);
                // Only even divisions get a label: 10 divisions over 0..10 label 0, 2, 4, 6, 8 and
                // 10. Each label is centred on its tick but kept inside the control's width.
                if (i % 2 == 0)
                {
                    string label = value.ToString("0.#");
                    float width = g.MeasureString(label, Font).Width;
                    g.DrawString(label, Font, Brushes.Black, Math.Max(0, Math.Min(Width - width, x - width / 2)), HeightOfMark + HeightOfTick);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            float toMin = Math.Abs(e.X - ToPixel(m_RangeMinimum));
            float toMax = Math.Abs(e.X - ToPixel(m_RangeMaximum));
            // A press anywhere grabs the nearer mark, or the minimum mark on a tie. The immediate
            // OnMouseMove call then jumps that mark to the pointer.
            m_Dragging = toMin <= toMax ? 1 : 2;
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_Dragging == 0) return;
            double value = ToValue(e.X);
            // Each end stops at the other, so dragging the minimum past the maximum leaves both
            // equal instead of crossing them.
            if (m_Dragging == 1)
                m_RangeMinimum = Math.Min(value, m_RangeMaximum);
            else
                m_RangeMaximum = Math.Max(value, m_RangeMinimum);
            Invalidate();
            if (RangeChanging != null) RangeChanging(this, EventArgs.Empty);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_Dragging = 0;
        }
    }
}
