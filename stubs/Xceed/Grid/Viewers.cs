// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// Cell viewers: what turns a cell's value into the text (and picture) the grid shows.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Xceed.Grid.Viewers
{
    /// <summary>Shows a cell as text, and as a picture when a QueryImage handler gives one.</summary>
    public class CellViewerManager
    {
        public event QueryViewerTextEventHandler QueryText;
        public event QueryViewerImageEventHandler QueryImage;
        public event QueryViewerControlBoundsEventHandler QueryControlBounds;

        public ImageArea ImageArea { get; set; } = ImageArea.Left;
        public Margins ImagePadding { get; set; } = new Margins(1);
        public Margins TextPadding { get; set; } = new Margins(1);

        /// <summary>The control the viewer draws with, if it draws with one.</summary>
        protected virtual Control ViewerControl { get { return null; } }

        protected virtual string GetTextCore(object value, CellTextFormatInfo formatInfo, GridElement gridElement)
        {
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, formatInfo.FormatProvider);
        }

        internal string GetText(object value, Cell cell)
        {
            string text = GetTextCore(value, new CellTextFormatInfo(CultureInfo.CurrentCulture), cell);
            if (QueryText != null)
            {
                QueryViewerTextEventArgs args = new QueryViewerTextEventArgs(value, text);
                QueryText(this, args);
                text = args.Text;
            }
            return text ?? "";
        }

        internal Image GetImage(object value, Cell cell)
        {
            if (QueryImage == null) return null;
            QueryViewerImageEventArgs args = new QueryViewerImageEventArgs(value);
            QueryImage(this, args);
            return args.Image;
        }

        /// <summary>True when the grid must let the viewer draw the cell (picture or control).</summary>
        internal virtual bool PaintsItself { get { return QueryImage != null || ViewerControl != null; } }

        internal virtual void Paint(Graphics graphics, Rectangle bounds, Cell cell, DataGridViewCellStyle style)
        {
            Rectangle area = Rectangle.Inflate(bounds, -1, -1);
            Control control = ViewerControl;
            if (control != null && QueryControlBounds != null)
            {
                QueryViewerControlBoundsEventArgs args = new QueryViewerControlBoundsEventArgs(control, cell, area);
                QueryControlBounds(this, args);
                area = args.Bounds;
            }
            Image image = GetImage(cell.Value, cell);
            if (image != null)
            {
                Rectangle imageBounds;
                int w = Math.Min(image.Width, area.Width), h = Math.Min(image.Height, area.Height);
                if (ImageArea == ImageArea.Right)
                    imageBounds = new Rectangle(area.Right - w - ImagePadding.Right, area.Y + (area.Height - h) / 2, w, h);
                else if (ImageArea == ImageArea.Left)
                    imageBounds = new Rectangle(area.X + ImagePadding.Left, area.Y + (area.Height - h) / 2, w, h);
                else
                    imageBounds = GridControl.ImageBounds(image.Size, area);
                graphics.DrawImage(image, imageBounds);
                if (ImageArea == ImageArea.Left) area = new Rectangle(imageBounds.Right + ImagePadding.Right, area.Y, Math.Max(0, area.Right - imageBounds.Right - ImagePadding.Right), area.Height);
                else if (ImageArea == ImageArea.Right) area = new Rectangle(area.X, area.Y, Math.Max(0, imageBounds.X - area.X), area.Height);
            }
            string text = GetText(cell.Value, cell);
            if (text.Length > 0)
            {
                Rectangle textBounds = new Rectangle(area.X + TextPadding.Left, area.Y, Math.Max(0, area.Width - TextPadding.Left - TextPadding.Right), area.Height);
                TextRenderer.DrawText(graphics, text, style.Font, textBounds, style.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>Shows a cell's value as text.</summary>
    public class TextViewer : CellViewerManager
    {
        public TextViewer()
        {
        }
    }

    /// <summary>Shows a number as text, sized by the numeric editor control it is paired with.</summary>
    public class NumericViewer : CellViewerManager
    {
        readonly Control control;

        public NumericViewer(Control control)
        {
            this.control = control;
        }

        protected override Control ViewerControl { get { return control; } }
    }

    public class QueryViewerTextEventArgs : EventArgs
    {
        public QueryViewerTextEventArgs(object value, string text)
        {
            Value = value; Text = text;
        }

        public object Value { get; }
        public string Text { get; set; }
    }

    public class QueryViewerImageEventArgs : EventArgs
    {
        public QueryViewerImageEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
        public Image Image { get; set; }
    }

    public class CellViewerEventArgs : EventArgs
    {
        public CellViewerEventArgs(Control control, Cell cell)
        {
            Control = control; Cell = cell;
        }

        public Control Control { get; }
        public Cell Cell { get; }
    }

    public class QueryViewerControlBoundsEventArgs : CellViewerEventArgs
    {
        public QueryViewerControlBoundsEventArgs(Control control, Cell cell, Rectangle bounds) : base(control, cell)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; set; }
    }

    public delegate void QueryViewerTextEventHandler(object sender, QueryViewerTextEventArgs e);
    public delegate void QueryViewerImageEventHandler(object sender, QueryViewerImageEventArgs e);
    public delegate void QueryViewerControlBoundsEventHandler(object sender, QueryViewerControlBoundsEventArgs e);
}
