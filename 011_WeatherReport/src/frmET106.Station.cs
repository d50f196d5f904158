/*
 * Drives the screen of one ET106 station. Each button, menu item or tool either reads (receive) or
 * writes (send) the boxes of one group box through StationComm.doComm, which is given the station
 * name, a string from the Sentinel resources and those controls. The station name must be set
 * before anything else, because setupForUnits and reloadHistoryGrid both look the station up by
 * it. When a receive succeeds, five reading boxes are appended to the station's history file and
 * the grid is rebuilt. chooseSiteValue sets the IncludeInComm flags shared by the site radio
 * buttons and their boxes, and so decides what a site read or send carries.
 */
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
    /// The ET106 station screen: its readings come in one pipe reply (et106BigSwath), its site
    /// (latitude, longitude or elevation, the one chosen) and its clock are read and set on the
    /// second tab, its history (a snapshot added by each reading) is on the third. Queries are
    /// made as frmTurfWeather makes them.
    /// </summary>
    public partial class frmET106
    {
        /// <summary>
        /// Set only by the constructor that takes a name; the parameterless constructor leaves it
        /// null.
        /// </summary>
        public string currentWeatherStationName;

        /// <summary>
        /// Builds the controls only: no station, no unit conversion, no history and no site choice
        /// are set up here.
        /// </summary>
        public frmET106()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name is stored before setupForUnits and reloadHistoryGrid run, since both look the
        /// station up by it. Latitude is ticked last, so it is the site value chosen when the form
        /// opens.
        /// </summary>
        public frmET106(string currentWeatherStationName)
        {
            InitializeComponent();
            this.currentWeatherStationName = currentWeatherStationName;
            lblStation.Text = currentWeatherStationName;
            setupForUnits();
            reloadHistoryGrid();
            rbLat.Checked = true;
        }

        /// <summary>
        /// The station's history in the grid, without its TimeStamp column.
        /// </summary>
        private void reloadHistoryGrid()
        {
            // frmVantagePro fills the grid from this station's history first; the TimeStamp column
            // can only be hidden after that, once the columns exist.
            frmVantagePro.setupHistoryGrid(currentWeatherStationName, gridControl1);
            foreach (Xceed.Grid.Column c in gridControl1.Columns)
                if (c.FieldName.Equals("TimeStamp"))
                    c.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer's non-control components; it stays null when the
            // designer created none.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The station measures in degrees F, inches and mph; a station set to metric units
        /// shows degrees C and millimetres.
        /// </summary>
        private void setupForUnits()
        {
            WeatherStation ws = new WeatherStation(currentWeatherStationName);
            try
            {
                // Fills ws from the stored record for this station name.
                WeatherStation.Load(ref ws);
            }
            catch
            {
                // If the record can't be loaded, English units are assumed, so every box below
                // gets no conversion.
                ws.units = UnitsType.English1;
            }
            // Any units value other than English1 counts as metric here. Temperature boxes then
            // convert Fahrenheit to Celsius, and depth boxes convert inches to millimetres.
            ConversionMethod temp = ws.units == UnitsType.English1 ? ConversionMethod.none : ConversionMethod.FarenheitToCelcius;
            ConversionMethod depth = ws.units == UnitsType.English1 ? ConversionMethod.none : ConversionMethod.InchesToMM;
            foreach (GroWeatherFdiTextBox box in new GroWeatherFdiTextBox[] { groWeatherFdiTextBox1, groWeatherFdiTextBox94,
                groWeatherFdiTextBox95, groWeatherFdiTextBox96, groWeatherFdiTextBox98 })
                box.ConversionMethod = temp;
            foreach (GroWeatherFdiTextBox box in new GroWeatherFdiTextBox[] { groWeatherFdiTextBox86, groWeatherFdiTextBox87,
                groWeatherFdiTextBox91, groWeatherFdiTextBox92, groWeatherFdiTextBox100, tbEtValue, tbRainValue })
                box.ConversionMethod = depth;
        }

        private void button42_Click(object sender, EventArgs e)
        {
            // Same read as tool1 and the first menu item's, with the history shown.
            receive(false, true);
        }

        private void button32_Click(object sender, EventArgs e)
        {
            // Reads the site values. All three site queries are prepared, but only the pair chosen
            // by chooseSiteValue has IncludeInComm set. The comm runs with no send selection, the
            // same way receive reads.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            frmTurfWeather.setPipeQuery(fdiTextBox43);
            frmTurfWeather.setPipeQuery(fdiTextBox44);
            frmTurfWeather.setPipeQuery(fdiTextBox45);
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, false, true, null, groupBox35.Controls);
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // Sends the chosen site value with the history shown; send refuses unless the site tab
            // is selected.
            send(false, true);
        }

        private void button34_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            // Prepares the one query in groupBox36 and then reads that group's boxes.
            frmTurfWeather.setPipeQuery(fdiTextBox48);
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, false, true, null, groupBox36.Controls);
        }

        private void button35_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            // Sends groupBox36, the group button34 reads, using the same resource string and Send
            // selection as send.
            StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_4"), CommSelection.Send,
                errorProvider1, false, true, null, groupBox36.Controls);
        }

        /// <summary>
        /// The clock correction: seconds from the station's time read to this computer's.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            DateTime stationTime;
            // The text is parsed in the current culture; if it can't be parsed, the correction box
            // keeps its old value. For example, with the station at 10:00:00 and this computer at
            // 10:00:45.9, the correction is 45: the cast to long drops the fraction. A station
            // running ahead gives a negative number.
            if (DateTime.TryParse(groWeatherFdiTextBox88.Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out stationTime))
                groWeatherFdiTextBox89.Text = ((long)(DateTime.Now - stationTime).TotalSeconds).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only the chosen site value (and its query) takes part in comm.
        /// </summary>
        private void chooseSiteValue()
        {
            // Each site box and its query box follow their own radio button. If exactly one button
            // is ticked, only that pair is part of a read or send.
            fdiTextBox43.IncludeInComm = groWeatherFdiTextBox83.IncludeInComm = rbLat.Checked;
            fdiTextBox44.IncludeInComm = groWeatherFdiTextBox84.IncludeInComm = rbLong.Checked;
            fdiTextBox45.IncludeInComm = groWeatherFdiTextBox85.IncludeInComm = rbElev.Checked;
        }

        private void rbLat_CheckedChanged(object sender, EventArgs e)
        {
            chooseSiteValue();
        }

        private void rbLong_CheckedChanged(object sender, EventArgs e)
        {
            chooseSiteValue();
        }

        private void rbElev_CheckedChanged(object sender, EventArgs e)
        {
            chooseSiteValue();
        }

        /// <summary>
        /// Entering a site box ticks its radio button, so the value typed there becomes the one
        /// sent.
        /// </summary>
        private void groWeatherFdiTextBox83_Enter(object sender, EventArgs e)
        {
            rbLat.Checked = true;
        }

        private void groWeatherFdiTextBox84_Enter(object sender, EventArgs e)
        {
            rbLong.Checked = true;
        }

        private void groWeatherFdiTextBox85_Enter(object sender, EventArgs e)
        {
            rbElev.Checked = true;
        }

        private void label95_Click(object sender, EventArgs e)
        {
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Same read as the button, but without the history.
            receive(false, false);
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Same send as the button, but without the history.
            send(false, false);
        }

        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Same read, with the history shown, as button42.
            receive(false, true);
        }

        /// <summary>
        /// Casts MdiParent to frmWeatherData, so the form must be an MDI child of the main window.
        /// </summary>
        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((frmWeatherData)MdiParent).openConfigurationForm(currentWeatherStationName, true);
        }

        public bool send(bool unattendedMode, bool showHistory)
        {
            // Same send without a notification object.
            return send(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Only the site value chosen (second tab) is sent; the readings are read only.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            // Only the site tab (tabPage13) may be sent. On any other tab, a message is shown
            // (when not unattended, and with the history form only when showHistory is set), and
            // false is returned before any comm.
            if (tabControl3.SelectedTab != tabPage13)
            {
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, rm.GetString("ws_16"), true, !unattendedMode,
                    showHistory ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Information, notif);
                return false;
            }
            // The result is doComm's own, so callers see whether the send succeeded.
            return StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_4"), CommSelection.Send,
                errorProvider1, unattendedMode, showHistory, notif, groupBox35.Controls);
        }

        public bool receive(bool unattendedMode, bool showHistory)
        {
            // Same read without a notification object.
            return receive(unattendedMode, showHistory, null);
        }

        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            // fdiTextBox56 holds the query for the readings; it is prepared just before the read
            // of groupBox34.
            frmTurfWeather.setPipeQuery(fdiTextBox56);
            bool ok = StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, unattendedMode, showHistory, notif, groupBox34.Controls);
            if (ok)
            {
                // The history grows only on a successful read: these five reading boxes are
                // written as one snapshot, and the grid is then rebuilt to show it.
                frmVantagePro.dumpGuiToXML_HST_File(currentWeatherStationName, groWeatherFdiTextBox76, groWeatherFdiTextBox81,
                    groWeatherFdiTextBox78, groWeatherFdiTextBox92, groWeatherFdiTextBox100);
                reloadHistoryGrid();
            }
            return ok;
        }
    }
}
