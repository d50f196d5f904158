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
            for (int p = 0; p < 16; p++) { int prog = p; addScreen("Program description " + (p + 1), delegate { return new frmProgramDescription(unitList.SelectedNode == null ? "" : unitList.SelectedNode.Text.Split(' ')[0], prog); }, null); }
            addScreen("Description based parameters", delegate { return new frmProgramDescriptionSelect(); }, null);
        }
    }
}
