// Stands in for the Xceed Chart mouse tools (namespace Xceed.Chart.Standard) that WeatherReport's flow graph
// puts on its chart: a data cursor dragged over the plot and a zoom by dragging a box.
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart.Core;

namespace Xceed.Chart.Standard
{
    public enum DataCursorMode { }

    // A mouse tool in ChartControl.InteractivityOperations; the control hands it its mouse events.
    public abstract class InteractivityOperation
    {
        internal abstract void MouseDown(ChartControl control, MouseEventArgs e);
        internal abstract void MouseMove(ChartControl control, MouseEventArgs e);
        internal abstract void MouseUp(ChartControl control, MouseEventArgs e);
    }

    public class DataCusorToolEventArgs : EventArgs
    {
        public double HorizontalAxisValue { get; }
        public double VerticalAxisValue { get; }

        public DataCusorToolEventArgs(double horizontalAxisValue, double verticalAxisValue)
        {
            HorizontalAxisValue = horizontalAxisValue;
            VerticalAxisValue = verticalAxisValue;
        }
    }

    // Dragging with MouseDragButton moves the const lines at the given indexes of the X and Y axes to the
    // mouse; releasing the button reports the values under it through DataCursorChange.
    public class DataCursorTool : InteractivityOperation
    {
        private bool dragging;

        public event EventHandler DataCursorChange;
        /// <summary>
        /// This stub only stores the mode, and none of the mouse handlers read it, so it does not
        /// change the drag, unlike Xceed Chart, where the mode sets how the cursor behaves.
        /// </summary>
        public DataCursorMode DataCursorMode { get; set; }
        public int VerticalAxisConstLineIndex { get; set; }
        public int HorizontalAxisConstLineIndex { get; set; }
        public MouseButtons MouseDragButton { get; set; } = MouseButtons.Left;

        internal override void MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (e.Button != MouseDragButton) return;
            dragging = true;
            double x, y;
            MoveLines(control, e.Location, out x, out y);
        }

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            double x, y;
            if (dragging) MoveLines(control, e.Location, out x, out y);
        }

        internal override void MouseUp(ChartControl control, MouseEventArgs e)
        {
            if (!dragging || e.Button != MouseDragButton) return;
            dragging = false;
            double x, y;
            MoveLines(control, e.Location, out x, out y);
            DataCursorChange?.Invoke(this, new DataCusorToolEventArgs(x, y));
            control.Refresh();
        }

        private void MoveLines(ChartControl control, Point at, out double x, out double y)
        {
            control.ValueAt(at, out x, out y);
            Core.Chart chart = control.Charts[0];
            SetLine(chart.Axis(StandardAxis.PrimaryX), HorizontalAxisConstLineIndex, x);
            SetLine(chart.Axis(StandardAxis.PrimaryY), VerticalAxisConstLineIndex, y);
            control.Refresh();
        }

        private static void SetLine(Axis axis, int index, double value)
        {
            if (index < axis.ConstLines.Count)
                axis.ConstLines[index].Value = value;
        }
    }

    // Dragging a box with the left button shows that part of the axes (their rulers page to it); dragging
    // from right to left zooms back out when ZoomOutResetsAxes is set.
    public class DataZoomTool : InteractivityOperation
    {
        private Point start;
        private bool dragging;

        public int HorizontalAxisId { get; set; } = (int)StandardAxis.PrimaryX;
        public int VerticalAxisId { get; set; } = (int)StandardAxis.PrimaryY;
        public bool ClampValuesToRuler { get; set; }
        public bool ZoomOutResetsAxes { get; set; }
        public float MinHorzPageSize { get; set; }

        internal override void MouseDown(ChartControl control, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            start = e.Location;
        }

        internal override void MouseMove(ChartControl control, MouseEventArgs e)
        {
            if (!dragging) return;
            control.ZoomBand = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            control.Invalidate();
        }

        internal override void MouseUp(ChartControl control, MouseEventArgs e)
        {
            if (!dragging || e.Button != MouseButtons.Left) return;
            dragging = false;
            control.ZoomBand = Rectangle.Empty;
            Core.Chart chart = control.Charts[0];
            Ruler horz = chart.Axis((StandardAxis)HorizontalAxisId).Ruler;
            Ruler vert = chart.Axis((StandardAxis)VerticalAxisId).Ruler;

            if (Math.Abs(e.X - start.X) < 3 || Math.Abs(e.Y - start.Y) < 3)
            {
                control.Invalidate();
                return;
            }
            if (e.X < start.X && ZoomOutResetsAxes)
            {
                horz.PagingMode = RulerPagingMode.None;
                vert.PagingMode = RulerPagingMode.None;
            }
            else
            {
                double x1, y1, x2, y2;
                control.ValueAt(start, out x1, out y1);
                control.ValueAt(e.Location, out x2, out y2);
                if (ClampValuesToRuler)
                    control.ClampToAxes(ref x1, ref y1, ref x2, ref y2);
                SetPage(horz, Math.Min(x1, x2), Math.Max(x1, x2), MinHorzPageSize);
                SetPage(vert, Math.Min(y1, y2), Math.Max(y1, y2), 0);
            }
            control.Refresh();
        }

        private static void SetPage(Ruler ruler, double begin, double end, double minSize)
        {
            ruler.PagingMode = RulerPagingMode.Paged;
            ruler.CurrentPageBeginValue = begin;
            ruler.PageSize = Math.Max(end - begin, minSize);
        }
    }
}
