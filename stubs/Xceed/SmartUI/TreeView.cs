// Stand-in for Xceed SmartUI's tree view (SmartTreeView and its Nodes): own code written from
// 011_WeatherReport's calls, built on the framework's TreeView. Every visible SmartItem is shown
// as a TreeNode; expanding, collapsing, selecting and clicking a TreeNode are handed back to its
// item. A TextBoxTool put among the nodes shows its text box beside its caption while selected.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.SmartUI.Controls.ToolBar;

namespace Xceed.SmartUI.Controls.TreeView
{
    public class Node : SmartItem
    {
        private bool expanded;

        public Node(string text) : base(text) { }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                TreeNode shown = native as TreeNode;
                if (shown == null) return;
                if (value) shown.Expand();
                else shown.Collapse();
            }
        }

        internal void SetExpanded(bool value) { expanded = value; }

        internal override SmartItem CreateChild(string text, int imageIndex) { return new Node(text) { ImageIndex = imageIndex }; }
    }

    public class SmartTreeView : System.Windows.Forms.TreeView, ISupportInitialize, ISmartHost
    {
        private SmartItem selected;
        private int updateLock;
        private bool dirty;
        private bool quiet;

        public SmartTreeView(IContainer container)
        {
            Items = new SmartItemCollection(null, this);
            HideSelection = false;
            container?.Add(this);
        }

        public event SmartItemClickEventHandler ItemClick;
        public event EventHandler SelectedItemChanged;

        public SmartItemCollection Items { get; }

        public ImageList ItemsImageList
        {
            get { return ImageList; }
            set { ImageList = value; }
        }

        public SmartItem SelectedItem
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                SmartItem old = selected;
                selected = value;
                ShowSelection();
                old?.RaiseSelectedChanged();
                value?.RaiseSelectedChanged();
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SuspendUpdate() { updateLock++; }

        public void ResumeUpdate()
        {
            if (updateLock > 0 && --updateLock == 0 && dirty) Rebuild();
        }

        public void BeginInit() { SuspendUpdate(); }

        public void EndInit() { ResumeUpdate(); }

        // The items of the given type, from the top level only or from every level.
        public ICollection GetItemsFromType(Type type, bool recursive)
        {
            ArrayList found = new ArrayList();
            Collect(Items, type, recursive, found);
            return found;
        }

        private static void Collect(SmartItemCollection items, Type type, bool recursive, ArrayList found)
        {
            foreach (SmartItem item in items)
            {
                if (type.IsInstanceOfType(item)) found.Add(item);
                if (recursive) Collect(item.Items, type, true, found);
            }
        }

        // ---- keeping the TreeNodes in step with the items ----

        private void Rebuild()
        {
            dirty = false;
            quiet = true;
            BeginUpdate();
            Nodes.Clear();
            foreach (SmartItem item in Items) Forget(item);
            foreach (SmartItem item in Items) Show(item);
            EndUpdate();
            quiet = false;
            if (selected != null && selected.Host != this) SelectedItem = null;
            ShowSelection();
        }

        private static void Forget(SmartItem item)
        {
            item.native = null;
            foreach (SmartItem child in item.Items) Forget(child);
        }

        private void Show(SmartItem item)
        {
            SmartItem parent = item.ParentItem;
            TreeNodeCollection siblings = parent == null ? Nodes : (parent.native as TreeNode)?.Nodes;
            if (siblings == null || !item.Visible || item.native != null) return;
            int at = 0;
            SmartItemCollection all = parent == null ? Items : parent.Items;
            for (int i = 0; i < all.Count && all[i] != item; i++)
                if (all[i].native != null) at++;
            TreeNode node = Build(item);
            bool wasQuiet = quiet;
            quiet = true;
            siblings.Insert(at, node);
            Expand(item);
            quiet = wasQuiet;
        }

        private TreeNode Build(SmartItem item)
        {
            TreeNode node = new TreeNode { Tag = item };
            item.native = node;
            Apply(item, node);
            foreach (SmartItem child in item.Items)
                if (child.Visible) node.Nodes.Add(Build(child));
            return node;
        }

        private static void Apply(SmartItem item, TreeNode node)
        {
            node.Text = item.Text;
            node.NodeFont = item.HasOwnFont ? item.Font : null;
            node.ForeColor = item.OwnForeColor;
            node.ImageIndex = item.ImageIndex;
            node.SelectedImageIndex = item.ImageIndex;
        }

        private static void Expand(SmartItem item)
        {
            TreeNode node = item.native as TreeNode;
            if (node == null) return;
            foreach (SmartItem child in item.Items) Expand(child);
            Node n = item as Node;
            if (n != null && n.Expanded) node.Expand();
        }

        private void Hide(SmartItem item)
        {
            TreeNode node = item.native as TreeNode;
            if (node == null) return;
            bool wasQuiet = quiet;
            quiet = true;
            node.Remove();
            quiet = wasQuiet;
            Forget(item);
            CloseEditor(item);
        }

        void ISmartHost.ItemsChanged(SmartItem parent, SmartItem item, bool added)
        {
            if (updateLock > 0) { dirty = true; return; }
            if (added) Show(item);
            else
            {
                Hide(item);
                // A selected item taken out of the tree leaves nothing selected, with no
                // SelectedItemChanged: the screens' handlers read the new selection's Key.
                if (Contains(item, selected)) selected = null;
            }
            ShowSelection();
        }

        private static bool Contains(SmartItem item, SmartItem inner)
        {
            for (SmartItem i = inner; i != null; i = i.ParentItem)
                if (i == item) return true;
            return false;
        }

        void ISmartHost.ItemChanged(SmartItem item)
        {
            if (updateLock > 0) { dirty = true; return; }
            TreeNode node = item.native as TreeNode;
            if (item.Visible && node == null) Show(item);
            else if (!item.Visible && node != null) Hide(item);
            else if (node != null) Apply(item, node);
            ShowSelection();
        }

        void ISmartHost.RaiseItemClick(SmartItem item) { ItemClick?.Invoke(this, new SmartItemClickEventArgs(item)); }

        SmartItem ISmartHost.CreateChild(string text, int imageIndex) { return new Node(text) { ImageIndex = imageIndex }; }

        // ---- what the user does to the TreeView ----

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!quiet) SelectedItem = e.Node?.Tag as SmartItem;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            (e.Node.Tag as Node)?.SetExpanded(true);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            (e.Node.Tag as Node)?.SetExpanded(false);
        }

        // A click on a node's text or image (not its +/- box) clicks the item, once the
        // TreeView has finished with the mouse.
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            SmartItem item = e.Node.Tag as SmartItem;
            if (item == null || e.Button != MouseButtons.Left) return;
            TreeViewHitTestInfo hit = HitTest(e.Location);
            if (hit.Location == TreeViewHitTestLocations.PlusMinus) return;
            BeginInvoke((MethodInvoker)item.PerformClick);
        }

        // ---- the selection and the text box of a selected TextBoxTool ----

        private void ShowSelection()
        {
            if (updateLock > 0) return;
            TreeNode node = selected?.native as TreeNode;
            if (SelectedNode != node)
            {
                bool wasQuiet = quiet;
                quiet = true;
                SelectedNode = node;
                quiet = wasQuiet;
            }
            foreach (Control c in Controls)
                if (c is TextBox) c.Visible = false;
            TextBoxTool tool = selected as TextBoxTool;
            if (tool == null || node == null) return;
            TextBox box = tool.VirtualTextBox;
            Rectangle at = node.Bounds;
            box.SetBounds(at.Right + 4, at.Top, 60, at.Height + 2);
            if (box.Parent != this) Controls.Add(box);
            box.Visible = true;
            box.BringToFront();
            box.Focus();
        }

        private void CloseEditor(SmartItem item)
        {
            TextBoxTool tool = item as TextBoxTool;
            if (tool != null && tool.VirtualTextBox.Parent == this) Controls.Remove(tool.VirtualTextBox);
        }
    }
}
