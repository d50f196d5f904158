/*
 * Edits and evaluates weather monitors that are kept as rows of a RainMonitor data set and saved
 * to RainMonitor.cfg in the configured weather folder. The form binds a grid to a station-filtered
 * view of that data. It copies the selected row into the editing controls and writes the controls
 * back before saving the whole set as XML. Static helpers read station history (.hst) snapshots to
 * total rain or find a temperature extreme over a sampling window, and report which stations have
 * active monitors. refreshAllShutdownStates2 updates each monitor's value, percentage and
 * ThresholdMet flag; performMonitorAction then runs the shutdown for met monitors and marks them
 * ActionTaken.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Utility;
using System.Collections.Generic;
using System.Management;
using FormUtility;
using System.Drawing;
using CommHelpers;

namespace WeatherReport {
    /// <summary>
    /// Window with a toolbar (Save, Delete, Add, Refresh, station filter and a hidden test tool),
    /// an editing group box and the grid. Monitor state lives in rainMonitor1 and in the file, and
    /// every save rewrites the whole file from the in-memory set.
    /// </summary>
    public class frmNewRainMonitor : System.Windows.Forms.Form {
        /// <summary>
        /// The seventeen data-bound columns are bound by field name through Initialize.
        /// loadGridFromXmlFile later looks them up by those same names to set titles, so a renamed
        /// field must be changed in both places.
        /// </summary>
        private Xceed.Grid.DataBoundColumn colMonitorName;
        private Xceed.Grid.DataBoundColumn colMonitoredParameter;
        private Xceed.Grid.DataBoundColumn colStationName;
        private Xceed.Grid.DataBoundColumn colOpState;
        private Xceed.Grid.DataBoundColumn colEventThreshold;
        private Xceed.Grid.DataBoundColumn colShutdownName;
        private Xceed.Grid.DataBoundColumn colTargetSystem;
        private Xceed.Grid.DataBoundColumn colSamplingWindowType;
        private Xceed.Grid.DataBoundColumn colSWFromTime;
        private Xceed.Grid.DataBoundColumn colSWTimeWindowDuration;
        private Xceed.Grid.DataBoundColumn colSWCount;
        private Xceed.Grid.DataBoundColumn colResetConditionType;
        private Xceed.Grid.DataBoundColumn colRCTime;
        private Xceed.Grid.DataBoundColumn colPercentageOfThreshold;
        private Xceed.Grid.DataBoundColumn colThresholdMet;
        private Xceed.Grid.DataBoundColumn colActionTaken;
        private Xceed.Grid.DataBoundColumn colMonitorValue;
        private System.Windows.Forms.GroupBox gbRainMonitor;
        private System.Windows.Forms.ComboBox cbTargetSystem;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton rbOpStateOff;
        private System.Windows.Forms.RadioButton rbOpStateOn;
        private System.Windows.Forms.ComboBox cbStationName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbShutdownName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown uDEventThreshold;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// The designer binds this grid to rainMonitor1's RainCheck table, but loadGridFromXmlFile
        /// rebinds it to a DataView over that table on each load.
        /// </summary>
        private Xceed.Grid.GridControl gridControl1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1StationName;
        private Xceed.Grid.DataCell celldataRowTemplate1StationName;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1OpState;
        private Xceed.Grid.DataCell celldataRowTemplate1OpState;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1EventThreshold;
        private Xceed.Grid.DataCell celldataRowTemplate1EventThreshold;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ShutdownName;
        private Xceed.Grid.DataCell celldataRowTemplate1ShutdownName;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1TargetSystem;
        private Xceed.Grid.DataCell celldataRowTemplate1TargetSystem;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SamplingWindowType;
        private Xceed.Grid.DataCell celldataRowTemplate1SamplingWindowType;
        private System.Windows.Forms.NumericUpDown samplingWindowHours;
        private System.Windows.Forms.DateTimePicker SamplingWindowTime;
        private System.Windows.Forms.RadioButton rb_SW_TimeWindow;
        private System.Windows.Forms.RadioButton rb_SW_AbsoluteTime;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWFromTime;
        private Xceed.Grid.DataCell celldataRowTemplate1SWFromTime;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWTimeWindowDuration;
        private Xceed.Grid.DataCell celldataRowTemplate1SWTimeWindowDuration;
        private System.Windows.Forms.DateTimePicker rCDailyTime;
        private System.Windows.Forms.RadioButton rbResetManual;
        private System.Windows.Forms.RadioButton rbResetDaily;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorName;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorName;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ResetConditionType;
        private Xceed.Grid.DataCell celldataRowTemplate1ResetConditionType;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1RCTime;
        private Xceed.Grid.DataCell celldataRowTemplate1RCTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMonitorName;
        /// <summary>
        /// In-memory copy of RainMonitor.cfg for this form. It is cleared and reread on each grid
        /// load and written out whole by commitDataSetToXMLFile.
        /// </summary>
        private RainMonitor rainMonitor1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWCount;
        private Xceed.Grid.DataCell celldataRowTemplate1SWCount;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitoredParameter;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitoredParameter;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1PercentageOfThreshold;
        private Xceed.Grid.DataCell celldataRowTemplate1PercentageOfThreshold;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ThresholdMetActionRequired;
        private Xceed.Grid.DataCell celldataRowTemplate1ThresholdMetActionRequired;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ActionTaken;
        private Xceed.Grid.DataCell celldataRowTemplate1ActionTaken;
        private System.Windows.Forms.CheckBox cbActionTaken;
        private System.Windows.Forms.CheckBox cbThresholdMet;
        /// <summary>
        /// Shows the selected row's PercentageOfThreshold clamped to 0–100. guiToGrid writes this
        /// bar's value back into the row, so a stored value above 100 is saved as 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar pBarPercentComplete;
        /// <summary>
        /// Toolbar drop-down whose first entry is the all-stations text from resource fmon_17 and
        /// whose other entries are station names. Its selection drives the grid filter and, in
        /// refreshMonitorConditions, which station is evaluated.
        /// </summary>
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxTool cbStationFilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnPerformAction;
        private System.Windows.Forms.Label lblPercentVal;
        private System.Windows.Forms.Button button1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorValue;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorValue;
        private System.Windows.Forms.Label lblMonitorValue;
        private Xceed.Grid.DataCell celldataRowTemplate1StationName2;
        private Xceed.Grid.DataCell celldataRowTemplate1OpState2;
        private Xceed.Grid.DataCell celldataRowTemplate1EventThreshold2;
        private Xceed.Grid.DataCell celldataRowTemplate1ShutdownName2;
        private Xceed.Grid.DataCell celldataRowTemplate1TargetSystem2;
        private Xceed.Grid.DataCell celldataRowTemplate1SamplingWindowType2;
        private Xceed.Grid.DataCell celldataRowTemplate1SWFromTime2;
        private Xceed.Grid.DataCell celldataRowTemplate1SWTimeWindowDuration2;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorName2;
        private Xceed.Grid.DataCell celldataRowTemplate1ResetConditionType2;
        private Xceed.Grid.DataCell celldataRowTemplate1RCTime2;
        private Xceed.Grid.DataCell celldataRowTemplate1SWCount2;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitoredParameter2;
        private Xceed.Grid.DataCell celldataRowTemplate1PercentageOfThreshold2;
        private Xceed.Grid.DataCell celldataRowTemplate1ThresholdMet1;
        private Xceed.Grid.DataCell celldataRowTemplate1ActionTaken2;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorValue2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1StationName2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1OpState2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1EventThreshold2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ShutdownName2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1TargetSystem2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SamplingWindowType2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWFromTime2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWTimeWindowDuration2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorName2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ResetConditionType2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1RCTime2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWCount2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitoredParameter2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1PercentageOfThreshold2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ThresholdMet1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ActionTaken2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorValue2;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1StationName1;
        private Xceed.Grid.DataCell celldataRowTemplate1StationName1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1OpState1;
        private Xceed.Grid.DataCell celldataRowTemplate1OpState1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1EventThreshold1;
        private Xceed.Grid.DataCell celldataRowTemplate1EventThreshold1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ShutdownName1;
        private Xceed.Grid.DataCell celldataRowTemplate1ShutdownName1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1TargetSystem1;
        private Xceed.Grid.DataCell celldataRowTemplate1TargetSystem1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SamplingWindowType1;
        private Xceed.Grid.DataCell celldataRowTemplate1SamplingWindowType1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWFromTime1;
        private Xceed.Grid.DataCell celldataRowTemplate1SWFromTime1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWTimeWindowDuration1;
        private Xceed.Grid.DataCell celldataRowTemplate1SWTimeWindowDuration1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorName1;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorName1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ResetConditionType1;
        private Xceed.Grid.DataCell celldataRowTemplate1ResetConditionType1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1RCTime1;
        private Xceed.Grid.DataCell celldataRowTemplate1RCTime1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1SWCount1;
        private Xceed.Grid.DataCell celldataRowTemplate1SWCount1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitoredParameter1;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitoredParameter1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1PercentageOfThreshold1;
        private Xceed.Grid.DataCell celldataRowTemplate1PercentageOfThreshold1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ThresholdMet;
        private Xceed.Grid.DataCell celldataRowTemplate1ThresholdMet;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1ActionTaken1;
        private Xceed.Grid.DataCell celldataRowTemplate1ActionTaken1;
        private Xceed.Grid.ColumnManagerCell cellcolumnManagerRow1MonitorValue1;
        private Xceed.Grid.DataCell celldataRowTemplate1MonitorValue1;
        /// <summary>
        /// Set while loadGridFromXmlFile rebinds the grid, so that CurrentRowChanged events raised
        /// during the rebind do not copy rows into the controls; the same method clears it at its
        /// end.
        /// </summary>
        private bool supressGridToGui = false;
        /// <summary>
        /// Set while loadStationList refills the filter, so that selecting its first entry does not
        /// run refreshForm through cbStationFilter_SelectedItemChanged in the middle of the refill.
        /// </summary>
        private bool suppressStationFilterRefresh = false;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool5;
        private System.Windows.Forms.RadioButton rbMPTemperature;
        private System.Windows.Forms.RadioButton rbMPRain;

        /// <summary>
        /// Builds the station filter list from scratch (true), so the filter starts on the
        /// all-stations entry before the grid loads, then enables the editing tools by permission
        /// level.
        /// </summary>
        public frmNewRainMonitor() {
            InitializeComponent();

            refreshForm (true);
            perFormSecurityContextAdjustments();
        }

        /// <summary>
        /// Opens the form pre-filtered to one station; that station's units decide the suffix on
        /// the rain option's label.
        /// </summary>
        public frmNewRainMonitor(string stationFilter) {
            bool notificationEnabled = true;
            bool useLogMechanism = true;
            // Defaults to English1, so the label gets the inches suffix if the station cannot be
            // loaded.
            UnitsType stationUnits = UnitsType.English1;

            InitializeComponent();

            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            WeatherStation station;
            string msgContent;

            // A failed station load is reported, and construction goes on with the default units.
            try
            {
                station = new WeatherStation(stationFilter);
                WeatherStation.Load(ref station);
                stationUnits = station.units;
            }
            catch (Exception e2)
            {
                msgContent = string.Format(res_man.GetString("fsen_14"), stationFilter, e2.ToString());
                // MdiParent is not yet set while the constructor runs, so the history log argument
                // here resolves to null.
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, msgContent, true, !notificationEnabled,
                    useLogMechanism && MdiParent != null ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Hand, null);

            }

            // Only Metric1 gets millimetres; every other units value, including the default after
            // a failed load, shows inches.
            if (stationUnits == UnitsType.Metric1) {
                rbMPRain.Text += "  (mm)";
            }
            else {
                rbMPRain.Text += "  (in.)";
            }

            // Caps the threshold at 200, stepping by 0.01 and showing two decimals, e.g. 1.25.
            uDEventThreshold.Maximum = 200;
            uDEventThreshold.Increment = (decimal).01;
            uDEventThreshold.DecimalPlaces = 2;
            // Passing true rebuilds the filter list, which selects its first entry; the loop below
            // then moves the selection to the requested station.
            loadGuiDropDowns(true);

            // Only an item whose text equals stationFilter exactly is selected; if none matches,
            // the filter stays on the all-stations entry. Selecting here raises
            // SelectedItemChanged, which reloads the form through refreshForm because
            // suppressStationFilterRefresh is already false again.
            foreach (Xceed.SmartUI.SmartItem si in cbStationFilter.Items) {
                if (si.Text.Equals(stationFilter)) {
                    si.Text = ""; // force the change event
                    cbStationFilter.SelectedItem = si;
                    si.Text = stationFilter;
                }
            }

            // Reloads with the filter list kept (false), so the grid shows only the chosen
            // station's monitors.
            refreshForm (false);
            perFormSecurityContextAdjustments();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewRainMonitor));
            this.gbRainMonitor = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblMonitorValue = new System.Windows.Forms.Label();
            this.lblPercentVal = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbOpStateOff = new System.Windows.Forms.RadioButton();
            this.rbOpStateOn = new System.Windows.Forms.RadioButton();
            this.cbThresholdMet = new System.Windows.Forms.CheckBox();
            this.cbActionTaken = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pBarPercentComplete = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbMPTemperature = new System.Windows.Forms.RadioButton();
            this.rbMPRain = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.uDEventThreshold = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbShutdownName = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbTargetSystem = new System.Windows.Forms.ComboBox();
            this.btnPerformAction = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMonitorName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.rCDailyTime = new System.Windows.Forms.DateTimePicker();
            this.rbResetManual = new System.Windows.Forms.RadioButton();
            this.rbResetDaily = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.samplingWindowHours = new System.Windows.Forms.NumericUpDown();
            this.SamplingWindowTime = new System.Windows.Forms.DateTimePicker();
            this.rb_SW_TimeWindow = new System.Windows.Forms.RadioButton();
            this.rb_SW_AbsoluteTime = new System.Windows.Forms.RadioButton();
            this.cbStationName = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.celldataRowTemplate1StationName = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1OpState = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1EventThreshold = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ShutdownName = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1TargetSystem = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SamplingWindowType = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWFromTime = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWTimeWindowDuration = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1MonitorName = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ResetConditionType = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1RCTime = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWCount = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1MonitoredParameter = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1PercentageOfThreshold = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ThresholdMetActionRequired = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ActionTaken = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1MonitorValue = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1StationName = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1OpState = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1EventThreshold = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ShutdownName = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1TargetSystem = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SamplingWindowType = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWFromTime = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWTimeWindowDuration = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1MonitorName = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ResetConditionType = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1RCTime = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWCount = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1MonitoredParameter = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1PercentageOfThreshold = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ThresholdMetActionRequired = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ActionTaken = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1MonitorValue = new Xceed.Grid.ColumnManagerCell();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save", 0);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Delete", 1);
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Add New Rainfall Monitor", 2);
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 3);
            this.cbStationFilter = new Xceed.SmartUI.Controls.ToolBar.ComboBoxTool("Station Filter:");
            this.tool5 = new Xceed.SmartUI.Controls.ToolBar.Tool("test");
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cellcolumnManagerRow1StationName1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1StationName1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1OpState1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1OpState1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1EventThreshold1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1EventThreshold1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1ShutdownName1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1ShutdownName1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1TargetSystem1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1TargetSystem1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1SamplingWindowType1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1SamplingWindowType1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1SWFromTime1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1SWFromTime1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1SWTimeWindowDuration1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1SWTimeWindowDuration1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1MonitorName1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1MonitorName1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1ResetConditionType1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1ResetConditionType1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1RCTime1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1RCTime1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1SWCount1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1SWCount1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1MonitoredParameter1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1MonitoredParameter1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1PercentageOfThreshold1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1PercentageOfThreshold1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1ThresholdMet = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1ThresholdMet = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1ActionTaken1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1ActionTaken1 = new Xceed.Grid.DataCell();
            this.cellcolumnManagerRow1MonitorValue1 = new Xceed.Grid.ColumnManagerCell();
            this.celldataRowTemplate1MonitorValue1 = new Xceed.Grid.DataCell();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.colMonitorName = new Xceed.Grid.DataBoundColumn();
            this.colMonitoredParameter = new Xceed.Grid.DataBoundColumn();
            this.colStationName = new Xceed.Grid.DataBoundColumn();
            this.colOpState = new Xceed.Grid.DataBoundColumn();
            this.colEventThreshold = new Xceed.Grid.DataBoundColumn();
            this.colShutdownName = new Xceed.Grid.DataBoundColumn();
            this.colTargetSystem = new Xceed.Grid.DataBoundColumn();
            this.colSamplingWindowType = new Xceed.Grid.DataBoundColumn();
            this.colSWFromTime = new Xceed.Grid.DataBoundColumn();
            this.colSWTimeWindowDuration = new Xceed.Grid.DataBoundColumn();
            this.colSWCount = new Xceed.Grid.DataBoundColumn();
            this.colResetConditionType = new Xceed.Grid.DataBoundColumn();
            this.colRCTime = new Xceed.Grid.DataBoundColumn();
            this.colPercentageOfThreshold = new Xceed.Grid.DataBoundColumn();
            this.colThresholdMet = new Xceed.Grid.DataBoundColumn();
            this.colActionTaken = new Xceed.Grid.DataBoundColumn();
            this.colMonitorValue = new Xceed.Grid.DataBoundColumn();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.celldataRowTemplate1MonitorName2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1MonitoredParameter2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1StationName2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1OpState2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1EventThreshold2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ShutdownName2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1TargetSystem2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SamplingWindowType2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWFromTime2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWTimeWindowDuration2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1SWCount2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ResetConditionType2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1RCTime2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1PercentageOfThreshold2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ThresholdMet1 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1ActionTaken2 = new Xceed.Grid.DataCell();
            this.celldataRowTemplate1MonitorValue2 = new Xceed.Grid.DataCell();
            this.rainMonitor1 = new WeatherReport.RainMonitor();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.cellcolumnManagerRow1MonitorName2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1MonitoredParameter2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1StationName2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1OpState2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1EventThreshold2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ShutdownName2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1TargetSystem2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SamplingWindowType2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWFromTime2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWTimeWindowDuration2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1SWCount2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ResetConditionType2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1RCTime2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1PercentageOfThreshold2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ThresholdMet1 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1ActionTaken2 = new Xceed.Grid.ColumnManagerCell();
            this.cellcolumnManagerRow1MonitorValue2 = new Xceed.Grid.ColumnManagerCell();
            this.gbRainMonitor.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDEventThreshold)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplingWindowHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rainMonitor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRainMonitor
            // 
            this.gbRainMonitor.Controls.Add(this.groupBox5);
            this.gbRainMonitor.Controls.Add(this.groupBox4);
            this.gbRainMonitor.Controls.Add(this.groupBox3);
            this.gbRainMonitor.Controls.Add(this.label1);
            this.gbRainMonitor.Controls.Add(this.txtMonitorName);
            this.gbRainMonitor.Controls.Add(this.label2);
            this.gbRainMonitor.Controls.Add(this.groupBox2);
            this.gbRainMonitor.Controls.Add(this.groupBox1);
            this.gbRainMonitor.Controls.Add(this.cbStationName);
            this.gbRainMonitor.Controls.Add(this.label17);
            resources.ApplyResources(this.gbRainMonitor, "gbRainMonitor");
            this.gbRainMonitor.Name = "gbRainMonitor";
            this.gbRainMonitor.TabStop = false;
            this.gbRainMonitor.Enter += new System.EventHandler(this.gbRainMonitor_Enter);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblMonitorValue);
            this.groupBox5.Controls.Add(this.lblPercentVal);
            this.groupBox5.Controls.Add(this.groupBox12);
            this.groupBox5.Controls.Add(this.cbThresholdMet);
            this.groupBox5.Controls.Add(this.cbActionTaken);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.pBarPercentComplete);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // lblMonitorValue
            // 
            resources.ApplyResources(this.lblMonitorValue, "lblMonitorValue");
            this.lblMonitorValue.Name = "lblMonitorValue";
            // 
            // lblPercentVal
            // 
            resources.ApplyResources(this.lblPercentVal, "lblPercentVal");
            this.lblPercentVal.Name = "lblPercentVal";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbOpStateOff);
            this.groupBox12.Controls.Add(this.rbOpStateOn);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // rbOpStateOff
            // 
            resources.ApplyResources(this.rbOpStateOff, "rbOpStateOff");
            this.rbOpStateOff.Name = "rbOpStateOff";
            // 
            // rbOpStateOn
            // 
            resources.ApplyResources(this.rbOpStateOn, "rbOpStateOn");
            this.rbOpStateOn.Name = "rbOpStateOn";
            // 
            // cbThresholdMet
            // 
            resources.ApplyResources(this.cbThresholdMet, "cbThresholdMet");
            this.cbThresholdMet.Name = "cbThresholdMet";
            // 
            // cbActionTaken
            // 
            resources.ApplyResources(this.cbActionTaken, "cbActionTaken");
            this.cbActionTaken.Name = "cbActionTaken";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pBarPercentComplete
            // 
            resources.ApplyResources(this.pBarPercentComplete, "pBarPercentComplete");
            this.pBarPercentComplete.Name = "pBarPercentComplete";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbMPTemperature);
            this.groupBox4.Controls.Add(this.rbMPRain);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.uDEventThreshold);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rbMPTemperature
            // 
            resources.ApplyResources(this.rbMPTemperature, "rbMPTemperature");
            this.rbMPTemperature.Name = "rbMPTemperature";
            this.rbMPTemperature.TabStop = true;
            this.rbMPTemperature.UseVisualStyleBackColor = true;
            // 
            // rbMPRain
            // 
            resources.ApplyResources(this.rbMPRain, "rbMPRain");
            this.rbMPRain.Name = "rbMPRain";
            this.rbMPRain.TabStop = true;
            this.rbMPRain.UseVisualStyleBackColor = true;
            this.rbMPRain.CheckedChanged += new System.EventHandler(this.rbMPRain_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // uDEventThreshold
            // 
            this.uDEventThreshold.DecimalPlaces = 2;
            this.uDEventThreshold.Increment = new decimal(new int[] {
                1,
                0,
                0,
                131072});
            resources.ApplyResources(this.uDEventThreshold, "uDEventThreshold");
            this.uDEventThreshold.Name = "uDEventThreshold";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbShutdownName);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.cbTargetSystem);
            this.groupBox3.Controls.Add(this.btnPerformAction);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbShutdownName
            // 
            resources.ApplyResources(this.cbShutdownName, "cbShutdownName");
            this.cbShutdownName.Name = "cbShutdownName";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cbTargetSystem
            // 
            resources.ApplyResources(this.cbTargetSystem, "cbTargetSystem");
            this.cbTargetSystem.Name = "cbTargetSystem";
            // 
            // btnPerformAction
            // 
            resources.ApplyResources(this.btnPerformAction, "btnPerformAction");
            this.btnPerformAction.Name = "btnPerformAction";
            this.btnPerformAction.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtMonitorName
            // 
            resources.ApplyResources(this.txtMonitorName, "txtMonitorName");
            this.txtMonitorName.Name = "txtMonitorName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.rCDailyTime);
            this.groupBox2.Controls.Add(this.rbResetManual);
            this.groupBox2.Controls.Add(this.rbResetDaily);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // rCDailyTime
            // 
            this.rCDailyTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.rCDailyTime, "rCDailyTime");
            this.rCDailyTime.Name = "rCDailyTime";
            this.rCDailyTime.ShowUpDown = true;
            this.rCDailyTime.Value = new System.DateTime(2005, 2, 4, 0, 0, 0, 0);
            // 
            // rbResetManual
            // 
            this.rbResetManual.Checked = true;
            resources.ApplyResources(this.rbResetManual, "rbResetManual");
            this.rbResetManual.Name = "rbResetManual";
            this.rbResetManual.TabStop = true;
            // 
            // rbResetDaily
            // 
            resources.ApplyResources(this.rbResetDaily, "rbResetDaily");
            this.rbResetDaily.Name = "rbResetDaily";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.samplingWindowHours);
            this.groupBox1.Controls.Add(this.SamplingWindowTime);
            this.groupBox1.Controls.Add(this.rb_SW_TimeWindow);
            this.groupBox1.Controls.Add(this.rb_SW_AbsoluteTime);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // samplingWindowHours
            // 
            resources.ApplyResources(this.samplingWindowHours, "samplingWindowHours");
            this.samplingWindowHours.Name = "samplingWindowHours";
            // 
            // SamplingWindowTime
            // 
            this.SamplingWindowTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.SamplingWindowTime, "SamplingWindowTime");
            this.SamplingWindowTime.Name = "SamplingWindowTime";
            this.SamplingWindowTime.ShowUpDown = true;
            this.SamplingWindowTime.Value = new System.DateTime(2005, 2, 4, 0, 0, 0, 0);
            // 
            // rb_SW_TimeWindow
            // 
            resources.ApplyResources(this.rb_SW_TimeWindow, "rb_SW_TimeWindow");
            this.rb_SW_TimeWindow.Name = "rb_SW_TimeWindow";
            // 
            // rb_SW_AbsoluteTime
            // 
            resources.ApplyResources(this.rb_SW_AbsoluteTime, "rb_SW_AbsoluteTime");
            this.rb_SW_AbsoluteTime.Name = "rb_SW_AbsoluteTime";
            // 
            // cbStationName
            // 
            resources.ApplyResources(this.cbStationName, "cbStationName");
            this.cbStationName.Name = "cbStationName";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // celldataRowTemplate1StationName
            // 
            resources.ApplyResources(this.celldataRowTemplate1StationName, "celldataRowTemplate1StationName");
            // 
            // celldataRowTemplate1OpState
            // 
            resources.ApplyResources(this.celldataRowTemplate1OpState, "celldataRowTemplate1OpState");
            // 
            // celldataRowTemplate1EventThreshold
            // 
            resources.ApplyResources(this.celldataRowTemplate1EventThreshold, "celldataRowTemplate1EventThreshold");
            // 
            // celldataRowTemplate1ShutdownName
            // 
            resources.ApplyResources(this.celldataRowTemplate1ShutdownName, "celldataRowTemplate1ShutdownName");
            // 
            // celldataRowTemplate1TargetSystem
            // 
            resources.ApplyResources(this.celldataRowTemplate1TargetSystem, "celldataRowTemplate1TargetSystem");
            // 
            // celldataRowTemplate1SamplingWindowType
            // 
            resources.ApplyResources(this.celldataRowTemplate1SamplingWindowType, "celldataRowTemplate1SamplingWindowType");
            // 
            // celldataRowTemplate1SWFromTime
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWFromTime, "celldataRowTemplate1SWFromTime");
            // 
            // celldataRowTemplate1SWTimeWindowDuration
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWTimeWindowDuration, "celldataRowTemplate1SWTimeWindowDuration");
            // 
            // celldataRowTemplate1MonitorName
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitorName, "celldataRowTemplate1MonitorName");
            // 
            // celldataRowTemplate1ResetConditionType
            // 
            resources.ApplyResources(this.celldataRowTemplate1ResetConditionType, "celldataRowTemplate1ResetConditionType");
            // 
            // celldataRowTemplate1RCTime
            // 
            resources.ApplyResources(this.celldataRowTemplate1RCTime, "celldataRowTemplate1RCTime");
            // 
            // celldataRowTemplate1SWCount
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWCount, "celldataRowTemplate1SWCount");
            // 
            // celldataRowTemplate1MonitoredParameter
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitoredParameter, "celldataRowTemplate1MonitoredParameter");
            // 
            // celldataRowTemplate1PercentageOfThreshold
            // 
            resources.ApplyResources(this.celldataRowTemplate1PercentageOfThreshold, "celldataRowTemplate1PercentageOfThreshold");
            // 
            // celldataRowTemplate1ThresholdMetActionRequired
            // 
            resources.ApplyResources(this.celldataRowTemplate1ThresholdMetActionRequired, "celldataRowTemplate1ThresholdMetActionRequired");
            // 
            // celldataRowTemplate1ActionTaken
            // 
            resources.ApplyResources(this.celldataRowTemplate1ActionTaken, "celldataRowTemplate1ActionTaken");
            // 
            // celldataRowTemplate1MonitorValue
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitorValue, "celldataRowTemplate1MonitorValue");
            // 
            // cellcolumnManagerRow1StationName
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1StationName, "cellcolumnManagerRow1StationName");
            // 
            // cellcolumnManagerRow1OpState
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1OpState, "cellcolumnManagerRow1OpState");
            // 
            // cellcolumnManagerRow1EventThreshold
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1EventThreshold, "cellcolumnManagerRow1EventThreshold");
            // 
            // cellcolumnManagerRow1ShutdownName
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ShutdownName, "cellcolumnManagerRow1ShutdownName");
            // 
            // cellcolumnManagerRow1TargetSystem
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1TargetSystem, "cellcolumnManagerRow1TargetSystem");
            // 
            // cellcolumnManagerRow1SamplingWindowType
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SamplingWindowType, "cellcolumnManagerRow1SamplingWindowType");
            // 
            // cellcolumnManagerRow1SWFromTime
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWFromTime, "cellcolumnManagerRow1SWFromTime");
            // 
            // cellcolumnManagerRow1SWTimeWindowDuration
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWTimeWindowDuration, "cellcolumnManagerRow1SWTimeWindowDuration");
            // 
            // cellcolumnManagerRow1MonitorName
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitorName, "cellcolumnManagerRow1MonitorName");
            // 
            // cellcolumnManagerRow1ResetConditionType
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ResetConditionType, "cellcolumnManagerRow1ResetConditionType");
            // 
            // cellcolumnManagerRow1RCTime
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1RCTime, "cellcolumnManagerRow1RCTime");
            // 
            // cellcolumnManagerRow1SWCount
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWCount, "cellcolumnManagerRow1SWCount");
            // 
            // cellcolumnManagerRow1MonitoredParameter
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitoredParameter, "cellcolumnManagerRow1MonitoredParameter");
            // 
            // cellcolumnManagerRow1PercentageOfThreshold
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1PercentageOfThreshold, "cellcolumnManagerRow1PercentageOfThreshold");
            // 
            // cellcolumnManagerRow1ThresholdMetActionRequired
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ThresholdMetActionRequired, "cellcolumnManagerRow1ThresholdMetActionRequired");
            // 
            // cellcolumnManagerRow1ActionTaken
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ActionTaken, "cellcolumnManagerRow1ActionTaken");
            // 
            // cellcolumnManagerRow1MonitorValue
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitorValue, "cellcolumnManagerRow1MonitorValue");
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool1,
            this.tool2,
            this.tool3,
            this.tool4,
            this.cbStationFilter,
            this.tool5});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.WindowsXP;
            // 
            // tool1
            // 
            resources.ApplyResources(this.tool1, "tool1");
            this.tool1.Name = "tool1";
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
            // 
            // tool2
            // 
            resources.ApplyResources(this.tool2, "tool2");
            this.tool2.Name = "tool2";
            this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
            // 
            // tool3
            // 
            resources.ApplyResources(this.tool3, "tool3");
            this.tool3.Name = "tool3";
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            // 
            // tool4
            // 
            resources.ApplyResources(this.tool4, "tool4");
            this.tool4.Name = "tool4";
            this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            // 
            // cbStationFilter
            // 
            resources.ApplyResources(this.cbStationFilter, "cbStationFilter");
            this.cbStationFilter.Name = "cbStationFilter";
            this.cbStationFilter.Width = 220;
            this.cbStationFilter.SelectedItemChanged += new System.EventHandler(this.cbStationFilter_SelectedItemChanged);
            // 
            // tool5
            // 
            this.tool5.Name = "tool5";
            resources.ApplyResources(this.tool5, "tool5");
            this.tool5.Visible = false;
            this.tool5.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool5_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // cellcolumnManagerRow1StationName1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1StationName1, "cellcolumnManagerRow1StationName1");
            // 
            // celldataRowTemplate1StationName1
            // 
            resources.ApplyResources(this.celldataRowTemplate1StationName1, "celldataRowTemplate1StationName1");
            // 
            // cellcolumnManagerRow1OpState1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1OpState1, "cellcolumnManagerRow1OpState1");
            // 
            // celldataRowTemplate1OpState1
            // 
            resources.ApplyResources(this.celldataRowTemplate1OpState1, "celldataRowTemplate1OpState1");
            // 
            // cellcolumnManagerRow1EventThreshold1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1EventThreshold1, "cellcolumnManagerRow1EventThreshold1");
            // 
            // celldataRowTemplate1EventThreshold1
            // 
            resources.ApplyResources(this.celldataRowTemplate1EventThreshold1, "celldataRowTemplate1EventThreshold1");
            // 
            // cellcolumnManagerRow1ShutdownName1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ShutdownName1, "cellcolumnManagerRow1ShutdownName1");
            // 
            // celldataRowTemplate1ShutdownName1
            // 
            resources.ApplyResources(this.celldataRowTemplate1ShutdownName1, "celldataRowTemplate1ShutdownName1");
            // 
            // cellcolumnManagerRow1TargetSystem1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1TargetSystem1, "cellcolumnManagerRow1TargetSystem1");
            // 
            // celldataRowTemplate1TargetSystem1
            // 
            resources.ApplyResources(this.celldataRowTemplate1TargetSystem1, "celldataRowTemplate1TargetSystem1");
            // 
            // cellcolumnManagerRow1SamplingWindowType1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SamplingWindowType1, "cellcolumnManagerRow1SamplingWindowType1");
            // 
            // celldataRowTemplate1SamplingWindowType1
            // 
            resources.ApplyResources(this.celldataRowTemplate1SamplingWindowType1, "celldataRowTemplate1SamplingWindowType1");
            // 
            // cellcolumnManagerRow1SWFromTime1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWFromTime1, "cellcolumnManagerRow1SWFromTime1");
            // 
            // celldataRowTemplate1SWFromTime1
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWFromTime1, "celldataRowTemplate1SWFromTime1");
            // 
            // cellcolumnManagerRow1SWTimeWindowDuration1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWTimeWindowDuration1, "cellcolumnManagerRow1SWTimeWindowDuration1");
            // 
            // celldataRowTemplate1SWTimeWindowDuration1
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWTimeWindowDuration1, "celldataRowTemplate1SWTimeWindowDuration1");
            // 
            // cellcolumnManagerRow1MonitorName1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitorName1, "cellcolumnManagerRow1MonitorName1");
            // 
            // celldataRowTemplate1MonitorName1
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitorName1, "celldataRowTemplate1MonitorName1");
            // 
            // cellcolumnManagerRow1ResetConditionType1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ResetConditionType1, "cellcolumnManagerRow1ResetConditionType1");
            // 
            // celldataRowTemplate1ResetConditionType1
            // 
            resources.ApplyResources(this.celldataRowTemplate1ResetConditionType1, "celldataRowTemplate1ResetConditionType1");
            // 
            // cellcolumnManagerRow1RCTime1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1RCTime1, "cellcolumnManagerRow1RCTime1");
            // 
            // celldataRowTemplate1RCTime1
            // 
            resources.ApplyResources(this.celldataRowTemplate1RCTime1, "celldataRowTemplate1RCTime1");
            // 
            // cellcolumnManagerRow1SWCount1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1SWCount1, "cellcolumnManagerRow1SWCount1");
            // 
            // celldataRowTemplate1SWCount1
            // 
            resources.ApplyResources(this.celldataRowTemplate1SWCount1, "celldataRowTemplate1SWCount1");
            // 
            // cellcolumnManagerRow1MonitoredParameter1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitoredParameter1, "cellcolumnManagerRow1MonitoredParameter1");
            // 
            // celldataRowTemplate1MonitoredParameter1
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitoredParameter1, "celldataRowTemplate1MonitoredParameter1");
            // 
            // cellcolumnManagerRow1PercentageOfThreshold1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1PercentageOfThreshold1, "cellcolumnManagerRow1PercentageOfThreshold1");
            // 
            // celldataRowTemplate1PercentageOfThreshold1
            // 
            resources.ApplyResources(this.celldataRowTemplate1PercentageOfThreshold1, "celldataRowTemplate1PercentageOfThreshold1");
            // 
            // cellcolumnManagerRow1ThresholdMet
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ThresholdMet, "cellcolumnManagerRow1ThresholdMet");
            // 
            // celldataRowTemplate1ThresholdMet
            // 
            resources.ApplyResources(this.celldataRowTemplate1ThresholdMet, "celldataRowTemplate1ThresholdMet");
            // 
            // cellcolumnManagerRow1ActionTaken1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1ActionTaken1, "cellcolumnManagerRow1ActionTaken1");
            // 
            // celldataRowTemplate1ActionTaken1
            // 
            resources.ApplyResources(this.celldataRowTemplate1ActionTaken1, "celldataRowTemplate1ActionTaken1");
            // 
            // cellcolumnManagerRow1MonitorValue1
            // 
            resources.ApplyResources(this.cellcolumnManagerRow1MonitorValue1, "cellcolumnManagerRow1MonitorValue1");
            // 
            // celldataRowTemplate1MonitorValue1
            // 
            resources.ApplyResources(this.celldataRowTemplate1MonitorValue1, "celldataRowTemplate1MonitorValue1");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gridControl1
            // 
            this.gridControl1.AllowCellNavigation = false;            
            this.gridControl1.Columns.Add(this.colMonitorName);
            this.gridControl1.Columns.Add(this.colMonitoredParameter);
            this.gridControl1.Columns.Add(this.colStationName);
            this.gridControl1.Columns.Add(this.colOpState);
            this.gridControl1.Columns.Add(this.colEventThreshold);
            this.gridControl1.Columns.Add(this.colShutdownName);
            this.gridControl1.Columns.Add(this.colTargetSystem);
            this.gridControl1.Columns.Add(this.colSamplingWindowType);
            this.gridControl1.Columns.Add(this.colSWFromTime);
            this.gridControl1.Columns.Add(this.colSWTimeWindowDuration);
            this.gridControl1.Columns.Add(this.colSWCount);
            this.gridControl1.Columns.Add(this.colResetConditionType);
            this.gridControl1.Columns.Add(this.colRCTime);
            this.gridControl1.Columns.Add(this.colPercentageOfThreshold);
            this.gridControl1.Columns.Add(this.colThresholdMet);
            this.gridControl1.Columns.Add(this.colActionTaken);
            this.gridControl1.Columns.Add(this.colMonitorValue);
            this.gridControl1.DataMember = "RainCheck";
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataSource = this.rainMonitor1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.SortedColumns.AddRange(new Xceed.Grid.Column[] {
            this.colMonitoredParameter});
            this.gridControl1.ValueMember = "";
            this.gridControl1.CurrentRowChanged += new System.EventHandler(this.gridControl1_CurrentRowChanged);
            // 
            // colMonitorName
            // 
            this.colMonitorName.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colMonitorName, "colMonitorName");
            this.colMonitorName.Initialize("MonitorName");
            // 
            // colMonitoredParameter
            // 
            this.colMonitoredParameter.SortDirection = Xceed.Grid.SortDirection.Descending;
            resources.ApplyResources(this.colMonitoredParameter, "colMonitoredParameter");
            this.colMonitoredParameter.Initialize("MonitoredParameter");
            // 
            // colStationName
            // 
            this.colStationName.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colStationName, "colStationName");
            this.colStationName.Initialize("StationName");
            // 
            // colOpState
            // 
            this.colOpState.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colOpState, "colOpState");
            this.colOpState.Initialize("OpState");
            // 
            // colEventThreshold
            // 
            this.colEventThreshold.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colEventThreshold, "colEventThreshold");
            this.colEventThreshold.Initialize("EventThreshold");
            // 
            // colShutdownName
            // 
            this.colShutdownName.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colShutdownName, "colShutdownName");
            this.colShutdownName.Initialize("ShutdownName");
            // 
            // colTargetSystem
            // 
            this.colTargetSystem.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colTargetSystem, "colTargetSystem");
            this.colTargetSystem.Initialize("TargetSystem");
            // 
            // colSamplingWindowType
            // 
            this.colSamplingWindowType.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colSamplingWindowType, "colSamplingWindowType");
            this.colSamplingWindowType.Initialize("SamplingWindowType");
            // 
            // colSWFromTime
            // 
            this.colSWFromTime.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colSWFromTime, "colSWFromTime");
            this.colSWFromTime.Initialize("SWFromTime");
            // 
            // colSWTimeWindowDuration
            // 
            this.colSWTimeWindowDuration.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colSWTimeWindowDuration, "colSWTimeWindowDuration");
            this.colSWTimeWindowDuration.Initialize("SWTimeWindowDuration");
            // 
            // colSWCount
            // 
            this.colSWCount.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colSWCount, "colSWCount");
            this.colSWCount.Initialize("SWCount");
            // 
            // colResetConditionType
            // 
            this.colResetConditionType.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colResetConditionType, "colResetConditionType");
            this.colResetConditionType.Initialize("ResetConditionType");
            // 
            // colRCTime
            // 
            this.colRCTime.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colRCTime, "colRCTime");
            this.colRCTime.Initialize("RCTime");
            // 
            // colPercentageOfThreshold
            // 
            this.colPercentageOfThreshold.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colPercentageOfThreshold, "colPercentageOfThreshold");
            this.colPercentageOfThreshold.Initialize("PercentageOfThreshold");
            // 
            // colThresholdMet
            // 
            this.colThresholdMet.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colThresholdMet, "colThresholdMet");
            this.colThresholdMet.Initialize("ThresholdMet");
            // 
            // colActionTaken
            // 
            this.colActionTaken.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colActionTaken, "colActionTaken");
            this.colActionTaken.Initialize("ActionTaken");
            // 
            // colMonitorValue
            // 
            this.colMonitorValue.SortDirection = Xceed.Grid.SortDirection.Ascending;
            resources.ApplyResources(this.colMonitorValue, "colMonitorValue");
            this.colMonitorValue.Initialize("MonitorValue");
            // 
            // dataRowTemplate1
            // 
            resources.ApplyResources(this.dataRowTemplate1, "dataRowTemplate1");
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1MonitorName2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1MonitoredParameter2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1StationName2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1OpState2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1EventThreshold2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ShutdownName2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1TargetSystem2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1SamplingWindowType2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1SWFromTime2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1SWTimeWindowDuration2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1SWCount2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ResetConditionType2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1RCTime2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1PercentageOfThreshold2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ThresholdMet1);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1ActionTaken2);
            this.dataRowTemplate1.Cells.Add(this.celldataRowTemplate1MonitorValue2);
            this.dataRowTemplate1.RowSelector.AccessibleDefaultActionDescription = resources.GetString("dataRowTemplate1.RowSelector.AccessibleDefaultActionDescription");
            this.dataRowTemplate1.RowSelector.AccessibleDescription = resources.GetString("dataRowTemplate1.RowSelector.AccessibleDescription");
            this.dataRowTemplate1.RowSelector.AccessibleName = resources.GetString("dataRowTemplate1.RowSelector.AccessibleName");
            // 
            // celldataRowTemplate1MonitorName2
            //             
            this.celldataRowTemplate1MonitorName2.Initialize("MonitorName");
            // 
            // celldataRowTemplate1MonitoredParameter2
            // 
            this.celldataRowTemplate1MonitoredParameter2.Initialize("MonitoredParameter");
            // 
            // celldataRowTemplate1StationName2
            // 
            this.celldataRowTemplate1StationName2.Initialize("StationName");
            // 
            // celldataRowTemplate1OpState2
            // 
            this.celldataRowTemplate1OpState2.Initialize("OpState");
            // 
            // celldataRowTemplate1EventThreshold2
            // 
            this.celldataRowTemplate1EventThreshold2.Initialize("EventThreshold");
            // 
            // celldataRowTemplate1ShutdownName2
            // 
            this.celldataRowTemplate1ShutdownName2.Initialize("ShutdownName");
            // 
            // celldataRowTemplate1TargetSystem2
            // 
            this.celldataRowTemplate1TargetSystem2.Initialize("TargetSystem");
            // 
            // celldataRowTemplate1SamplingWindowType2
            // 
            this.celldataRowTemplate1SamplingWindowType2.Initialize("SamplingWindowType");
            // 
            // celldataRowTemplate1SWFromTime2
            // 
            this.celldataRowTemplate1SWFromTime2.Initialize("SWFromTime");
            // 
            // celldataRowTemplate1SWTimeWindowDuration2
            // 
            this.celldataRowTemplate1SWTimeWindowDuration2.Initialize("SWTimeWindowDuration");
            // 
            // celldataRowTemplate1SWCount2
            // 
            this.celldataRowTemplate1SWCount2.Initialize("SWCount");
            // 
            // celldataRowTemplate1ResetConditionType2
            // 
            this.celldataRowTemplate1ResetConditionType2.Initialize("ResetConditionType");
            // 
            // celldataRowTemplate1RCTime2
            // 
            this.celldataRowTemplate1RCTime2.Initialize("RCTime");
            // 
            // celldataRowTemplate1PercentageOfThreshold2
            // 
            this.celldataRowTemplate1PercentageOfThreshold2.Initialize("PercentageOfThreshold");
            // 
            // celldataRowTemplate1ThresholdMet1
            // 
            this.celldataRowTemplate1ThresholdMet1.Initialize("ThresholdMet");
            // 
            // celldataRowTemplate1ActionTaken2
            // 
            this.celldataRowTemplate1ActionTaken2.Initialize("ActionTaken");
            // 
            // celldataRowTemplate1MonitorValue2
            // 
            this.celldataRowTemplate1MonitorValue2.Initialize("MonitorValue");
            // 
            // rainMonitor1
            // 
            this.rainMonitor1.DataSetName = "RainMonitor";
            this.rainMonitor1.Locale = new System.Globalization.CultureInfo("en-US");
            this.rainMonitor1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // columnManagerRow1
            // 
            resources.ApplyResources(this.columnManagerRow1, "columnManagerRow1");
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1MonitorName2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1MonitoredParameter2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1StationName2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1OpState2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1EventThreshold2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ShutdownName2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1TargetSystem2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1SamplingWindowType2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1SWFromTime2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1SWTimeWindowDuration2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1SWCount2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ResetConditionType2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1RCTime2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1PercentageOfThreshold2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ThresholdMet1);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1ActionTaken2);
            this.columnManagerRow1.Cells.Add(this.cellcolumnManagerRow1MonitorValue2);
            this.columnManagerRow1.RowSelector.AccessibleDefaultActionDescription = resources.GetString("columnManagerRow1.RowSelector.AccessibleDefaultActionDescription");
            this.columnManagerRow1.RowSelector.AccessibleDescription = resources.GetString("columnManagerRow1.RowSelector.AccessibleDescription");
            this.columnManagerRow1.RowSelector.AccessibleName = resources.GetString("columnManagerRow1.RowSelector.AccessibleName");
            // 
            // cellcolumnManagerRow1MonitorName2
            // 
            this.cellcolumnManagerRow1MonitorName2.Initialize("MonitorName");

            // 
            // cellcolumnManagerRow1MonitoredParameter2
            // 
            this.cellcolumnManagerRow1MonitoredParameter2.Initialize("MonitoredParameter");
            //             
            // cellcolumnManagerRow1StationName2
            // 
            this.cellcolumnManagerRow1StationName2.Initialize("StationName");
            // 
            // cellcolumnManagerRow1OpState2
            // 
            this.cellcolumnManagerRow1OpState2.Initialize("OpState");
            // 
            // cellcolumnManagerRow1EventThreshold2
            // 
            this.cellcolumnManagerRow1EventThreshold2.Initialize("EventThreshold");
            // 
            // cellcolumnManagerRow1ShutdownName2
            // 
            this.cellcolumnManagerRow1ShutdownName2.Initialize("ShutdownName");
            // 
            // cellcolumnManagerRow1TargetSystem2
            // 
            this.cellcolumnManagerRow1TargetSystem2.Initialize("TargetSystem");
            // 
            // cellcolumnManagerRow1SamplingWindowType2
            // 
            this.cellcolumnManagerRow1SamplingWindowType2.Initialize("SamplingWindowType");
            // 
            // cellcolumnManagerRow1SWFromTime2
            // 
            this.cellcolumnManagerRow1SWFromTime2.Initialize("SWFromTime");
            // 
            // cellcolumnManagerRow1SWTimeWindowDuration2
            // 
            this.cellcolumnManagerRow1SWTimeWindowDuration2.Initialize("SWTimeWindowDuration");
            // 
            // cellcolumnManagerRow1SWCount2
            // 
            this.cellcolumnManagerRow1SWCount2.Initialize("SWCount");
            // 
            // cellcolumnManagerRow1ResetConditionType2
            // 
            this.cellcolumnManagerRow1ResetConditionType2.Initialize("ResetConditionType");
            // 
            // cellcolumnManagerRow1RCTime2
            // 
            this.cellcolumnManagerRow1RCTime2.Initialize("RCTime");
            // 
            // cellcolumnManagerRow1PercentageOfThreshold2
            // 
            this.cellcolumnManagerRow1PercentageOfThreshold2.Initialize("PercentageOfThreshold");
            // 
            // cellcolumnManagerRow1ThresholdMet1
            // 
            this.cellcolumnManagerRow1ThresholdMet1.Initialize("ThresholdMet");
            // 
            // cellcolumnManagerRow1ActionTaken2
            // 
            this.cellcolumnManagerRow1ActionTaken2.Initialize("ActionTaken");
            // 
            // cellcolumnManagerRow1MonitorValue2
            // 
            this.cellcolumnManagerRow1MonitorValue2.Initialize("MonitorValue");
            // 
            // frmNewRainMonitor
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbRainMonitor);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmNewRainMonitor";
            this.Load += new System.EventHandler(this.frmNewRainMonitor_Load);
            this.gbRainMonitor.ResumeLayout(false);
            this.gbRainMonitor.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uDEventThreshold)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.samplingWindowHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rainMonitor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region security context
        /// <summary>
        /// Reads the global permission level. -1 grants access, values below 3 deny it, and 3 or
        /// more grant it; e.g. 2 gives false and 5 gives true.
        /// </summary>
        public bool isSecurityGranted() {
            int userPermissionLevel = frmWeatherData.wmsUserPermissionLevel2;
            if (userPermissionLevel == -1) return true;
            if (userPermissionLevel < 3) return false;
            return true;
        }

        /// <summary>
        /// Enables or disables the Save, Delete and Add tools together. Refresh, the filter and the
        /// two buttons in the group box are not affected, and save() repeats the check itself.
        /// </summary>
        public void perFormSecurityContextAdjustments() {
            tool1.Enabled = isSecurityGranted();
            tool2.Enabled = isSecurityGranted();
            tool3.Enabled = isSecurityGranted();
        }
        #endregion

        /// <summary>
        /// Reloads rainMonitor1 from RainMonitor.cfg and binds the grid to a view of its RainCheck
        /// table, filtered by station. A missing weather folder is created, a missing file leaves
        /// the set empty, and a file that cannot be read is ignored, so the grid simply shows no
        /// rows. stationFilter must not be null, because Equals is called on it.
        /// </summary>
        private void loadGridFromXmlFile(string stationFilter) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Raised before the data set is cleared, because clearing and rebinding move the
            // grid's current row and would otherwise copy half-loaded rows into the controls.
            supressGridToGui = true;
            string folderString = frmWeatherData.sappConfig.weatherPath;
            // The whole DataSet is cleared first, because ReadXml adds to tables that already hold
            // rows; without this, a reload would stack rows on top of the previous load.
            rainMonitor1.RainCheck.DataSet.Clear();
            try {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
                if (!di.Exists) di.Create();
                string filestring = di.ToString() + "\\RainMonitor.cfg";
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(filestring);
                if (fileInfo.Exists) {
                    try {
                        // IgnoreSchema reads the data into the typed RainMonitor schema and skips
                        // any schema stored in the file.
                        rainMonitor1.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
                    }
                    catch {
                        // This can happen if the file is empty, or somehow corrupted. No big deal.
                    }
                }
            }
            catch { }

            if (!stationFilter.Equals(res_man.GetString("fmon_17"))) { // All Stations
                System.Data.DataView dv = new System.Data.DataView();
                dv.Table = rainMonitor1.RainCheck;
                // The station name sits inside single quotes in a DataView filter expression, so
                // CheckRowFilterStringValue doubles any quote in it; e.g. North'Field becomes
                // StationName = 'North''Field'.
                dv.RowFilter = string.Format("StationName = '{0}'", CheckRowFilterStringValue(stationFilter));
                // DataMember is cleared because the new source is the DataView itself rather than
                // the data set that contains RainCheck.
                gridControl1.DataMember = "";
                gridControl1.DataSource = dv;
            }
            else {
                System.Data.DataView dv = new System.Data.DataView();
                dv.Table = rainMonitor1.RainCheck;
                // An empty RowFilter shows every row.
                dv.RowFilter = "";
                gridControl1.DataMember = "";
                gridControl1.DataSource = dv;
            }

            // Titles are looked up by the field names given to Initialize, so those names must
            // match the RainCheck column names.
            gridControl1.Columns["MonitorName"].Title = res_man.GetString("fmon_1");
            gridControl1.Columns["StationName"].Title = res_man.GetString("fmon_2");
            gridControl1.Columns["OpState"].Title = res_man.GetString("fmon_3");
            gridControl1.Columns["EventThreshold"].Title = res_man.GetString("fmon_4");
            gridControl1.Columns["ShutdownName"].Title = res_man.GetString("fmon_5");
            gridControl1.Columns["TargetSystem"].Title = res_man.GetString("fmon_6");
            gridControl1.Columns["SamplingWindowType"].Title = res_man.GetString("fmon_7");
            gridControl1.Columns["SWFromTime"].Title = res_man.GetString("fmon_8");
            gridControl1.Columns["SWTimeWindowDuration"].Title = res_man.GetString("fmon_9");
            gridControl1.Columns["ResetConditionType"].Title = res_man.GetString("fmon_10");
            gridControl1.Columns["RCTime"].Title = res_man.GetString("fmon_11");

            gridControl1.Columns["MonitoredParameter"].Title = res_man.GetString("fmon_16");

            gridControl1.ReadOnly = true; // Make grid read only - taking charge of this editing for better transaction behavior.

            // Set up an optional GUI element to track monitor progress on the grid.
            ProgressBar pb = new ProgressBar();
            gridControl1.Columns["MonitorValue"].Title = res_man.GetString("fmon_12");
            gridControl1.Columns["PercentageOfThreshold"].Title = res_man.GetString("fmon_13");
            // The percentage column is drawn by a ControlViewer around a single ProgressBar, whose
            // Value property receives each cell's value.
            gridControl1.Columns["PercentageOfThreshold"].CellViewer = new Xceed.Grid.Editors.ControlViewer(pb, "Value");
            gridControl1.Columns["ThresholdMet"].Title = res_man.GetString("fmon_14");
            gridControl1.Columns["ActionTaken"].Title = res_man.GetString("fmon_15");

            supressGridToGui = false;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted filter literal. The regex
        /// lists characters that are special in filter expressions, including the quote itself, so
        /// any value containing a quote matches and gets its quotes doubled. A value with none of
        /// the listed characters is returned unchanged, and the other listed characters only
        /// trigger the check; they are never escaped.
        /// </summary>
        private string  CheckRowFilterStringValue(string value) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value);
            string strRegex = @"([-\]\[<>\?\*\\\""/\|\~\(\)\#/=><+\%&\^\'])";
            System.Text.RegularExpressions.Regex myRegex = new System.Text.RegularExpressions.Regex(strRegex);
            if (myRegex.IsMatch(value)) sb.Replace("'", "''");
            return sb.ToString();
        }
        #region control loading and checking

        /// <summary>
        /// Reads RainMonitor.cfg into rainMonitor1 without clearing it first. Unlike
        /// loadGridFromXmlFile, a read error here is not caught.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) { // READ RainMonitor data XML file
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();
            string filestring = di.ToString() + "\\RainMonitor.cfg";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filestring);
            if (fileInfo.Exists) {
                rainMonitor1.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
            }
            gridControl1.ReadOnly = true;
        }

        /// <summary>
        /// Writes the entire in-memory data set with its schema embedded, replacing
        /// RainMonitor.cfg. The readers in this form use IgnoreSchema, so the embedded schema is
        /// skipped when loading.
        /// </summary>
        private void commitDataSetToXMLFile() {
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();
            string filestring = di.ToString() + "\\RainMonitor.cfg";
            rainMonitor1.WriteXml(filestring, System.Data.XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Saves the in-memory set as it is, without first copying the controls into the grid as
        /// save() does.
        /// </summary>
        private void button4_Click(object sender, EventArgs e) { // Write to file.
            commitDataSetToXMLFile();
        }

        /// <summary>
        /// Fills the station drop-down from the .wsi files in the weather folder, and also rebuilds
        /// the toolbar filter when refreshstationFilter is true. Each name drops its last four
        /// characters, e.g. North.wsi becomes North.
        /// </summary>
        public void loadStationList(bool refreshstationFilter) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            suppressStationFilterRefresh = true;
            System.IO.FileInfo[] stationList;
            string folderString = frmWeatherData.sappConfig.weatherPath;
            stationList = FormUtility.Utility.getListOfSavedFiles(folderString, "*.wsi");

            cbStationName.Items.Clear();
            // The all-stations entry is added first so that it sits at index 0, which is selected
            // below.
            if (refreshstationFilter) {
                ((Xceed.SmartUI.SmartItem)cbStationFilter).Items.Clear();
                ((Xceed.SmartUI.SmartItem)cbStationFilter).Items.Add(res_man.GetString("fmon_17"));
            }
            foreach (System.IO.FileInfo sfi in stationList) {
                cbStationName.Items.Add(sfi.Name.Substring(0, sfi.Name.Length - 4));
                if (refreshstationFilter) ((Xceed.SmartUI.SmartItem)cbStationFilter).Items.Add(sfi.Name.Substring(0, sfi.Name.Length - 4));
            }
            if (refreshstationFilter) {
                // Selecting while suppressStationFilterRefresh is set changes the filter without
                // reloading the form. The caller must load the grid afterwards, as refreshForm
                // does.
                cbStationFilter.SelectedItem = ((Xceed.SmartUI.SmartItem)cbStationFilter).Items[0];
            }
            
            suppressStationFilterRefresh = false;
        }

        /// <summary>
        /// Lists shutdown names from the .rsd files in the weather folder, trimmed the same way,
        /// e.g. Greens.rsd becomes Greens.
        /// </summary>
        public void loadShutdownList() {
            System.IO.FileInfo[] shutdownList;
            string folderString = frmWeatherData.sappConfig.weatherPath;
            shutdownList = FormUtility.Utility.getListOfSavedFiles(folderString, "*.rsd");
            cbShutdownName.Items.Clear();
            foreach (System.IO.FileInfo sfi in shutdownList) {
                cbShutdownName.Items.Add(sfi.Name.Substring(0, sfi.Name.Length - 4));
            }
        }

        /// <summary>
        /// Lists target systems from the system table, sorted, skipping null or empty names. Any
        /// failure is swallowed and leaves the list as far as it was filled.
        /// </summary>
        public void loadSystemList() {
            cbTargetSystem.Items.Clear();
            DataBeans.Db_SystemTable st = new DataBeans.Db_SystemTable();
            try {
                ArrayList systems = DataBeans.Db_SystemTable.getAllSystems();
                systems.Sort();
                foreach (DataBeans.Db_SystemTable s1 in systems) {
                    if (s1.getSystemName() != null && !s1.getSystemName().Equals("")) cbTargetSystem.Items.Add(s1.getSystemName());
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the current grid row into the editing controls, or clears them when no row is
        /// current. Cells are cast directly (bool for OpState, ThresholdMet and ActionTaken, int
        /// for PercentageOfThreshold). A cell whose value is not of that type throws, the error is
        /// shown in a message box, and the controls are left partly updated.
        /// </summary>
        private void copySelectedRowToGui() {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            // Returns early while loadGridFromXmlFile is rebinding; refreshForm calls this method
            // again once loading is done.
            if (supressGridToGui) return;
            try {
                Xceed.Grid.DataRow dataRow = (Xceed.Grid.DataRow)gridControl1.CurrentRow;
                if (dataRow != null) {
                    // A MonitoredParameter other than Rain or Temperature leaves the radio buttons
                    // as they were.
                    if (dataRow.Cells["MonitoredParameter"].Value.Equals("Rain")) rbMPRain.Checked = true;
                    else if (dataRow.Cells["MonitoredParameter"].Value.Equals("Temperature")) rbMPTemperature.Checked = true;
                    txtMonitorName.Text = dataRow.Cells["MonitorName"].Value.ToString();
                    cbStationName.Text = dataRow.Cells["StationName"].Value.ToString();
                    if ((bool)dataRow.Cells["OpState"].Value) rbOpStateOn.Checked = true;
                    else rbOpStateOff.Checked = true;
                    // The threshold goes through its text form and is rounded to the control's two
                    // decimals, e.g. 1.256 shows as 1.26. A stored value above the control's
                    // maximum raises an error, which the catch reports.
                    decimal tmp = decimal.Parse(dataRow.Cells["EventThreshold"].Value.ToString());
                    uDEventThreshold.Value = System.Math.Round(tmp, uDEventThreshold.DecimalPlaces);
                    cbShutdownName.Text = dataRow.Cells["ShutdownName"].Value.ToString();
                    cbTargetSystem.Text = dataRow.Cells["TargetSystem"].Value.ToString();
                    // An unrecognised window type unchecks both buttons, so guiToGrid would later
                    // save it as TimeWindow. The sample-count window that
                    // refreshAllShutdownStates2 also handles cannot be chosen here.
                    if (dataRow.Cells["SamplingWindowType"].Value.Equals("AbsoluteTime")) rb_SW_AbsoluteTime.Checked = true;
                    else if (dataRow.Cells["SamplingWindowType"].Value.Equals("TimeWindow")) rb_SW_TimeWindow.Checked = true;
                    else {
                        rb_SW_AbsoluteTime.Checked = false;
                        rb_SW_TimeWindow.Checked = false;
                    }
                    decimal tmpdec = decimal.Parse(dataRow.Cells["SWTimeWindowDuration"].Value.ToString());
                    samplingWindowHours.Value = tmpdec;
                    // Times are stored as text. An empty one defaults to midnight so that
                    // ParseExact has something to read, and the parsed value carries today's date.
                    string tmpstr = dataRow.Cells["SWFromTime"].Value.ToString();
                    if (tmpstr.Equals("")) {
                        tmpstr = "12:00 AM";
                    }
                    SamplingWindowTime.Value = System.DateTime.ParseExact(tmpstr, "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    // Likewise, an unknown reset type unchecks both buttons, and guiToGrid then
                    // saves it as Manual.
                    if (dataRow.Cells["ResetConditionType"].Value.Equals("Daily")) rbResetDaily.Checked = true;
                    else if (dataRow.Cells["ResetConditionType"].Value.Equals("Manual")) rbResetManual.Checked = true;
                    else {
                        rbResetDaily.Checked = false;
                        rbResetManual.Checked = false;
                    }
                    tmpstr = dataRow.Cells["RCTime"].Value.ToString();
                    if (tmpstr.Equals("")) {
                        tmpstr = "12:00 AM";
                    }
                    rCDailyTime.Value = System.DateTime.ParseExact(tmpstr, "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    if ((bool)dataRow.Cells["ThresholdMet"].Value) cbThresholdMet.Checked = true;
                    else cbThresholdMet.Checked = false;
                    if ((bool)dataRow.Cells["ActionTaken"].Value) cbActionTaken.Checked = true;
                    else cbActionTaken.Checked = false;
                    // Out-of-range percentages are clamped for the bar while the label shows the
                    // stored figure, e.g. 135 fills the bar and reads 135%.
                    if (dataRow.Cells["PercentageOfThreshold"].Value != null) {
                        pBarPercentComplete.Enabled = true;
                        int tmpint = (int)dataRow.Cells["PercentageOfThreshold"].Value;
                        if (tmpint >= 0 && tmpint <= 100) pBarPercentComplete.Value = (int)dataRow.Cells["PercentageOfThreshold"].Value;
                        else if (tmpint < 0) pBarPercentComplete.Value = 0;
                        else if (tmpint > 0) pBarPercentComplete.Value = 100;
                        lblPercentVal.Text = tmpint.ToString() + "%";
                    }
                    else {
                        pBarPercentComplete.Value = 0;
                        pBarPercentComplete.Enabled = false;
                        lblPercentVal.Text = res_man.GetString("fmon_18");
                    }
                    // The monitor value is shown through format resource fmon_42, and fmon_19 is
                    // shown when there is no value.
                    if (dataRow.Cells["MonitorValue"].Value != null) lblMonitorValue.Text = string.Format(res_man.GetString("fmon_42"), dataRow.Cells["MonitorValue"].Value.ToString());
                    else lblMonitorValue.Text = res_man.GetString("fmon_19");
                }
                else guiClear();
            }
            catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(string.Format(res_man.GetString("fmon_20"), e.ToString()));
            }
        }

        /// <summary>
        /// Writes every editing control into the current grid row, or into a new row when none is
        /// current (as after the Add tool). EndEdit commits the row into the bound table; nothing
        /// reaches the file until commitDataSetToXMLFile runs.
        /// </summary>
        private void guiToGrid() {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            Xceed.Grid.DataRow dataRow;
            string tmp;
            // Anything but Temperature is saved as Rain.
            if (rbMPTemperature.Checked) tmp = "Temperature";
            else tmp = "Rain";
            try {
                // When the current row is not a data row, the cast throws and the catch adds a new
                // row instead.
                if (gridControl1.CurrentRow != null) dataRow = (Xceed.Grid.DataRow)gridControl1.CurrentRow;
                else dataRow = gridControl1.DataRows.AddNew();
            }
            catch {
                dataRow = gridControl1.DataRows.AddNew();
            }
            try {
                dataRow.Cells["MonitorName"].Value = txtMonitorName.Text;
                dataRow.Cells["StationName"].Value = cbStationName.Text;
                if (rbOpStateOn.Checked) dataRow.Cells["OpState"].Value = true;
                else dataRow.Cells["OpState"].Value = false;
                dataRow.Cells["EventThreshold"].Value = uDEventThreshold.Value;
                dataRow.Cells["ShutdownName"].Value = cbShutdownName.Text;
                dataRow.Cells["TargetSystem"].Value = cbTargetSystem.Text;
                if (rb_SW_AbsoluteTime.Checked) dataRow.Cells["SamplingWindowType"].Value = "AbsoluteTime";
                else dataRow.Cells["SamplingWindowType"].Value = "TimeWindow";
                // Times are saved in the invariant 12-hour form with a leading zero, e.g. 19:05
                // becomes "07:05 PM". The "h:mm tt" parses elsewhere in this form read that form
                // back.
                dataRow.Cells["SWFromTime"].Value = SamplingWindowTime.Value.ToString("hh:mm tt", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                // SWCount is not set from the controls.
                dataRow.Cells["SWTimeWindowDuration"].Value = samplingWindowHours.Value;
                if (rbResetDaily.Checked) dataRow.Cells["ResetConditionType"].Value = "Daily";
                else dataRow.Cells["ResetConditionType"].Value = "Manual";
                dataRow.Cells["RCTime"].Value = rCDailyTime.Value.ToString("hh:mm tt", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                dataRow.Cells["MonitoredParameter"].Value = tmp;
                if (cbThresholdMet.Checked) dataRow.Cells["ThresholdMet"].Value = true;
                else dataRow.Cells["ThresholdMet"].Value = false;
                if (cbActionTaken.Checked) dataRow.Cells["ActionTaken"].Value = true;
                else dataRow.Cells["ActionTaken"].Value = false;
                dataRow.Cells["PercentageOfThreshold"].Value = pBarPercentComplete.Value;
                dataRow.EndEdit();
            }
            catch (Exception e) {
                System.Windows.Forms.MessageBox.Show(string.Format(res_man.GetString("fmon_21"), e.ToString()));
            }
        }

        /// <summary>
        /// Resets the controls to the defaults for a new monitor: Rain, on, threshold 0, an
        /// absolute-time window at midnight with 0 hours, manual reset at midnight, both flags
        /// cleared and 0%.
        /// </summary>
        private void guiClear() {
            rbMPRain.Checked = true;
            txtMonitorName.Text = "";
            cbStationName.Text = "";
            uDEventThreshold.Value = 0;
            rbOpStateOn.Checked = true;
            cbShutdownName.Text = "";
            cbTargetSystem.Text = "";
            rb_SW_AbsoluteTime.Checked = true;
            SamplingWindowTime.Value = System.DateTime.ParseExact("12:00 AM", "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
            samplingWindowHours.Value = 0;
            rbResetManual.Checked = true;
            rCDailyTime.Value = System.DateTime.ParseExact("12:00 AM", "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
            cbThresholdMet.Checked = false;
            cbActionTaken.Checked = false;
            pBarPercentComplete.Value = 0;
            lblPercentVal.Text = "0%";
        }
        /// <summary>
        /// The station list loads first, so the filter has a selection before refreshForm reads it.
        /// </summary>
        private void loadGuiDropDowns(bool refreshstationFilter) {
            loadStationList(refreshstationFilter);
            loadSystemList();
            loadShutdownList();
        }
        #endregion

        private void gridControl1_CurrentRowChanged(object sender, EventArgs e) {
            copySelectedRowToGui();
        }

        /// <summary>
        /// Copies the controls into the grid and then writes the whole set to the file. With too
        /// low a permission nothing changes, and a notice is logged instead.
        /// </summary>
        private void save() {
            if (!isSecurityGranted()) {
                string message;
                message = string.Format("Weather Monitor save skipped due to security access.");
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, message, false, true,
                    MdiParent == null ? null : ((frmWeatherData)MdiParent).fHist,
                    System.Windows.Forms.MessageBoxIcon.Asterisk, null);
            }
            else {
                guiToGrid();
                commitDataSetToXMLFile();
            }
        }

        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            save();
        }

        /// <summary>
        /// Removes the current grid row and saves the file at once, with no confirmation; any error
        /// is reported with resource gm_19.
        /// </summary>
        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;
            try {
                Xceed.Grid.DataRow dataRow = (Xceed.Grid.DataRow)gridControl1.CurrentRow;
                Xceed.Grid.Collections.DataRowList dl = gridControl1.DataRows;
                dl.Remove(dataRow);

                commitDataSetToXMLFile();
            }
            catch (Exception e2) {
                System.Windows.Forms.MessageBox.Show(string.Format(res_man.GetString("gm_19"), e2.ToString()));
            }
        }

        /// <summary>
        /// Clearing CurrentRow makes the next save add a new row, because guiToGrid calls AddNew
        /// when no row is current.
        /// </summary>
        private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            guiClear();
            gridControl1.CurrentRow = null;
        }

        /// <summary>
        /// Rebuilds the drop-downs, clears the controls and reloads the grid for the selected
        /// filter ("" when nothing is selected). It then shows the current row, which overwrites
        /// the cleared controls whenever the grid has a current row.
        /// </summary>
        public void refreshForm(bool refreshstationFilter) {
            loadGuiDropDowns(refreshstationFilter);

            guiClear();
            loadGridFromXmlFile(cbStationFilter.SelectedItem != null ? cbStationFilter.SelectedItem.Text : "");
            copySelectedRowToGui();
        }

        private void tool4_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            refreshMonitorConditions(false);
        }

        /// <summary>
        /// Walks every station file and clears ThresholdMet and ActionTaken on its daily-reset
        /// monitors whose reset time matches now's hour and minute. Each station rereads, and may
        /// rewrite, RainMonitor.cfg.
        /// </summary>
        public static void resetAllWeatherStationsWActiveMonitorsAndResetTimeMatch(DateTime now) {
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.FileInfo[] stationList;
            stationList = FormUtility.Utility.getListOfSavedFiles(folderString, "*.wsi");
            foreach (System.IO.FileInfo sfi in stationList) {
                string stationname = (sfi.Name.Substring(0, sfi.Name.Length - 4));
                resetActiveMonitorsThresholdsAndActionTaken(stationname, now);
            }
        }

        /// <summary>
        /// Keeps wsColl in step with the monitors. Stations with at least one active monitor whose
        /// threshold is not yet met are added or kept, and all others are removed. A newly added
        /// station is loaded from its file and set to poll at once (Normal mode, timeToNextPoll 0).
        /// A station already in the collection has its countdown lowered by one.
        /// </summary>
        public static void getAllWeatherStationsWActiveMonitors(ref WeatherStations wsColl, frmWeatherData parent) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;
            string exceptionMsg = "";
            string tag = "getAllWeatherStationsWActiveMonitors:";
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.FileInfo[] stationList;
            stationList = FormUtility.Utility.getListOfSavedFiles(folderString, "*.wsi");
            foreach (System.IO.FileInfo sfi in stationList) {
                string stationname = (sfi.Name.Substring(0, sfi.Name.Length - 4));
                // Passing false asks for active monitors whose threshold is not yet met.
                if(doesStationHaveActiveMonitorWDesiredThresholdMet(stationname, false)) {
                    WeatherStation ws = wsColl.find(stationname);
                    if (ws == null) {
                        try {
                            exceptionMsg = string.Format(res_man.GetString("fmon_22"), tag, stationname);
                            ws = new WeatherStation(stationname);
                            WeatherStation.Load(ref ws);
                        }
                        catch {
                            CommSupport.ConditionalMessageBox(parent, exceptionMsg, false, false, parent.fHist, MessageBoxIcon.Hand);
                        }
                        // These settings are applied, and the station is added, even when Load
                        // failed and only its message was logged.
                        ws.pollingMode = PollingMode.Normal;
                        ws.timeToNextPoll = 0;
                        wsColl.Add(ws);
                    }
                    else {
                        // The countdown stops at 0, e.g. 3 becomes 2 on this pass, and 0 stays 0.
                        if (ws.timeToNextPoll > 0) ws.timeToNextPoll--;
                    }
                }
                else {
                    wsColl.remove(stationname);
                }
            }
        }

        // True if station has active monitors that have desired thresholdValue.
        public static bool doesStationHaveActiveMonitorWDesiredThresholdMet(string stationName, bool thresholdValue) {
            // Reads RainMonitor.cfg afresh on every call, so a caller looping over stations reads
            // the file once per station. A missing file means no monitors.
            RainMonitor mxr = new RainMonitor();
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();
            string filestring = di.ToString() + "\\RainMonitor.cfg";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filestring);
            if (fileInfo.Exists) {
                mxr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
            }
            else return false;
            foreach (RainMonitor.RainCheckRow mrRow in mxr.RainCheck.Rows) {
                // Only rows for this station that are switched on count, and ThresholdMet must
                // equal thresholdValue exactly.
                if (mrRow.StationName.Equals(stationName) && mrRow.OpState && (mrRow.ThresholdMet == thresholdValue)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears ThresholdMet and ActionTaken on this station's active, met monitors whose reset
        /// type is Daily and whose RCTime has the same hour and minute as now, and returns how many
        /// were cleared. Seconds are ignored, e.g. RCTime "06:00 AM" matches any now from 6:00:00
        /// to 6:00:59. The file is rewritten after each cleared row.
        /// </summary>
        public static int resetActiveMonitorsThresholdsAndActionTaken(string stationName, DateTime now) {
            RainMonitor mxr = new RainMonitor();
            string folderString = frmWeatherData.sappConfig.weatherPath;
            int retval = 0;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();
            string filestring = di.ToString() + "\\RainMonitor.cfg";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filestring);
            if (fileInfo.Exists) {
                mxr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
            }
            else return 0;
            foreach (RainMonitor.RainCheckRow mrRow in mxr.RainCheck.Rows) {
                if (mrRow.StationName.Equals(stationName) && mrRow.OpState && mrRow.ThresholdMet) {
                    System.DateTime tmp;
                    // RCTime must parse with "h:mm tt"; a time that cannot be parsed throws out of
                    // this method.
                    tmp = System.DateTime.ParseExact(mrRow.RCTime, "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    // Only Daily monitors reset here. Manual ones stay met until they are re-armed
                    // through button1 or edited.
                    if (tmp.Hour == now.Hour && tmp.Minute == now.Minute && mrRow.ResetConditionType.Equals("Daily")) {
                        mrRow.ThresholdMet = false;
                        mrRow.ActionTaken = false;
                        mxr.WriteXml(filestring, System.Data.XmlWriteMode.IgnoreSchema);
                        retval++;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Recomputes one station's monitors from its history file and stores the results in
        /// RainMonitor.cfg. It returns true when any rain monitor's percentage rose above its
        /// stored value. Only rows for that station that are on and not yet met are processed. It
        /// needs an frmWeatherData MDI parent, because that parent's history form is fetched before
        /// the try.
        /// </summary>
        public bool refreshAllShutdownStates2(string stationName) { // Returns true if a rain monitor's percentage of threshold has increased.
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            WeatherStation weatherStation = new WeatherStation();

            // Built up front so the catch can send a failure notice with the configured mail
            // settings.
            CommHelpers.Notification notification = new CommHelpers.Notification(frmWeatherData.sappConfig.smtpServerLocation, frmWeatherData.sappConfig.smtpServerPort,
                frmWeatherData.sappConfig.popServerLocation, frmWeatherData.sappConfig.popServerPort, frmWeatherData.sappConfig.authenticationType,
                frmWeatherData.sappConfig.authenticationUser, frmWeatherData.sappConfig.authenticationPassword);
            frmEventHistory fhist = ((frmWeatherData)MdiParent).fHist;

            RainMonitor mxr = new RainMonitor();
            WeatherData wr = new WeatherData();
            string folderString = frmWeatherData.sappConfig.weatherPath;
            string filestring;
            string exceptionMsg = "";
            string tag = res_man.GetString("fmon_23");
            bool retval = false;
            bool useLogMechanism = false;
            bool notificationNeeded = false;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();

            // exceptionMsg is set before each step (loading the station, reading the history,
            // reading the monitors, then each monitor), so the catch can say which step failed.
            try {
                exceptionMsg = string.Format(res_man.GetString("fmon_24"), tag, stationName);
                weatherStation = new WeatherStation();
                weatherStation.weatherStationName = stationName;
                WeatherStation.Load(ref weatherStation);
                exceptionMsg = string.Format(res_man.GetString("fmon_25"), tag, stationName);
                filestring = di.ToString() + "\\" + stationName + ".hst";
                wr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
                exceptionMsg = string.Format(res_man.GetString("fmon_26"), tag);
                // filestring now points at RainMonitor.cfg, and every WriteXml below writes there.
                filestring = di.ToString() + "\\RainMonitor.cfg";
                mxr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);

                MonitoredValueType mvt;
                // The station type decides how rain counters restart: two types use ResetAnnual,
                // four use ResetAtMidnight, one uses Rolling24Hr, and any other falls back to
                // ResetAnnual. The choice is used only for time-based rain windows.
                if (weatherStation.stationType == StationType.VantagePro || weatherStation.stationType == StationType.GroWeather) mvt = MonitoredValueType.ResetAnnual;
                else if (weatherStation.stationType == StationType.T107 || weatherStation.stationType == StationType.Campbell || weatherStation.stationType == StationType.TurfWeather
                            || weatherStation.stationType == StationType.Cimis)
                    mvt = MonitoredValueType.ResetAtMidnight;
                else if (weatherStation.stationType == StationType.WeatherReach) mvt = MonitoredValueType.Rolling24Hr;
                else mvt = MonitoredValueType.ResetAnnual;
                foreach (RainMonitor.RainCheckRow mrRow in mxr.RainCheck.Rows) {
                    // For temperature, only the TimeWindow type computes a value: the highest
                    // temperature from the window's duration in hours ago until now. AbsoluteTime
                    // and other types keep 0, and the percentage is set to 0.
                    if(mrRow.MonitoredParameter.Equals("Temperature")) {
                        decimal currMonitorValue = 0;
                        if (mrRow.StationName.Equals(stationName) && mrRow.OpState && !mrRow.ThresholdMet) {
                            exceptionMsg = string.Format(res_man.GetString("fmon_27"), mrRow.MonitorName, stationName);
                            if (mrRow.SamplingWindowType.Equals("AbsoluteTime")) {
                            }
                            else if (mrRow.SamplingWindowType.Equals("TimeWindow")) {
                                System.DateTime startofInterval = System.DateTime.Now - System.TimeSpan.FromHours((double)mrRow.SWTimeWindowDuration);
                                currMonitorValue = getMaxTempInTimeInterval(wr, startofInterval, false, MonitoredValueType.MaximumInInterval);
                            }
                            else {
                                
                            }

                            mrRow.PercentageOfThreshold = 0;
                            mrRow.MonitorValue = currMonitorValue;

                            decimal tmpthres = mrRow.EventThreshold;
                            // A temperature monitor is met when the value is below the threshold,
                            // e.g. a maximum of 31.5 against 32.0 marks it met.
                            if (currMonitorValue < tmpthres) {
                                exceptionMsg = String.Format(res_man.GetString("fmon_44"), mrRow.MonitorName, tmpthres);
                                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation);
                                mrRow.ThresholdMet = true;
                            }
                            else {
                                mrRow.ThresholdMet = false;
                            }
                            mxr.WriteXml(filestring, System.Data.XmlWriteMode.IgnoreSchema);
                        }
                    }
                    else if(mrRow.MonitoredParameter.Equals("Rain")) {    
                        decimal currMonitorValue = 0;
                        if (mrRow.StationName.Equals(stationName) && mrRow.OpState && !mrRow.ThresholdMet) {
                            exceptionMsg = string.Format(res_man.GetString("fmon_27"), mrRow.MonitorName, stationName);
                            int sampleCount = 2;
                            // The row's value and flag are reset and saved before the new total is
                            // computed, so if the computation throws, the file keeps 0 for this
                            // monitor.
                            mrRow.MonitorValue = new decimal(0);
                            mrRow.ThresholdMet = false;
                            mxr.WriteXml(filestring, System.Data.XmlWriteMode.IgnoreSchema);
                            // AbsoluteTime parses SWFromTime as today's clock time and sums from
                            // there. TimeWindow sums from SWTimeWindowDuration hours before now.
                            // Any other type uses the difference across the first SWCount history
                            // samples.
                            if (mrRow.SamplingWindowType.Equals("AbsoluteTime")) {
                                System.DateTime startofInterval = System.DateTime.ParseExact(mrRow.SWFromTime, "h:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                                currMonitorValue = getRainTotalInTimeInterval(wr, startofInterval, false, mvt);
                            }
                            else if (mrRow.SamplingWindowType.Equals("TimeWindow")) {
                                System.DateTime startofInterval = System.DateTime.Now - System.TimeSpan.FromHours((double)mrRow.SWTimeWindowDuration);
                                currMonitorValue = getRainTotalInTimeInterval(wr, startofInterval, false, mvt);
                            }
                            else {
                                sampleCount = mrRow.SWCount;
                                currMonitorValue = getRainTotalInSampleInterval(wr, sampleCount);
                            }
                            mrRow.MonitorValue = currMonitorValue;
                            decimal tmpthres = mrRow.EventThreshold;
                            int currPercentage = 0;
                            // The percentage is value over threshold times 100, truncated: 0.75
                            // against 1.50 gives 50, and 1.20 against 1.00 gives 120. A zero
                            // threshold leaves it at 0, so such a monitor is never met.
                            if (tmpthres != new decimal(0)) currPercentage = (int)((float)(currMonitorValue / tmpthres) * 100);
                            // Every evaluated rain monitor logs its value and percentage, met or
                            // not.
                            exceptionMsg = string.Format(res_man.GetString("fmon_28"), mrRow.MonitorName, stationName, currMonitorValue, currPercentage);
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation);
                            // retval compares against the percentage stored before this pass.
                            if (currPercentage > mrRow.PercentageOfThreshold) retval = true;
                            mrRow.PercentageOfThreshold = currPercentage;
                            // 100 or more marks the threshold met. That excludes the row from
                            // later passes here and makes it eligible for performMonitorAction.
                            if (!(currPercentage < 100)) {
                                exceptionMsg = string.Format(res_man.GetString("fmon_29"), mrRow.MonitorName, tmpthres, currMonitorValue, currPercentage);
                                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation);
                                mrRow.ThresholdMet = true;
                            }
                            else {
                                mrRow.ThresholdMet = false;
                            }
                            mxr.WriteXml(filestring, System.Data.XmlWriteMode.IgnoreSchema);
                        }
                    }
                }
            }
            catch (Exception ex1) {
                // The first failure ends the whole pass, so later monitors keep their stored
                // values. The message names the step from exceptionMsg, followed by the error
                // text.
                exceptionMsg = exceptionMsg + " - " + ex1.Message;
                notificationNeeded = true;
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation, notification);

                // A notice goes out only when the station has notifications enabled, the
                // configuration both requests and grants them, and the error is not the no-data
                // exception that getMonitoredParameterTotalInTimeInterval throws with the fmon_43
                // text.
                useLogMechanism = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;
                bool specialWindowsErrorFilter = ex1.Message.Equals(res_man.GetString("fmon_43"));
                if (weatherStation.notificationEnabled && useLogMechanism && notificationNeeded && !specialWindowsErrorFilter) {
                    string notifyAddress = weatherStation.notificationAddress;

                    // The global address replaces the station's when the configuration selects it.
                    if (frmWeatherData.sappConfig.notificationDestinationSelection == NotificationDestination.UseGlobalNotificationAddress)
                        notifyAddress = frmWeatherData.sappConfig.globalNotificationAddress;
                    else notifyAddress = weatherStation.notificationAddress;
                    if (!notification.sendNotification(notifyAddress, res_man.GetString("fmon_30"), frmWeatherData.sappConfig.notificationFromAddress,
                        false, false, null, frmWeatherData.sappConfig.notificationUseSSL, false)) {
                        exceptionMsg = string.Format(res_man.GetString("gm_23"), stationName);
                        exceptionMsg = exceptionMsg + "\r\n" + notification.errorText;
                        CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist,
                           MessageBoxIcon.Hand, null);
                    }
                }
            }
            finally {

            }
            return retval;
        }

        /// <summary>
        /// Runs the shutdown for each matching monitor of stationName that is on, met and not yet
        /// actioned, highest PercentageOfThreshold first; an empty monitorName matches every
        /// monitor. Each handled row is marked ActionTaken and the file is rewritten at once, so a
        /// repeat call does not act on it again. Like refreshAllShutdownStates2, it needs an
        /// frmWeatherData MDI parent.
        /// </summary>
        public void performMonitorAction(string stationName, string monitorName) { // This executes the MonitorAction if the station monitor requires it.
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            WeatherStation ws = new WeatherStation();
            CommHelpers.Notification notification = new CommHelpers.Notification(frmWeatherData.sappConfig.smtpServerLocation, frmWeatherData.sappConfig.smtpServerPort,
                frmWeatherData.sappConfig.popServerLocation, frmWeatherData.sappConfig.popServerPort, frmWeatherData.sappConfig.authenticationType,
                frmWeatherData.sappConfig.authenticationUser, frmWeatherData.sappConfig.authenticationPassword);

            frmEventHistory fhist = ((frmWeatherData)MdiParent).fHist;
            RainMonitor mxr = new RainMonitor();
            string filestring;
            string exceptionMsg = "";
            string tag = res_man.GetString("fmon_32");
            bool useLogMechanism = false;
            bool notificationNeeded = false;
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);
            if (!di.Exists) di.Create();
            try {
                exceptionMsg = string.Format(res_man.GetString("fmon_33"), tag, stationName);
                ws = new WeatherStation();
                ws.weatherStationName = stationName;
                WeatherStation.Load(ref ws);
                exceptionMsg = string.Format(res_man.GetString("fmon_34"), tag, stationName);
                filestring = di.ToString() + "\\RainMonitor.cfg";
                mxr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);

                System.Data.DataRow[] drsort;

                // The empty filter selects all rows, sorted by percentage, largest first.
                drsort = mxr.RainCheck.Select("", "PercentageOfThreshold DESC");
                foreach (System.Data.DataRow drsortInst in drsort) {
                    RainMonitor.RainCheckRow mrRow = (RainMonitor.RainCheckRow)drsortInst;
                    if (monitorName.Equals("") || mrRow.MonitorName.Equals(monitorName)) {
                        if (mrRow.StationName.Equals(stationName) && mrRow.OpState && mrRow.ThresholdMet && !mrRow.ActionTaken) {
                            // Set so the finally block sends one summary notice after the loop.
                            notificationNeeded = true;
                            exceptionMsg = string.Format(res_man.GetString("fmon_36"), mrRow.MonitorName, mrRow.ShutdownName, mrRow.TargetSystem);
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation, notification);

                            // The shutdown runs before ActionTaken is set and saved, so if it
                            // throws, the row stays unactioned and the catch reports it.
                            executeShutdownAction(false, mrRow.ShutdownName, mrRow.TargetSystem, notification);
                            mrRow.ActionTaken = true;
                            mxr.WriteXml(filestring, System.Data.XmlWriteMode.IgnoreSchema);
                            exceptionMsg = string.Format(res_man.GetString("fmon_35"), stationName, mrRow.MonitorName);
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation, notification);
                        }
                    }
                }
            }
            catch (Exception ex1) {
                // An error shows the full exception and then logs the message of the step that
                // failed. Monitors handled before the error stay marked.
                System.Windows.Forms.MessageBox.Show(ex1.ToString());
                notificationNeeded = true;
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist, MessageBoxIcon.Exclamation, notification);

            }
            finally {
                // Runs after success or failure. If the station load failed, ws is whatever object
                // the try left, possibly not loaded, and its notification settings decide.
                useLogMechanism = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;
                if (ws.notificationEnabled && useLogMechanism && notificationNeeded) { // Notify of result of rain event
                    string notifyAddress = ws.notificationAddress;

                    if (frmWeatherData.sappConfig.notificationDestinationSelection == NotificationDestination.UseGlobalNotificationAddress)
                        notifyAddress = frmWeatherData.sappConfig.globalNotificationAddress;
                    else notifyAddress = ws.notificationAddress;
                    if (!notification.sendNotification(notifyAddress, res_man.GetString("fmon_37"), frmWeatherData.sappConfig.notificationFromAddress,
                         false, false, null, frmWeatherData.sappConfig.notificationUseSSL, false)) {
                        exceptionMsg = string.Format(res_man.GetString("gm_23"), stationName);
                        exceptionMsg = exceptionMsg + "\r\n" + notification.errorText;
                        CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, exceptionMsg, false, false, fhist,
                           MessageBoxIcon.Hand, null);
                    }
                }
            }
        }

        /// <summary>
        /// Rain over the first sampleCount history samples in time order: the RainTotal of sample
        /// sampleCount-1 minus that of sample 0, e.g. 3.10 then 3.45 with a count of 2 gives 0.35.
        /// If the later total is smaller, the counter is taken to have restarted and the later
        /// total is returned, e.g. 3.10 then 0.20 gives 0.20. Fewer samples than sampleCount gives
        /// 0, and so does a failed read, such as a count of 0.
        /// </summary>
        private static decimal getRainTotalInSampleInterval(WeatherData weatherHistoryDataSet, int sampleCount) {
            decimal preRainTotal = 0;
            decimal postRainTotal = 0;
            decimal tmpdiff = 0;
            string filter = "";
            string sort = "TimeStamp";
            System.Data.DataRow[] srows = weatherHistoryDataSet.Snapshot.Select(filter, sort);
            if (srows.Length >= sampleCount) {
                try {
                    preRainTotal = (decimal)srows[0]["RainTotal"];
                    postRainTotal = (decimal)srows[sampleCount - 1]["RainTotal"];
                }
                catch {
                    preRainTotal = 0;
                    postRainTotal = 0;
                }
                if (postRainTotal >= preRainTotal) tmpdiff = postRainTotal - preRainTotal;
                else tmpdiff = postRainTotal;
            }
            return tmpdiff;
        }

        /// <summary>
        /// Passes the RainTotal column; the reset rules of mvt decide how rises are summed.
        /// </summary>
        public static decimal getRainTotalInTimeInterval(WeatherData weatherHistoryDataSet, System.DateTime startOfInterval, 
            bool extendIntervalIfNecessary, MonitoredValueType mvt) {
            return getMonitoredParameterTotalInTimeInterval(weatherHistoryDataSet, startOfInterval, "RainTotal", extendIntervalIfNecessary, mvt);
        }

        /// <summary>
        /// Passes the Temperature column; with MaximumInInterval the helper returns the highest
        /// reading instead of a sum.
        /// </summary>
        public static decimal getMaxTempInTimeInterval(WeatherData weatherHistoryDataSet, System.DateTime startOfInterval, 
            bool extendIntervalIfNecessary, MonitoredValueType mvt) {
            return getMonitoredParameterTotalInTimeInterval(weatherHistoryDataSet, startOfInterval, "Temperature", extendIntervalIfNecessary, mvt);
        }

        /// <summary>
        /// Passes the ETTotal column, which is summed under the reset rules of mvt.
        /// </summary>
        public static decimal getETTotalInTimeInterval(WeatherData weatherHistoryDataSet, System.DateTime startOfInterval,
            bool extendIntervalIfNecessary, MonitoredValueType mvt) {
            return getMonitoredParameterTotalInTimeInterval(weatherHistoryDataSet, startOfInterval, "ETTotal", extendIntervalIfNecessary, mvt);
        }
         
        /// <summary>
        /// Scans history snapshots from startOfInterval onward in time order and folds each
        /// consecutive pair into a result chosen by mvt: resetting totals are summed as increases,
        /// or the maximum or minimum value is kept. Fewer than two usable rows throws an exception
        /// carrying the fmon_43 text, which refreshAllShutdownStates2 recognises so it can skip
        /// notifications.
        /// </summary>
        private static decimal getMonitoredParameterTotalInTimeInterval(WeatherData weatherHistoryDataSet, System.DateTime startOfInterval,
            string monitoredParameter, 
            bool extendIntervalAndMinimizeError, 
            MonitoredValueType mvt) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            decimal retval = 0;
            // A start later than now is taken to mean the same clock time yesterday, e.g. an
            // AbsoluteTime of 6:00 PM read at 9:00 AM starts at 6:00 PM the previous day.
            if (startOfInterval > System.DateTime.Now) startOfInterval = startOfInterval - System.TimeSpan.FromHours(24);
            // Seconds are dropped so that the start used below matches the filter, which has only
            // minute precision; e.g. 14:30:45 becomes 14:30:00.
            startOfInterval = startOfInterval.AddSeconds(-startOfInterval.Second);
            System.DateTime preInterval;
            System.DateTime postInterval;
            bool resetOccurred;
            // A DataTable filter with a #...# literal made of an invariant month/day/year date and
            // a time such as 02:30 PM.
            string filter = string.Format("TimeStamp >= #{0} {1}#", startOfInterval.ToString("M/d/yy", System.Globalization.DateTimeFormatInfo.InvariantInfo), startOfInterval.ToString("hh:mm tt", System.Globalization.DateTimeFormatInfo.InvariantInfo));
            string sort = "TimeStamp";
            System.Data.DataRow[] srows = weatherHistoryDataSet.Snapshot.Select(filter, sort);

            int i2 = 0;
            // When the first row in the window starts more than a minute after startOfInterval,
            // the row just before the window may be a closer starting point. The unfiltered,
            // time-sorted list is fetched; with 14 rows in all and 10 in the window, i2 = 3 is the
            // last row before the window. If that row is farther from the start than the first
            // window row, i2 moves to 4, the first window row. This branch reads srows[0], so it
            // needs at least one row in the window.
            if(extendIntervalAndMinimizeError) { // Possibly expand time window to minimize error at start of interval
                preInterval = (System.DateTime)srows[0]["TimeStamp"];
                System.TimeSpan startError;
                if (preInterval > startOfInterval) startError = preInterval - startOfInterval;
                else startError = startOfInterval - preInterval;
                if (startError > System.TimeSpan.FromMinutes(1)) {
                    int preLength = srows.Length;
                    filter = "";
                    srows = weatherHistoryDataSet.Snapshot.Select(filter, sort);
                    int sLength = srows.Length;
                    if (sLength > preLength) i2 = (sLength - preLength) - 1;
                    preInterval = (System.DateTime)srows[i2]["TimeStamp"];
                    System.TimeSpan extendedError;
                    if (preInterval > startOfInterval) extendedError = preInterval - startOfInterval;
                    else extendedError = startOfInterval - preInterval;
                    if (extendedError > startError) i2++;
                }
            }

            // At least two rows from i2 onward are needed to form a pair.
            if (srows.Length - 1 > i2) {
                decimal preMVVal = 0;
                decimal postMVVal = 0;
                decimal tmpdiff = 0;
                retval = 0;
                // maxdiff starts at the smallest decimal, so any reading replaces it. mindiff
                // starts at 9999, so readings above 9999 never become the minimum.
                decimal maxdiff = decimal.MinValue;
                decimal mindiff = 9999;
                for (int i1 = i2; i1 < srows.Length - 1; i1++) {
                    preMVVal = (decimal)srows[i1][monitoredParameter];
                    postMVVal = (decimal)srows[i1 + 1][monitoredParameter];
                    preInterval = (System.DateTime)srows[i1]["TimeStamp"];
                    postInterval = (System.DateTime)srows[i1 + 1]["TimeStamp"];
                    resetOccurred = false;
                    // For counters reset at midnight, a pair that crosses a date adds the later
                    // reading whole. Otherwise only rises are added and drops are ignored; e.g.
                    // 0.10, 0.25, then 0.05 after midnight gives 0.15 + 0.05 = 0.20.
                    if (mvt == MonitoredValueType.ResetAtMidnight) {
                        if (preInterval.Date < postInterval.Date) resetOccurred = true;
                        if (!resetOccurred) {
                            tmpdiff = postMVVal - preMVVal;
                            if (tmpdiff > new decimal(0)) retval += tmpdiff;
                            else retval += 0;
                        }
                        else {// reset occurred.
                            tmpdiff = postMVVal;
                            retval += tmpdiff;
                        }
                    }
                    else if(mvt == MonitoredValueType.ResetAnnual) {
                        // Same rule, with a change of year as the reset.
                        if (preInterval.Year < postInterval.Year) resetOccurred = true;
                        if (!resetOccurred) {
                            tmpdiff = postMVVal - preMVVal;
                            if (tmpdiff > new decimal(0)) retval += tmpdiff;
                            else retval += 0;
                        }
                        else { // reset occurred.
                            tmpdiff = postMVVal;
                            retval += tmpdiff;
                        }
                    }
                    else if(mvt == default(MonitoredValueType) || mvt == MonitoredValueType.MaximumInInterval) {
                        // Keeps the highest value seen across all visited rows, e.g. 18.2, 21.7
                        // and 20.1 give 21.7.
                        if (preMVVal > maxdiff) maxdiff = preMVVal;
                        if (postMVVal > maxdiff) maxdiff = postMVVal;
                        retval = maxdiff;
                    }
                    else if (mvt == MonitoredValueType.MinimumInInterval) {
                        // Keeps the lowest value seen, e.g. 18.2, 21.7 and 20.1 give 18.2.
                        if (preMVVal < mindiff) mindiff = preMVVal;
                        if (postMVVal < mindiff) mindiff = postMVVal;
                        retval = mindiff;
                    }
                }
            }
            else {
                throw new Exception(res_man.GetString("fmon_43"));
            }
            return retval;
        }

        /// <summary>
        /// Picks the station to evaluate: the filter's station or, with no filter or the
        /// all-stations entry, the station of the current grid row (an empty name when no row is
        /// current). After the file is updated, the form reloads so the grid shows the new values.
        /// </summary>
        private void refreshMonitorConditions(bool performActionsAsRequired) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            string stationToGetInfo = "";
            string tmpstn = cbStationFilter.SelectedItem == null ? "" : cbStationFilter.SelectedItem.Text;
            // Compares against resource fmon_17, the same text used for the list entry.
            if (tmpstn.Equals("") || tmpstn.Equals(res_man.GetString("fmon_17"))) {
                Xceed.Grid.DataRow dataRow = (Xceed.Grid.DataRow)gridControl1.CurrentRow;
                if (dataRow != null) stationToGetInfo = dataRow.Cells["StationName"].Value.ToString();
            }
            else stationToGetInfo = cbStationFilter.SelectedItem.Text;
            refreshAllShutdownStates2(stationToGetInfo);
            refreshForm(false);
        }

        /// <summary>
        /// Ignored while loadStationList refills the list; otherwise every filter change reloads
        /// the grid for the new station.
        /// </summary>
        private void cbStationFilter_SelectedItemChanged(object sender, EventArgs e) {
            if(suppressStationFilterRefresh) return;
            refreshForm(false);
        }

        /// <summary>
        /// Looks up the communication descriptors of targetSystem. When there are any, it opens an
        /// frmRainOff child form titled for a manual or an automatic trigger and calls refreshAll
        /// and sendGroupRainDays on it with shutdownName and those descriptors. With none, only the
        /// zero count is logged. Each step is logged through ConditionalMessageBox with notif,
        /// which button1_Click passes as null.
        /// </summary>
        private void executeShutdownAction(bool manualTrigger, string shutdownName, string targetSystem, CommHelpers.Notification notif) {
            System.Resources.ResourceManager res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            string statusTitle = string.Format(res_man.GetString("fmon_38"), targetSystem);
            bool v1 = true;
            bool v2 = true;
            bool v3 = false;

            string message;
            // Needs an frmWeatherData MDI parent, because fHist is read unconditionally.
            frmEventHistory fhist = ((frmWeatherData)MdiParent).fHist;
            CommHelpers.CommDescriptorCollection cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(targetSystem);
            System.DateTime now = System.DateTime.Now;
            message = string.Format(res_man.GetString("fmon_39"), shutdownName);
            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, message, 
                false, false, fhist, MessageBoxIcon.Exclamation, notif);
            
            if (cdc.Count > 0) {
                message = string.Format(res_man.GetString("fmon_40"), targetSystem, cdc.Count);
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, message, false, false,
                    fhist, MessageBoxIcon.Exclamation, notif);
                frmRainOff frmRO = new frmRainOff();

                if (manualTrigger) frmRO.Text = string.Format(res_man.GetString("fmon_41"), statusTitle);
                else frmRO.Text = string.Format(res_man.GetString("gm_20"), statusTitle, now.ToShortDateString(), now.ToShortTimeString());

                // The child joins the same MDI parent and is shown before refreshAll and
                // sendGroupRainDays run.
                frmRO.MdiParent = MdiParent;
                frmRO.Show();
                frmRO.refreshAll(false, shutdownName);
                frmRO.sendGroupRainDays(statusTitle, v1, v2, cdc, notif, v3, true);
            }
            else {
                message = string.Format(res_man.GetString("fmon_40"), targetSystem, cdc.Count);
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, message, false, false,
                    fhist, MessageBoxIcon.Exclamation, notif);
            }
        }

        /// <summary>
        /// Manual run for whatever shutdown and system are in the controls, regardless of any saved
        /// row or threshold, with no notification object.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) { // Perform Action button
            executeShutdownAction(true, cbShutdownName.Text, cbTargetSystem.Text, null);
        }

        /// <summary>
        /// Re-arms the current monitor by clearing both flags and saving. That also saves any other
        /// edits in the controls, and the same permission check as Save applies.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e) {
            cbThresholdMet.Checked = false;
            cbActionTaken.Checked = false;
            save();
        }

        /// <summary>
        /// Hidden tool: reads one station's history, computes the ET total for the 24 hours before
        /// a fixed moment using interval extension and ResetAnnual rules, and shows the result.
        /// </summary>
        private void tool5_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            string monitorName = "Sample Station";
            System.DateTime timeWindowLookback = new System.DateTime(2008, 6, 20, 18, 30, 30);
            string folderString = frmWeatherData.sappConfig.weatherPath;
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(folderString);

            WeatherData wr = new WeatherData();
            string filestring = di.ToString() + "\\" + monitorName + ".hst";
            wr.ReadXml(filestring, System.Data.XmlReadMode.IgnoreSchema);
            System.DateTime startOfInterval = timeWindowLookback - System.TimeSpan.FromHours(24);
            decimal retvalt = getETTotalInTimeInterval(wr, startOfInterval, true, MonitoredValueType.ResetAnnual);
            System.Windows.Forms.MessageBox.Show(string.Format("ET = {0}", retvalt));
        }

        /// <summary>
        /// Uses the parent's startup short-time pattern for both time pickers; without a parent the
        /// designer's format stays.
        /// </summary>
        private void frmNewRainMonitor_Load(object sender, EventArgs e) {
            if (MdiParent != null) {
                string tmp = ((frmWeatherData)MdiParent).startupCultureInfo.DateTimeFormat.ShortTimePattern;
                SamplingWindowTime.CustomFormat = tmp;
                rCDailyTime.CustomFormat = tmp;
            }
        }

        private void gbRainMonitor_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Fires when the rain button is checked or unchecked, so switching to Temperature is
        /// caught here. Temperature forces TimeWindow, the only window type
        /// refreshAllShutdownStates2 computes for temperature, and disables AbsoluteTime.
        /// </summary>
        private void rbMPRain_CheckedChanged(object sender, EventArgs e) {
            if (rbMPTemperature.Checked) {
                rb_SW_AbsoluteTime.Enabled = false;
                rb_SW_TimeWindow.Checked = true;
            }
            else rb_SW_AbsoluteTime.Enabled = true;
        }

    }
}
