/*
 * Edits the settings of one weather source through a single WeatherStation object, ws. The
 * constructor either fills ws with defaults or loads it from its file, then builds the controls
 * and shows ws in them. saveStation copies every control back into ws and writes the file. Both
 * buttons save first: Fetch ET then asks the ET service for yesterday's value and writes it to the
 * database under the destination system. ws must exist before the controls are built, because the
 * window title reads its name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// The properties of one weather source, kept in its .wsi file (WeatherStation): what kind of
    /// station it is, how it is reached, what is polled and when, which system its ET and rain
    /// go to, and the station ID, zip code or coordinates an ET service knows it by. Opened for a
    /// new name by frmNewWeatherSource and for an existing station from the main window.
    /// </summary>
    public class frmWeatherSourceProperties : Form
    {
        /// <summary>
        /// The one station object that showStation reads from and saveStation writes into; it is
        /// created in the constructor.
        /// </summary>
        private WeatherStation ws;
        private TableLayoutPanel table;
        private ComboBox cbStationType;
        private ComboBox cbCommProfile;
        private TextBox tbUnitCode;
        private TextBox tbCommPort;
        private TextBox tbIpAddress;
        private TextBox tbPhone;
        private TextBox tbModemInit;
        private ComboBox cbDestinationSystem;
        private ComboBox cbUnits;
        private CheckBox cbPollRain;
        private CheckBox cbPollEt;
        private CheckBox cbRecalc;
        private CheckBox cbPollingEnabled;
        private ComboBox cbPollingTimeSource;
        private DateTimePicker dtLocalPollTime;
        private CheckBox cbNotification;
        private TextBox tbNotificationAddress;
        private TextBox tbIdentifier;
        private TextBox tbZipCode;
        private TextBox tbLatitude;
        private TextBox tbLongitude;
        private Button btnSave;
        private Button btnFetchEt;

        /// <summary>
        /// A new source starts from the defaults; an existing one is read from its file.
        /// </summary>
        public frmWeatherSourceProperties(string weatherStationName, bool newStation)
        {
            ws = new WeatherStation(weatherStationName);
            if (newStation)
            {
                // Chained assignment gives every text field of a new source an empty string, so
                // showStation puts empty text in each box.
                ws.unitCode = ws.commPort = ws.ipAddress = ws.fieldAccessPhone = ws.modemInitString = "";
                ws.destinationSystem = ws.notificationAddress = ws.postDialString = "";
                ws.destRadioSourceAddress = ws.stlRadioEscapeSequence = "";
                ws.zipCode = ws.latitude = ws.longitude = ws.identifier = ws.activationKey = "";
                ws.stationType = StationType.WeatherReach;
                ws.commProfile = CommProfile.IP;
                ws.pollingTimeSource = PollingTimeSource.UseGlobal;
                // The default poll time is 06:00 today, because DateTime.Today is midnight and 6
                // hours are added.
                ws.localPollTime = DateTime.Today.AddHours(6);
                ws.optimizerParmStartOfIrrigTime = DateTime.Today;
            }
            else
                WeatherStation.Load(ref ws);
            // This call must come before showStation, which writes into the controls it creates.
            InitializeComponent();
            showStation();
        }

        /// <summary>
        /// Each addRow call adds a label and then its control, so in the two-column table they fill
        /// label and control cells in order. The two buttons share the last row. Destination system
        /// is an editable drop-down, so a name that is not in the system list can still be typed.
        /// </summary>
        private void InitializeComponent()
        {
            table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.AutoSize = true;
            table.Dock = DockStyle.Fill;
            table.Padding = new Padding(8);
            cbStationType = addCombo("Station type", Enum.GetNames(typeof(StationType)));
            cbCommProfile = addCombo("Comm profile", Enum.GetNames(typeof(CommProfile)));
            tbUnitCode = addText("Unit code");
            tbCommPort = addText("Comm port");
            tbIpAddress = addText("IP address");
            tbPhone = addText("Field phone");
            tbModemInit = addText("Modem init string");
            cbDestinationSystem = addCombo("Destination system", new string[0]);
            cbDestinationSystem.DropDownStyle = ComboBoxStyle.DropDown;
            foreach (Db_SystemTable system in Db_SystemTable.getAllSystems())
                cbDestinationSystem.Items.Add(system.getSystemName());
            cbUnits = addCombo("Units", Enum.GetNames(typeof(UnitsType)));
            cbPollRain = addCheck("Poll rain");
            cbPollEt = addCheck("Poll ET");
            cbRecalc = addCheck("Recalculate run times after polling");
            cbPollingEnabled = addCheck("Polling enabled");
            cbPollingTimeSource = addCombo("Poll time", Enum.GetNames(typeof(PollingTimeSource)));
            dtLocalPollTime = new DateTimePicker();
            dtLocalPollTime.Format = DateTimePickerFormat.Time;
            dtLocalPollTime.ShowUpDown = true;
            addRow("Local poll time", dtLocalPollTime);
            cbNotification = addCheck("Notification enabled");
            tbNotificationAddress = addText("Notification address");
            tbIdentifier = addText("ET station ID");
            tbZipCode = addText("Zip code");
            tbLatitude = addText("Latitude");
            tbLongitude = addText("Longitude");
            btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnFetchEt = new Button();
            btnFetchEt.Text = "Fetch ET";
            btnFetchEt.AutoSize = true;
            btnFetchEt.Click += new EventHandler(btnFetchEt_Click);
            btnFetchEt.Enabled = frmWeatherData.sappConfig.grant_Cimis;
            table.Controls.Add(btnSave);
            table.Controls.Add(btnFetchEt);
            Controls.Add(table);
            AutoScroll = true;
            ClientSize = new Size(460, 640);
            Text = "Weather source: " + ws.weatherStationName;
        }

        /// <summary>
        /// Every control gets the same 220-pixel width, so the second column stays even.
        /// </summary>
        private void addRow(string label, Control control)
        {
            Label l = new Label();
            l.Text = label;
            l.AutoSize = true;
            l.Anchor = AnchorStyles.Left;
            control.Width = 220;
            table.Controls.Add(l);
            table.Controls.Add(control);
        }

        private TextBox addText(string label)
        {
            TextBox t = new TextBox();
            addRow(label, t);
            return t;
        }

        /// <summary>
        /// DropDownList allows only the listed enum names, which is what Enum.Parse in saveStation
        /// needs.
        /// </summary>
        private ComboBox addCombo(string label, string[] items)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(items);
            addRow(label, c);
            return c;
        }

        private CheckBox addCheck(string label)
        {
            CheckBox c = new CheckBox();
            addRow(label, c);
            return c;
        }

        /// <summary>
        /// Each combo box is selected by the enum value's name, which matches the items that
        /// Enum.GetNames added.
        /// </summary>
        private void showStation()
        {
            cbStationType.SelectedItem = ws.stationType.ToString();
            cbCommProfile.SelectedItem = ws.commProfile.ToString();
            tbUnitCode.Text = ws.unitCode;
            tbCommPort.Text = ws.commPort;
            tbIpAddress.Text = ws.ipAddress;
            tbPhone.Text = ws.fieldAccessPhone;
            tbModemInit.Text = ws.modemInitString;
            cbDestinationSystem.Text = ws.destinationSystem;
            cbUnits.SelectedItem = ws.units.ToString();
            cbPollRain.Checked = ws.pollRain;
            cbPollEt.Checked = ws.pollEt;
            cbRecalc.Checked = ws.postPollingRecalcEnabled;
            cbPollingEnabled.Checked = ws.pollingEnabled;
            cbPollingTimeSource.SelectedItem = ws.pollingTimeSource.ToString();
            // DateTimePicker rejects a Value below MinDate. A time that was never set, such as
            // DateTime.MinValue, is skipped, and the picker keeps its own value.
            if (ws.localPollTime > dtLocalPollTime.MinDate)
                dtLocalPollTime.Value = ws.localPollTime;
            cbNotification.Checked = ws.notificationEnabled;
            tbNotificationAddress.Text = ws.notificationAddress;
            tbIdentifier.Text = ws.identifier;
            tbZipCode.Text = ws.zipCode;
            tbLatitude.Text = ws.latitude;
            tbLongitude.Text = ws.longitude;
        }

        /// <summary>
        /// Takes the values shown into the station and writes its file.
        /// </summary>
        public bool saveStation()
        {
            // Each enum combo box must have a selection here; showStation provides it from the
            // station's current values.
            ws.stationType = (StationType)Enum.Parse(typeof(StationType), cbStationType.SelectedItem.ToString());
            ws.commProfile = (CommProfile)Enum.Parse(typeof(CommProfile), cbCommProfile.SelectedItem.ToString());
            ws.unitCode = tbUnitCode.Text;
            ws.commPort = tbCommPort.Text;
            ws.ipAddress = tbIpAddress.Text;
            ws.fieldAccessPhone = tbPhone.Text;
            ws.modemInitString = tbModemInit.Text;
            ws.destinationSystem = cbDestinationSystem.Text;
            ws.units = (UnitsType)Enum.Parse(typeof(UnitsType), cbUnits.SelectedItem.ToString());
            ws.pollRain = cbPollRain.Checked;
            ws.pollEt = cbPollEt.Checked;
            ws.postPollingRecalcEnabled = cbRecalc.Checked;
            ws.pollingEnabled = cbPollingEnabled.Checked;
            ws.pollingTimeSource = (PollingTimeSource)Enum.Parse(typeof(PollingTimeSource), cbPollingTimeSource.SelectedItem.ToString());
            // The picker holds a full DateTime, so the date part is stored along with the chosen
            // time.
            ws.localPollTime = dtLocalPollTime.Value;
            ws.notificationEnabled = cbNotification.Checked;
            ws.notificationAddress = tbNotificationAddress.Text;
            ws.identifier = tbIdentifier.Text;
            ws.zipCode = tbZipCode.Text;
            ws.latitude = tbLatitude.Text;
            ws.longitude = tbLongitude.Text;
            // The bool from Save is what both button handlers test.
            return WeatherStation.Save(ws);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The message names the configured weather path as the place where the file is kept.
            if (!saveStation())
                MessageBox.Show("The weather source could not be saved in " + frmWeatherData.sappConfig.weatherPath, "Sentinel");
        }

        /// <summary>
        /// Fetches yesterday's ET of this source from the ET service and stores it for its
        /// destination system (licensed feature: enabled only when granted).
        /// </summary>
        private void btnFetchEt_Click(object sender, EventArgs e)
        {
            // Saving first means the fetch uses the values on screen; if the save fails, nothing
            // is fetched.
            if (!saveStation())
                return;
            try
            {
                // The fetch always asks for the day before today, whatever the poll settings say.
                decimal et = EtSource.fetchDailyEt(ws, DateTime.Today.AddDays(-1), new EtXmlService());
                WeatherReportDb.WriteEtToDB(et, ws.destinationSystem, false);
                MessageBox.Show(string.Format("ET {0} stored for system {1}.", et, ws.destinationSystem), "Sentinel");
            }
            catch (Exception x)
            {
                // This catches failures of both the fetch and the database write. The station file
                // saved above stays written either way.
                MessageBox.Show("ET not fetched: " + x.Message, "Sentinel");
            }
        }
    }
}
