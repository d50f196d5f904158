// Stand-in for the Xceed Grid control (not available here), built on DataGridView.
// The grid keeps its own model (columns, data rows, cells, groups) and shows it through a
// DataGridView in virtual mode: one view row per group title and per visible data row, in
// sorted order. Text rows of the header sit in a panel above the view. A grid bound to a list
// (DataSource/DataMember) makes one data row per record and writes edits back at EndEdit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xceed.Grid.Collections;
using Xceed.Grid.Editors;
using Xceed.Grid.Reporting;
using Xceed.Grid.Viewers;

namespace Xceed.Grid
{
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView view;
        readonly Panel headerPanel;
        readonly Dictionary<TextRow, Label> headerLabels = new Dictionary<TextRow, Label>();
        readonly List<object> entries = new List<object>();          // Group or DataRow, per view row
        readonly Dictionary<DataRow, int> viewIndex = new Dictionary<DataRow, int>();
        DataRow dataRowTemplate;
        Row currentRow;
        int initCount;
        bool dirty, columnsDirty, rebuildQueued, syncing;
        object dataSource;
        string dataMember = "";
        bool bindPending;
        IList boundList;
        PropertyDescriptorCollection boundProperties;
        int suppressListChanged;
        bool readOnly;
        SelectionMode selectionMode = SelectionMode.One;

        public event EventHandler CurrentRowChanged;
        public event AddingDataRowEventHandler AddingDataRow;

        public GridControl()
        {
            view = new DataGridView();
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.AllowUserToResizeRows = false;
            view.AutoGenerateColumns = false;
            view.RowHeadersWidth = 20;
            view.BackgroundColor = SystemColors.Window;
            view.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            headerPanel = new Panel();
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Height = 0;
            Controls.Add(headerPanel);
            Controls.Add(view);
            view.BringToFront();

            columns = new ColumnList(this);
            SortedColumns = new SortedColumnList(this);
            dataRows = new DataRowList(this);
            FixedHeaderRows = new RowList(this);
            HeaderRows = new RowList(this);
            GroupTemplates = new GroupList(this);
            RowSelectorPane = new RowSelectorPane { grid = this };
            SideMargin = new GroupMargin { grid = this };
            FixedColumnSplitter = new ColumnSplitter { grid = this };
            DataRowTemplate = new DataRow();

            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.CellPainting += View_CellPainting;
            view.RowPrePaint += View_RowPrePaint;
            view.CellClick += View_CellClick;
            view.CellMouseEnter += View_CellMouseEnter;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.DataError += (s, e) => e.ThrowException = false;
            view.Leave += (s, e) => CommitCurrentRow();
        }

        /// <summary>The DataGridView that shows the grid.</summary>
        internal DataGridView View { get { return view; } }

        readonly ColumnList columns;
        public ColumnList Columns { get { EnsureBound(); return columns; } }
        public SortedColumnList SortedColumns { get; }
        readonly DataRowList dataRows;
        public DataRowList DataRows { get { EnsureBound(); return dataRows; } }
        public RowList FixedHeaderRows { get; }
        public RowList HeaderRows { get; }
        public GroupList GroupTemplates { get; }
        public RowSelectorPane RowSelectorPane { get; }
        public GroupMargin SideMargin { get; }
        public ColumnSplitter FixedColumnSplitter { get; }
        public VisualGridElementStyle ErrorVisualStyle { get; } = new VisualGridElementStyle();
        public VisualGridElementStyle SelectionVisualStyle { get; } = new VisualGridElementStyle();
        public VisualGridElementStyle InactiveSelectionVisualStyle { get; } = new VisualGridElementStyle();
        public ReportSettings ReportSettings { get; private set; } = new ReportSettings();
        public GridElementReportStyle ReportStyle { get; private set; } = new GridElementReportStyle();
        public string ValueMember { get; set; } = "";
        /// <summary>False: a click selects the whole row rather than one cell.</summary>
        public bool AllowCellNavigation
        {
            get { return view.SelectionMode != DataGridViewSelectionMode.FullRowSelect; }
            set { view.SelectionMode = value ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect; }
        }
        /// <summary>
        /// Stored only: GridControl never applies it to the view, so a background image is drawn as
        /// the DataGridView draws it whatever style is set here, unlike Xceed, where this style
        /// sets how the grid's background image is laid out.
        /// </summary>
        public ImageStyle BackgroundImageStyle { get; set; }

