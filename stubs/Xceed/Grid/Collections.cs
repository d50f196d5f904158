// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// The grid's lists: columns, sorted columns, header rows and data rows.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Xceed.Grid.Collections
{
    public class ColumnList : IEnumerable
    {
        readonly GridControl grid;
        readonly List<Column> items = new List<Column>();

        internal ColumnList(GridControl grid) { this.grid = grid; }

        internal List<Column> Items { get { return items; } }

        public int Count { get { return items.Count; } }
        public Column this[int index] { get { return items[index]; } }

        public Column this[string fieldName]
        {
            get { int i = IndexOf(fieldName); return i < 0 ? null : items[i]; }
        }

        /// <summary>Adds the column and gives every row a cell for it; returns its index.</summary>
        public int Add(Column column)
        {
            if (column.FieldName != null && IndexOf(column.FieldName) >= 0)
                throw new GridException("The grid already has a column for field " + column.FieldName + ".");
            column.grid = grid;
            items.Add(column);
            grid.ColumnsChanged(column, true);
            return items.Count - 1;
        }

        void Remove(Column column)
        {
            if (!items.Remove(column)) return;
            grid.SortedColumns.Remove(column);
            column.grid = null;
            grid.ColumnsChanged(column, false);
        }

        public void Clear()
        {
            foreach (Column column in items.ToArray()) Remove(column);
        }

        public int IndexOf(Column column) { return items.IndexOf(column); }

        public int IndexOf(string fieldName)
        {
            if (fieldName == null) return -1;
            return items.FindIndex(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The columns the data rows are sorted by, first key first.</summary>
    public class SortedColumnList : IEnumerable
    {
        readonly GridControl grid;
        readonly List<Column> items = new List<Column>();

        internal SortedColumnList(GridControl grid) { this.grid = grid; }

        internal List<Column> Items { get { return items; } }

        public int Count { get { return items.Count; } }
        public Column this[int index] { get { return items[index]; } }

        /// <summary>Sorts by the column in the direction its SortDirection gives (ascending if none).</summary>
        public void Add(Column column)
        {
            if (column.SortDirection == SortDirection.None) column.SortDirection = SortDirection.Ascending;
            if (!items.Contains(column)) items.Add(column);
            grid.StructureChanged();
        }

        public void Add(Column column, bool ascending)
        {
            column.SortDirection = ascending ? SortDirection.Ascending : SortDirection.Descending;
            Add(column);
        }

        public void AddRange(Column[] columns)
        {
            foreach (Column column in columns) Add(column);
        }

        internal void Remove(Column column)
        {
            if (items.Remove(column)) grid.StructureChanged();
        }

        public void Clear()
        {
            items.Clear();
            grid.StructureChanged();
        }

        public bool Contains(Column column) { return items.Contains(column); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Rows shown above or below the data (column manager row, text rows ...).</summary>
    public class RowList : IEnumerable
    {
        readonly GridControl grid;
        readonly List<Row> items = new List<Row>();

        internal RowList(GridControl grid) { this.grid = grid; }

        public int Count { get { return items.Count; } }
        public Row this[int index] { get { return items[index]; } }

        public int Add(Row row)
        {
            items.Add(row);
            if (grid != null) grid.AttachRow(row);
            return items.Count - 1;
        }

        public void Remove(Row row)
        {
            if (items.Remove(row) && grid != null) grid.DetachRow(row);
        }

        public void Clear()
        {
            foreach (Row row in items.ToArray()) Remove(row);
        }

        public int IndexOf(Row row) { return items.IndexOf(row); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The data rows of a grid, in the order they were added (or the source's order).</summary>
    public class DataRowList : IEnumerable
    {
        readonly GridControl grid;
        readonly List<DataRow> items = new List<DataRow>();

        internal DataRowList(GridControl grid) { this.grid = grid; }

        internal List<DataRow> Items { get { return items; } }

        public int Count { get { return items.Count; } }
        public DataRow this[int index] { get { return items[index]; } }

        /// <summary>
        /// Adds a row made from the grid's row template. It stays in edit until EndEdit, which
        /// for a bound grid adds it to the data source.
        /// </summary>
        public DataRow AddNew()
        {
            DataRow row = grid.DataRowTemplate.CreateFromTemplate(grid);
            row.pendingAdd = true;
            row.BeginEdit();
            grid.RaiseAddingDataRow(row);
            items.Add(row);
            grid.StructureChanged();
            return row;
        }

        /// <summary>Removes the row; a bound row's record is deleted from the source.</summary>
        public void Remove(DataRow row)
        {
            if (row == null) throw new ArgumentNullException("row");
            RemoveRow(row, true);
        }

        internal void RemoveRow(DataRow row, bool fromSource)
        {
            if (!items.Remove(row)) return;
            if (fromSource) grid.DeleteFromSource(row);
            row.grid = null;
            grid.StructureChanged();
        }

        internal void AddBound(DataRow row) { items.Add(row); }

        public void Clear()
        {
            foreach (DataRow row in items) row.grid = null;
            items.Clear();
            grid.StructureChanged();
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
