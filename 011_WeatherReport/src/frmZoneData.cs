using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// Station settings of one unit: each station (zone) with its type and the device its output
    /// is on. The quick station configuration (frmZDQuickSetup) sets them for the selected stations
    /// or for all of them at once, and they are stored in the Stations table: the type code
    /// (stnTypeCode), the device address (MapAddress: the wireless board or the 2-wire decoder
    /// number), the output on a wireless board (MapStation) and the socket of a Wireless IP board
    /// (DevicePrecode). Changed stations are marked to be sent to the unit (fieldDataChanged).
    /// </summary>
    public class frmZoneData : Form
    {
        /// <summary>Names of the type codes, in the order frmZDQuickSetup numbers them.</summary>
        private static readonly string[] stationTypes = { "Local", "Wireless", "Wireless LR", "BaseLine 2-Wire",
            "Valnetra DC 2-Wire", "Valnetra AC 2-Wire", "Wireless IP" };

        private string unitCode;
        private ArrayList stations;
        private DataGridView gridStations;
        private Button btnQuickSetup;

        public frmZoneData(string unitCode)
        {
            this.unitCode = unitCode;
            InitializeComponent();
            Text = "Station Settings: " + unitCode;
            loadStations();
        }

        private void InitializeComponent()
        {
            this.gridStations = new DataGridView();
            this.btnQuickSetup = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridStations)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStations
            // 
            this.gridStations.AllowUserToAddRows = false;
            this.gridStations.AllowUserToDeleteRows = false;
            this.gridStations.ReadOnly = true;
            this.gridStations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridStations.RowHeadersVisible = false;
            this.gridStations.Dock = DockStyle.Fill;
            this.gridStations.Name = "gridStations";
            this.gridStations.Columns.Add("Station", "Stn.");
            this.gridStations.Columns.Add("StnDesc", "Stn. Desc.");
            this.gridStations.Columns.Add("StnType", "Type");
            this.gridStations.Columns.Add("MapAddress", "Board / Decoder");
            this.gridStations.Columns.Add("MapStation", "Output");
            this.gridStations.Columns.Add("DevicePrecode", "Socket");
            // 
            // btnQuickSetup
            // 
            this.btnQuickSetup.Dock = DockStyle.Bottom;
            this.btnQuickSetup.Height = 32;
            this.btnQuickSetup.Name = "btnQuickSetup";
            this.btnQuickSetup.Text = "Quick Station Configuration...";
            this.btnQuickSetup.Click += new EventHandler(this.btnQuickSetup_Click);
            // 
            // frmZoneData
            // 
            this.ClientSize = new Size(620, 480);
            this.Controls.Add(this.gridStations);
            this.Controls.Add(this.btnQuickSetup);
            this.Name = "frmZoneData";
            ((System.ComponentModel.ISupportInitialize)(this.gridStations)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the grid with the unit's stations, 1 to its number of stations (96 when the unit
        /// table gives none); stations not stored yet show blank.
        /// </summary>
        private void loadStations()
        {
            Db_UnitTable unit = new Db_UnitTable();
            unit.setUnitCode(unitCode);
            unit.load();
            int count = unit.getNumberStations() == null ? 96 : int.Parse(unit.getNumberStations().ToString());
            stations = Db_Stations.getAllStations(unitCode, count);

            gridStations.Rows.Clear();
            foreach (Db_Stations station in stations)
            {
                object type = station.getStnTypeCode();
                int typeCode = type == null ? 0 : int.Parse(type.ToString());
                gridStations.Rows.Add(station.getStation(), station.getStnDesc(),
                    typeCode >= 0 && typeCode < stationTypes.Length ? stationTypes[typeCode] : type.ToString(),
                    station.getMapAddress(), station.getMapStation(), station.getDevicePrecode());
            }
        }

        private void btnQuickSetup_Click(object sender, EventArgs e)
        {
            new frmZDQuickSetup(this).ShowDialog(this);
        }

        /// <summary>
        /// Sets the type of the selected stations (stationMode true) or of all of them, in station
        /// order, and numbers their devices:
        /// - wireless types (1 Wireless, 2 Wireless LR, 6 Wireless IP): boards of 12 (banksIndex 0)
        ///   or 48 outputs from startingBoard on, one output each; Wireless IP also takes the socket;
        /// - BaseLine (3) and Valnetra AC (5) 2-wire: the decoder number is the station number
        ///   (acMode 0), else counts on from acStartStation; Valnetra DC (4) keeps its decoder;
        /// - local (0): no device.
        /// </summary>
        public void quickSetup(int st, int banksIndex, int startingBoard, int wirelessSocket, int acMode, int acStartStation, bool stationMode)
        {
            int outputsPerBoard = banksIndex == 0 ? 12 : 48;
            bool wireless = st == 1 || st == 2 || st == 6;
            int n = 0;
            for (int row = 0; row < stations.Count; row++)
            {
                if (stationMode && !gridStations.Rows[row].Selected)
                    continue;
                Db_Stations station = (Db_Stations)stations[row];
                int stn = int.Parse(station.getStation().ToString());
                station.setUnitCode(unitCode);
                station.setStnTypeCode(st);
                station.setMapStation(wireless ? (object)(n % outputsPerBoard + 1) : null);
                station.setDevicePrecode(st == 6 ? wirelessSocket.ToString("X3") : null);
                if (wireless)
                    station.setMapAddress(startingBoard + n / outputsPerBoard);
                else if (st == 3 || st == 5)
                    station.setMapAddress(acMode == 0 ? stn : acStartStation + n);
                else if (st == 0)
                    station.setMapAddress(null);
                station.setFieldDataChanged(true);
                station.store();
                n++;
            }
            loadStations();
        }
    }
}
