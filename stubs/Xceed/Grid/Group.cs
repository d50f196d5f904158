// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// Grouping: a group template names the field the data rows are grouped by; the grid makes one
// group per key from it and shows each group's title above its rows.
using System.Collections;
using System.Collections.Generic;
using Xceed.Grid.Collections;

namespace Xceed.Grid
{
    public class Group : GridElement
    {
        internal GridControl grid;
        internal object key;
        internal readonly List<DataRow> rows = new List<DataRow>();
        string title;

        public Group()
        {
            HeaderRows = new RowList(null);
            SideMargin = new GroupMargin();
        }

        /// <summary>A group made from a template: same field, margin and header rows.</summary>
        protected Group(Group template) : this()
        {
            GroupBy = template.GroupBy;
            BackColor = template.BackColor;
            ForeColor = template.ForeColor;
            Font = template.Font;
            SideMargin.BackColor = template.SideMargin.BackColor;
            SideMargin.Visible = template.SideMargin.Visible;
            SideMargin.Width = template.SideMargin.Width;
            foreach (Row row in template.HeaderRows) HeaderRows.Add(row);
        }

        public override GridControl GridControl { get { return grid; } }
        public string GroupBy { get; set; }
        public object Key { get { return key; } }
        public RowList HeaderRows { get; }
        public GroupMargin SideMargin { get; }

        public string Title { get { return title ?? DefaultTitle; } set { title = value; } }

        protected virtual string DefaultTitle
        {
            get { return (GroupBy ?? "") + ": " + (key == null ? "" : key.ToString()); }
        }

        /// <summary>Makes a group from this template.</summary>
        protected virtual Group CreateInstance()
        {
            return new Group(this);
        }

        /// <summary>The key a data row falls under: the value of its GroupBy cell.</summary>
        protected virtual object CalculateKey(DataRow dataRow)
        {
            Cell cell = dataRow.Cells[GroupBy];
            return cell == null ? null : cell.Value;
        }

        internal object KeyOf(DataRow dataRow) { return CalculateKey(dataRow); }

        internal Group NewInstance(GridControl owner, object groupKey)
        {
            Group group = CreateInstance();
            group.grid = owner;
            group.key = groupKey;
            return group;
        }
    }
}

namespace Xceed.Grid.Collections
{
    /// <summary>The group templates of a grid.</summary>
    public class GroupList : IEnumerable
    {
        readonly GridControl grid;
        readonly List<Group> items = new List<Group>();

        internal GroupList(GridControl grid) { this.grid = grid; }

        public int Count { get { return items.Count; } }
        public Group this[int index] { get { return items[index]; } }
        public void Add(Group group) { items.Add(group); grid.StructureChanged(); }
        public void Remove(Group group) { items.Remove(group); grid.StructureChanged(); }
        public void Clear() { items.Clear(); grid.StructureChanged(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
