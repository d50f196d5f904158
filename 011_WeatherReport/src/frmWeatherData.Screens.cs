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
            System.Windows.Forms.ToolStripMenuItem descriptions = new System.Windows.Forms.ToolStripMenuItem("Program descriptions");
            for (int p = 0; p < 16; p++) { int prog = p; addScreen("Program " + (p + 1), delegate { return new frmProgramDescription(unitList.SelectedNode == null ? "" : unitList.SelectedNode.Text.Split(' ')[0], prog); }, null); System.Windows.Forms.ToolStripItem item = screensMenu.DropDownItems[screensMenu.DropDownItems.Count - 1]; screensMenu.DropDownItems.Remove(item); descriptions.DropDownItems.Add(item); }
            screensMenu.DropDownItems.Add(descriptions);
            addScreen("Rain days off", delegate { System.Windows.Forms.TreeNode n = unitList.SelectedNode; return new frmRainOff(n == null ? "" : n.Text, n != null && n.Parent == null && sappConfig.showSystemsOnUnitList); }, null);
            addScreen("Weather monitors", delegate { return new frmNewRainMonitor(); }, null);
            addScreen("Description based parameters", delegate { return new frmProgramDescriptionSelect(); }, null);
        }
    }
}
