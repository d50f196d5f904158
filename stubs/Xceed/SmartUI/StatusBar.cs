// Stand-in for Xceed SmartUI's status bar (SmartStatusBar, its text and progress panels): own code
// written from 011_WeatherReport's calls, built on the framework's StatusStrip. The panels can also
// stand on a SmartToolBar, as 011's forms put them there.
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.SmartUI.Controls.StatusBar
{
    public class SmartStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly StripHost host;

        public SmartStatusBar() { host = new StripHost(this, (text, image) => new Panel(text)); }

        public SmartStatusBar(IContainer container) : this() { container?.Add(this); }

        public new SmartItemCollection Items { get { return host.Items; } }

        public void BeginInit() { host.Suspend(); }

        public void EndInit() { host.Resume(); }
    }

    public class Panel : SmartItem
    {
        public Panel() { }

        public Panel(string text) : base(text) { }

        internal override ToolStripItem CreateToolStripItem() { return new ToolStripStatusLabel(); }
    }

    // A caption and a progress bar.
    public class ProgressPanel : Panel
    {
        private readonly ProgressBar bar = new ProgressBar { Width = 100, Height = 16 };
        private int value;

        public ProgressPanel() { }

        public ProgressPanel(string text) : base(text) { }

        public int Maximum
        {
            get { return bar.Maximum; }
            set { bar.Maximum = value; Show(); }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; Show(); }
        }

        private void Show() { bar.Value = System.Math.Max(bar.Minimum, System.Math.Min(bar.Maximum, value)); }

        internal override ToolStripItem CreateToolStripItem() { return new ToolBar.CaptionedHost(bar); }

        internal override void Wire(ToolStripItem item) { }
    }
}
