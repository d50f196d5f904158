// Stand-in for Xceed SmartUI's UIStyle choice: own code written from 011_WeatherReport's calls.
// SmartToolBar draws the professional styles with the ToolStrip's professional renderer and the
// others with the system renderer.
namespace Xceed.SmartUI.UIStyle
{
    public enum UIStyle
    {
        WindowsClassic,
        Flat,
        WindowsXP,
        Office2003,
        Office2007,
        Professional,
        OpenOffice
    }
}
