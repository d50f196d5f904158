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
            addScreen("New weather source", delegate { return new frmNewWeatherSource(); }, null);
            addScreen("WeatherReach station", delegate { return new frmWeatherReach(firstWeatherStation(StationType.WeatherReach)); }, null);
            addScreen("Vantage Pro station", delegate { return new frmVantagePro(firstWeatherStation(StationType.VantagePro)); }, null);
            addScreen("Turf weather station", delegate { return new frmTurfWeather(firstWeatherStation(StationType.TurfWeather)); }, null);
            addScreen("ET106 station", delegate { return new frmET106(firstWeatherStation(StationType.Campbell)); }, null);
            addScreen("Sentinel ET and rain", delegate { return sentinelScreen(); }, null);
            addScreen("Form6", delegate { return new Form6(); }, null);
        }
    }
}
