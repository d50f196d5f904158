// Stand-in for Xceed SmartUI's tool bar (SmartToolBar and its tools): own code written from
// 011_WeatherReport's calls, built on the framework's ToolStrip. Each tool is shown as a
// ToolStripItem whose click raises the tool's Click.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.ToolBar
{
    public class SmartToolBar : ToolStrip, ISupportInitialize
    {
        private readonly StripHost host;
        private Xceed.SmartUI.UIStyle.UIStyle uiStyle = Xceed.SmartUI.UIStyle.UIStyle.WindowsXP;

        public SmartToolBar()
        {
            host = new StripHost(this, (text, image) => new Tool(text, image));
            GripStyle = ToolStripGripStyle.Hidden;
        }

        public SmartToolBar(IContainer container) : this() { container?.Add(this); }

        public new SmartItemCollection Items { get { return host.Items; } }

        public ImageList ItemsImageList
        {
            get { return host.ImageList; }
            set { host.ImageList = value; }
        }

        public Xceed.SmartUI.UIStyle.UIStyle UIStyle
        {
            get { return uiStyle; }
            set
            {
                uiStyle = value;
                // Only WindowsClassic and Flat get the system renderer; every other style,
                // including WindowsXP, Office2003, Office2007 and OpenOffice, gets the same
                // professional renderer and so looks the same here. SmartUI draws each UIStyle
                // with its own look.
                RenderMode = value == Xceed.SmartUI.UIStyle.UIStyle.WindowsClassic || value == Xceed.SmartUI.UIStyle.UIStyle.Flat
                    ? ToolStripRenderMode.System : ToolStripRenderMode.Professional;
            }
        }

        public void BeginInit() { host.Suspend(); }

        public void EndInit() { host.Resume(); }
    }

    public class Tool : SmartItem
    {
        public Tool() { }

        public Tool(string text) : base(text) { }

        public Tool(string text, int imageIndex) : base(text, imageIndex) { }

        internal override ToolStripItem CreateToolStripItem()
        {
            return new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
        }
    }

    public class CheckTool : Tool
    {
        private bool isChecked;

        public CheckTool(string text) : base(text) { }

        public CheckTool(string text, int imageIndex) : base(text, imageIndex) { }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Changed(); }
        }

        // A click flips the check before the Click handlers run, so they read the new state.
        internal override void OnClick() { Checked = !isChecked; }

        internal override void ApplyTo(ToolStripItem item)
        {
            base.ApplyTo(item);
            ((ToolStripButton)item).Checked = isChecked;
        }
    }

    // A button with a drop-down of MenuItems beside it.
    public class MixedTool : Tool
    {
        public MixedTool(string text, int imageIndex) : base(text, imageIndex) { }

        internal override SmartItem CreateChild(string text, int imageIndex) { return new MenuBar.MenuItem(text); }

        internal override ToolStripItem CreateToolStripItem()
        {
            ToolStripSplitButton button = new ToolStripSplitButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            foreach (SmartItem child in Items)
                button.DropDownItems.Add(child.MakeToolStripItem());
            return button;
        }

        internal override void Wire(ToolStripItem item) { ((ToolStripSplitButton)item).ButtonClick += delegate { PerformClick(); }; }
    }

    public class LabelTool : Tool
    {
        public LabelTool(string text) : base(text) { }

        internal override ToolStripItem CreateToolStripItem() { return new ToolStripLabel(); }
    }

    public class SeparatorTool : Tool
    {
        internal override ToolStripItem CreateToolStripItem() { return new ToolStripSeparator(); }
    }

    public class TextBoxTool : Tool
    {
        public TextBoxTool(string text) : base(text)
        {
            VirtualTextBox = new TextBox();
            VirtualTextBox.KeyPress += (sender, e) => RaiseKeyPress(e);
        }

        // The text box the user types into.
        public TextBox VirtualTextBox { get; }

        internal override ToolStripItem CreateToolStripItem() { return new CaptionedHost(VirtualTextBox); }

        internal override void Wire(ToolStripItem item) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && VirtualTextBox.Parent != null) VirtualTextBox.Parent.Controls.Remove(VirtualTextBox);
            base.Dispose(disposing);
        }
    }

    public class ComboBoxItem : SmartItem
    {
        public ComboBoxItem(string text) : base(text) { }
    }

    // A caption and a drop-down list; its Items are ComboBoxItems.
    public class ComboBoxTool : Tool
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private SmartItem selectedItem;
        private bool filling;

        public ComboBoxTool() : this("") { }

        public ComboBoxTool(string text) : base(text)
        {
            combo.SelectedIndexChanged += delegate
            {
                if (!filling) SelectedItem = combo.SelectedIndex >= 0 ? Items[combo.SelectedIndex] : null;
            };
        }

        public ComboBoxTool(int imageIndex) : this("") { ImageIndex = imageIndex; }

        public event EventHandler SelectedItemChanged;

        public int Width
        {
            get { return combo.Width; }
            set { combo.Width = value; }
        }

        public SmartItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem == value) return;
                selectedItem = value;
                Fill();
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override SmartItem CreateChild(string text, int imageIndex) { return new ComboBoxItem(text); }

        internal override void ChildrenChanged(SmartItem child, bool added)
        {
            bool lost = !added && child == selectedItem;
            if (lost) selectedItem = null;
            Fill();
            if (lost) SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Fill()
        {
            filling = true;
            combo.Items.Clear();
            foreach (SmartItem item in Items) combo.Items.Add(item.Text);
            combo.SelectedIndex = selectedItem == null ? -1 : Items.IndexOf(selectedItem);
            filling = false;
        }

        internal override ToolStripItem CreateToolStripItem()
        {
            Fill();
            return new CaptionedHost(combo);
        }

        internal override void Wire(ToolStripItem item) { }
    }

    // A caption beside a control, as one tool-bar item; the item's Text is the caption.
    internal sealed class CaptionedHost : ToolStripControlHost
    {
        private readonly Label label = new Label { AutoSize = true, Margin = new Padding(0, 4, 2, 0) };

        internal CaptionedHost(Control inner) : base(new FlowLayoutPanel
        {
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            WrapContents = false,
            BackColor = SystemColors.Control,
            Margin = Padding.Empty,
            Padding = Padding.Empty
        })
        {
            inner.Margin = Padding.Empty;
            Control.Controls.Add(label);
            Control.Controls.Add(inner);
            AutoSize = true;
        }

        public override string Text
        {
            get { return label.Text; }
            set { label.Text = value; label.Visible = !string.IsNullOrEmpty(value); }
        }
    }
}
