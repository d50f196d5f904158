/*
 * Builds and starts the course-monitoring user control. Each constructor path first sets the UI
 * culture from a registry value and builds the controls; show() then starts a BackgroundWorker
 * whose InitializeValues reads one course row from the settings XML, picks a database provider,
 * connects, and fills the static Program tables. When the worker ends without an error,
 * finalize_UI runs on the thread that called show(). It creates the chart, dashboard and
 * data-update managers and wires their events, so nothing that uses those managers works before it
 * has run. Defining DEBUG here keeps this file's Debug.WriteLine calls compiled in every build
 * configuration.
 */
#define DEBUG

using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using System.Windows.Forms;
using System.Deployment.Application;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;

using Series = System.Windows.Forms.DataVisualization.Charting.Series;
using DataPoint = System.Windows.Forms.DataVisualization.Charting.DataPoint;
using Legend = System.Windows.Forms.DataVisualization.Charting.Legend;
using Title = System.Windows.Forms.DataVisualization.Charting.Title;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    public partial class MainForm_GV : UserControl
    {
        #region Private Members
        private const char CELSIUS = 'C';
        private const char FAHRENHEIT = 'F';

        private const string WEATHER_IMAGE_DIRECTORY = @"http://l.yimg.com/us.yimg.com/i/us/nws/weather/gr/";

        /// <summary>
        /// Set by the first show() call that launches the background load. Later calls to show()
        /// check it so they only refresh layout and never start a second worker. hide_Map also
        /// checks it to decide whether the map tab can be removed right away.
        /// </summary>
        private bool _isStarted;
        /// <summary>
        /// Holds every course row read from the settings file. InitializeValues clears it before
        /// ReadXml, so a repeated load replaces the rows instead of appending duplicates.
        /// </summary>
        private CredentialsFile.CoursesDataTable m_Courses = new CredentialsFile.CoursesDataTable();
        /// <summary>
        /// Row index into m_Courses for the course this control shows. The parameterless
        /// constructors use 0. An index with no matching row throws inside the background worker,
        /// and that surfaces as e.Error in bgWorker_RunWorkerCompleted.
        /// </summary>
        private int course_number = 0;

        private HashSet<int> m_ActiveTabularSensors = new HashSet<int>();

        /// <summary>
        /// Starts as the course row's database name. It is replaced by the standalone name or by
        /// the first server-list entry, and is echoed in the error dialog when the server lookup
        /// fails.
        /// </summary>
        private string database;
        /// <summary>
        /// Starts as the course row's server. It is overridden for the two standalone kinds,
        /// replaced by the server list in networked mode, and restored from the course row if the
        /// listed server cannot be opened.
        /// </summary>
        private string host;
        private DashboardManager m_DashboardManager;
        private DataUpdateManager m_DataUpdateManager;
        /// <summary>
        /// Filled from GetNewestDateTime at the end of InitializeValues. finalize_UI anchors every
        /// default date range to it.
        /// </summary>
        private DateTime m_DefaultNewestDate;
        /// <summary>
        /// Always ten days before m_DefaultNewestDate; finalize_UI computes it.
        /// </summary>
        private DateTime m_DefaultOldestDate;
        private SeasonalChartManager m_SeasonalChartManager;
        private List<CheckBox> m_SeasonalChecks;
        private SensorChartManager m_SensorChartManager;
        private TrendsChartManager m_TrendsChartManager;
        /// <summary>
        /// Seeded in finalize_UI with the default range, so the first zoom level matches the range
        /// given to the sensor chart manager.
        /// </summary>
        private ZoomStack m_ZoomStack;
       

        // used when saving or restoring the sensor treeview state
        // name of Hole or Type nodes that are open
        private List<String> m_StateSensorTreeHole = new List<string>();
        private List<String> m_StateSensorTreeType = new List<string>();
        private List<String> m_StateTreeViewHole = new List<string>();
        private List<String> m_StateTreeViewType = new List<string>();


        /// <summary>
        /// finalize_UI subscribes six listeners: the dashboard, sensor, trends and seasonal
        /// managers, the map and the weather control. A single raise therefore reaches every view
        /// that shows temperatures.
        /// </summary>
        private event TemperatureUnitChangedHandeler TemperatureUnitChanged;

        /// <summary>
        /// Static, so it is shared by every instance. InitializeValues sets it to true when the
        /// database name holds either standalone marker. In standalone mode the server-list lookup
        /// and the seasonal chart load are skipped, and the backup button keeps its designed
        /// visibility.
        /// </summary>
        public static bool IsStandAlone = false;

        /// <summary>
        /// Remembers a map-hiding request made before show() has started the load, so show() can
        /// apply it afterwards.
        /// </summary>
        private bool hide_map = false;

        /// <summary>
        /// Recorded by sensorChart_MouseMove when the axis menu is built, so the menu handler knows
        /// which axis to change.
        /// </summary>
        private Axis sensorAxis_menu_target;
        /// <summary>
        /// The chart area that owns sensorAxis_menu_target, captured at the same moment.
        /// </summary>
        private ChartArea sensorChart_menu_target;

        private DateTime last_update_time;
        private double last_moist;
        private double last_salt;
        private double  last_temp;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl;
        private TabPage tabSensorView;
        private TabPage tabSeasonal;
        private TabPage tabCourseView;
        private TabPage tabWeather;
        private ComboBox comboBoxSensors;
        private RadioButton radioButtonZone;
        private RadioButton radioButtonHole;
        private TabPage tabDashBoard;
        private TabPage tabPreferences;
        private Panel panelSensorOptions;
        private TabPage tabSensor;
        private SplitContainer splitContainerCharts;
        private MapControl mapControl;
        private SplitContainer splitContainerSensor;
        private TreeView sensorPropTree;
        private GroupBox groupBoxSensor;
        private TextBox textBoxSensorNode;
        private Label labelSensorNodeID;
        private Label labelSensorWaterScale;
        private Label labelSensorPlaceDesc;
        private Label labelSensorScale;
        private Label labelSensorInServDate;
        private Label labelSensorLocType;
        private Label labelSensorTypeCode;
        private Label labelSensorDesc;
        private Label labelSensorHoleNum;
        private Label labelSensorSerNum;
        private Label labelSensorLong;
        private Label labelSensorLat;
        private Label labelSensorTempOffLow;
        private Label labelSensorSaltOffLow;
        private Label labelSensorTempOff;
        private Label labelSensorWatOffLow;
        private Label labelSensorActive;
        private Label labelSensorSaltOff;
        private Label labelSaltWat;
        private Label labelSensorSaltTemp;
        private TextBox textBoxSensorServ;
        private TextBox textBoxSensorScal;
        private TextBox textBoxSensorPlac;
        private Label labelSensorSprinkler;
        private TextBox textBoxSensorSpri;
        private TextBox textBoxSensorLong;
        private TextBox textBoxSensorLati;
        private TextBox textBoxSensorTemOffLow;
        private TextBox textBoxSensorSalOffLow;
        private TextBox textBoxSensorWatOffLow;
        private TextBox textBoxSensorActi;
        private TextBox textBoxSensorTemp;
        private TextBox textBoxSensorSalOff;
        private TextBox textBoxSensorSaltWat;
        private TextBox textBoxSensorSalTem;
        private TextBox textBoxSensorWatSca;
        private TextBox textBoxSensorSeri;
        private TextBox textBoxSensorHole;
        private TextBox textBoxSensorDesc;
        private TextBox textBoxSensorType;
        private TextBox textBoxSensorWatOff;
        private Label labelSensorWatOffset;
        private Button buttonDisplay;
        private Label labelTo;
        private DateTimePicker dateTimeEnd;
        private DateTimePicker dateTimeStart;
        private Button buttonNotes;
        private Label labelSensorsCombo;
        private TabPage tabTrends;
        private SplitContainer splitContainerTrends;
        private TreeView treeViewTrends;
        private RadioButton radioTrendByZone;
        private RadioButton radioTrendByHole;
        private Panel panelBottomTrends;
        private Label labelTrendsSensor;
        private ComboBox comboBoxTrendsHeights;
        private SplitContainer splitContainer2;
        private Label label4;
        private Button button2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private Label label7;
        private CheckBox checkBoxSalinity;
        private CheckBox checkBoxTemp;
        private CheckBox checkBoxMoisture;
        private Button buttonDaysMore;
        private Button buttonDaysLess;
        private Label labelDays;
        private TreeView sensorTree;
        private SplitContainer splitContainer1;
        private CheckBox checkBoxET;
        private CheckBox checkBoxRain;
        private CheckBox checkBoxDew;
        private CheckBox checkBoxWind;
        private CheckBox checkBoxSol;
        private CheckBox checkBoxHum;
        private CheckBox checkBoxTemper;
        private RadioButton radioButtonSalinity;
        private RadioButton radioButtonTemp;
        private RadioButton radioButtonMoisture;
        private Button buttonZoomOut;
        private ImageList imageListChecks;
        private SplitContainer splitContainer3;
        private GroupBox groupBoxCurrentWeather;
        private ListView listViewDashboard;
        private PictureBox pictureBoxStatus;
        private ComboBox comboDashHeight;
        private PictureBox pictureBoxAlert;
        private PictureBox pictureBoxWeather;
        private Label labelWeather;
        private ImageList imageListDashBoard;
        private GroupBox groupBox1;
        private TextBox textBoxMinMoisture;
        private Label labelMinMoisture;
        private TextBox textBoxMaxMoisture;
        private Label labelMaxMoisture;
        private TextBox textBoxMinTemperature;
        private Label labelMinTemperature;
        private TextBox textBoxMaxTemperature;
        private Label labelMaxTemperature;
        private TextBox textBoxMinSalinity;
        private Label labelMinSalinity;
        private TextBox textBoxMaxSalinity;
        private Label labelMaxSalinity;
        private RangeBar rangeBarMoisture;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private RangeBar rangeBarTemp;
        private GroupBox groupBox2;
        private RangeBar rangeBarSalt;
        private PictureBox pictureBoxLoading;
        private PictureBox pictureBoxTrendsLoading;
        private PictureBox pictureBoxSeasonalLoading;
        private FlowLayoutPanel flowLayoutDashboard;
        private Chart trendsChart;
        private Button buttonApply;
        private RadioButton radioButtonByHole;
        private RadioButton radioButtonByZone;
        private GroupBox groupBoxCourseView;
        private Label labelLat;
        private Label labelZoom;
        private Label labelLon;
        private ComboBox comboBoxZoom;
        private TextBox textBoxLat;
        private TextBox textBoxLon;
        private Label labelUpdateInterval;
        private NumericUpDown numericUpDownUpdate;
        private Label labelZipCode;
        private CheckBox checkDefaultMap;
        private ImageList imageListTabs;
        private GroupBox groupBoxGeneralSettings;
        private RadioButton radioButtonCelsius;
        private RadioButton radioButtonFahrenheit;
        private Label label2;
        private Label label1;
        private Button buttonCancel;
        private Panel panel1;
        private Panel panel2;
        private Chart dashboardChart;
        private WeatherControl weatherControl;
        private PictureBox pictureBox1;
        private CheckBox checkBoxRanges;
        private Chart weatherChart;
        private ComboBox comboBoxSensorLoc;
        private Chart sensorChart;
        private CheckBox checkBoxGrouped;
        private Title moisture_title;
        private Title salinity_title;
        private Title temperature_title;
        private Label label3;
        private GroupBox groupBox5;
        private Button newSensorButton;
        private Button editSensorButton;
        private Button buttonSensorReset;
        private Button buttonSensorEdit;
        private Button buttonDelete;
        private TabPage tabularDataTab;
        private SplitContainer splitContainer4;
        private TreeView tabularTreeView;
        private Button configAreaNames;
        private DateTimePicker tabularDateTimePicker;
        private Label tabularDataLableAt;
        private DataGridView tabularGridView;
        private DataGridViewTextBoxColumn locationNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nodeIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn moistureDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn temperatureDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salinityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn depthDataGridViewTextBoxColumn;
        private BindingSource tabularDataViewDataTableBindingSource;
        private Button tabularUpdateButton;
        private CheckBox enableCalibration;
        private DateTimePicker tabularDateTimePickerUntil;
        private Label tabularDataLableUntil;
        private Label tabularDataLableFrom;
        private CheckBox tabularDataRangeEnable;
        private Button voltageCheckButton;
        private Button commCheckButton;
        private Button backupDatabaseButton;
        private Button ClearChecksButton;
        private Button diagnosticsButton;
        private Button buttonPrint;
        private ComboBox Time_Zone_Combo;
        private Button button1;
        private Button button3;
        private TextBox textBoxZipCode;
        private ComboBox comboBox1;
        private Label label6;
        private PictureBox pictureBoxConnecting;

        #endregion




        #region Contructors/Startup


        /// <summary>
        /// Shows the first course row (index 0).
        /// </summary>
        public MainForm_GV()
        {
            this.course_number = 0;
            StartUp();
        }
 
        /// <summary>
        /// courseNumber is the row index into the settings file's course table, not an ID. It is
        /// stored before StartUp because the background load reads it.
        /// </summary>
        public MainForm_GV(int courseNumber)
        {
            course_number = courseNumber;
            StartUp();
        }

        /// <summary>
        /// With initialize_only true, only the controls are built. The culture lookup is skipped
        /// and show() is not called, so no database connection starts; _isStarted stays false, so a
        /// later show() call still begins the load.
        /// </summary>
        public MainForm_GV(bool initialize_only)
        {
            this.course_number = 0;
            if (initialize_only) {
                InitializeComponent();
            } else {
                StartUp();
            }
        }


        /// <summary>
        /// Sets the UI culture before InitializeComponent, so any localized resources loaded while
        /// the controls are built follow it. Then show() starts the load. A failure in the culture
        /// step is logged and startup continues.
        /// </summary>
        private void StartUp()
        {
            try 
            {
                // The culture info is set explicitly by its name here; RegionInfo elsewhere
                // uses the global culture setting
                using (Microsoft.Win32.RegistryKey l_reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LordeTro", false))
                {
                    // When the key is missing, OpenSubKey returns null and this call throws. The
                    // catch below logs it, and the UI culture stays at the system default.
                    String l_location = (String) l_reg.GetValue("Language");
                    if (l_location != null)
                    {
                        // The false argument ignores user overrides from the system's regional
                        // settings. Only the UI culture changes; CurrentCulture, which the debug
                        // line prints, keeps controlling number and date formatting. An unknown
                        // culture name throws into the catch below.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(l_location, false);
                    }
                }
                Debug.WriteLine("CurrentCulture is {0}.", CultureInfo.CurrentCulture.Name);
            }
            catch (Exception run_time_exc)
            {

                // Writing to the event log can itself fail, for example when the source cannot be
                // used. The inner catch then falls back to debug output, so no exception escapes
                // and InitializeComponent still runs.
                try
                {
                    EventLog l_eveLog = new EventLog("Application");
                    l_eveLog.Source = "SiteVision";
                    l_eveLog.WriteEntry("SiteVision Exception\n" + run_time_exc.Message + run_time_exc.StackTrace);
                }
                catch (Exception)
                {
                    Debug.WriteLine("SiteVision Exception\n" + run_time_exc.Message + run_time_exc.StackTrace);
                }

            }
            InitializeComponent();
            this.show();
            
        }

  


        /// <summary>
        /// Copies the checkbox captions into the named titles on both charts, so the titles carry
        /// the same, possibly localized, text as the checkboxes. Layout is refreshed on every call.
        /// The return value is true only for the call that starts the background load; later calls
        /// return false.
        /// </summary>
        public bool show()
        {
            sensorChart.Titles["Moisture"].Text = this.checkBoxMoisture.Text;
            dashboardChart.Titles["Moisture"].Text = this.checkBoxMoisture.Text;
            sensorChart.Titles["Temperature"].Text = this.checkBoxTemper.Text;
            dashboardChart.Titles["Temperature"].Text = this.checkBoxTemper.Text;
            sensorChart.Titles["Salinity"].Text = this.checkBoxSalinity.Text;
            dashboardChart.Titles["Salinity"].Text = this.checkBoxSalinity.Text;

            tabControl.Dock = DockStyle.Fill;
            tabControl.Invalidate();
            this.Invalidate();
            tabControl.Height = this.Height - 10;
            tabControl.Width = this.Width - 10;

            
            // Stops repeat calls here, after the titles and layout have been refreshed, so the
            // database load runs once per control.
            if (_isStarted) return false;

            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            // The "none" argument becomes e.Argument, which bgWorker_DoWork does not read.
            bgWorker.RunWorkerAsync("none");

            _isStarted = true;
            // The connecting indicator stays visible until bgWorker_RunWorkerCompleted hides it on
            // either outcome.
            pictureBoxConnecting.Show();

            // Applies a hide_Map request made before the start, which could then only set the
            // flag.
            if(hide_map) hide_Map();
                  
            return true;
        }

        public bool hide() { return true; }

        /// <summary>
        /// Before the load has started, this only records the request, and show() removes the tab
        /// later. After the start, the tab page is taken out of the tab control at once. The flag
        /// is set in both cases.
        /// </summary>
        public bool hide_Map()
        {
          
            if (_isStarted) {
                this.tabCourseView.Hide();
                this.tabControl.TabPages.Remove(tabCourseView);
            }
            hide_map = true;
            return true;
        }


        /// <summary>
        /// Runs on the thread that called show(). An exception thrown by InitializeValues arrives
        /// here as e.Error, and finalize_UI is then skipped, so no managers are created. A
        /// server-info failure is handled inside InitializeValues, which returns normally, so that
        /// path still reaches finalize_UI.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                pictureBoxConnecting.Hide();
                MessageBox.Show("SiteVision was unable to connect to the database.\n" + e.Error.Message);
                return;
            }
            finalize_UI();
            pictureBoxConnecting.Hide();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Any exception escaping InitializeValues is caught by
        /// BackgroundWorker and handed to RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            InitializeValues();
        }

        /// <summary>
        /// Delegates to the data-update manager, which exists only after finalize_UI has run.
        /// </summary>
        public System.Collections.Hashtable GetCurrentDataPoints() { return m_DataUpdateManager.GetCurrentDataPoints(); }

        /// <summary>
        /// Connects in up to three steps. First it opens the course row's own database, or the
        /// local database for the standalone kinds. In networked mode it then asks that database
        /// for the real server and reopens there, falling back to the course row if that fails.
        /// Last it loads the shared lookup tables and the newest reading time.
        /// </summary>
        private void InitializeValues()
        {

            // Prepared up front but shown only when the server lookup or the time-zone step
            // throws.
            ErrorDialog ed = new ErrorDialog();
            ed.textBoxDescription.Text = "SiteVision was unable to connect to the database.";

            // read in the xml data from settings file
            // settings file is stored in the data folder that is defined in our .sln project props
            this.m_Courses.Clear();
            // Reads the settings XML into the typed table. A missing or unreadable file throws,
            // and the error reaches the completion handler.
            this.m_Courses.ReadXml(Program.SETTINGS_FILENAME);            

            host = m_Courses[course_number].server;
            database = m_Courses[course_number].database;
            string user = m_Courses[course_number].username;
            string pass = m_Courses[course_number].password;

            // The same substring tests are repeated below to choose the provider and connection
            // target.
            if (database.Contains("LordeTroLocal")) IsStandAlone = true;
            if (database.Contains("LordeTroLynx")) IsStandAlone = true;

            DbProvider idboption;

            // Both standalone kinds ignore the course row's server and database. They force the
            // SQL Server provider and connect to the local database, differing only in the host
            // instance.
            if (database.Contains("LordeTroLocal"))
            {
                database = "LordeTroLocal";
                host = "localhost\\SQLEXPRESS ";
                // force a Sql Server provider

                idboption = (DbProvider)Enum.Parse(typeof(DbProvider), "SQLServer", false);

                Program.DataBroker =
                new LordeTroDAL().CreateInstance(idboption);


            }
            else if (database.Contains("LordeTroLynx"))
            {
                // Both standalone kinds connect to a database named LordeTroLocal; this kind uses
                // the default local instance.
                database = "LordeTroLocal";
                host = "(local)";
                // force a Sql Server provider
                idboption = (DbProvider)Enum.Parse(typeof(DbProvider), "SQLServer", false);
                Program.DataBroker =
                new LordeTroDAL().CreateInstance(idboption);
            }
            else
            {
                // get database provider type from App.Config
                string type = GetDBProviderType(user, pass);    // database ind of backend db
                // The provider name must match a DbProvider member exactly, because this overload
                // is case-sensitive. A missing setting yields null and an unknown name throws;
                // either error ends the worker with e.Error.
                idboption = (DbProvider)Enum.Parse(typeof(DbProvider), type);
                
                Program.DataBroker =
                new LordeTroDAL().CreateInstance(idboption);
            }

            // In networked mode this first connection exists to run the server-list query below.
            // In standalone mode it is the only connection.
            Program.DataBroker.OpenDBConnection(this.host, this.database, user, pass);
            Program.DataBroker.CourseName = m_Courses[course_number].name;

            // Get Server Information.
            try
            {
                if (!IsStandAlone){
                    // Queries the first database with the user's credentials. An empty result is
                    // treated as rejected credentials.
                    LordeTroData.BaseStationMapDataTable serversList = Program.DataBroker.GetServerInfo(user, pass);
                    
                    // an empty server list means the credentials were rejected
                    if (serversList.Count < 1)
                    {
                        MessageBox.Show("Invalid Username and Password");
                        // Environment.Exit ends the whole process with exit code 0, not just this
                        // control or the worker thread.
                        Environment.Exit(0);
                    }
                    else
                    {
                        // Only the first listed server is used, even if more are returned.
                        this.host = serversList[0].host;
                        this.database = serversList[0].database;

                        // we want to use the TimeZone regardless of whether we can connect to the server
                        Program.DataBroker.CloseDBConnection();
                        // Tries the listed server with the same credentials. On failure every
                        // connection value is reset from the course row and that database is
                        // reopened, so the time-zone and table loads still have a connection.
                        if (!Program.DataBroker.OpenDBConnection(this.host, this.database, user, pass))
                        {
                            this.host = m_Courses[course_number].server;
                            this.database = m_Courses[course_number].database;
                            user = m_Courses[course_number].username;
                            pass = m_Courses[course_number].password;

                            Program.DataBroker.OpenDBConnection(this.host, this.database, user, pass);
                        }
                    }
                }

                // Applied in both modes from the course row, whichever server ended up connected.
                Program.DataBroker.SetTimeZone(m_Courses[course_number].TimeZone);
                

            }
            catch (Exception e)
            {
                // Builds the dialog text from the exception, target host, database, user and the
                // broker's own error. The password is masked with asterisks.
                ed.textBoxDescription.Text += "\r\n " + e.Message;
                ed.textBoxDescription.Text += "\r\n " + host;
                ed.textBoxDescription.Text += "\r\n " + database;
                ed.textBoxDescription.Text += "\r\n " + user;
                ed.textBoxDescription.Text += "\r\n ********";
                ed.textBoxDescription.Text += "\r\n " + Program.DataBroker.GetError();
                // Shown modally from the worker thread. The return then skips the table loads
                // below, and the worker still completes without an error.
                ed.ShowDialog();
                return;
            }

            // These static tables are shared state. finalize_UI reads TableGroups to fill the
            // location combo.
            Program.TableSensorInfo =
                   Program.DataBroker.GetSensorInfo();
            Program.TableGroups =
                Program.DataBroker.GetGroups();
            Program.TableLocationNames =
                Program.DataBroker.GetLocationNames();
            m_DefaultNewestDate =
                Program.DataBroker.GetNewestDateTime();
        }



        /// <summary>
        /// Returns the DbProvider key from appSettings, or null when the key is absent.
        /// </summary>
        private static string GetDBProviderType(string user, string pass)
        {
            return (ConfigurationManager.AppSettings.Get("DbProvider"));
        }

        #endregion


        /// <summary>
        /// Runs only after a load without e.Error. The order matters: managers are created before
        /// their events are wired, the temperature listeners are attached once all six exist, and
        /// the first UpdateData call happens after preferences are loaded. Any exception stops the
        /// remaining steps and is reported in one message box.
        /// </summary>
        private void finalize_UI()
        {
            // Do these things when the UI has loaded...
            try
            {
                // If the newest reading falls at 14:30 on day D, the start picker gets midnight of
                // day D-10. The end picker gets midnight of D plus 1439 minutes, which is 23:59 on
                // D.
                m_DefaultOldestDate = m_DefaultNewestDate - TimeSpan.FromDays(10);
                // set old/new dates appropriately
                dateTimeStart.Value = m_DefaultOldestDate.Date;
                // 24-hr -1 min extra to be sure we are at end of day
                dateTimeEnd.Value = m_DefaultNewestDate.Date + TimeSpan.FromMinutes(24 * 60 - 1);

                // load sensor group names into combo
                foreach (LordeTroData.groupsRow dr in Program.TableGroups)
                {
                    // Adds one combo entry per group row, in table order.
                    comboBoxSensorLoc.Items.Add(dr.Name);
                }

                // Sensor Chart
                this.m_SensorChartManager = new SensorChartManager(ref sensorChart);
                this.m_SensorChartManager.SensorLoading
                    += new SensorChartManager.SensorLoadingHandler(chartManager_SensorLoading); 
                this.m_SensorChartManager.SensorLoaded
                    += new SensorChartManager.SensorLoadedHandler(chartManager_SensorLoaded);
                // Gets the unrounded ten-day range, while the pickers above show the same range
                // widened to whole days.
                this.m_SensorChartManager.View_Changed(m_DefaultOldestDate, m_DefaultNewestDate);
                // A second MouseClick handler is added further down. Both run on each click, in
                // subscription order.
                this.sensorChart.MouseClick
                    += new MouseEventHandler(this.m_SensorChartManager.mChart_Click);

                // Weather Chart
                m_SeasonalChartManager =
                    new SeasonalChartManager(ref weatherChart);
                // The seasonal chart's Loading and Loaded events drive this form's loading
                // indicators through the two handlers.
                m_SeasonalChartManager.Loading +=
                    new SeasonalChartManager.LoadingHandler(seasonalChartManager_SensorLoading);
                m_SeasonalChartManager.Loaded +=
                    new SeasonalChartManager.LoadedHandler(seasonalChartManager_SensorLoaded);

                // Trends Chart
                m_TrendsChartManager =
                    new TrendsChartManager(ref trendsChart, Charts.Moisture, m_DefaultNewestDate);
                // Clicks on the trends chart go straight to the manager.
                this.trendsChart.MouseClick
                    += new MouseEventHandler(m_TrendsChartManager.Chart_Clicked);
                this.m_TrendsChartManager.SensorLoading
                    += new TrendsChartManager.SensorLoadingHandler(trendsChartManager_SensorLoading);
                this.m_TrendsChartManager.SensorLoaded
                    += new TrendsChartManager.SensorLoadedHandler(trendsChartManager_SensorLoaded);

                // Wired before weatherControl.Refresh is called further down, so the first load's
                // completion is seen.
                this.weatherControl.Loaded +=
                    new WeatherControl.LoadedHandler(weatherControl_Loaded);

                // Dashboard
                m_DashboardManager = new DashboardManager(ref dashboardChart);

                // DataUpdateManager
                m_DataUpdateManager = new DataUpdateManager(this);

                // Three handlers run on each DataUpdated raise, in this order: the dashboard
                // manager, this form, then the map control. m_DashboardManager must already exist,
                // because its method is bound here.
                m_DataUpdateManager.DataUpdated +=
                    new DataUpdateManager.DataUpdateHandler(m_DashboardManager.OnDataUpdated);
                m_DataUpdateManager.DataUpdated +=
                    new DataUpdateManager.DataUpdateHandler(this.m_DataUpdateManager_DataUpdated);
                m_DataUpdateManager.DataUpdated +=
                    new DataUpdateManager.DataUpdateHandler(this.mapControl.OnDataUpdate);

                // Attached only after every listed manager has been constructed, since each
                // handler is bound to an existing instance.
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.m_DashboardManager.TemperatureUnitChanged);
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.m_SensorChartManager.TemperatureUnitChanged);
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.m_TrendsChartManager.TemperatureUnitChanged);
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.m_SeasonalChartManager.TemperatureUnitChanged);
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.mapControl.TemperatureUnitChanged);
                this.TemperatureUnitChanged +=
                    new TemperatureUnitChangedHandeler(this.weatherControl.TemperatureUnitChanged);

                //Deal with Preferences first
                LoadPreferences();

                // Selects the first height after preferences are applied.
                comboDashHeight.SelectedIndex = 0;

                //The fist update has to bee the "irrigation" = 0, to set the counters.
                m_DataUpdateManager.UpdateData();

                // Runs after the first data update, so the dashboard buttons are built from data
                // that has already been fetched.
                DisplayDashboardButtons();

                // Both combos are expected to hold at least one designer item; index 0 selects the
                // first.
                comboBoxSensors.SelectedIndex = 0;
                comboBoxTrendsHeights.SelectedIndex = 0;

                // The second argument passes the current by-hole radio state. The tabular and
                // trends trees both read radioTrendByHole.
                LoadTree(ref sensorTree, radioButtonHole.Checked);
                LoadTree(ref tabularTreeView, radioTrendByHole.Checked);
                LoadTree(ref treeViewTrends, radioTrendByHole.Checked);

                LoadTree(ref sensorPropTree, false, true);
                ColorTree(ref sensorPropTree);

                // start chart manager zoom stack
                this.m_ZoomStack = new ZoomStack(ref m_SensorChartManager);
                m_ZoomStack.Push(m_DefaultOldestDate, m_DefaultNewestDate);
                CheckZoomButtonVisibility();
                // set up maps
                // weather
                
                weatherControl.LocationId = GetCourseInfo().zipcode;
                // Refresh follows the LocationId assignment, so the weather load uses the course's
                // zip code from GetCourseInfo.
                weatherControl.Refresh();

                // Map sensor clicks are routed to mapControl_SensorClick.
                this.mapControl.SensorClick += new MapControl.SensorClickHandler(mapControl_SensorClick);

                // The seasonal weather chart is loaded only when not standalone.
                if (!IsStandAlone)
                this.m_SeasonalChartManager.DisplayData();


                // database backup is only offered in standalone mode
                if (!IsStandAlone)
                  backupDatabaseButton.Visible = false;
               

                // Adds this form's click and move handlers after the manager's own click handler.
                this.sensorChart.MouseClick +=
                    new MouseEventHandler(sensorChart_MouseClick);
                this.sensorChart.MouseMove +=
                    new MouseEventHandler(sensorChart_MouseMove);

                this.tabularGridView.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(tabularGridView_ColumnHeaderMouseClick);
            }
            catch (Exception fui_exc)
            {
                // Reports any failure during UI setup with its message and stack trace. The
                // control stays on screen with whatever steps had completed.
                MessageBox.Show("Unexped exception in Finalize_UI\n" + fui_exc.Message + fui_exc.StackTrace);
            }

            
        }

        private void tabularGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        { 
           
        }

        /// <summary>
        /// Called on every mouse move over the sensor chart. Over the labels of the secondary Y
        /// axis (AxisY2), it builds a fresh four-item menu and records the hit chart area and axis.
        /// Anywhere else, it disposes the current menu.
        /// </summary>
        void sensorChart_MouseMove(object sender, MouseEventArgs e)
        {
            HitTestResult HTResult = sensorChart.HitTest(e.X, e.Y);

            if (HTResult.ChartElementType == ChartElementType.AxisLabels)
            {
                if (HTResult.Axis == HTResult.ChartArea.AxisY2)
                {

                    ContextMenu PopupMenu = new ContextMenu();

                    // All four items share PopUp_Clicked; the clicked MenuItem arrives as sender,
                    // which is how the handler can tell them apart.
                    MenuItem MaxPopUp = new MenuItem("Set Maximum Value", new EventHandler(PopUp_Clicked));

                    MenuItem MinPopUp = new MenuItem("Set Minimum Value", new EventHandler(PopUp_Clicked));

                    MenuItem AutoPopUp = new MenuItem("Allow Auto Scale", new EventHandler(PopUp_Clicked));

                    MenuItem DefaultPopUp = new MenuItem("Start From Zero", new EventHandler(PopUp_Clicked));


                    // Stored before the menu is shown, so a later click acts on the axis that was
                    // under the pointer when the menu was built.
                    sensorChart_menu_target = HTResult.ChartArea;
                    sensorAxis_menu_target = HTResult.Axis;


                    PopupMenu.MenuItems.Add(MaxPopUp);

                    PopupMenu.MenuItems.Add(MinPopUp);

                    PopupMenu.MenuItems.Add(AutoPopUp);

                    PopupMenu.MenuItems.Add(DefaultPopUp);


                    // Set on the whole user control, so a right-click shows this menu while it
                    // remains assigned.
                    this.ContextMenu = PopupMenu;
                }
             
            }
            else 
          { 
                
        
               // Every exception here is swallowed, including the one thrown when no menu has been
               // set yet.
               try{
                      this.ContextMenu.Dispose();
                      this.Update();
                  }
                catch (Exception)
	                   {}
           }

        }






        void sensorChart_MouseClick(object sender, MouseEventArgs e)
        {
        }



        /// <summary>
        /// Shows the range dialog modally and parses its text as an int. For example, "120" returns
        /// 120, while "12.5" or an empty box throws FormatException to the caller.
        /// </summary>
        public int get_axis_limit()
        {
            InputAxisRage i = new InputAxisRage();

            i.ShowDialog();

            return int.Parse(i.valueBox.Text);
                

        }

    




      
        }
}