        /// <summary>The alignment of cells whose column keeps the default (left) one.</summary>
        public HorizontalAlignment HorizontalAlignment { get { return horizontalAlignment; } set { horizontalAlignment = value; view.Invalidate(); } }
        HorizontalAlignment horizontalAlignment = HorizontalAlignment.Left;
        /// <summary>
        /// Stored only: View_CellFormatting always picks a Middle alignment, so cells stay
        /// vertically centered whatever this is set to, unlike Xceed, where the grid's vertical
        /// alignment is passed on to its cells.
        /// </summary>
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Center;

        /// <summary>The template every new data row copies its cells, look and handlers from.</summary>
        public DataRow DataRowTemplate
        {
            get { EnsureBound(); return dataRowTemplate; }
            set
            {
                dataRowTemplate = value ?? new DataRow();
                dataRowTemplate.grid = this;
                dataRowTemplate.EnsureCells(columns.Items);
            }
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; view.Invalidate(); } }

        /// <summary>One click on a cell starts editing it.</summary>
        public bool SingleClickEdit
        {
            get { return view.EditMode == DataGridViewEditMode.EditOnEnter; }
            set { view.EditMode = value ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2; }
        }

        public SelectionMode SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                view.MultiSelect = value == SelectionMode.MultiSimple || value == SelectionMode.MultiExtended;
                view.Invalidate();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; bindPending = true; QueueRebuild(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; bindPending = true; QueueRebuild(); }
        }

        /// <summary>The row with the current cell; setting null leaves no current row.</summary>
        public Row CurrentRow
        {
            get { EnsureView(); return currentRow; }
            set
            {
                EnsureView();
                if (value == null)
                {
                    CommitCurrentRow();
                    view.CurrentCell = null;
                    SetCurrentRow(null);
                    return;
                }
                DataRow dataRow = value as DataRow;
                int index;
                if (dataRow != null && viewIndex.TryGetValue(dataRow, out index) && view.Columns.Count > 0)
                {
                    int column = view.CurrentCell != null ? view.CurrentCell.ColumnIndex : 0;
                    view.CurrentCell = view.Rows[index].Cells[column];
                }
                SetCurrentRow(value);
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) QueueRebuild();
        }

        /// <summary>Regroups the data rows by the group templates.</summary>
        public void UpdateGrouping()
        {
            StructureChanged();
            EnsureView();
        }

        /// <summary>Puts the report styles back to their defaults.</summary>
        public void ResetReportStyle()
        {
            ReportStyle = new GridElementReportStyle();
            ReportSettings = new ReportSettings();
            foreach (Column column in columns) column.ReportStyle.Reset();
            foreach (Row row in FixedHeaderRows) ResetRowReportStyle(row);
            foreach (Row row in HeaderRows) ResetRowReportStyle(row);
            foreach (DataRow row in dataRows) ResetRowReportStyle(row);
        }

        static void ResetRowReportStyle(Row row)
        {
            row.ReportStyle.Reset();
            CellRow cellRow = row as CellRow;
            if (cellRow != null)
                foreach (Cell cell in cellRow.Cells) cell.ReportStyle.Reset();
        }

        internal void RaiseAddingDataRow(DataRow row)
        {
            if (AddingDataRow != null) AddingDataRow(this, new AddingDataRowEventArgs(row));
        }

        #region model changes

        internal void AttachRow(Row row)
        {
            row.grid = this;
            CellRow cellRow = row as CellRow;
            if (cellRow != null) cellRow.EnsureCells(columns.Items);
            StructureChanged();
        }

        internal void DetachRow(Row row)
        {
            row.grid = null;
            StructureChanged();
        }

        internal void ColumnsChanged(Column column, bool added)
        {
            foreach (CellRow row in AllCellRows())
            {
                if (added) row.EnsureCells(new[] { column });
                else row.RemoveCell(column.FieldName);
            }
            columnsDirty = true;
            StructureChanged();
        }

        IEnumerable<CellRow> AllCellRows()
        {
            yield return dataRowTemplate;
            foreach (DataRow row in dataRows.Items) yield return row;
            foreach (RowList list in new[] { FixedHeaderRows, HeaderRows })
                foreach (Row row in list)
                    if (row is CellRow) yield return (CellRow)row;
        }

        internal void ColumnChanged(Column column)
        {
            if (syncing) return;
            foreach (DataGridViewColumn viewColumn in view.Columns)
            {
                if (viewColumn.Tag != column) continue;
                syncing = true;
                try
                {
                    viewColumn.HeaderText = column.Title;
                    viewColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                    viewColumn.Width = column.Width;
                }
                finally { syncing = false; }
            }
            view.Invalidate();
        }

        internal void RowChanged(Row row)
        {
            if (row is TextRow || row is ColumnManagerRow) { UpdateHeaderPanel(); view.Invalidate(); return; }
            DataRow dataRow = row as DataRow;
            int index;
            if (dataRow != null && viewIndex.TryGetValue(dataRow, out index) && index < view.RowCount)
                view.InvalidateRow(index);
        }

        internal void ElementChanged()
        {
            view.RowHeadersVisible = RowSelectorPane.Visible;
            view.Invalidate();
        }

        internal void CellValueChanged(Cell cell)
        {
            DataRow row = cell.row as DataRow;
            if (row == null) { RowChanged(cell.row); return; }
            bool keyColumn = false;
            foreach (Column sorted in SortedColumns.Items) if (sorted.FieldName == cell.FieldName) keyColumn = true;
            foreach (Group group in GroupTemplates) if (group.GroupBy == cell.FieldName) keyColumn = true;
            if (keyColumn) StructureChanged();
            else RowChanged(row);
        }

        /// <summary>The rows, sorting or grouping changed: the view is rebuilt (soon, or when next needed).</summary>
        internal void StructureChanged()
        {
            dirty = true;
            QueueRebuild();
        }

        void QueueRebuild()
        {
            if (rebuildQueued || initCount > 0 || !IsHandleCreated || IsDisposed) return;
            rebuildQueued = true;
            BeginInvoke(new MethodInvoker(() => { rebuildQueued = false; EnsureView(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            QueueRebuild();
        }

        #endregion

        #region view

        /// <summary>Brings the view up to date with the model now.</summary>
        internal void EnsureView()
        {
            EnsureBound();
            if (IsDisposed || initCount > 0 || !(dirty || columnsDirty)) return;
            if (view.IsCurrentCellInEditMode) view.EndEdit();   // the typed value goes to its cell first
            syncing = true;
            try
            {
                if (columnsDirty || ViewColumnsStale()) SyncColumns();
                columnsDirty = false;
                BuildEntries();
                dirty = false;
                view.RowHeadersVisible = RowSelectorPane.Visible;
                view.ColumnHeadersVisible = HasColumnManagerRow();
                view.RowCount = entries.Count;
                UpdateHeaderPanel();
                int index;
                DataRow current = currentRow as DataRow;
                if (current != null && viewIndex.TryGetValue(current, out index) && view.Columns.Count > 0)
                {
                    int column = view.CurrentCell != null ? view.CurrentCell.ColumnIndex : 0;
                    view.CurrentCell = view.Rows[index].Cells[column];
                }
                view.Invalidate();
            }
            finally { syncing = false; }
            SetCurrentRow(RowAt(view.CurrentCell == null ? -1 : view.CurrentCell.RowIndex));
        }

        bool ViewColumnsStale()
        {
            int visible = 0;
            foreach (Column column in columns.Items) if (column.Visible && column.FieldName != null) visible++;
            return visible != view.Columns.Count;
        }

        bool HasColumnManagerRow()
        {
            foreach (Row row in FixedHeaderRows) if (row is ColumnManagerRow && row.Visible) return true;
            foreach (Row row in HeaderRows) if (row is ColumnManagerRow && row.Visible) return true;
            return false;
        }

        void SyncColumns()
        {
            view.Columns.Clear();
            foreach (Column column in columns.Items)
            {
                if (!column.Visible || column.FieldName == null) continue;
                DataGridViewColumn viewColumn;
                if ((column.DataType == typeof(bool) || column.DataType == typeof(bool?)) && column.CellViewerManager == null)
                    viewColumn = new DataGridViewCheckBoxColumn();
                else
                    viewColumn = new DataGridViewTextBoxColumn();
                viewColumn.Name = column.FieldName;
                viewColumn.HeaderText = column.Title;
                viewColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                viewColumn.Width = column.Width;
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                viewColumn.Tag = column;
                view.Columns.Add(viewColumn);
            }
        }

        /// <summary>Sorts the visible data rows and, when there are group templates, groups them.</summary>
        void BuildEntries()
        {
            entries.Clear();
            viewIndex.Clear();
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in dataRows.Items) if (row.Visible) rows.Add(row);
            rows = SortRows(rows);
            if (GroupTemplates.Count > 0) AddGroups(rows, 0);
            else foreach (DataRow row in rows) AddEntry(row);
        }

        void AddEntry(DataRow row)
        {
            viewIndex[row] = entries.Count;
            entries.Add(row);
        }

        void AddGroups(List<DataRow> rows, int level)
        {
            if (level >= GroupTemplates.Count)
            {
                foreach (DataRow row in rows) AddEntry(row);
                return;
            }
            Group template = GroupTemplates[level];
            List<object> keys = new List<object>();
            Dictionary<object, List<DataRow>> byKey = new Dictionary<object, List<DataRow>>();
            List<DataRow> nullKey = null;
            foreach (DataRow row in rows)
            {
                object key = template.KeyOf(row);
                if (key is DBNull) key = null;
                List<DataRow> list;
                if (key == null)
                {
                    if (nullKey == null) { nullKey = new List<DataRow>(); keys.Add(null); }
                    list = nullKey;
                }
                else if (!byKey.TryGetValue(key, out list))
                {
                    list = new List<DataRow>();
                    byKey[key] = list;
                    keys.Add(key);
                }
                list.Add(row);
            }
            Column groupColumn = columns[template.GroupBy ?? ""];
            bool descending = groupColumn != null && groupColumn.SortDirection == SortDirection.Descending;
            keys.Sort((a, b) => descending ? -CompareValues(a, b) : CompareValues(a, b));
            foreach (object key in keys)
            {
                Group group = template.NewInstance(this, key);
                List<DataRow> members = key == null ? nullKey : byKey[key];
                group.rows.AddRange(members);
                foreach (DataRow row in members) row.group = group;
                entries.Add(group);
                AddGroups(members, level + 1);
            }
        }

        List<DataRow> SortRows(List<DataRow> rows)
        {
            if (SortedColumns.Count == 0) return rows;
            List<Column> keys = new List<Column>(SortedColumns.Items);
            List<KeyValuePair<int, DataRow>> indexed = new List<KeyValuePair<int, DataRow>>();
            for (int i = 0; i < rows.Count; i++) indexed.Add(new KeyValuePair<int, DataRow>(i, rows[i]));
            indexed.Sort((x, y) =>
            {
                foreach (Column column in keys)
                {
                    Cell a = x.Value.Cells[column.FieldName], b = y.Value.Cells[column.FieldName];
                    int c = CompareValues(a == null ? null : a.Value, b == null ? null : b.Value);
                    if (c != 0) return column.SortDirection == SortDirection.Descending ? -c : c;
                }
                return x.Key.CompareTo(y.Key);   // stable
            });
            List<DataRow> sorted = new List<DataRow>();
            foreach (KeyValuePair<int, DataRow> pair in indexed) sorted.Add(pair.Value);
            return sorted;
        }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            double da, db;
            if (double.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                && double.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db))
                return da.CompareTo(db);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Shows the visible text rows of the header rows above the view.</summary>
        void UpdateHeaderPanel()
        {
            headerPanel.SuspendLayout();
            headerPanel.Controls.Clear();
            int height = 0;
            List<TextRow> shown = new List<TextRow>();
            foreach (RowList list in new[] { FixedHeaderRows, HeaderRows })
                foreach (Row row in list)
                    if (row is TextRow && row.Visible) shown.Add((TextRow)row);
            for (int i = shown.Count - 1; i >= 0; i--)   // docked to the top: the last added sits highest
            {
                TextRow row = shown[i];
                Label label;
                if (!headerLabels.TryGetValue(row, out label))
                {
                    label = new Label();
                    label.AutoSize = false;
                    label.Dock = DockStyle.Top;
                    headerLabels[row] = label;
                }
                label.Text = row.Text;
                label.Font = row.Font ?? Font;
                label.BackColor = row.BackColor.IsEmpty ? SystemColors.Control : row.BackColor;
                label.ForeColor = row.ForeColor.IsEmpty ? SystemColors.ControlText : row.ForeColor;
                label.TextAlign = row.HorizontalAlignment == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
                    : row.HorizontalAlignment == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                label.Height = TextRowHeight(row);
                headerPanel.Controls.Add(label);
                height += label.Height;
            }
            headerPanel.Height = height;
            headerPanel.ResumeLayout();
        }

        internal int TextRowHeight(TextRow row)
        {
            Font font = row.Font ?? Font;
            int width = Math.Max(50, headerPanel.Width > 0 ? headerPanel.Width : Width);
            return TextRenderer.MeasureText(row.Text.Length == 0 ? " " : row.Text, font, new Size(width, 0), TextFormatFlags.WordBreak).Height + 4;
        }

        Row RowAt(int viewRow)
        {
            if (viewRow < 0 || viewRow >= entries.Count) return null;
            return entries[viewRow] as DataRow;
        }

        Cell CellAt(int viewRow, int viewColumn)
        {
            DataRow row = RowAt(viewRow) as DataRow;
            if (row == null || viewColumn < 0 || viewColumn >= view.Columns.Count) return null;
            Column column = (Column)view.Columns[viewColumn].Tag;
            return row.Cells[column.FieldName];
        }

        void SetCurrentRow(Row row)
        {
            if (row == currentRow) return;
            currentRow = row;
            if (CurrentRowChanged != null) CurrentRowChanged(this, EventArgs.Empty);
        }

        void CommitCurrentRow()
        {
            if (view.IsCurrentCellInEditMode) view.EndEdit();
            DataRow row = currentRow as DataRow;
            if (row != null && row.IsBeingEdited) row.EndEdit();
        }

        void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= entries.Count) return;
            Group group = entries[e.RowIndex] as Group;
            if (group != null) { e.Value = e.ColumnIndex == 0 ? group.Title : null; return; }
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = cell.Value is bool ? cell.Value : false;
            else
                e.Value = cell.GetDisplayText();
        }

        void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.IsReadOnly) return;
            Column column = cell.ParentColumn;
            object value;
            if (TryConvert(e.Value, column == null ? typeof(object) : column.DataType, out value))
                cell.Value = value;
            else
                System.Media.SystemSounds.Beep.Play();
        }

        internal static bool TryConvert(object input, Type type, out object value)
        {
            value = input;
            if (input is DBNull) input = null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (input == null || (input is string && ((string)input).Length == 0 && target != typeof(string)))
            {
                value = null;
                return true;
            }
            if (target == typeof(object) || target.IsInstanceOfType(input)) { value = input; return true; }
            try
            {
                value = Convert.ChangeType(input, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= entries.Count) return;
            DataRow row = entries[e.RowIndex] as DataRow;
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (row == null || cell == null) return;
            Column column = cell.ParentColumn;
            Color back = FirstColor(cell.BackColor, row.BackColor, column.BackColor);
            Color fore = FirstColor(cell.ForeColor, row.ForeColor, column.ForeColor);
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            Font font = cell.Font ?? row.Font ?? column.Font;
            if (font != null) e.CellStyle.Font = font;
            HorizontalAlignment align = column.HorizontalAlignment != HorizontalAlignment.Left ? column.HorizontalAlignment : horizontalAlignment;
            e.CellStyle.Alignment = align == HorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                : align == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            // With None the DataGridView can still select cells and rows. This stub only paints
            // selected cells in their normal colors, unlike Xceed, where this mode allows no
            // selection at all.
            if (selectionMode == SelectionMode.None)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        static Color FirstColor(params Color[] colors)
        {
            foreach (Color color in colors) if (!color.IsEmpty) return color;
            return Color.Empty;
        }

        /// <summary>Draws a group's title across its whole row.</summary>
        void View_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex >= entries.Count) return;
            Group group = entries[e.RowIndex] as Group;
            if (group == null) return;
            Rectangle bounds = e.RowBounds;
            Color back = group.BackColor.IsEmpty ? SystemColors.ControlLight : group.BackColor;
            using (Brush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, bounds);
            Font font = new Font(group.Font ?? Font, FontStyle.Bold);
            Rectangle textBounds = new Rectangle(bounds.X + view.RowHeadersWidth * (view.RowHeadersVisible ? 1 : 0) + 4,
                bounds.Y, bounds.Width, bounds.Height);
            TextRenderer.DrawText(e.Graphics, group.Title, font, textBounds,
                group.ForeColor.IsEmpty ? SystemColors.ControlText : group.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            font.Dispose();
            e.Handled = true;
        }

        void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex == -1)
            {
                ColumnManagerCell header = HeaderCell(e.ColumnIndex);
                if (header == null || header.BackgroundImage == null) return;
                e.PaintBackground(e.ClipBounds, false);
                e.Graphics.DrawImage(header.BackgroundImage, ImageBounds(header.BackgroundImage.Size, e.CellBounds));
                if (!string.IsNullOrEmpty(Convert.ToString(e.FormattedValue))) e.PaintContent(e.ClipBounds);
                e.Handled = true;
                return;
            }
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            CellViewerManager viewer = cell.EffectiveViewer;
            if (viewer == null || !viewer.PaintsItself) return;
            e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            viewer.Paint(e.Graphics, e.CellBounds, cell, e.CellStyle);
            e.Handled = true;
        }

        ColumnManagerCell HeaderCell(int viewColumn)
        {
            Column column = (Column)view.Columns[viewColumn].Tag;
            foreach (RowList list in new[] { FixedHeaderRows, HeaderRows })
                foreach (Row row in list)
                    if (row is ColumnManagerRow) return ((ColumnManagerRow)row).Cells[column.FieldName] as ColumnManagerCell;
            return null;
        }

        internal static Rectangle ImageBounds(Size image, Rectangle bounds)
        {
            int w = Math.Min(image.Width, bounds.Width - 2), h = Math.Min(image.Height, bounds.Height - 2);
            return new Rectangle(bounds.X + (bounds.Width - w) / 2, bounds.Y + (bounds.Height - h) / 2, w, h);
        }

        void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                ColumnManagerCell header = HeaderCell(e.ColumnIndex);
                if (header != null) header.RaiseClick();
                return;
            }
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) cell.RaiseClick();
        }

        void View_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) cell.RaiseMouseEnter();
        }

        void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.IsReadOnly) { e.Cancel = true; return; }
            ((DataRow)cell.row).BeginEdit();
            CellEditorManager editor = cell.EffectiveEditor;
            if (editor != null && editor.TemplateControl != null)
            {
                e.Cancel = true;
                editor.Activate(this, cell, view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
            }
        }

        /// <summary>The value an editor control took goes back to its cell.</summary>
        internal void EditorDone(Cell cell, object value)
        {
            object converted;
            Column column = cell.ParentColumn;
            if (TryConvert(value, column == null ? typeof(object) : column.DataType, out converted))
                cell.Value = converted;
            view.Focus();
        }

        void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            Row row = RowAt(view.CurrentCell == null ? -1 : view.CurrentCell.RowIndex);
            if (row == currentRow) return;
            DataRow previous = currentRow as DataRow;
            if (previous != null && previous.IsBeingEdited && previous.grid == this) previous.EndEdit();
            SetCurrentRow(row);
        }

        void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (view.IsCurrentCellDirty && view.CurrentCell is DataGridViewCheckBoxCell)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>A click on a column header sorts by that column, again to reverse it.</summary>
        void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            Column column = (Column)view.Columns[e.ColumnIndex].Tag;
            bool reverse = SortedColumns.Count == 1 && SortedColumns[0] == column;
            SortDirection direction = reverse && column.SortDirection == SortDirection.Ascending ? SortDirection.Descending : SortDirection.Ascending;
            SortedColumns.Items.Clear();
            column.SortDirection = direction;
            SortedColumns.Add(column);
        }

        void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            Column column = e.Column.Tag as Column;
            if (column == null) return;
            syncing = true;
            try { column.Width = e.Column.Width; }
            finally { syncing = false; }
        }

        #endregion

        #region binding

        void EnsureBound()
        {
            if (!bindPending || initCount > 0) return;
            bindPending = false;
            IBindingList old = boundList as IBindingList;
            if (old != null) old.ListChanged -= BoundList_ListChanged;
            boundList = null;
            boundProperties = null;
            if (dataSource == null) { LoadRows(); return; }
            boundList = ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (boundList == null) throw new GridException("The data source gives no list for " + dataMember + ".");
            boundProperties = ListBindingHelper.GetListItemProperties(boundList);
            foreach (PropertyDescriptor property in boundProperties)
            {
                if (typeof(IList).IsAssignableFrom(property.PropertyType)) continue;   // child relations
                Column column = columns[property.Name];
                if (column == null)
                {
                    column = new DataBoundColumn(property.Name);
                    column.DataType = property.PropertyType;
                    columns.Add(column);
                }
                else if (column.DataType == typeof(object))
                    column.DataType = property.PropertyType;
            }
            IBindingList list = boundList as IBindingList;
            if (list != null) list.ListChanged += BoundList_ListChanged;
            LoadRows();
        }

        void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (suppressListChanged > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < boundList.Count)
            {
                object key = ItemKey(boundList[e.NewIndex]);
                foreach (DataRow row in dataRows.Items)
                    if (Equals(ItemKey(row.item), key)) { ReadItem(row); RowChanged(row); }
                return;
            }
            LoadRows();
        }

        static object ItemKey(object item)
        {
            DataRowView rowView = item as DataRowView;
            return rowView != null ? rowView.Row : item;
        }

        /// <summary>One data row per record of the bound list.</summary>
        void LoadRows()
        {
            object currentKey = currentRow is DataRow ? ItemKey(((DataRow)currentRow).item) : null;
            foreach (DataRow row in dataRows.Items) row.grid = null;
            dataRows.Items.Clear();
            Row newCurrent = null;
            if (boundList != null)
            {
                foreach (object item in boundList)
                {
                    DataRow row = dataRowTemplate.CreateFromTemplate(this);
                    row.item = item;
                    ReadItem(row);
                    dataRows.AddBound(row);
                    if (currentKey != null && Equals(ItemKey(item), currentKey)) newCurrent = row;
                }
            }
            if (currentRow is DataRow) currentRow = newCurrent;
            StructureChanged();
        }

        void ReadItem(DataRow row)
        {
            foreach (Cell cell in row.Cells)
            {
                PropertyDescriptor property = boundProperties.Find(cell.FieldName, false);
                if (property == null) continue;
                object value = property.GetValue(row.item);
                cell.value = value is DBNull ? null : value;
            }
        }

        /// <summary>A bound row's values go to its record; a row made by AddNew becomes a new record.</summary>
        internal void CommitRow(DataRow row)
        {
            if (boundList == null || row.grid != this) return;
            suppressListChanged++;
            try
            {
                object item = row.item;
                if (item == null)
                {
                    IBindingList list = boundList as IBindingList;
                    if (list == null || !list.AllowNew) throw new GridException("The data source does not take new records.");
                    item = list.AddNew();
                    row.item = item;
                }
                IEditableObject editable = item as IEditableObject;
                if (editable != null) editable.BeginEdit();
                foreach (Cell cell in row.Cells)
                {
                    PropertyDescriptor property = boundProperties.Find(cell.FieldName, false);
                    if (property == null || property.IsReadOnly) continue;
                    object value = cell.value;
                    if (value == null && item is DataRowView) value = DBNull.Value;
                    property.SetValue(item, value);
                }
                if (editable != null) editable.EndEdit();
            }
            catch
            {
                IEditableObject editable = row.item as IEditableObject;
                if (editable != null) editable.CancelEdit();
                throw;
            }
            finally { suppressListChanged--; }
        }

        internal void DeleteFromSource(DataRow row)
        {
            if (boundList == null || row.item == null) return;
            suppressListChanged++;
            try
            {
                DataRowView rowView = row.item as DataRowView;
                if (rowView != null) rowView.Delete();
                else boundList.Remove(row.item);
            }
            finally { suppressListChanged--; }
        }

        #endregion

        /// <summary>The data rows in the order the view shows them, with the group each starts.</summary>
        internal IList<object> DisplayedEntries()
        {
            EnsureView();
            return entries.AsReadOnly();
        }
    }
}
