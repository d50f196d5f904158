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
        }
    }
}
