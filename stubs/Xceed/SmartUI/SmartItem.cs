// Stand-in for Xceed SmartUI's item model (SmartItem, SmartItemCollection, item click events):
// own code written from 011_WeatherReport's calls. Items are plain objects; the control that
// holds them (SmartToolBar, SmartStatusBar, SmartTreeView) shows them with the framework's own
// ToolStrip items and TreeNodes.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.SmartUI
{
    public delegate void SmartItemClickEventHandler(object sender, SmartItemClickEventArgs e);

    public class SmartItemClickEventArgs : EventArgs
    {
        public SmartItemClickEventArgs(SmartItem item) { Item = item; }

        public SmartItem Item { get; }
    }

    // What an item asks of the control that shows it.
    internal interface ISmartHost
    {
        void ItemsChanged(SmartItem parent, SmartItem item, bool added);
        void ItemChanged(SmartItem item);
        void RaiseItemClick(SmartItem item);
        SmartItem SelectedItem { get; set; }
        ImageList ItemsImageList { get; }
        Font Font { get; }
        SmartItem CreateChild(string text, int imageIndex);
    }

    public class SmartItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private Font font;
        private Color foreColor = Color.Empty;
        private int imageIndex = -1;
        private Image image;
        private SmartItemCollection items;
        internal SmartItemCollection owner;
        internal object native;        // the ToolStripItem or TreeNode that shows this item

        public SmartItem() { }

        public SmartItem(string text) { this.text = text ?? ""; }

        public SmartItem(string text, int imageIndex) : this(text) { this.imageIndex = imageIndex; }

        public event SmartItemClickEventHandler Click;
        public event EventHandler SelectedChanged;
        public event KeyPressEventHandler KeyPress;

        public string Name { get; set; }
        public string Key { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleDefaultActionDescription { get; set; }
        public Font OverFont { get; set; }

        public SmartItemCollection Items
        {
            get { return items ?? (items = new SmartItemCollection(this, null)); }
        }

        public SmartItem ParentItem { get { return owner?.ParentItem; } }

        public int Index { get { return owner == null ? -1 : owner.IndexOf(this); } }

        internal ISmartHost Host { get { return owner?.Host; } }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; Changed(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public Font Font
        {
            get { return font ?? Host?.Font ?? Control.DefaultFont; }
            set { font = value; Changed(); }
        }

        internal bool HasOwnFont { get { return font != null; } }

        public Color ForeColor
        {
            get { return foreColor.IsEmpty ? Control.DefaultForeColor : foreColor; }
            set { foreColor = value; Changed(); }
        }

        internal Color OwnForeColor { get { return foreColor; } }

        public void ResetForeColor() { foreColor = Color.Empty; Changed(); }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; Changed(); }
        }

        // The item's own image, else the one at ImageIndex in the control's ItemsImageList.
        public Image Image
        {
            get
            {
                if (image != null) return image;
                ImageList list = Host?.ItemsImageList;
                return list != null && imageIndex >= 0 && imageIndex < list.Images.Count ? list.Images[imageIndex] : null;
            }
            set { image = value; Changed(); }
        }

        public bool Selected
        {
            get { return Host != null && Host.SelectedItem == this; }
            set
            {
                ISmartHost host = Host;
                if (host == null) return;
                if (value) host.SelectedItem = this;
                else if (host.SelectedItem == this) host.SelectedItem = null;
            }
        }

        public bool IsSelected { get { return Selected; } }

        public bool CanBeSelected
        {
            get
            {
                for (SmartItem i = this; i != null; i = i.ParentItem)
                    if (!i.visible || !i.enabled) return false;
                return Host != null;
            }
        }

        public void Select() { Selected = true; }

        // The item a plain string becomes when added to this item's Items.
        internal virtual SmartItem CreateChild(string text, int imageIndex) { return new SmartItem(text, imageIndex); }

        internal virtual void ChildrenChanged(SmartItem child, bool added) { Host?.ItemsChanged(this, child, added); }

        internal void Changed() { Host?.ItemChanged(this); }

        internal void PerformClick()
        {
            if (!enabled) return;
            OnClick();
            Click?.Invoke(this, new SmartItemClickEventArgs(this));
            Host?.RaiseItemClick(this);
        }

        internal virtual void OnClick() { }

        internal void RaiseSelectedChanged() { SelectedChanged?.Invoke(this, EventArgs.Empty); }

        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }

        // The ToolStripItem that shows this item on a tool bar, status bar or drop-down.
        internal virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            foreach (SmartItem child in Items)
                item.DropDownItems.Add(child.MakeToolStripItem());
            return item;
        }

        internal ToolStripItem MakeToolStripItem()
        {
            ToolStripItem item = CreateToolStripItem();
            native = item;
            ApplyTo(item);
            Wire(item);
            return item;
        }

        internal virtual void Wire(ToolStripItem item) { item.Click += delegate { PerformClick(); }; }

        internal virtual void ApplyTo(ToolStripItem item)
        {
            item.Text = text;
            item.Visible = visible;
            item.Enabled = enabled;
            if (font != null) item.Font = font;
            if (!foreColor.IsEmpty) item.ForeColor = foreColor;
            item.AccessibleName = AccessibleName;
            item.AccessibleDescription = AccessibleDescription;
            Image image = Image;
            if (image != null && !(item is ToolStripControlHost)) item.Image = image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) native = null;
            base.Dispose(disposing);
        }
    }

    public class SmartItemCollection : IEnumerable
    {
        private readonly ArrayList list = new ArrayList();
        private readonly SmartItem parent;
        private readonly ISmartHost host;

        internal SmartItemCollection(SmartItem parent, ISmartHost host)
        {
            this.parent = parent;
            this.host = host;
        }

        internal SmartItem ParentItem { get { return parent; } }

        internal ISmartHost Host { get { return host ?? parent?.Host; } }

        public int Count { get { return list.Count; } }

        public SmartItem this[int index] { get { return (SmartItem)list[index]; } }

        public SmartItem this[string key]
        {
            get
            {
                foreach (SmartItem item in list)
                    if (item.Key == key) return item;
                return null;
            }
        }

        public int Add(SmartItem item)
        {
            Insert(list.Count, item);
            return list.Count - 1;
        }

        public int Add(string text) { return Add(text, -1); }

        public int Add(string text, int imageIndex) { return Add(NewChild(text, imageIndex)); }

        public void AddRange(object[] items)
        {
            foreach (object o in items)
            {
                if (o is SmartItem) Add((SmartItem)o);
                else Add(Convert.ToString(o));
            }
        }

        public void Insert(int index, SmartItem item)
        {
            item.owner?.Remove(item);
            list.Insert(index, item);
            item.owner = this;
            Notify(item, true);
        }

        public void Remove(SmartItem item)
        {
            if (!list.Contains(item)) return;
            list.Remove(item);
            Notify(item, false);
            item.owner = null;
        }

        public void Clear()
        {
            while (list.Count > 0) Remove((SmartItem)list[list.Count - 1]);
        }

        internal int IndexOf(SmartItem item) { return list.IndexOf(item); }

        private SmartItem NewChild(string text, int imageIndex)
        {
            return parent != null ? parent.CreateChild(text, imageIndex) : host.CreateChild(text, imageIndex);
        }

        private void Notify(SmartItem item, bool added)
        {
            if (parent != null) parent.ChildrenChanged(item, added);
            else host?.ItemsChanged(null, item, added);
        }

        public IEnumerator GetEnumerator() { return ((ArrayList)list.Clone()).GetEnumerator(); }
    }
}
