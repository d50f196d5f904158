using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommHelpers;
using Xceed.Grid;

namespace WeatherReport
{
    /// <summary>
    /// The station's readings come from one LOOP query piped to the Vantage Pro console; the
    /// screen only reads, so there is nothing to send. Each successful read adds a snapshot to
    /// the station's history (.hst), shown in the history grid.
    /// </summary>
    public partial class frmVantagePro
    {
        /// <summary>
        /// Binds the grid to the station's history, &lt;weatherPath&gt;\&lt;station&gt;.hst; a
        /// station with no history yet shows an empty grid.
        /// </summary>
        public static void setupHistoryGrid(string stationName, GridControl grid)
        {
            WeatherData history = new WeatherData();
            string file = frmWeatherData.sappConfig.weatherPath + "\\" + stationName + ".hst";
            if (File.Exists(file))
                history.ReadXml(file, XmlReadMode.IgnoreSchema);
            grid.DataSource = history;
            grid.DataMember = "Snapshot";
        }

        /// <summary>
        /// Adds the readings shown to the station's history file.
        /// </summary>
        public void dumpGuiToXML_HST_File(string stationName)
        {
            dumpGuiToXML_HST_File(stationName, groWeatherFdiTextBox31, groWeatherFdiTextBox28, groWeatherFdiTextBox20, tbRainValue, etDaily);
        }

        /// <summary>
        /// Adds the readings the boxes given show to the station's history file (the Turf weather
        /// and ET106 screens add theirs this way too).
        /// </summary>
        public static void dumpGuiToXML_HST_File(string stationName, Control temperature, Control windSpeed, Control humidity,
            Control rainTotal, Control etTotal)
        {
            DirectoryInfo dirInf = new DirectoryInfo(frmWeatherData.sappConfig.weatherPath);
            if (!dirInf.Exists)
                dirInf.Create();
            string file = dirInf.ToString() + "\\" + stationName + ".hst";
            WeatherData history = new WeatherData();
            if (File.Exists(file))
                history.ReadXml(file, XmlReadMode.IgnoreSchema);
            WeatherData.SnapshotRow row = history.Snapshot.NewSnapshotRow();
            row.TimeStamp = DateTime.Now;
            row.Date = DateTime.Now.ToShortDateString();
            row.Time = DateTime.Now.ToShortTimeString();
            decimal value;
            if (Decimal.TryParse(FormUtility.Utility.stripNonNumericSuffix(temperature.Text), out value))
                row.Temperature = value;
            if (Decimal.TryParse(FormUtility.Utility.stripNonNumericSuffix(windSpeed.Text), out value))
                row.WindSpeed = value;
            if (Decimal.TryParse(FormUtility.Utility.stripNonNumericSuffix(humidity.Text), out value))
                row.Humidity = value;
            if (Decimal.TryParse(FormUtility.Utility.stripNonNumericSuffix(rainTotal.Text), out value))
                row.RainTotal = value;
            if (Decimal.TryParse(FormUtility.Utility.stripNonNumericSuffix(etTotal.Text), out value))
                row.ETTotal = value;
            history.Snapshot.AddSnapshotRow(row);
            history.WriteXml(file, XmlWriteMode.IgnoreSchema);
        }

        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            receive(false, true);
        }

        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((frmWeatherData)MdiParent).openConfigurationForm(currentWeatherStationName, true);
        }

        /// <summary>
        /// Writes the history shown to a comma separated file that a spreadsheet opens.
        /// </summary>
        private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV (*.csv)|*.csv";
            dialog.FileName = currentWeatherStationName + ".csv";
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            DataTable table = ((WeatherData)gridControl1.DataSource).Snapshot;
            StringBuilder csv = new StringBuilder();
            foreach (DataColumn column in table.Columns)
                csv.Append(column.Ordinal == 0 ? "" : ",").Append(column.ColumnName);
            csv.AppendLine();
            foreach (System.Data.DataRow row in table.Rows)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                    csv.Append(i == 0 ? "" : ",").Append(System.Convert.ToString(row[i], CultureInfo.InvariantCulture));
                csv.AppendLine();
            }
            File.WriteAllText(dialog.FileName, csv.ToString());
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            receive(false, false);
        }

        private void label32_Click(object sender, EventArgs e)
        {
        }

        public bool send(bool unattendedMode, bool showHistory)
        {
            return send(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// The station's readings can only be read.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, rm.GetString("ws_16"), true, !unattendedMode,
                showHistory ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Information, notif);
            return false;
        }

        public bool receive(bool unattendedMode, bool showHistory)
        {
            return receive(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Reads the station's current readings: the LOOP query goes through the comm path of
        /// the station (its address) and each box takes its bytes from the reply.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            bool ok = StationComm.doComm(this, currentWeatherStationName, rm.GetString("fsen_15"), CommSelection.COMM_SELECTION_NONE,
                errorProvider1, unattendedMode, showHistory, notif, tabPage1.Controls);
            if (ok)
            {
                dumpGuiToXML_HST_File(currentWeatherStationName);
                setupHistoryGrid(currentWeatherStationName, gridControl1);
                hideUnusedColumns();
            }
            return ok;
        }
    }
}
