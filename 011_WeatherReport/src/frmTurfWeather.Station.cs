using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using AppControls;
using CommHelpers;
using FieldDataItemLibrary;

namespace WeatherReport
{
    /// <summary>
    /// The station's values are read through pipes: each query box asks the station for the
    /// value its pipe name gives, and the boxes of that pipe take their bytes from the reply.
    /// The first tab reads the current conditions, the second reads and sets the site
    /// (latitude, longitude, elevation) and the station's clock.
    /// </summary>
    public partial class frmTurfWeather
    {
        /// <summary>
        /// A pipe's query: its name, ended by a carriage return.
        /// </summary>
        public static void setPipeQuery(FdiTextBox master)
        {
            master.PipeQuery = master.PipeName.Split(',')[0] + "\r";
        }

        private void setupStationTypeLabel()
        {
            lblStation.Text = currentWeatherStationName;
        }

        /// <summary>
        /// The station measures in metric units; the boxes convert them to degrees F and inches
        /// for a station set to English units, and show them as they come for a metric one.
        /// </summary>
        private void setupForUnits()
        {
            WeatherStation ws = new WeatherStation(currentWeatherStationName);
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                ws.units = UnitsType.English1;
            }
            if (ws.units == UnitsType.English1)
                return;
            foreach (GroWeatherFdiTextBox box in new GroWeatherFdiTextBox[] { groWeatherFdiTextBox76, groWeatherFdiTextBox94,
                groWeatherFdiTextBox95, groWeatherFdiTextBox96, groWeatherFdiTextBox98, groWeatherFdiTextBox86,
                groWeatherFdiTextBox87, groWeatherFdiTextBox91, groWeatherFdiTextBox92, groWeatherFdiTextBox100,
                tbEtValue, tbRainValue })
                box.ConversionMethod = ConversionMethod.none;
        }

        private void button42_Click(object sender, EventArgs e)
        {
            receive(false, true);
        }

        /// <summary>
        /// Reads the site and the station's clock.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            setPipeQuery(fdiTextBox42);
            setPipeQuery(fdiTextBox43);
            setPipeQuery(fdiTextBox44);
            setPipeQuery(fdiTextBox45);
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, false, true, null, groupBox35.Controls);
        }

        private void button33_Click(object sender, EventArgs e)
        {
            send(false, true);
        }

        private void button34_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            setPipeQuery(fdiTextBox48);
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, false, true, null, groupBox36.Controls);
        }

        /// <summary>
        /// Sends the clock correction.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_4"), CommSelection.Send,
                errorProvider1, false, true, null, groupBox36.Controls);
        }

        /// <summary>
        /// The clock correction: seconds from the station's time read to this computer's.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            DateTime stationTime;
            if (DateTime.TryParse(groWeatherFdiTextBox88.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out stationTime))
                groWeatherFdiTextBox89.Text = ((long)(DateTime.Now - stationTime).TotalSeconds).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Makes the station keep the site sent.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_4"), CommSelection.Send,
                errorProvider1, false, true, null, groupBox43.Controls);
        }

        private void fdiTextBox43_TextChanged(object sender, EventArgs e)
        {
        }

        private void fdiTextBox44_TextChanged(object sender, EventArgs e)
        {
        }

        private void fdiTextBox45_TextChanged(object sender, EventArgs e)
        {
        }

        private void label95_Click(object sender, EventArgs e)
        {
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            receive(false, false);
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            send(false, false);
        }

        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            receive(false, true);
        }

        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((frmWeatherData)MdiParent).openConfigurationForm(currentWeatherStationName, true);
        }

        public bool send(bool unattendedMode, bool showHistory)
        {
            return send(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Only the site (second tab) is sent; the readings are read only.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            if (tabControl3.SelectedTab != tabPage13)
            {
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, rm.GetString("ws_16"), true, !unattendedMode,
                    showHistory ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Information, notif);
                return false;
            }
            return StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_4"), CommSelection.Send,
                errorProvider1, unattendedMode, showHistory, notif, groupBox35.Controls);
        }

        public bool receive(bool unattendedMode, bool showHistory)
        {
            return receive(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Reads the current conditions and the station's clock, then adds the snapshot to the
        /// station's history as Vantage Pro does.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            setPipeQuery(fdiTextBox4);
            setPipeQuery(fdiTextBox56);
            bool ok = StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, unattendedMode, showHistory, notif, groupBox34.Controls);
            if (ok)
            {
                frmVantagePro.dumpGuiToXML_HST_File(currentWeatherStationName, groWeatherFdiTextBox76, groWeatherFdiTextBox81,
                    groWeatherFdiTextBox78, groWeatherFdiTextBox92, groWeatherFdiTextBox100);
                frmVantagePro.setupHistoryGrid(currentWeatherStationName, gridControl1);
                hideUnusedColumns();
            }
            return ok;
        }
    }
}
