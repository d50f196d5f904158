using System.Windows.Forms;

namespace WeatherReport
{
    partial class frmWeatherData
    {
        /// <summary>
        /// The screens of the Screens menu, one line each: the menu text, how the screen is made,
        /// and the grant it needs (null when none).
        /// </summary>
        private void addScreens()
        {
//TMP             addScreen("Configuration", delegate { return new frmConfigMain(); }, null);
            addScreen("Event history", delegate { return fHist; }, null);
            addScreen("Information grid", delegate { return fGrid; }, null);
            addScreen("Programs", delegate { return new frmPrograms(selectedUnitCode()); }, null);
            addScreen("Program information", delegate { frmProgramInfo f = new frmProgramInfo(selectedUnitCode(), false, this); f.setAllProgramsRequested(true); return f; }, null);
            addScreen("Flow graph", delegate { return new frmFlowGraph(selectedUnitCode(), false, this, true); }, null);
            addScreen("Flow zones", delegate { return new frmFlowZones(this); }, null);
            addScreen("Users", delegate { return new frmUserManager(); }, null);
            addScreen("Profile package", delegate { return new frmPackage(); }, null);
            addScreen("Map", delegate { return new frmChoices(selectedUnitCode()); }, null);
            addScreen("Station settings", delegate { return new frmZoneData(selectedUnitCode()); }, null);
            addScreen("Form4", delegate { return new Form4(); }, null);
            addScreen("Outputs", delegate { return new frmOutputs(selectedUnitCode(), false, this); }, null);
            addScreen("Alarms", delegate { return new frmAlarms(selectedUnitCode(), false, this); }, null);
            addScreen("Semi-auto start/stop", delegate { return new frmSemiAuto(selectedUnitCode(), true, 1, FormUtility.Utility.loadFieldUnitVersion(selectedUnitCode()).ToString(System.Globalization.CultureInfo.InvariantCulture)); }, null);
            addScreen("New weather source", delegate { return new frmNewWeatherSource(); }, null);
            addScreen("WeatherReach station", delegate { return new frmWeatherReach(firstWeatherStation(StationType.WeatherReach)); }, null);
            addScreen("Vantage Pro station", delegate { return new frmVantagePro(firstWeatherStation(StationType.VantagePro)); }, null);
            addScreen("Turf weather station", delegate { return new frmTurfWeather(firstWeatherStation(StationType.TurfWeather)); }, null);
            addScreen("ET106 station", delegate { return new frmET106(firstWeatherStation(StationType.Campbell)); }, null);
            addScreen("Sentinel ET and rain", delegate { return sentinelScreen(); }, null);
            addScreen("Form6", delegate { return new Form6(); }, null);
            ToolStripMenuItem descriptions = new ToolStripMenuItem("Program descriptions");
            for (int p = 0; p < 16; p++) { int prog = p; addScreen("Program " + (p + 1), delegate { return new frmProgramDescription(selectedUnitCode(), prog); }, null); ToolStripItem item = screensMenu.DropDownItems[screensMenu.DropDownItems.Count - 1]; screensMenu.DropDownItems.Remove(item); descriptions.DropDownItems.Add(item); }
            screensMenu.DropDownItems.Add(descriptions);
            addScreen("Rain days off", delegate { TreeNode n = unitList.SelectedNode; return n != null && n.Parent == null && sappConfig.showSystemsOnUnitList ? new frmRainOff(n.Text, true) : new frmRainOff(selectedUnitCode(), false); }, null);
            addScreen("Weather monitors", delegate { return new frmNewRainMonitor(); }, null);
            addScreen("Description based parameters", delegate { return new frmProgramDescriptionSelect(); }, null);
        }

        /// <summary>
        /// Code of the unit selected in the unit list ("001 North field" gives "001"), or of the
        /// first unit when none is selected; "" when the list holds none.
        /// </summary>
        private string selectedUnitCode()
        {
            TreeNode node = unitList.SelectedNode;
            if (node == null || node.Nodes.Count > 0)
                node = node != null ? node.Nodes[0] : unitList.Nodes.Count == 0 ? null :
                    unitList.Nodes[0].Nodes.Count > 0 ? unitList.Nodes[0].Nodes[0] : unitList.Nodes[0];
            return node == null ? "" : node.Text.Split(' ')[0];
        }
    }
}
