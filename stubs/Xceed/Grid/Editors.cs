// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// Cell editors: a control laid over a cell while it is edited, and a viewer that draws a cell
// with a control (e.g. a progress bar showing a percentage).
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xceed.Grid.Viewers;

namespace Xceed.Grid.Editors
{
    /// <summary>Edits a cell with a control placed over it; the control's value goes back to the cell.</summary>
    public class CellEditorManager
    {
        Cell editedCell;
        GridControl editedGrid;

        protected CellEditorManager(Control templateControl)
        {
            TemplateControl = templateControl;
        }

        internal Control TemplateControl { get; }

        public event CellEditorEventHandler ActivatingControl;
        public event CellEditorEventHandler DeactivatingControl;
        public event QueryEditorFittedHeightEventHandler QueryFittedHeight;
        public event QueryEditorBoundsEventHandler QueryEditorBounds;

        internal void Activate(GridControl grid, Cell cell, Rectangle bounds)
        {
            if (editedCell != null) Deactivate(true);
            Control control = TemplateControl;
            editedCell = cell;
            editedGrid = grid;
            if (control.Parent != grid.View) grid.View.Controls.Add(control);
            ControlValue.Set(control, cell.Value);
            if (ActivatingControl != null) ActivatingControl(this, new CellEditorEventArgs(control, cell));
            if (QueryFittedHeight != null)
            {
                QueryEditorFittedHeightEventArgs heightArgs = new QueryEditorFittedHeightEventArgs(control, cell, bounds.Height);
                QueryFittedHeight(this, heightArgs);
                if (heightArgs.FittedHeight > 0 && heightArgs.FittedHeight < bounds.Height) bounds.Height = heightArgs.FittedHeight;
            }
            if (QueryEditorBounds != null)
            {
                QueryEditorBoundsEventArgs boundsArgs = new QueryEditorBoundsEventArgs(control, cell, bounds);
                QueryEditorBounds(this, boundsArgs);
                bounds = boundsArgs.Bounds;
            }
            control.Bounds = bounds;
            control.Visible = true;
            control.BringToFront();
            control.Leave += Control_Leave;
            control.KeyDown += Control_KeyDown;
            control.Focus();
        }

        void Control_Leave(object sender, EventArgs e) { Deactivate(true); }

        void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; Deactivate(true); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; Deactivate(false); }
        }

        void Deactivate(bool keepValue)
        {
            Cell cell = editedCell;
            GridControl grid = editedGrid;
            if (cell == null) return;
            editedCell = null;
            editedGrid = null;
            Control control = TemplateControl;
            control.Leave -= Control_Leave;
            control.KeyDown -= Control_KeyDown;
            object value = ControlValue.Get(control);
            if (DeactivatingControl != null) DeactivatingControl(this, new CellEditorEventArgs(control, cell));
            control.Visible = false;
            if (keepValue) grid.EditorDone(cell, value);
        }
    }

    /// <summary>Edits a number with the numeric control it is given.</summary>
    public class NumericEditor : CellEditorManager
    {
        public NumericEditor(Control control) : base(control)
        {
        }
    }

    /// <summary>Draws each cell with a control whose named property is set to the cell's value.</summary>
    public class ControlViewer : CellViewerManager
    {
        readonly Control control;
        readonly string propertyName;

        public ControlViewer(Control control, string propertyName)
        {
            this.control = control;
            this.propertyName = propertyName;
        }

        protected override Control ViewerControl { get { return control; } }

        internal override void Paint(Graphics graphics, Rectangle bounds, Cell cell, DataGridViewCellStyle style)
        {
            Rectangle area = Rectangle.Inflate(bounds, -1, -1);
            if (cell.Value == null || area.Width <= 0 || area.Height <= 0) return;
            if (!ControlValue.Set(control, propertyName, cell.Value))
            {
                base.Paint(graphics, bounds, cell, style);   // a value the control cannot take is shown as text
                return;
            }
            control.Size = area.Size;
            using (Bitmap bitmap = new Bitmap(area.Width, area.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, area.Size));
                graphics.DrawImage(bitmap, area.Location);
            }
        }
    }

    /// <summary>Reads and writes the value of an editor control: its Value property, else its Text.</summary>
    static class ControlValue
    {
        internal static void Set(Control control, object value)
        {
            if (!Set(control, "Value", value)) control.Text = value == null ? "" : value.ToString();
        }

        internal static bool Set(Control control, string property, object value)
        {
            PropertyInfo info = control.GetType().GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
            if (info == null || !info.CanWrite) return false;
            object converted;
            if (!GridControl.TryConvert(value, info.PropertyType, out converted)) return false;
            try
            {
                info.SetValue(control, converted, null);
                return true;
            }
            catch (TargetInvocationException) { return false; }
        }

        internal static object Get(Control control)
        {
            PropertyInfo info = control.GetType().GetProperty("Value", BindingFlags.Public | BindingFlags.Instance);
            return info != null && info.CanRead ? info.GetValue(control, null) : control.Text;
        }
    }

    public class CellEditorEventArgs : EventArgs
    {
        public CellEditorEventArgs(Control control, Cell cell)
        {
            Control = control; Cell = cell;
        }

        public Control Control { get; }
        public Cell Cell { get; }
    }

    public class QueryEditorBoundsEventArgs : CellEditorEventArgs
    {
        public QueryEditorBoundsEventArgs(Control control, Cell cell, Rectangle bounds) : base(control, cell)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; set; }
    }

    public class QueryEditorFittedHeightEventArgs : CellEditorEventArgs
    {
        public QueryEditorFittedHeightEventArgs(Control control, Cell cell, int fittedHeight) : base(control, cell)
        {
            FittedHeight = fittedHeight;
        }

        public int FittedHeight { get; set; }
    }

    public class QueryEditorInputKeyEventArgs : EventArgs
    {
        public QueryEditorInputKeyEventArgs(Keys keyData)
        {
            KeyData = keyData;
        }

        public Keys KeyData { get; }
    }

    public delegate void CellEditorEventHandler(object sender, CellEditorEventArgs e);
    public delegate void QueryEditorBoundsEventHandler(object sender, QueryEditorBoundsEventArgs e);
    public delegate void QueryEditorFittedHeightEventHandler(object sender, QueryEditorFittedHeightEventArgs e);
}
