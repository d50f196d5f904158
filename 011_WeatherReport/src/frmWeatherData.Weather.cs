using System;
using System.Windows.Forms;

namespace WeatherReport
{
    partial class frmWeatherData
    {
        /// <summary>
        /// Opens the properties of a weather source (weatherSource) as a child window.
        /// </summary>
        public void openConfigurationForm(string name, bool weatherSource)
        {
            if (!weatherSource)
                return;
            try
            {
                frmWeatherSourceProperties properties = new frmWeatherSourceProperties(name, false);
                properties.MdiParent = this;
                properties.Show();
            }
            catch (Exception e)
            {
                MessageBox.Show("Weather source " + name + " not loaded: " + e.Message, "Sentinel");
            }
        }

        /// <summary>
        /// The first weather source of the type (by name), or "" when there is none.
        /// </summary>
        public static string firstWeatherStation(StationType type)
        {
            WeatherStations all = new WeatherStations();
            foreach (WeatherStation ws in WeatherStation.getAllWeatherStations(all))
                if (ws.stationType == type)
                    return ws.weatherStationName;
            return "";
        }
    }
}
