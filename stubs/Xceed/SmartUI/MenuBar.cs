// Stand-in for Xceed SmartUI's menu item: own code written from 011_WeatherReport's calls. It is
// shown as a ToolStripMenuItem (in a MixedTool's drop-down); its click raises its Click.
namespace Xceed.SmartUI.Controls.MenuBar
{
    public class MenuItem : SmartItem
    {
        public MenuItem(string text) : base(text) { }

        internal override SmartItem CreateChild(string text, int imageIndex) { return new MenuItem(text); }
    }
}
