using System;
using System.Resources;
using System.Windows.Forms;
using CommHelpers;

namespace WeatherReport
{
    /// <summary>
    /// The WeatherReach station screen: the first tab reads the station's readings, the second
    /// its ET/rain and station setup, the third shows its history (.hst), to which each reading
    /// of the first tab adds a snapshot. The queries are those the tabs' buttons send.
    /// </summary>
    public partial class frmWeatherReach
    {
        public string currentWeatherStationName;

        public frmWeatherReach(string currentWeatherStationName)
        {
            InitializeComponent();
            this.currentWeatherStationName = currentWeatherStationName;
            Text = Text + " " + currentWeatherStationName;
            frmVantagePro.setupHistoryGrid(currentWeatherStationName, gridControl1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
        }

        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            receive(false, true);
        }

        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((frmWeatherData)MdiParent).openConfigurationForm(currentWeatherStationName, true);
        }

        public bool receive(bool unattendedMode, bool showHistory)
        {
            return receive(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// The first tab: the readings (air, wind, humidity, the rain and ET chosen, the ET
        /// totals; the clock and status are read by their own button), then the snapshot added
        /// to the history. The second tab:
        /// the station setup. The history tab has nothing to read.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            if (tabControl2.SelectedIndex == 0)
            {
                fdiTextBox7.PipeQuery = "\x00\x03" + "\x00\x05" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                fdiTextBox10.PipeQuery = "\x00\x03" + "\x00\x21" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                fdiTextBox13.PipeQuery = "\x00\x03" + "\x00\x24" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                fdiTextBox11.PipeQuery = "\x00\x03" + (radioButton1.Checked ? "\x00\x1C" : "\x00\x1D") + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                groWeatherFdiTextBox54.IncludeInComm = radioButton1.Checked;
                groWeatherFdiTextBox53.IncludeInComm = !radioButton1.Checked;
                fdiTextBox23.PipeQuery = "\x00\x03" + (radioButton6.Checked ? "\x00\x27" : "\x00\x2A") + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                groWeatherFdiTextBox56.IncludeInComm = radioButton6.Checked;
                groWeatherFdiTextBox39.IncludeInComm = !radioButton6.Checked;
                fdiTextBox15.IncludeInComm = false;
                fdiTextBox12.IncludeInComm = true;
                fdiTextBox12.PipeQuery = "\x00\x04" + "\x00\x28" + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                bool ok = StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                    errorProvider1, unattendedMode, showHistory, notif, groupBox18.Controls, groupBox3.Controls, groupBox4.Controls, panel2.Controls);
                if (ok)
                {
                    dumpGuiToXML_HST_File(currentWeatherStationName);
                    frmVantagePro.setupHistoryGrid(currentWeatherStationName, gridControl1);
                }
                return ok;
            }
            if (tabControl2.SelectedIndex == 1)
            {
                fdiTextBox21.PipeQuery = "\x00" + "\x23" + "\x03" + "\x21" + "\x02" + "<data>" + "\x00\x00" + "\x00" + "<crc>";
                return StationComm.doComm(this, currentWeatherStationName, rm.GetString("ws_17"), CommSelection.COMM_SELECTION_PIPE,
                    errorProvider1, unattendedMode, showHistory, notif, panelStationSetup.Controls);
            }
            return false;
        }

        /// <summary>
        /// Sends the ET and rain setup (both unit panels, as button24 writes them).
        /// </summary>
        private bool sendETRainSetup(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            return StationComm.doComm(this, currentWeatherStationName, rm.GetString("ws_44"), CommSelection.Send,
                errorProvider1, unattendedMode, showHistory, notif, groupBox12.Controls);
        }

        /// <summary>
        /// Sends the station setup (unit system and options).
        /// </summary>
        private bool sendStationSetup(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            return StationComm.doComm(this, currentWeatherStationName, rm.GetString("ws_17"), CommSelection.Send,
                errorProvider1, unattendedMode, showHistory, notif, panelStationSetup.Controls);
        }
    }
}
