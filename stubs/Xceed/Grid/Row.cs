// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// The rows of the grid: data rows (bound to a record or holding their own values), the column
// manager row (the column headers), text rows and the group rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Xceed.Grid.Collections;
using Xceed.Grid.Reporting;

namespace Xceed.Grid
{
    public abstract class Row : VisualGridElement, ISupportInitialize
    {
        internal GridControl grid;
        internal Group group;
        int height = -1;
        RowSelector rowSelector;

        public override GridControl GridControl { get { return grid; } }
        public RowSelector RowSelector { get { return rowSelector ?? (rowSelector = new RowSelector(this)); } }
        public GridElementReportStyle ReportStyle { get; } = new GridElementReportStyle();
        public bool WordWrap { get; set; }
        public AutoHeightMode AutoHeightMode { get; set; }
        public bool OverrideUIStyle { get; set; }

        public override bool Visible
        {
            get { return base.Visible; }
            set { if (base.Visible == value) return; base.Visible = value; if (grid != null) grid.StructureChanged(); }
        }

        public virtual int Height
        {
            get { return height >= 0 ? height : DefaultHeight; }
            set { height = value; Changed(); }
        }

        internal virtual int DefaultHeight { get { return grid != null ? grid.View.RowTemplate.Height : 22; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Changed(); }

        internal override void Changed()
        {
            if (grid != null) grid.RowChanged(this);
        }
    }

    /// <summary>A row made of one cell per column.</summary>
    public abstract class CellRow : Row
    {
        CellList cells;

        public CellList Cells { get { return cells ?? (cells = new CellList(this)); } }

        /// <summary>Makes the kind of cell this row holds.</summary>
        protected abstract Cell CreateCell();

        /// <summary>Gives the row a cell for every column that lacks one.</summary>
        internal void EnsureCells(IEnumerable<Column> columns)
        {
            foreach (Column column in columns)
            {
                if (column.FieldName == null || Cells[column.FieldName] != null) continue;
                Cell cell = CreateCell();
                cell.FieldName = column.FieldName;
                cell.row = this;
                Cells.items.Add(cell);
            }
        }

        internal void RemoveCell(string fieldName)
        {
            Cells.items.RemoveAll(c => c.FieldName == fieldName);
        }

        Dictionary<Cell, object> original;

        public bool IsBeingEdited { get { return original != null; } }

        /// <summary>Starts an edit; CancelEdit puts back the values the cells have now.</summary>
        internal void BeginEdit()
        {
            if (original != null) return;
            original = new Dictionary<Cell, object>();
            foreach (Cell cell in Cells) original[cell] = cell.value;
        }

        public virtual void EndEdit()
        {
            original = null;
            Changed();
        }

        public virtual void CancelEdit()
        {
            if (original != null)
                foreach (KeyValuePair<Cell, object> kv in original) kv.Key.value = kv.Value;
            original = null;
            Changed();
        }

        internal virtual void CellValueChanging(Cell cell)
        {
            if (grid != null) BeginEdit();
        }

        internal virtual void CellValueChanged(Cell cell)
        {
            if (grid != null) grid.CellValueChanged(cell);
        }
    }

    /// <summary>A record of the grid. Bound rows write their edits back to the source at EndEdit.</summary>
    public class DataRow : CellRow
    {
        internal object item;            // the source record, for a bound grid
        internal bool pendingAdd;        // made by AddNew and not yet ended

        public DataRow()
        {
        }

        protected override Cell CreateCell() { return new DataCell(); }

        /// <summary>Ends the edit: a bound row's values go to its record, a new row is added to the source.</summary>
        public override void EndEdit()
        {
            if (!IsBeingEdited && !pendingAdd) return;
            if (grid != null) grid.CommitRow(this);
            pendingAdd = false;
            base.EndEdit();
        }

        /// <summary>Puts back the values the row had when the edit began; drops a row made by AddNew.</summary>
        public override void CancelEdit()
        {
            base.CancelEdit();
            if (pendingAdd && grid != null)
            {
                pendingAdd = false;
                grid.DataRows.RemoveRow(this, false);
            }
        }

        /// <summary>A new row for the grid, with the template's cells, look and handlers.</summary>
        internal DataRow CreateFromTemplate(GridControl grid)
        {
            DataRow row = new DataRow();
            row.grid = grid;
            row.BackColor = BackColor;
            row.ForeColor = ForeColor;
            row.Font = Font;
            row.EnsureCells(grid.Columns.Items);
            foreach (Cell cell in row.Cells)
            {
                Cell templateCell = Cells[cell.FieldName];
                if (templateCell != null) cell.CopyFrom(templateCell);
            }
            return row;
        }
    }

    /// <summary>The row of column headers.</summary>
    public class ColumnManagerRow : CellRow
    {
        public ColumnManagerRow()
        {
        }

        protected override Cell CreateCell() { return new ColumnManagerCell(); }

        internal override int DefaultHeight { get { return grid != null ? grid.View.ColumnHeadersHeight : 22; } }
    }

    /// <summary>A row showing one line of text across the grid.</summary>
    public class TextRow : Row
    {
        string text = "";

        public TextRow()
        {
        }

        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }

        internal override int DefaultHeight
        {
            get { return grid != null ? grid.TextRowHeight(this) : 18; }
        }
    }

    /// <summary>The row that names the fields the grid is grouped by.</summary>
    public class GroupByRow : Row
    {
        public GroupByRow()
        {
        }
    }

    /// <summary>The header row of a group: shows the group's title.</summary>
    public class GroupManagerRow : Row
    {
        public GroupManagerRow()
        {
        }
    }
}
