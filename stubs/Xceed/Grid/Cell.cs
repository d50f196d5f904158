// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// A cell: one field of one row, with its value, look and mouse events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Xceed.Grid.Editors;
using Xceed.Grid.Reporting;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    public abstract class Cell : VisualGridElement
    {
        internal CellRow row;
        internal object value;
        bool readOnly;

        public event EventHandler Click;
        public event EventHandler MouseEnter;

        public override GridControl GridControl { get { return row == null ? null : row.GridControl; } }
        public Row ParentRow { get { return row; } }
        public string FieldName { get; internal set; }

        internal Column ParentColumn
        {
            get { GridControl grid = GridControl; return grid == null ? null : grid.Columns[FieldName]; }
        }

        /// <summary>Ties the cell to the column of that field.</summary>
        public void Initialize(string fieldName)
        {
            FieldName = fieldName;
            if (row != null) row.Cells.items.RemoveAll(c => c != this && c.FieldName == fieldName);
        }

        public virtual object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                if (row != null) row.CellValueChanging(this);
                this.value = value;
                if (row != null) row.CellValueChanged(this);
            }
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
        public CellViewerManager CellViewerManager { get; set; }
        public CellEditorManager CellEditorManager { get; set; }
        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();

        /// <summary>True when neither the grid, the column nor the cell forbids editing.</summary>
        internal bool IsReadOnly
        {
            get
            {
                Column column = ParentColumn;
                GridControl grid = GridControl;
                return readOnly || (column != null && column.ReadOnly) || (grid != null && grid.ReadOnly);
            }
        }

        internal CellViewerManager EffectiveViewer
        {
            get { Column c = ParentColumn; return CellViewerManager ?? (c == null ? null : c.CellViewerManager); }
        }

        internal CellEditorManager EffectiveEditor
        {
            get { Column c = ParentColumn; return CellEditorManager ?? (c == null ? null : c.CellEditorManager); }
        }

        /// <summary>The text the cell shows: the viewer's, else the value formatted by the column.</summary>
        internal string GetDisplayText()
        {
            CellViewerManager viewer = EffectiveViewer;
            if (viewer != null)
                return viewer.GetText(value, this);
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal override void Changed()
        {
            if (row != null) row.Changed();
        }

        internal void RaiseClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal void RaiseMouseEnter() { if (MouseEnter != null) MouseEnter(this, EventArgs.Empty); }

        /// <summary>Takes the look, handlers and viewers of the template row's cell.</summary>
        internal void CopyFrom(Cell template)
        {
            BackColor = template.BackColor;
            ForeColor = template.ForeColor;
            Font = template.Font;
            HorizontalAlignment = template.HorizontalAlignment;
            VerticalAlignment = template.VerticalAlignment;
            BackgroundImage = template.BackgroundImage;
            BackgroundImageStyle = template.BackgroundImageStyle;
            readOnly = template.readOnly;
            CellViewerManager = template.CellViewerManager;
            CellEditorManager = template.CellEditorManager;
            value = template.value;
            Click = template.Click;
            MouseEnter = template.MouseEnter;
        }
    }

    public class DataCell : Cell
    {
        public DataCell()
        {
        }
    }

    /// <summary>A header cell of the column manager row; its value is the column's title.</summary>
    public class ColumnManagerCell : Cell
    {
        public ColumnManagerCell()
        {
        }

        public override object Value
        {
            get { Column c = ParentColumn; return c == null ? base.Value : c.Title; }
            set { Column c = ParentColumn; if (c != null) c.Title = value == null ? null : value.ToString(); else base.Value = value; }
        }
    }
}

namespace Xceed.Grid.Collections
{
    /// <summary>The cells of a row, reached by column index or field name.</summary>
    public class CellList : IEnumerable
    {
        readonly CellRow row;
        internal readonly List<Cell> items = new List<Cell>();

        internal CellList(CellRow row) { this.row = row; }

        public int Count { get { return items.Count; } }

        public Cell this[int index]
        {
            get
            {
                GridControl grid = row.GridControl;
                if (grid != null && index >= 0 && index < grid.Columns.Count)
                {
                    Cell cell = this[grid.Columns[index].FieldName];
                    if (cell != null) return cell;
                }
                return items[index];
            }
        }

        public Cell this[string fieldName]
        {
            get
            {
                foreach (Cell cell in items)
                    if (cell.FieldName == fieldName) return cell;
                return null;
            }
        }

        public void Add(Cell cell)
        {
            cell.row = row;
            items.Add(cell);
            row.Changed();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
