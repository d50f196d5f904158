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

        /// <summary>
        /// The ET and rain screen for the first weather source that names a destination system,
        /// with the rain and ET it polls; an empty screen when there is none.
        /// </summary>
        public static frmSentinel sentinelScreen()
        {
            WeatherStations all = new WeatherStations();
            foreach (WeatherStation ws in WeatherStation.getAllWeatherStations(all))
                if (ws.destinationSystem != null && ws.destinationSystem.Length > 0)
                    return new frmSentinel(ws.weatherStationName, ws.destinationSystem, ws.pollRain, ws.pollEt,
                        "0.00", "0.00", ws.postPollingRecalcEnabled);
            return new frmSentinel();
        }
    }
}
