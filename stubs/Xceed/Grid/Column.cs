// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// A column of the grid: the field its cells hold, its title and the look of its cells.
using System;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Editors;
using Xceed.Grid.Reporting;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    public class Column : VisualGridElement
    {
        internal GridControl grid;
        string title;
        int width = 75;
        bool readOnly;
        CellViewerManager cellViewerManager;

        public Column()
        {
        }

        public Column(string fieldName, Type dataType)
        {
            FieldName = fieldName;
            DataType = dataType;
        }

        public override GridControl GridControl { get { return grid; } }
        public string FieldName { get; internal set; }
        public Type DataType { get; set; } = typeof(object);

        /// <summary>The header text; the field name until a title is set.</summary>
        public string Title { get { return title ?? FieldName; } set { title = value; Changed(); } }

        public int Width { get { return width; } set { width = Math.Max(MinWidth, MaxWidth > 0 ? Math.Min(value, MaxWidth) : value); Changed(); } }
        public int MinWidth { get; set; } = 5;
        public int MaxWidth { get; set; }
        public override bool Visible { get { return base.Visible; } set { base.Visible = value; if (grid != null) grid.ColumnsChanged(this, true); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public bool CanBeGrouped { get; set; } = true;
        public SortDirection SortDirection { get; set; } = SortDirection.None;

        public CellViewerManager CellViewerManager { get { return cellViewerManager; } set { cellViewerManager = value; Changed(); } }

        /// <summary>The viewer the column's cells are drawn with.</summary>
        public CellViewerManager CellViewer { get { return CellViewerManager; } set { CellViewerManager = value; } }

        public CellEditorManager CellEditorManager { get; set; }

        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();

        /// <summary>The width that shows the title and every cell's text in full.</summary>
        public int GetFittedWidth()
        {
            Font font = Font ?? (grid != null ? grid.Font : Control.DefaultFont);
            int fitted = TextRenderer.MeasureText(Title ?? "", font).Width + 8;
            if (grid != null)
            {
                foreach (DataRow row in grid.DataRows)
                {
                    Cell cell = row.Cells[FieldName];
                    if (cell != null)
                        fitted = Math.Max(fitted, TextRenderer.MeasureText(cell.GetDisplayText(), font).Width + 8);
                }
            }
            if (MaxWidth > 0) fitted = Math.Min(fitted, MaxWidth);
            return Math.Max(fitted, MinWidth);
        }

        internal override void Changed()
        {
            if (grid != null) grid.ColumnChanged(this);
        }
    }

    /// <summary>A column whose cells come from a field of the grid's data source.</summary>
    public class DataBoundColumn : Column
    {
        public DataBoundColumn()
        {
        }

        internal DataBoundColumn(string fieldName)
        {
            FieldName = fieldName;
        }

        /// <summary>Names the data source field the column shows; the grid's rows get a cell for it.</summary>
        public void Initialize(string fieldName)
        {
            FieldName = fieldName;
            if (grid != null) grid.ColumnsChanged(this, true);
        }
    }
}
