// Stand-in for Xceed SmartUI: the part of SmartToolBar and SmartStatusBar that shows their
// SmartItems as the items of a framework ToolStrip. Own code written from 011_WeatherReport's calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.SmartUI
{
    internal sealed class StripHost : ISmartHost
    {
        private readonly ToolStrip strip;
        private readonly Func<string, int, SmartItem> newItem;
        private SmartItem selected;
        private ImageList imageList;
        private int updateLock;
        private bool dirty;

        internal StripHost(ToolStrip strip, Func<string, int, SmartItem> newItem)
        {
            this.strip = strip;
            this.newItem = newItem;
            Items = new SmartItemCollection(null, this);
        }

        internal SmartItemCollection Items { get; }

        internal ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; Rebuild(); }
        }

        internal void Suspend() { updateLock++; }

        internal void Resume()
        {
            if (updateLock > 0 && --updateLock == 0 && dirty) Rebuild();
        }

        internal void Rebuild()
        {
            if (updateLock > 0) { dirty = true; return; }
            dirty = false;
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (SmartItem item in Items)
                strip.Items.Add(item.MakeToolStripItem());
            strip.ResumeLayout(true);
        }

        public void ItemsChanged(SmartItem parent, SmartItem item, bool added) { Rebuild(); }

        public void ItemChanged(SmartItem item)
        {
            ToolStripItem shown = item.native as ToolStripItem;
            if (shown != null) item.ApplyTo(shown);
        }

        /// <summary>
        /// The body is empty, so clicking an item on a tool bar or status bar here raises no
        /// control-level ItemClick; only the item's own Click fires. SmartUI's controls also raise
        /// ItemClick for a clicked item.
        /// </summary>
        public void RaiseItemClick(SmartItem item) { }

        public SmartItem SelectedItem
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                SmartItem old = selected;
                selected = value;
                old?.RaiseSelectedChanged();
                value?.RaiseSelectedChanged();
            }
        }

        public ImageList ItemsImageList { get { return imageList; } }

        public Font Font { get { return strip.Font; } }

        public SmartItem CreateChild(string text, int imageIndex) { return newItem(text, imageIndex); }
    }
}
