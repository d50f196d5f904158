using System;
using System.Collections.Generic;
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

        /// <summary>The screen of each type of weather source that has one, made for a source by its name.</summary>
        private static readonly Dictionary<StationType, Func<string, Form>> stationScreens = new Dictionary<StationType, Func<string, Form>>
        {
            { StationType.WeatherReach, name => new frmWeatherReach(name) },
            { StationType.VantagePro, name => new frmVantagePro(name) },
            { StationType.TurfWeather, name => new frmTurfWeather(name) },
            { StationType.Campbell, name => new frmET106(name) }
        };

        /// <summary>
        /// Lists in the menu one screen for each weather source, named by it and made by its type;
        /// a source listed before keeps its line (and its open screen).
        /// </summary>
        private void listWeatherStations(ToolStripMenuItem menu)
        {
            ToolStripItem[] listed = new ToolStripItem[menu.DropDownItems.Count];
            menu.DropDownItems.CopyTo(listed, 0);
            menu.DropDownItems.Clear();
            foreach (WeatherStation ws in WeatherStation.getAllWeatherStations(new WeatherStations()))
            {
                string name = ws.weatherStationName;
                Func<string, Form> screen;
                ToolStripItem item = Array.Find(listed, i => i.Text == name);
                if (item != null)
                    menu.DropDownItems.Add(item);
                else if (stationScreens.TryGetValue(ws.stationType, out screen))
                    addScreen(name, delegate { return screen(name); }, null, menu);
            }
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
