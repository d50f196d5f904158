/*
 * Plots one day or more of controller history (flow, soil moisture, salinity, soil temperature,
 * controller temperature or current draw) on an Xceed chart inside an MDI child form, with an
 * optional stepped "theoretical" flow line built from scheduled program events. The public
 * constructors chain to a private one that sets the unit or system context, then may create a
 * hidden program info window and refresh it on a worker thread that marshals back to the UI
 * thread. After that, CallbackMethod turns on the overlay and replots. A receive pulls data from
 * the field: updateSelectedGraph and selectGraph write table, slots, station and sample resolution
 * into fdiTextBox1's field parameters, plot adds an empty measured series, and plotADay decodes
 * the received hex text into that series day by day. State shared across calls includes
 * lastSampleResolution, mLine, myProgramEvents and the bigSpanMinDate/bigSpanMaxDate range that
 * the scroll bar and zoom code measure from.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using System.Web.Services;
using System.Threading;
using System.Globalization;

using CommHelpers;
using MDBUpdater;
using EventsLibrary;
using DataBeans;

using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.Utilities;
using Xceed.Chart.Standard;
using Xceed.Chart.GraphicsCore;

using Xceed.SmartUI;
using Xceed.SmartUI.Controls.ToolBar;
using Xceed.Editors;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.FileSystem;

using FieldDataItemLibrary;




using FieldUnitUtility;


namespace WeatherReport
{
    /// <summary>
    /// The form is its own communication, progress and log target: it passes itself to
    /// CommSupport.doComm and to the program info window, and the IProgressMonitor and IMessageLog
    /// members below route those callbacks to the toolbar progress panel and the parent's history
    /// window.
    /// </summary>
    public class frmFlowGraph : System.Windows.Forms.Form, ICommunication, IProgressMonitor, IMessageLog
    {
        /// <summary>
        /// Created by initGraphDisplay and installed as the chart's only two interactivity
        /// operations, cursor first and then zoom.
        /// </summary>
        private DataZoomTool m_DataZoomTool;
        private DataCursorTool m_DataCursorTool;
        private SmartToolBar smartToolBar1;

        /// <summary>
        /// Chosen from the radio buttons by getPlotTypeFromUI; plot uses it only to pick series
        /// name, colour, marker size, axis title and whether soil threshold lines are drawn.
        /// </summary>
        public enum PlotType : byte
        {
            soilMoisture = 0,
            soilSalinity = 1,
            soilTemp = 2,
            flow = 3,
            temperature = 4,
            electricalCurrent = 5
        }
        /// <summary>
        /// Only the soil plot branches of plot read this; single gives no level suffix, lower gives
        /// a black line, and the receive loop passes upper or lower per pass.
        /// </summary>
        public enum SensorLevel : byte
        {
            single = 0,
            upper = 1,
            lower = 2
        }
        private ImageList imageList1;
        private Tool tool2;
        private Tool tool3;
        private Tool tool4;
        private FdiTextBox fdiTextBox1;
        /// <summary>
        /// When true the form shows a system rather than a unit: Receive is disabled and only the
        /// flow plot stays selectable.
        /// </summary>
        public bool isSystemMode = false;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Minutes between samples. selectGraph sets it, and plot and plotADay use it to space
        /// points; the default 1 gives 1440 samples per day.
        /// </summary>
        private int lastSampleResolution = 1;
        /// <summary>
        /// Captured on the constructing thread so that worker-thread code can Post or Send work
        /// back to the UI thread.
        /// </summary>
        private SynchronizationContext uiContext;
        private int uiThreadId;

        // constructor...
        public frmFlowGraph()
        {
            InitializeComponent();
            // Falls back to a new WindowsFormsSynchronizationContext when none is current yet on
            // this thread.
            uiContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            uiThreadId = Thread.CurrentThread.ManagedThreadId;

            // The designer fills these combo boxes, so index 0 exists here; the private
            // constructor may later replace or clear the flow and moisture lists.
            cbFlowSource.SelectedIndex = 0;
            cbMoistureSource.SelectedIndex = 0;
            cbSoilSensorLevel.SelectedIndex = 0;
        }
        /// <summary>
        /// Matches refreshBackingDataOnProgramInfo so that method can be started with BeginInvoke
        /// and finished in CallbackMethod.
        /// </summary>
        public delegate void AsyncDelegate(string contextName, bool isSystemMode, bool hiddenMode);

        /// <summary>
        /// Runs on a worker thread after refreshBackingDataOnProgramInfo finishes. It turns on the
        /// theoretical overlay and replots on the UI thread.
        /// </summary>
        public void CallbackMethod(IAsyncResult ar)
        {
            // BeginInvoke passed the delegate itself as the state object; EndInvoke completes the
            // call and rethrows any exception it raised on this worker thread.
            AsyncDelegate dlgt = (AsyncDelegate)ar.AsyncState;
            dlgt.EndInvoke(ar);
            // Post queues the work on the UI thread and returns at once, so this worker thread
            // does not wait for the replot.
            uiContext.Post(delegate
            {
                cbTheoretical.Checked = true;
                cbTheoretical.CheckState = CheckState.Checked;
                ((frmWeatherData)this.MdiParent).updateLanguage();
                // Replots now that myProgramEvents has been copied from the program info window,
                // so the theoretical line can be drawn.
                plot(lastSampleResolution, true, getPlotTypeFromUI(), SensorLevel.single);
            }, null);
        }

        /// <summary>
        /// Runs either directly on the UI thread or on a thread-pool thread through BeginInvoke;
        /// the parameters isSystemMode shadows the field of the same name.
        /// </summary>
        public void refreshBackingDataOnProgramInfo(string contextName, bool isSystemMode, bool hiddenMode)
        {
            // Off the UI thread, Send re-runs this method on the UI thread and blocks until it
            // finishes, so the body below always runs on the UI thread and CallbackMethod starts
            // only after it is done.
            if (Thread.CurrentThread.ManagedThreadId != uiThreadId)
            {
                // While the UI thread is still inside a constructor, this Send cannot complete
                // until that constructor returns and the message loop runs.
                uiContext.Send(delegate { refreshBackingDataOnProgramInfo(contextName, isSystemMode, hiddenMode); }, null);
                return;
            }
            ((frmWeatherData)this.MdiParent).updateLanguage();
            // Receive stays off in system mode, the same rule the private constructor applies.
            if (isSystemMode) tbReceive.Enabled = false;

            // programInfoWindow must be created before this runs; the constructors call
            // showProgramInfo or assign the field first.
            if (programInfoWindow == null)
                MessageBox.Show("programInfoWindow is null");
            else
            {
                // The program info window gets this form twice, as its graph and as its progress
                // or log target, then its event schedule is copied for plot and FindDateRange.
                programInfoWindow.resampleAndShowProgramListing(true, this, this);
                myProgramEvents = programInfoWindow.myProgramEvents;
            }
        }

        /// <summary>
        /// Opens a graph for an existing program info window: it chains to the
        /// loadProgramInfo=false constructor, so no new window or async work is started, and then
        /// refreshes synchronously on the calling thread.
        /// </summary>
        public frmFlowGraph(string contextName, bool isSystemMode, Form parent, frmProgramInfo programInfoWindow)
            : this(contextName, isSystemMode, parent, false)
        {
            // cbTheoretical's CheckedChanged handler is empty, so this does not replot; the next
            // plot call reads the box.
            cbTheoretical.Checked = true;
            // Must be set before the refresh, otherwise refreshBackingDataOnProgramInfo shows its
            // null message.
            this.programInfoWindow = programInfoWindow;
            refreshBackingDataOnProgramInfo(contextName, isSystemMode, false);
            // Marks this form as a secondary graph, so frmFlowGraph_FormClosing leaves the shared
            // program info window open.
            primarySiblingWindow = false;
        }

        /// <summary>
        /// Same as the four-argument loading constructor, except that start and end reach
        /// frmProgramInfo when a new program info window is created.
        /// </summary>
        public frmFlowGraph(string contextName, bool isSystemMode, Form parent, bool loadProgramInfo, DateTime start, DateTime end)
            : this(contextName, isSystemMode, parent)
        {
            // hiddenMode true creates the program info window without showing it.
            bool hiddenMode = true;
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            if (loadProgramInfo)
            {
                // The progress panel is shown and the form repainted before the blocking program
                // info creation, so the text is visible during it.
                progressPanel1.Text = myRM.GetString("ffg_6") + "  ";
                progressPanel1.Value = 0;
                progressPanel1.Visible = true;
                this.Refresh();

                // Creates programInfoWindow synchronously; the async refresh that follows depends
                // on it existing.
                showProgramInfo(contextName, isSystemMode, hiddenMode, start, end);
                AsyncDelegate dlgt = new AsyncDelegate(refreshBackingDataOnProgramInfo);
                // Passes the fields set by the private constructor, which hold the same values as
                // the parameters.
                dlgt.BeginInvoke(this.contextName, this.isSystemMode, hiddenMode, new AsyncCallback(CallbackMethod), dlgt);
            }

            // Runs while the async refresh is still waiting to marshal back, so the first plot has
            // no myProgramEvents and draws no theoretical line.
            initGraphDisplay();
            // This form owns the program info window and closes it in frmFlowGraph_FormClosing.
            primarySiblingWindow = true;
            // Set after the async call starts; CallbackMethod checks the box once the listing loads.
            cbTheoretical.Checked = loadProgramInfo;
        }

        /// <summary>
        /// Loads the program info window using its default date range; otherwise it follows the
        /// same order as the constructor above.
        /// </summary>
        public frmFlowGraph(string contextName, bool isSystemMode, Form parent, bool loadProgramInfo)
            : this(contextName, isSystemMode, parent)
        {
            bool hiddenMode = true;
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            if (loadProgramInfo)
            {
                progressPanel1.Text = myRM.GetString("ffg_6") + "  ";
                progressPanel1.Value = 0;
                progressPanel1.Visible = true;
                this.Refresh();

                showProgramInfo(contextName, isSystemMode, hiddenMode);
                AsyncDelegate dlgt = new AsyncDelegate(refreshBackingDataOnProgramInfo);
                dlgt.BeginInvoke(this.contextName, this.isSystemMode, hiddenMode, new AsyncCallback(CallbackMethod), dlgt);
            }

            initGraphDisplay();
            primarySiblingWindow = true;
            cbTheoretical.Checked = loadProgramInfo;
        }

        /// <summary>
        /// Shared base for the public constructors; it runs before their bodies, so MdiParent,
        /// contextName and the sensor lists exist when they call showProgramInfo or
        /// initGraphDisplay.
        /// </summary>
        private frmFlowGraph(string contextName, bool isSystemMode, Form parent)
            : this()
        {
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            this.Text = myRM.GetString("ffg_0") + " " + contextName;
            this.isSystemMode = isSystemMode;
            this.contextName = contextName;

            // In system mode the unit name stays empty; paths that take the first three characters
            // of currentUnitName are kept away from it by disabling Receive and the soil plots.
            if (isSystemMode)
            {
                currentSystemName = contextName;
                currentUnitName = "";
                tbReceive.Enabled = false;
            }
            else
            {
                currentSystemName = "";
                // In unit mode contextName must have at least three characters, because
                // loadFlowSources, loadMoistureSources and the receive path use its first three
                // characters as the unit code.
                currentUnitName = contextName;
                // Both loaders replace the designer's placeholder entries with database
                // descriptions for this unit.
                loadMoistureSources(isSystemMode);
                loadFlowSources(isSystemMode);
            }

            // Only flow can be plotted in system mode; every other plot type needs unit-level
            // data.
            rbMoisture.Enabled = !isSystemMode;
            rbSensorSalinity.Enabled = !isSystemMode;
            rbSensorTemp.Enabled = !isSystemMode;
            rbCurrent.Enabled = !isSystemMode;
            rbTemperature.Enabled = !isSystemMode;

            // plot and updateWaterMark return early while this is null, and later code casts it to
            // frmWeatherData.
            MdiParent = parent;
            // Index 0 is the "0" entry, which means today only.
            cBoxDaysOfHistory.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets up the chart interaction and then the rest of the form; the constructors call it
        /// once, after any program info window has been created.
        /// </summary>
        public void initGraphDisplay()
        {
            // Selecting flow first makes getPlotTypeFromUI return flow for the initial plot.
            rbFlow.Checked = true;

            m_DataCursorTool = new DataCursorTool();
            m_DataCursorTool.DataCursorMode = default(DataCursorMode);
            m_DataCursorTool.DataCursorChange += new EventHandler(OnDataCursorChange);
            m_DataCursorTool.VerticalAxisConstLineIndex = 0;
            m_DataCursorTool.HorizontalAxisConstLineIndex = 0;
            // The cursor is dragged with the right button, which leaves left drags to the zoom
            // tool, as the help text describes.
            m_DataCursorTool.MouseDragButton = MouseButtons.Right;

            m_DataZoomTool = new DataZoomTool();
            m_DataZoomTool.HorizontalAxisId = 2;
            m_DataZoomTool.VerticalAxisId = 0;
            m_DataZoomTool.ClampValuesToRuler = true;
            // Zooming fully out restores the original axes instead of keeping the last zoom page.
            m_DataZoomTool.ZoomOutResetsAxes = true;
            m_DataZoomTool.MinHorzPageSize = 0.0416f;

            // The first child of chartWrapper1 is the ChartControl; every chart access in this
            // form uses this same cast.
            ChartControl chartControl = (ChartControl)this.chartWrapper1.Controls[0];
            // Clears the chart's default operations so that only the two tools added next are
            // active.
            chartControl.InteractivityOperations.Clear();
            chartControl.InteractivityOperations.Add(m_DataCursorTool);
            chartControl.InteractivityOperations.Add(m_DataZoomTool);
            // Capture changes when a mouse drag ends, for example after a zoom, and both axes are
            // then rescaled to the new ruler page.
            chartControl.MouseCaptureChanged += new EventHandler(frmFlowGraph_MouseCaptureChanged);

            initForm();
        }

        private void frmFlowGraph_MouseCaptureChanged(object sender, EventArgs e)
        {
            setupAndScaleXAxis();
            setupAndScaleYAxis();
        }

        /// <summary>
        /// Order matters: langUpdate loads the resource manager that the receive loop's retry
        /// prompt needs, and the communication field must exist before any receive.
        /// </summary>
        public void initForm()
        {
            langUpdate();
            // The scroll bar is enabled only by setupAndScaleXAxis once the X ruler is paging,
            // that is, zoomed in.
            hScrollBar1.Enabled = false;
            initFormCommParms();
            loadFlowZones();
            // Draws labels, date stripes and an empty measured series; measured points are added
            // only by a receive.
            plot(lastSampleResolution, true, getPlotTypeFromUI(), SensorLevel.single);
        }

        /// <summary>
        /// Fills the flow zone filter from the database when zones are enabled in the
        /// configuration, and otherwise hides the filter and its label.
        /// </summary>
        private void loadFlowZones()
        {
            bool flowZonesEnabled = frmWeatherData.sappConfig.flowZonesEnabled;

            comboFlowZoneFilter.Items.Clear();
            comboFlowZoneFilter.Visible = flowZonesEnabled;
            labelTool1.Visible = flowZonesEnabled;

            if (!flowZonesEnabled) return;

            ArrayList flowZones = DataBeans.Db_FlowZones.getAllFlowZonesInOrder(null);
            // The blank first entry means no filter, which plot recognises by the empty text.
            comboFlowZoneFilter.Items.Add("");
            foreach (Db_FlowZones flowZone in flowZones)
            {
                comboFlowZoneFilter.Items.Add(flowZone.getDesc());
            }
        }

        /// <summary>
        /// Builds the one FieldParameterSpecifier on fdiTextBox1 that a receive fills in;
        /// selectGraph and the receive loop later overwrite its Table, ParmLength, Station,
        /// Schedule, Slot and Parm.
        /// </summary>
        private void initFormCommParms()
        {
            // Table 12 and 2880 slots match the defaults that updateSelectedGraph and selectGraph
            // fall back to.
            FieldParameterSpecifier fps = new FieldParameterSpecifier(12, 4, 0, 0, 0, 2880);

            fdiTextBox1.BlockType = BlockTypeInput.FormattedDataEnglish;
            fdiTextBox1.CommAction = CommAction.Retrieve;
            fdiTextBox1.CommSelection = CommSelection.Current;

            fps.BlockId = 0;
            fps.BlockLength = 0;
            fps.CoalesceAcross = default(CoalesceType);
            fps.DataNibbleLength = 0;
            fps.DataStartPosition = 0;
            fps.DataType = DataTypeConstant.Integer;
            fps.Description = null;
            // Hex encoding matches plotADay, which parses the received text as hexadecimal digits.
            fps.Encoding1 = ParameterEncoding.Hex;
            fps.Encoding2 = default(ParameterEncoding);
            fps.Encoding3 = default(ParameterEncoding);
            fps.Encoding4 = default(ParameterEncoding);
            fps.Encoding5 = default(ParameterEncoding);
            fps.Iof = null;
            fps.KeyName = null;
            fps.PipeOffsetReceive = 0;
            fps.PipeOffsetSend = 0;
            fps.RawData = null;
            fps.ValidateMethod = default(ParmameterValidateMethod);
            fdiTextBox1.FieldParms.Add(fps);

            // The field joins a communication only when the receive loop sets IncludeInComm just
            // before calling receive.
            fdiTextBox1.IncludeInComm = false;
            fdiTextBox1.IncludeInLoad = false;
            fdiTextBox1.IncludeInStore = false;
            fdiTextBox1.Location = new Point(465, 43);
            fdiTextBox1.LogicalDataValidationMethod = default(LogicalValidationMethod);
            fdiTextBox1.Name = "fdiTextBox1";
            fdiTextBox1.PipeByteCount = 0;
            fdiTextBox1.PipeChildDirection = default(PipeChildDirection);
            fdiTextBox1.PipeCrcLength = 0;
            fdiTextBox1.PipeCrcStart = 0;
            fdiTextBox1.PipeCrcType = default(PipeCrcType);
            fdiTextBox1.PipeDeEscapeType = default(PipeDeEscapeType);
            fdiTextBox1.PipeName = null;
            fdiTextBox1.PipeQuery = null;
            fdiTextBox1.PipeQueryRetry = 0;
            fdiTextBox1.PipeQueryType = default(PipeQueryType);
            fdiTextBox1.PipeResponseValidationMethod = null;
            fdiTextBox1.PipeTimeOut = 0;
            fdiTextBox1.PresentationMethod = PresentationMethod.NoValidation;
            fdiTextBox1.PresentationMethod_WriteIn = null;
            fdiTextBox1.SaveDataValidationMethod = default(LogicalValidationMethod);
            fdiTextBox1.Size = new Size(40, 20);
            fdiTextBox1.SofTransformMethod = default(SofTransformMethod);
            fdiTextBox1.TabIndex = 2;
            fdiTextBox1.Visible = false;
        }

        /// <summary>
        /// Each cursor move adds another red X line, green Y line and two value labels without
        /// removing earlier ones; the marks build up until the Erase tool or a replot removes them.
        /// </summary>
        private void OnDataCursorChange(object sender, EventArgs eventargs)
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];
            DataCusorToolEventArgs args = (DataCusorToolEventArgs)eventargs;
            // The X axis uses a DateTime scale, so its values are OLE Automation dates and convert
            // back with FromOADate.
            DateTime cursorTime = DateTime.FromOADate(args.HorizontalAxisValue);

            AxisConstLine constLine = new AxisConstLine();
            constLine.FillEffect.SetSolidColor(Color.FromArgb(255, 0, 0));
            chart.Axis(StandardAxis.PrimaryX).ConstLines.Add(constLine);
            constLine.Value = args.HorizontalAxisValue;

            constLine = new AxisConstLine();
            constLine.FillEffect.SetSolidColor(Color.FromArgb(0, 255, 0));
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Add(constLine);
            constLine.Value = args.VerticalAxisValue;

            AxisLabel yLabel = chart.Axis(StandardAxis.PrimaryY).CustomLabels.Add();
            AxisLabel xLabel = chart.Axis(StandardAxis.PrimaryX).CustomLabels.Add();

            // One decimal place: a cursor value of 12.345 is shown as "12.3".
            yLabel.Text = args.VerticalAxisValue.ToString("F1");
            yLabel.TextProps.Backplane.Visible = true;
            yLabel.LineProps.Pattern = LinePattern.Dot1;
            yLabel.Offset = 5.05f;
            yLabel.Angle = 180;
            yLabel.Value = args.VerticalAxisValue;

            // Shows the time of day only; the day itself can be read from the stripe labels that
            // GenerateDateLabels draws.
            xLabel.Text = cursorTime.ToShortTimeString();
            xLabel.TextProps.Backplane.Visible = true;
            xLabel.LineProps.Pattern = LinePattern.Dot1;
            xLabel.Offset = 15f;
            xLabel.Angle = 270;
            xLabel.Value = args.HorizontalAxisValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads the resource managers and the current culture, then relabels the toolbar and
        /// options; rmStatic is static, so every open graph shares the manager loaded last.
        /// </summary>
        public void langUpdate()
        {
            rm = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            rmStatic = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            tbReceive.Text = rm.GetString("Receive");
            tool2.Text = rm.GetString("Send");
            tool4.Text = rm.GetString("Refresh");
            tool1.Text = rm.GetString("gm_31");
            tool5.Text = rm.GetString("Erase");
            tbHelp.Text = rm.GetString("Help");
            groupBox1.Text = rm.GetString("ffg_3");
            cbWatermark.Text = rm.GetString("Watermark");
            cbTheoretical.Text = rm.GetString("Theoretical");
            tool6.Text = rm.GetString("ffg_4");
            cbTheoretical.Text = rm.GetString("Theoretical");
            labelTool1.Text = rm.GetString("ffg_5");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// hScrollBar1 is created with a range of 0 to 1440 and steps of 60 and 360, which
        /// hScrollBar1_ValueChanged treats as minutes. The order of cbSoilSensorLevel's items
        /// (upper, lower, both) gives the indices 0, 1 and 2 that the receive loop reads, and
        /// "Total" is index 0 of cbFlowSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlowGraph));
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tbReceive = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive", 0);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Send", 1);
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save", 2);
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 3);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Print", 5);
            this.tool5 = new Xceed.SmartUI.Controls.ToolBar.Tool("Erase", 4);
            this.tbHelp = new Xceed.SmartUI.Controls.ToolBar.Tool("Help", 6);
            this.cbFullDays = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Full Days");
            this.tool6 = new Xceed.SmartUI.Controls.ToolBar.Tool("Show Listing", 13);
            this.labelTool1 = new Xceed.SmartUI.Controls.ToolBar.LabelTool("Flow Zone To Plot:");
            this.comboFlowZoneFilter = new Xceed.SmartUI.Controls.ToolBar.ComboBoxTool(17);
            this.progressPanel1 = new Xceed.SmartUI.Controls.StatusBar.ProgressPanel();
            this.tbClose = new Xceed.SmartUI.Controls.ToolBar.Tool("Close", 7);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSoilSensorLevel = new System.Windows.Forms.ComboBox();
            this.rbSensorTemp = new System.Windows.Forms.RadioButton();
            this.rbSensorSalinity = new System.Windows.Forms.RadioButton();
            this.rbCurrent = new System.Windows.Forms.RadioButton();
            this.rbTemperature = new System.Windows.Forms.RadioButton();
            this.cbMoistureSource = new System.Windows.Forms.ComboBox();
            this.rbMoisture = new System.Windows.Forms.RadioButton();
            this.cbFlowSource = new System.Windows.Forms.ComboBox();
            this.rbFlow = new System.Windows.Forms.RadioButton();
            this.lbldays = new System.Windows.Forms.Label();
            this.cBoxDaysOfHistory = new System.Windows.Forms.ComboBox();
            this.cbTheoretical = new System.Windows.Forms.CheckBox();
            this.cbWatermark = new System.Windows.Forms.CheckBox();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.tbSample = new System.Windows.Forms.TextBox();
            this.fdiTextBox1 = new FieldDataItemLibrary.FdiTextBox();
            this.progressPanel2 = new Xceed.SmartUI.Controls.StatusBar.ProgressPanel("progressPanel1");
            this.chartWrapper1 = new chartWrapper();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tbReceive,
            this.tool2,
            this.tool3,
            this.tool4,
            this.tool1,
            this.tool5,
            this.tbHelp,
            this.cbFullDays,
            this.tool6,
            this.labelTool1,
            this.comboFlowZoneFilter,
            this.progressPanel1,
            this.tbClose});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            this.smartToolBar1.Location = new System.Drawing.Point(0, 0);
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.Size = new System.Drawing.Size(1215, 26);
            this.smartToolBar1.TabIndex = 0;
            this.smartToolBar1.Text = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.WindowsClassic;
            // 
            // tbReceive
            // 
            this.tbReceive.AccessibleDefaultActionDescription = "Press";
            this.tbReceive.AccessibleDescription = "";
            this.tbReceive.AccessibleName = "Receive";
            this.tbReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbReceive.ImageIndex = 0;
            this.tbReceive.Name = "tbReceive";
            this.tbReceive.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbReceive.Text = "Receive";
            this.tbReceive.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbReceive_Click);
            // 
            // tool2
            // 
            this.tool2.AccessibleDefaultActionDescription = "Press";
            this.tool2.AccessibleDescription = "";
            this.tool2.AccessibleName = "Send";
            this.tool2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool2.ImageIndex = 1;
            this.tool2.Name = "tool2";
            this.tool2.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool2.Text = "Send";
            this.tool2.Visible = false;
            // 
            // tool3
            // 
            this.tool3.AccessibleDefaultActionDescription = "Press";
            this.tool3.AccessibleDescription = "";
            this.tool3.AccessibleName = "Save";
            this.tool3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool3.ImageIndex = 2;
            this.tool3.Name = "tool3";
            this.tool3.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool3.Text = "Save";
            this.tool3.Visible = false;
            // 
            // tool4
            // 
            this.tool4.AccessibleDefaultActionDescription = "Press";
            this.tool4.AccessibleDescription = "";
            this.tool4.AccessibleName = "Refresh";
            this.tool4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool4.ImageIndex = 3;
            this.tool4.Name = "tool4";
            this.tool4.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool4.Text = "Refresh";
            this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            // 
            // tool1
            // 
            this.tool1.AccessibleDefaultActionDescription = "Press";
            this.tool1.AccessibleDescription = "";
            this.tool1.AccessibleName = "Print";
            this.tool1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool1.ImageIndex = 5;
            this.tool1.Name = "tool1";
            this.tool1.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool1.Text = "Print";
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
            // 
            // tool5
            // 
            this.tool5.AccessibleDefaultActionDescription = "Press";
            this.tool5.AccessibleDescription = "";
            this.tool5.AccessibleName = "Erase";
            this.tool5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool5.ImageIndex = 4;
            this.tool5.Name = "tool5";
            this.tool5.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tool5.Text = "Erase";
            this.tool5.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool5_Click);
            // 
            // tbHelp
            // 
            this.tbHelp.AccessibleDefaultActionDescription = "Press";
            this.tbHelp.AccessibleDescription = "";
            this.tbHelp.AccessibleName = "tbHelp";
            this.tbHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbHelp.ImageIndex = 6;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.OverFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbHelp.Text = "Help";
            this.tbHelp.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbHelp_Click);
            // 
            // cbFullDays
            // 
            this.cbFullDays.Name = "cbFullDays";
            this.cbFullDays.Text = "Full Days";
            this.cbFullDays.Visible = false;
            // 
            // tool6
            // 
            this.tool6.ImageIndex = 13;
            this.tool6.Name = "tool6";
            this.tool6.Text = "Show Listing";
            this.tool6.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool6_Click);
            // 
            // labelTool1
            // 
            this.labelTool1.Name = "labelTool1";
            this.labelTool1.Text = "Flow Zone To Plot:";
            // 
            // comboFlowZoneFilter
            // 
            this.comboFlowZoneFilter.ImageIndex = 17;
            this.comboFlowZoneFilter.Name = "comboFlowZoneFilter";
            this.comboFlowZoneFilter.SelectedItemChanged += new System.EventHandler(this.comboFlowZoneFilter_SelectedItemChanged);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // tbClose
            // 
            this.tbClose.ImageIndex = 7;
            this.tbClose.Name = "tbClose";
            this.tbClose.Text = "Close";
            this.tbClose.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "close_16.ico");
            this.imageList1.Images.SetKeyName(8, "documents_16.ico");
            this.imageList1.Images.SetKeyName(9, "report_16.ico");
            this.imageList1.Images.SetKeyName(10, "02PMAN20.ico");
            this.imageList1.Images.SetKeyName(11, "GRAPH01.ico");
            this.imageList1.Images.SetKeyName(12, "GRAPH09.ico");
            this.imageList1.Images.SetKeyName(13, "sloteditor.ico");
            this.imageList1.Images.SetKeyName(14, "bullet triangle green.ico");
            this.imageList1.Images.SetKeyName(15, "Filter_G.ico");
            this.imageList1.Images.SetKeyName(16, "Next_B.ico");
            this.imageList1.Images.SetKeyName(17, "Triggers.ico");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbSoilSensorLevel);
            this.groupBox1.Controls.Add(this.rbSensorTemp);
            this.groupBox1.Controls.Add(this.rbSensorSalinity);
            this.groupBox1.Controls.Add(this.rbCurrent);
            this.groupBox1.Controls.Add(this.rbTemperature);
            this.groupBox1.Controls.Add(this.cbMoistureSource);
            this.groupBox1.Controls.Add(this.rbMoisture);
            this.groupBox1.Controls.Add(this.cbFlowSource);
            this.groupBox1.Controls.Add(this.rbFlow);
            this.groupBox1.Controls.Add(this.lbldays);
            this.groupBox1.Controls.Add(this.cBoxDaysOfHistory);
            this.groupBox1.Controls.Add(this.cbTheoretical);
            this.groupBox1.Controls.Add(this.cbWatermark);
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1415, 107);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Plot elements to receive / show";
            // 
            // cbSoilSensorLevel
            // 
            this.cbSoilSensorLevel.FormattingEnabled = true;
            this.cbSoilSensorLevel.Items.AddRange(new object[] {
            "upper level",
            "lower level",
            "both"});
            this.cbSoilSensorLevel.Location = new System.Drawing.Point(877, 48);
            this.cbSoilSensorLevel.Name = "cbSoilSensorLevel";
            this.cbSoilSensorLevel.Size = new System.Drawing.Size(120, 24);
            this.cbSoilSensorLevel.TabIndex = 14;
            // 
            // rbSensorTemp
            // 
            this.rbSensorTemp.AutoSize = true;
            this.rbSensorTemp.Location = new System.Drawing.Point(692, 68);
            this.rbSensorTemp.Name = "rbSensorTemp";
            this.rbSensorTemp.Size = new System.Drawing.Size(201, 21);
            this.rbSensorTemp.TabIndex = 13;
            this.rbSensorTemp.TabStop = true;
            this.rbSensorTemp.Text = "Temperature Sensor Zone:";
            this.rbSensorTemp.UseVisualStyleBackColor = true;
            // 
            // rbSensorSalinity
            // 
            this.rbSensorSalinity.AutoSize = true;
            this.rbSensorSalinity.Location = new System.Drawing.Point(692, 42);
            this.rbSensorSalinity.Name = "rbSensorSalinity";
            this.rbSensorSalinity.Size = new System.Drawing.Size(164, 21);
            this.rbSensorSalinity.TabIndex = 12;
            this.rbSensorSalinity.TabStop = true;
            this.rbSensorSalinity.Text = "Salinity Sensor Zone:";
            this.rbSensorSalinity.UseVisualStyleBackColor = true;
            // 
            // rbCurrent
            // 
            this.rbCurrent.AutoSize = true;
            this.rbCurrent.Location = new System.Drawing.Point(1038, 50);
            this.rbCurrent.Name = "rbCurrent";
            this.rbCurrent.Size = new System.Drawing.Size(214, 21);
            this.rbCurrent.TabIndex = 11;
            this.rbCurrent.TabStop = true;
            this.rbCurrent.Text = "Current Draw (Local Outputs)";
            this.rbCurrent.UseVisualStyleBackColor = true;
            // 
            // rbTemperature
            // 
            this.rbTemperature.AutoSize = true;
            this.rbTemperature.Location = new System.Drawing.Point(1038, 68);
            this.rbTemperature.Name = "rbTemperature";
            this.rbTemperature.Size = new System.Drawing.Size(186, 21);
            this.rbTemperature.TabIndex = 10;
            this.rbTemperature.TabStop = true;
            this.rbTemperature.Text = "Temperature (Controller)";
            this.rbTemperature.UseVisualStyleBackColor = true;
            // 
            // cbMoistureSource
            // 
            this.cbMoistureSource.FormattingEnabled = true;
            this.cbMoistureSource.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbMoistureSource.Location = new System.Drawing.Point(877, 17);
            this.cbMoistureSource.Name = "cbMoistureSource";
            this.cbMoistureSource.Size = new System.Drawing.Size(309, 24);
            this.cbMoistureSource.TabIndex = 9;
            // 
            // rbMoisture
            // 
            this.rbMoisture.AutoSize = true;
            this.rbMoisture.Location = new System.Drawing.Point(692, 15);
            this.rbMoisture.Name = "rbMoisture";
            this.rbMoisture.Size = new System.Drawing.Size(173, 21);
            this.rbMoisture.TabIndex = 8;
            this.rbMoisture.TabStop = true;
            this.rbMoisture.Text = "Moisture Sensor Zone:";
            this.rbMoisture.UseVisualStyleBackColor = true;
            // 
            // cbFlowSource
            // 
            this.cbFlowSource.FormattingEnabled = true;
            this.cbFlowSource.Items.AddRange(new object[] {
            "Total",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbFlowSource.Location = new System.Drawing.Point(432, 18);
            this.cbFlowSource.Name = "cbFlowSource";
            this.cbFlowSource.Size = new System.Drawing.Size(242, 24);
            this.cbFlowSource.TabIndex = 7;
            // 
            // rbFlow
            // 
            this.rbFlow.AutoSize = true;
            this.rbFlow.Location = new System.Drawing.Point(320, 20);
            this.rbFlow.Name = "rbFlow";
            this.rbFlow.Size = new System.Drawing.Size(110, 21);
            this.rbFlow.TabIndex = 6;
            this.rbFlow.TabStop = true;
            this.rbFlow.Text = "Flow Source:";
            this.rbFlow.UseVisualStyleBackColor = true;
            // 
            // lbldays
            // 
            this.lbldays.AutoSize = true;
            this.lbldays.Location = new System.Drawing.Point(14, 38);
            this.lbldays.Name = "lbldays";
            this.lbldays.Size = new System.Drawing.Size(214, 17);
            this.lbldays.TabIndex = 5;
            this.lbldays.Text = "Days of history (0 for today only)";
            // 
            // cBoxDaysOfHistory
            // 
            this.cBoxDaysOfHistory.FormattingEnabled = true;
            this.cBoxDaysOfHistory.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.cBoxDaysOfHistory.Location = new System.Drawing.Point(226, 35);
            this.cBoxDaysOfHistory.Name = "cBoxDaysOfHistory";
            this.cBoxDaysOfHistory.Size = new System.Drawing.Size(74, 24);
            this.cBoxDaysOfHistory.TabIndex = 4;
            // 
            // cbTheoretical
            // 
            this.cbTheoretical.AutoSize = true;
            this.cbTheoretical.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbTheoretical.Location = new System.Drawing.Point(370, 47);
            this.cbTheoretical.Name = "cbTheoretical";
            this.cbTheoretical.Size = new System.Drawing.Size(101, 21);
            this.cbTheoretical.TabIndex = 3;
            this.cbTheoretical.Text = "Theoretical";
            this.cbTheoretical.CheckedChanged += new System.EventHandler(this.cbTheoretical_CheckedChanged);
            // 
            // cbWatermark
            // 
            this.cbWatermark.AutoSize = true;
            this.cbWatermark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbWatermark.Location = new System.Drawing.Point(173, 15);
            this.cbWatermark.Name = "cbWatermark";
            this.cbWatermark.Size = new System.Drawing.Size(99, 21);
            this.cbWatermark.TabIndex = 2;
            this.cbWatermark.Text = "Watermark";
            this.cbWatermark.Visible = false;
            this.cbWatermark.CheckedChanged += new System.EventHandler(this.cbWatermark_CheckedChanged);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hScrollBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hScrollBar1.LargeChange = 360;
            this.hScrollBar1.Location = new System.Drawing.Point(103, 497);
            this.hScrollBar1.Maximum = 1440;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(1069, 17);
            this.hScrollBar1.SmallChange = 60;
            this.hScrollBar1.TabIndex = 19;
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            // 
            // tbSample
            // 
            this.tbSample.Location = new System.Drawing.Point(1409, 36);
            this.tbSample.Name = "tbSample";
            this.tbSample.Size = new System.Drawing.Size(39, 22);
            this.tbSample.TabIndex = 16;
            this.tbSample.Visible = false;
            // 
            // fdiTextBox1
            // 
            this.fdiTextBox1.BlockType = CommHelpers.BlockTypeInput.FormattedDataEnglish;
            this.fdiTextBox1.CommAction = CommHelpers.CommAction.Retrieve;
            this.fdiTextBox1.CommSelection = CommHelpers.CommSelection.Current;
            this.fdiTextBox1.IncludeInComm = false;
            this.fdiTextBox1.IncludeInLoad = false;
            this.fdiTextBox1.IncludeInStore = false;
            this.fdiTextBox1.Location = new System.Drawing.Point(1384, 53);
            this.fdiTextBox1.LogicalDataValidationMethod = default(FieldDataItemLibrary.LogicalValidationMethod);
            this.fdiTextBox1.Name = "fdiTextBox1";
            this.fdiTextBox1.PipeByteCount = 0;
            this.fdiTextBox1.PipeChildDirection = default(CommHelpers.PipeChildDirection);
            this.fdiTextBox1.PipeCrcLength = 0;
            this.fdiTextBox1.PipeCrcStart = 0;
            this.fdiTextBox1.PipeCrcType = default(CommHelpers.PipeCrcType);
            this.fdiTextBox1.PipeDeEscapeType = default(CommHelpers.PipeDeEscapeType);
            this.fdiTextBox1.PipeName = null;
            this.fdiTextBox1.PipeQuery = null;
            this.fdiTextBox1.PipeQueryRetry = 0;
            this.fdiTextBox1.PipeQueryType = default(CommHelpers.PipeQueryType);
            this.fdiTextBox1.PipeResponseValidationMethod = null;
            this.fdiTextBox1.PipeTimeOut = 0;
            this.fdiTextBox1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.NoValidation;
            this.fdiTextBox1.PresentationMethod_WriteIn = null;
            this.fdiTextBox1.SaveDataValidationMethod = default(FieldDataItemLibrary.LogicalValidationMethod);
            this.fdiTextBox1.Size = new System.Drawing.Size(48, 22);
            this.fdiTextBox1.SofTransformMethod = default(FieldDataItemLibrary.SofTransformMethod);
            this.fdiTextBox1.TabIndex = 2;
            this.fdiTextBox1.Visible = false;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Text = "progressPanel1";
            // 
            // chartWrapper1
            // 
            this.chartWrapper1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chartWrapper1.Location = new System.Drawing.Point(0, 148);
            this.chartWrapper1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chartWrapper1.Name = "chartWrapper1";
            this.chartWrapper1.Size = new System.Drawing.Size(1215, 344);
            this.chartWrapper1.TabIndex = 17;
            // 
            // frmFlowGraph
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(1215, 519);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.chartWrapper1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.smartToolBar1);
            this.Controls.Add(this.fdiTextBox1);
            this.Controls.Add(this.tbSample);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFlowGraph";
            this.Text = "frmFlowGraph";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFlowGraph_FormClosing);
            this.Load += new System.EventHandler(this.frmFlowGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Acts only while the X ruler is paging; the scroll value is a minute offset from
        /// bigSpanMinDate, so a value of 360 with a range starting at midnight moves the page to
        /// start at 06:00 that day.
        /// </summary>
        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];
            RulerPagingMode mode = chart.Axis(StandardAxis.PrimaryX).Ruler.PagingMode;

            if (mode != RulerPagingMode.None)
            {
                TimeSpan offset = TimeSpan.FromMinutes((double)hScrollBar1.Value);
                DateTime pageBegin = bigSpanMinDate + offset;
                chart.Axis(StandardAxis.PrimaryX).Ruler.CurrentPageBeginValue = pageBegin.ToOADate();
                ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
            }
        }

        /// <summary>
        /// Prints the chart in landscape with 50-hundredths-of-an-inch margins: straight to the
        /// printer normally, or through the print dialog when Ctrl is held during the click.
        /// </summary>
        private void tool1_Click(object sender, SmartItemClickEventArgs e)
        {
            bool showPrintDialog = false;
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) showPrintDialog = true;

            int margin = 50;
            PrintManager printManager = ((ChartControl)this.chartWrapper1.Controls[0]).PrintManager;
            ArrayList printers = new ArrayList();
            printManager.EnumerateInstalledPrinters(printers);

            printManager.Landscape = true;
            printManager.Margins = new System.Drawing.Printing.Margins(margin, margin, margin, margin);

            if (!showPrintDialog)
                printManager.Print();
            else
            {
                // Any exception from the print dialog is caught and ignored, so the form stays
                // usable.
                try
                {
                    printManager.ShowDialog();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// After progressiveErase clears the axis lines, this puts back one red X line and one
        /// green Y line without setting a value; progressiveErase skips its const-line stage when
        /// the first X line's value is 0.
        /// </summary>
        private void addDataCursorConstLines()
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];

            AxisConstLine constLine = new AxisConstLine();
            constLine.FillEffect.SetSolidColor(Color.FromArgb(255, 0, 0));
            chart.Axis(StandardAxis.PrimaryX).ConstLines.Add(constLine);

            constLine = new AxisConstLine();
            constLine.FillEffect.SetSolidColor(Color.FromArgb(0, 255, 0));
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Add(constLine);
        }

        /// <summary>
        /// Draws the selected soil sensor's high threshold as a red line and its low threshold as a
        /// green line, and widens the Y scale so that both lines stay inside it. plot calls it only
        /// for soil moisture.
        /// </summary>
        private void plotSoilsensorThresholdlines()
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];
            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();

            // Combo index 0 is sensor zone 1; without a selection zone 1 is used.
            int sensorZone = 1;
            if (cbMoistureSource.SelectedItem != null)
            {
                sensorZone = cbMoistureSource.SelectedIndex + 1;
            }

            Db_SoilSensors sensor = new Db_SoilSensors();
            // Soil plots are unit-only, so currentUnitName holds at least the three-character unit
            // code here.
            string unitCode = this.currentUnitName.Substring(0, 3);
            sensor.setUnitCode(unitCode);
            sensor.setSensorZone(sensorZone);
            sensor.load();

            AxisConstLine constLine = new AxisConstLine();
            double scaleLimit;

            // A null threshold means none is configured, and that line is skipped.
            if (sensor.getHighThresholdVolumetricPercent() != null)
            {
                float highThreshold = (float)sensor.getHighThresholdVolumetricPercent();
                scaleLimit = chart.Axis(StandardAxis.PrimaryY).NumericScale.Max;
                // For example, a scale maximum of 40 with a high threshold of 45 raises the
                // maximum to 45.
                if (scaleLimit < highThreshold)
                    chart.Axis(StandardAxis.PrimaryY).NumericScale.Max = highThreshold;

                constLine.LineProperties.Color = Color.FromArgb(255, 0, 0);
                constLine.LineProperties.Width = 2;
                constLine.Value = highThreshold;
                chart.Axis(StandardAxis.PrimaryY).ConstLines.Add(constLine);
            }

            if (sensor.getLowThresholdVolumetricPercent() != null)
            {
                float lowThreshold = (float)sensor.getLowThresholdVolumetricPercent();
                // For example, a scale minimum of 10 with a low threshold of 5 lowers the minimum
                // to 5.
                scaleLimit = chart.Axis(StandardAxis.PrimaryY).NumericScale.Min;
                if (scaleLimit > lowThreshold)
                    chart.Axis(StandardAxis.PrimaryY).NumericScale.Min = lowThreshold;

                constLine = new AxisConstLine();
                constLine.LineProperties.Color = Color.FromArgb(0, 255, 0);
                constLine.LineProperties.Width = 2;
                constLine.Value = lowThreshold;
                chart.Axis(StandardAxis.PrimaryY).ConstLines.Add(constLine);
            }
        }
        /// <summary>
        /// unitName is for display purposes only in the graphing window.
        /// </summary>
        private ErrorProvider errorProvider1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbReceive;
        private Tool tool1;
        /// <summary>
        /// Exactly one of these two holds the context name, depending on the mode; plot uses the
        /// matching one in the chart header.
        /// </summary>
        public string currentUnitName;
        public string currentSystemName;
        string contextName;
        private GroupBox groupBox1;
        private CheckBox cbWatermark;
        private HScrollBar hScrollBar1;
        private Tool tool5;
        private CheckBox cbTheoretical;
        private TextBox tbSample;
        private chartWrapper chartWrapper1;
        private Tool tbHelp;
        /// <summary>
        /// Full X range last computed by FindDateRange; the scroll bar's offsets and maximum are
        /// measured from this pair.
        /// </summary>
        private DateTime bigSpanMinDate;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool cbFullDays;
        private Tool tool6;
        private DateTime bigSpanMaxDate;
        /// <summary>
        /// True for forms created with loadProgramInfo; only those close the program info window
        /// when they close.
        /// </summary>
        private bool primarySiblingWindow;
        private frmProgramInfo programInfoWindow;
        private Xceed.SmartUI.Controls.StatusBar.ProgressPanel progressPanel1;
        private Xceed.SmartUI.Controls.StatusBar.ProgressPanel progressPanel2;
        /// <summary>
        /// Stays null until refreshBackingDataOnProgramInfo copies it; plot and FindDateRange skip
        /// theoretical data while it is null.
        /// </summary>
        private EventsLibrary.ProgramEvents myProgramEvents = null;
        private ResourceManager rm;
        private static ResourceManager rmStatic;
        private ComboBoxTool comboFlowZoneFilter;
        private LabelTool labelTool1;
        private Tool tbClose;
        private CultureInfo ci;
        /// <summary>
        /// Measured series created by the most recent plot call; plotADay appends received points
        /// to whichever series this holds.
        /// </summary>
        private LineSeries mLine;
        /// <summary>
        /// Stepped theoretical flow series that plot rebuilds from the program event schedule.
        /// </summary>
        private LineSeries tLine;
        private Label lbldays;
        private ComboBox cBoxDaysOfHistory;
        private RadioButton rbCurrent;
        private RadioButton rbTemperature;
        private ComboBox cbMoistureSource;
        private RadioButton rbMoisture;
        private ComboBox cbFlowSource;
        private RadioButton rbFlow;
        private PointSeries pSeries;
        private RadioButton rbSensorTemp;
        private RadioButton rbSensorSalinity;
        private ComboBox cbSoilSensorLevel;

        /// <summary>
        /// Reads the field version for the unit's three-character code and sets the two capability
        /// flags. These flags decide which soil plots can be received, which table selectGraph
        /// requests and how the receive loop addresses each day.
        /// </summary>
        public void performRequiredFirmwareVersionAdjustments(string unitCode)
        {
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            CommDescriptor cd = new CommDescriptor(true     // scratch event fires
                                                  , unitCode.Substring(0, 3) // this should work regardless of whether the 
                                                  // composed version is used or it is simply a 3 character programID
                                                  );
            cdc.Add(cd);

            versionSupportsAdvancedGraphRetrieval = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsAdvancedGraphRetrieval) == VType.YES;
            versionSupportsAdvancedSoilSensing = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsAdvancedSoilSensing) == VType.YES;
        }

        /// <summary>
        /// Both stay false until the first call to performRequiredFirmwareVersionAdjustments, which
        /// means the older addressing is used.
        /// </summary>
        bool versionSupportsAdvancedGraphRetrieval  = false;
        bool versionSupportsAdvancedSoilSensing = false;


        /// <summary>
        /// Decodes one day of samples from hex text into mLine, one point every sampleResolution
        /// minutes starting at dt. Integer data takes 4 hex characters per sample and float data 8.
        /// A sample marked missing or failing to parse is not added, but its time slot is still
        /// counted.
        /// </summary>
        void plotADay(char[] cArray,
                      DateTime dt,
                      LineSeries mLine,
                      PointSeries pSeries,
                      bool treatFFFFAsZero,
                      bool floatGraph,
                      bool clipFloatValues,
                      int sampleResolution,
                      bool plotScalingOn,
                      float plotScaleFactor,
                      float plotOffsetFactor)
        {
            int start = 0;
            int end = 1440;

            int value;
            float valueF;
            int i = 0;
            int skip = 2;
            bool fillInRequired = true;
            TimeSpan ts = TimeSpan.FromMinutes(sampleResolution);
            StringBuilder sb = new StringBuilder();

            if (floatGraph) skip = 4;

            // Integer division; a resolution of 10 gives 144 samples, and one of 2 gives 720.
            end = 1440 / sampleResolution;

            for (int j = start; j < end; j++)
            {
                // skip is 2 for integers and 4 for floats, so samples start every 4 or every 8
                // characters; the 10th float sample (j=9) starts at character 72.
                i = j * skip * 2;
                valueF = 0;
                value = 0;
                fillInRequired = true;

                // Text that is too short or not hex throws here and is caught; fillInRequired
                // stays true, so that sample is skipped and the loop carries on.
                try
                {
                    // An empty array, which the receive loop passes after a failed receive, adds
                    // no points; the loop only advances the time.
                    if (cArray.Length > 0)
                    {
                        String sb2;
                        if (!floatGraph)
                        {
                            sb2 = cArray[0 + i].ToString()
                            + cArray[0 + 1 + i].ToString()
                            + cArray[0 + 2 + i].ToString()
                            + cArray[0 + 3 + i].ToString();
                            
                            // Four hex digits give 0 to 65535, and 0xFFFF marks a slot with no
                            // sample.
                            value = Int32.Parse(sb2, System.Globalization.NumberStyles.HexNumber);
                        if (value == 0xFFFF)
                    fillInRequired = true;
                else
                    fillInRequired = false;

                if(treatFFFFAsZero &&
                    value == 0xFFFF)
                            value = 0;
                        }
                else
                {
                    i = j * 2 * (skip);

                        sb2 = cArray[0 + i].ToString()
                            + cArray[0 + 1 + i].ToString()
                            + cArray[0 + 2 + i].ToString()
                            + cArray[0 + 3 + i].ToString()
                            + cArray[0 + 4 + i].ToString()
                            + cArray[0 + 5 + i].ToString()
                            + cArray[0 + 6 + i].ToString()
                            + cArray[0 + 7 + i].ToString();

                        // Eight hex characters are decoded into a single-precision value by
                        // CommHelpers.Convert; NaN marks a missing sample.
                        valueF = CommHelpers.Convert.ByteStreamToFloat(sb2,8);

                            sb = new StringBuilder();
                            sb.Append(CommHelpers.Convert.FloatToByteStream(valueF, 8));

                            if (Single.IsNaN(valueF))
                                fillInRequired = true;
                            else
                                fillInRequired = false;

                        // Only float samples are range-checked: anything below -100 or above 2000,
                        // such as 2500, beeps and is dropped.
                        if (!fillInRequired && clipFloatValues)
                        {
                            if (valueF < -100 | valueF > 2000)
                            {
                                System.Console.Beep(5000, 80);
                                fillInRequired = true;
                            }
                        }
                    }
                    }
                }
            catch 
                    {
                    }

                // Linear correction (value − offset) × scale; for example, the metric temperature
                // settings turn 212 into (212 − 32) × 0.55555 ≈ 99.999.
                if (plotScalingOn && floatGraph)
                {
                    valueF = (valueF - plotOffsetFactor) * plotScaleFactor;         
                }
            else if (plotScalingOn && !floatGraph)
            {
                // The scaled integer is cast back with truncation toward zero.
                value = (int)(((float)value - plotOffsetFactor) * plotScaleFactor);
                }

                // AddXY takes the Y value first and the OLE Automation date as X, which the series
                // reads because UseXValues is set.
                if (!fillInRequired && !floatGraph) mLine.AddXY((double)value, dt.ToOADate());

                if (!fillInRequired && floatGraph)
                {
                    mLine.AddXY((double)valueF, dt.ToOADate());
                }
                // Advances for every slot, plotted or not, so sample j always sits at dt + j ×
                // resolution.
                dt += ts;

            }

            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
        }


        /// <summary>
        /// The first checked option wins, in this order, and flow is the fallback when nothing is
        /// checked.
        /// </summary>
        PlotType getPlotTypeFromUI()
        {
            if (rbMoisture.Checked)
                return PlotType.soilMoisture;
            else if (rbSensorSalinity.Checked)
                return PlotType.soilSalinity;
            else if (rbSensorTemp.Checked)
                return PlotType.soilTemp;
            else if (rbFlow.Checked)
                return PlotType.flow;
            else if (rbTemperature.Checked)
                return PlotType.temperature;
            else if (rbCurrent.Checked)
                return PlotType.electricalCurrent;
            else
                return PlotType.flow;
        }
        /// <summary>
        /// Rebuilds the chart for one plot type: header, axis titles, date range with day stripes,
        /// soil threshold lines, a new empty measured series and, for flow with Theoretical
        /// checked, the theoretical step line. Received points are added afterwards by plotADay.
        /// With clearChartSeries false, earlier series stay, so upper and lower levels overlay.
        /// </summary>
        void plot(int sampleResolution, 
            bool clearChartSeries, 
            PlotType plotType, 
            SensorLevel sensorLevel)
        {
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            // Here this flag only decides whether threshold lines are drawn; plotADay's clipping
            // is controlled by the receive loop's own flag.
            bool clipFloatValues = false;
            string unitName = "";
            string s = "";
            string w = "";
            string graphTitle = "";
            Color mLineColor = System.Drawing.Color.Green;
            float markerSize = 0.1f;

            // check if MdiParent has been set
            if (this.MdiParent == null) return;

            char degreeSymbol = '\u00B0';
            if (plotType == PlotType.soilMoisture)
            {
                // Combo index 2 gives " Moisture Zone: 3  ".
                s = string.Format(" Moisture Zone: {0}  ", cbMoistureSource.SelectedIndex + 1);
                clipFloatValues = true;
                
                if (sensorLevel == SensorLevel.lower)
                    unitName = string.Format("{0} {1}", s, "lower level");
                else if (sensorLevel == SensorLevel.upper)
                    unitName = string.Format("{0} {1}", s, "upper level");
                else
                    unitName = string.Format("{0} {1}", s, "");

                markerSize = 0.4f;
                if (sensorLevel == SensorLevel.lower)
                    mLineColor = System.Drawing.Color.Black;
                else
                    mLineColor = System.Drawing.Color.Blue;


                // Soil moisture is the only type that sets clipFloatValues, so it is the only one
                // that gets threshold lines.
                graphTitle = "Volumetric Moisture";
            }
            else if (plotType == PlotType.soilSalinity)
            {
                s = string.Format(" Salinity Zone: {0}  ", cbMoistureSource.SelectedIndex + 1);
                clipFloatValues = false;
                
                if (sensorLevel == SensorLevel.lower)
                    unitName = string.Format("{0} {1}", s, "lower level");
                else if (sensorLevel == SensorLevel.upper)
                    unitName = string.Format("{0} {1}", s, "upper level");
                else
                    unitName = string.Format("{0} {1}", s, "");

                // Salinity and soil temperature keep the default green line except for the lower
                // level.
                if (sensorLevel == SensorLevel.lower)
                    mLineColor = System.Drawing.Color.Black;
                graphTitle = "Salinity";
            }
            else if (plotType == PlotType.soilTemp)
            {
                s = string.Format(" Soil Temperature Zone: {0} ", cbMoistureSource.SelectedIndex + 1);
                clipFloatValues = false;
                
                if (sensorLevel == SensorLevel.lower)
                    unitName = string.Format("{0} {1}", s, "lower level");
                else if (sensorLevel == SensorLevel.upper)
                    unitName = string.Format("{0} {1}", s, "upper level");
                else
                    unitName = string.Format("{0} {1}", s, "");

                if (sensorLevel == SensorLevel.lower)
                    mLineColor = System.Drawing.Color.Black;

                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                    graphTitle = "Soil Temperature " + degreeSymbol + "C";
                else
                    graphTitle = "Soil Temperature " + degreeSymbol + "F";
            }
            else if (plotType == PlotType.flow)
            {
                // Index 0 is total flow, indices 1 and 2 are named meters, and any other index is
                // printed as a number, so index 5 gives " Flow Source: 5  ".
                if (cbFlowSource.SelectedIndex == 0)
                    s = string.Format(" Flow Source: Total Flow ");
                else if (cbFlowSource.SelectedIndex == 1)
                    s = string.Format(" Flow Source: Meter 1 ");
                else if (cbFlowSource.SelectedIndex == 2)
                    s = string.Format(" Flow Source: Meter 2 ");
                else
                    s = string.Format(" Flow Source: {0}  ", cbFlowSource.SelectedIndex);

                // If the configured flow unit is none of these three, the axis title has no unit
                // suffix.
                if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.GPM)
                    w = myRM.GetString("gm_gal_rate");
                else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.LPM)
                    w = myRM.GetString("gm_liters_rate");
                else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.M3PH)
                    w = myRM.GetString("gm_cubicMeters_rate");

                clipFloatValues = false;
                graphTitle = myRM.GetString("Flow Rate") + " " + w;
                unitName = myRM.GetString("ffg_2");

                // The series name for flow is the source text built above.
                unitName = s;
            }
            else if (plotType == PlotType.temperature)
            {
                // Controller temperature and current leave s empty, so the header shows only the
                // unit or system name.
                clipFloatValues = false;
                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                    unitName = "Temperature " + degreeSymbol + "C";
                else
                    unitName = "Temperature " + degreeSymbol + "F";
                graphTitle = unitName;
            }
            else if (plotType == PlotType.electricalCurrent)
            {
                clipFloatValues = false;
                unitName = "Current (mA)";
                graphTitle = unitName;
            }


            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];

            if (clearChartSeries)
                chart.Series.Clear();

            // Y const lines are always cleared, which removes old threshold lines and cursor Y
            // lines; X const lines and custom labels are left as they are.
            chart.Axis(StandardAxis.PrimaryY).ConstLines.Clear();


            int leftMargin = 12;
            int rightMargin = 95;
            int topMargin = 20;
            int bottomMargin = 77;

            chart.MarginMode = MarginMode.Manual;

            ((ChartControl)this.chartWrapper1.Controls[0]).Background.FillEffect.SetGradient(Xceed.Chart.GraphicsCore.GradientStyle.Linear, Xceed.Chart.GraphicsCore.GradientVariant.Unlike, Color.White, Color.Thistle);

            Legend legend = ((ChartControl)this.chartWrapper1.Controls[0]).Legends[0];
            legend.Data.MarkSize = 10;
            legend.Data.TextProps.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            // The first plot creates the header label and later plots reuse it and replace its
            // text, so the flow zone suffix added below never builds up.
            ChartLabel chartLabel;
            if (((ChartControl)this.chartWrapper1.Controls[0]).Labels.Count == 0)
            {
                if (this.isSystemMode)
                    chartLabel = ((ChartControl)this.chartWrapper1.Controls[0]).Labels.AddHeader(string.Format("{0} {1}",this.currentSystemName, s));
                else
                    chartLabel = ((ChartControl)this.chartWrapper1.Controls[0]).Labels.AddHeader(string.Format("{0} {1}", this.currentUnitName, s));
            }
            else
            {
                if (this.isSystemMode)
                ((ChartControl)this.chartWrapper1.Controls[0]).Labels[0].Text = string.Format("{0} {1}", this.currentSystemName, s);
                else
                    ((ChartControl)this.chartWrapper1.Controls[0]).Labels[0].Text = string.Format("{0} {1}", this.currentUnitName, s);
                chartLabel = ((ChartControl)this.chartWrapper1.Controls[0]).Labels[0];
            }

            chartLabel.TextProps.Backplane.Visible = false;
            chartLabel.TextProps.Font = new Font("Microsoft Sans Serif", 16.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            chartLabel.TextProps.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Left;
            chartLabel.TextProps.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Top;
            chartLabel.HorizontalMargin = 2;
            chartLabel.VerticalMargin = 2;

            // LEFT
            chart.Axis(StandardAxis.PrimaryY).ScaleMode = AxisScaleMode.Numeric;
            chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMin = true;
            chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMax = true;
            chart.Axis(StandardAxis.PrimaryY).NumericScale.MajorTickMode = MajorTickModeNumeric.Auto;
            chart.Axis(StandardAxis.PrimaryY).Text.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis(StandardAxis.PrimaryY).TitleText.TextOverlapsImage = false;
            chart.Axis(StandardAxis.PrimaryY).Title = graphTitle;
            chart.Axis(StandardAxis.PrimaryY).TitleText.Font = new Font("Microsoft Sans Serif", 14.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis(StandardAxis.PrimaryY).TitleText.Orientation = 90;
            chart.Axis(StandardAxis.PrimaryY).TitleText.Offset = new PointF(-100f, 0f);


            // BOTTOM
            chart.Axis(StandardAxis.PrimaryX).AxisStyle = Xceed.Chart.Core.AxisStyle.BackFormat;
            chart.Axis(StandardAxis.PrimaryX).Border.Width = 1;
            chart.Axis(StandardAxis.PrimaryX).ScaleMode = Xceed.Chart.Core.AxisScaleMode.DateTime;
            chart.Axis(StandardAxis.PrimaryX).ValueFormatting.Format = ValueFormat.CustomFormat;
            // Time labels follow the short time pattern of the parent's startup culture.
            string timeFormatString = ((frmWeatherData)this.MdiParent).startupCultureInfo.DateTimeFormat.ShortTimePattern;
            chart.Axis(StandardAxis.PrimaryX).ValueFormatting.CustomFormat = timeFormatString;


            // FindDateRange also stores the full range and redraws the day stripes and labels; the
            // step is one twenty-fourth of the range, for example 3 hours for a 3-day range.
            TimeSpan stepSize = FindDateRange(cbTheoretical.Checked);
            chart.Axis(StandardAxis.PrimaryX).DateTimeScale.MajorTickMode = MajorTickModeDateTime.CustomStep;
            chart.Axis(StandardAxis.PrimaryX).DateTimeScale.CustomStep = stepSize;

            chart.Axis(StandardAxis.PrimaryX).Text.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis(StandardAxis.PrimaryX).StaggerTexts = true;
            chart.Axis(StandardAxis.PrimaryX).StaggerLevels = 3;
            chart.Axis(StandardAxis.PrimaryX).StaggerOffset = 4;

            chart.Axis(StandardAxis.Depth).Visible = false;
            chart.Axis(StandardAxis.PrimaryX).SetMajorShowAtWall(Xceed.Chart.Core.ChartWallType.Bottom, true);

            // Builds the plot area rectangle from the margins: left 12, top 20, width 83 and
            // height 57.
            chart.Margins = new RectangleF(leftMargin, topMargin, rightMargin - leftMargin, bottomMargin - topMargin);
            chart.Depth = 40;


            if (clipFloatValues)
            plotSoilsensorThresholdlines();

            // A new measured series is added on every call; the receive loop relies on mLine
            // pointing at it.
            mLine = (LineSeries)chart.Series.Add(SeriesType.Line);

            mLine.LineStyle = LineSeriesStyle.Solid;
            mLine.Appearance.LineMode = AppearanceLineMode.Single;
            mLine.LineBorder.Color = mLineColor;
            mLine.LineBorder.Width = 2;
            mLine.Name = unitName;
            mLine.DataLabels.Mode = DataLabelsMode.None;
            mLine.Markers.Visible = true;
            mLine.Markers.Border.Color = mLineColor;
            mLine.Markers.FillEffect.Color = mLineColor;
            mLine.Markers.Height = markerSize;
            mLine.Markers.Width = markerSize;
            mLine.Markers.Style = PointStyle.Circle;
            mLine.UseXValues = true;

            // show theoretical line...
            // if theoretical is not checked then don't even bother, there's no point in slowing things down
            if (cbTheoretical.Checked && rbFlow.Checked)
            {
                if (myProgramEvents != null)
                {
                    DateTime start = programInfoWindow.getStartDate();
                    DateTime end = programInfoWindow.getEndDate();

                    bool flowZoneConstrained = false;
                    int flowZoneConstrainedID = -1;
                    // A non-blank zone whose ID lookup returns -1 leaves the line unfiltered and
                    // the header unchanged.
                    if (comboFlowZoneFilter.SelectedItem != null && !comboFlowZoneFilter.SelectedItem.Text.Equals(""))
                    {
                        flowZoneConstrainedID = DataBeans.Db_FlowZones.getFlowZoneID(null, comboFlowZoneFilter.SelectedItem.Text);
                        if (flowZoneConstrainedID != -1)
                        {
                            flowZoneConstrained = true;
                            ChartLabel headerLabel = ((ChartControl)this.chartWrapper1.Controls[0]).Labels[0];
                            headerLabel.Text = headerLabel.Text + " - " + myRM.GetString("ffg_7") + ": [" + comboFlowZoneFilter.SelectedItem.Text + "]";
                        }
                    }

                    // Recomputes the X range and scroll bar state before the theoretical points
                    // are added.
                    setupAndScaleXAxis();
                    bool fullDays = cbFullDays.Checked;

                    tLine = (LineSeries)chart.Series.Add(SeriesType.Line);

                    tLine.LineStyle = LineSeriesStyle.Solid;
                    tLine.Appearance.LineMode = AppearanceLineMode.Single;
                    tLine.LineBorder.Color = Color.Blue;
                    tLine.LineBorder.Width = 2;
                    
                    tLine.Name = myRM.GetString("Theoretical");
                    tLine.DataLabels.Mode = DataLabelsMode.None;
                    tLine.Markers.Visible = false;

                    // yy holds the level of the previous event and xx the level of the current
                    // one.
                    int yy = 0, xx = 0;

                    SortedList<DateTime, EventScheduleEntry> sl = myProgramEvents.eventScheduleList;
                    bool before = false;


                    foreach (EventScheduleEntry ese in myProgramEvents.eventScheduleList.Values)
                    {
                        // IndexOfValue finds the first entry equal to ese, so the matching key is
                        // right only while each entry object appears once in the schedule.
                        int idx = sl.IndexOfValue(ese);
                        DateTime key = sl.Keys[idx];

                        // If the first event is after the window start, the line runs at zero from
                        // the start to one minute before that event.
                        if (idx == 0 && key > start)
                        {
                            yy = 0;
                            tLine.AddXY((double)yy, start.ToOADate());
                            tLine.AddXY(yy, (key - TimeSpan.FromMinutes(1)).ToOADate());
                        }
                        // When events before the window exist, the level of the last of them is
                        // drawn at the window start, so the line enters the window at the right
                        // height.
                        if (before && key > start)
                        {
                            tLine.AddXY((double)yy, start.ToOADate());
                            before = false;
                        }
                        if (flowZoneConstrained)
                        {
                            if (ese.FlowZonesTotalFlow.ContainsKey(flowZoneConstrainedID))
                                xx = ese.FlowZonesTotalFlow[flowZoneConstrainedID];
                            else
                                xx = 0;
                        }
                        else
                            xx = ese.TotalFlow;

                        // Events before the window start draw nothing, but their level is carried
                        // forward in yy.
                        if (key < start)
                        {
                            before = true;
                            yy = xx;
                            continue;
                        }
                        // The schedule is sorted by time, so the first event at or after the end
                        // stops the loop.
                        if (key >= end)
                        {
                            break;

                        }

                        // With full days, a zero point at midnight of the first event's day
                        // extends the line back to the day boundary.
                        if (idx == 0 && fullDays)
                        {
                            DateTime showStart = new DateTime(key.Year, key.Month, key.Day, 0, 0, 0);
                            if (showStart < key)
                                tLine.AddXY((double)0, showStart.ToOADate());
                        }

                        // Each step keeps the previous level until one minute before the event and
                        // then jumps: events at 06:00 (10) and 07:00 (0) give points 06:00→10,
                        // 06:59→10 and 07:00→0.
                        if (idx != 0)
                            tLine.AddXY((double)yy, (key - TimeSpan.FromMinutes(1)).ToOADate());

                        tLine.AddXY((double)xx, key.ToOADate());
                        yy = xx;

                        // With full days, at the last index of the parent's global schedule list a
                        // zero point is added at the following midnight.
                        if (idx == ((frmWeatherData)this.MdiParent).globalProgramEvents.eventScheduleList.Values.Count - 1 && fullDays)
                        {
                            DateTime showEnd = new DateTime(key.Year, key.Month, key.Day, 0, 0, 0) + TimeSpan.FromDays(1);
                            if (showEnd > key)
                                tLine.AddXY((double)0, showEnd.ToOADate());
                        }

                    }
                    tLine.UseXValues = true;

                }
            }



            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();

        }

        /// <summary>
        /// Sets the X range from midnight days of history ago to midnight tomorrow, widened to the
        /// program events' display dates when theoretical data is included and both dates exist. It
        /// stores the range in bigSpanMinDate/bigSpanMaxDate, redraws the day bands and returns a
        /// tick step of one twenty-fourth of the span. For example, days=0 gives a 24-hour range
        /// with 60-minute steps.
        /// </summary>
        private TimeSpan FindDateRange(bool includeTheoreticalData)
        {
            // The items are "0" to "14" in order, so the index equals the number of days.
            int days = cBoxDaysOfHistory.SelectedIndex;

            DateTime minDate, maxDate, histDate, todayDate, tomorrowDate;
            TimeSpan retTS, diffTS;
            DateTime tempDT = DateTime.Now;

            DateTime histBaseDate = tempDT - TimeSpan.FromDays(days);
            DateTime smallestMax = tempDT + TimeSpan.FromDays(1);

            // smallest max
            minDate = tempDT;
            histDate = tempDT;
            maxDate = tempDT;

            todayDate = tempDT;
            tomorrowDate = tempDT;
            tomorrowDate = new DateTime(smallestMax.Year, smallestMax.Month, smallestMax.Day, 0, 0, 0);
            histDate = new DateTime(histBaseDate.Year, histBaseDate.Month, histBaseDate.Day, 0, 0, 0);
            minDate = histDate;
            maxDate = tomorrowDate;

            if (includeTheoreticalData)
            {
                DateTime? ludate;
                DateTime? hudate;
                ludate = null;
                hudate = null;
                if (myProgramEvents != null)
                    myProgramEvents.getUDCGuiDisplayDates(out ludate, out hudate);
                
                if (ludate.HasValue && hudate.HasValue)
                {
                    // The program dates can only widen the range, never shrink it below the
                    // history window.
                    minDate = ludate.HasValue && ludate.Value < histDate ? ludate.Value : histDate;
                    maxDate = hudate.HasValue && hudate.Value > tomorrowDate ?  hudate.Value : tomorrowDate;
                }

            }
            bigSpanMinDate = minDate;
            bigSpanMaxDate = maxDate;

            diffTS = bigSpanMaxDate - bigSpanMinDate;
            retTS = TimeSpan.FromMinutes( diffTS.TotalMinutes / 24);

            // Partial days round up, so a 2.5-day span gets 3 bands and 3 labels.
            GenerateDateLabels(minDate, (int) Math.Ceiling( diffTS.TotalDays ) );

            return retTS;
        }

        /// <summary>
        /// Shades every second day band, starting with the second day, and adds one rotated "MMM
        /// dd" label at noon of each day. Stripes are cleared first; custom labels are added
        /// without clearing.
        /// </summary>
        void GenerateDateLabels(DateTime startAt, int nTotalDays)
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];

            DateTime startDate;
            DateTime endDate;
            TimeSpan span = new TimeSpan(1, 0, 0, 0);
            Font ChartFont = new Font("Arial", 9, FontStyle.Bold);
            Axis axis = chart.Axis(StandardAxis.PrimaryX); //axis

            startDate = new DateTime(startAt.Year, startAt.Month, startAt.Day, 0, 0, 0); //start date
            endDate = startDate + span; //end date

            bool eq = true;

            // must clear the strip list first...
            axis.Stripes.Clear();

            for (int k = 0; k < nTotalDays; k++)
            {
                // eq starts true, so days 0, 2 and 4 stay plain while days 1, 3 and 5 get a light
                // stripe.
                if (eq == false) // create strips by even-odd selection
                {
                    AxisStripe strip = axis.Stripes.Add(startDate.ToOADate(), endDate.ToOADate());
                    strip.FillEffect.SetSolidColor(Color.FromArgb(225, 225, 255));
                }
                eq = !eq;

                startDate += span;
                endDate += span;
            }

            //creating axis labels
            startDate = new DateTime(startAt.Year, startAt.Month, startAt.Day, 12, 0, 0); //start date

            for (int k = 0; k < nTotalDays; k++)
            {
                AxisLabel lbl = axis.CustomLabels.Add(); //add label

                lbl.Value = startDate.ToOADate();	//calc position
                lbl.Offset = 58.5f;	//vert. position			
                lbl.Angle = 90;		//text orientation
                lbl.TextProps.Font = ChartFont;
                lbl.Text = startDate.ToString("MMM dd");
                lbl.TextProps.Backplane.Visible = true;
                lbl.LineProps.Width = 0;
                lbl.LineProps.Color = Color.DarkSeaGreen;
                lbl.LineProps.Pattern = LinePattern.Dot1;

                startDate += span;
            }

        }

        public bool send(bool unattendedMode, bool showHistory)
        {
            // Forwards to the three-argument overload with no notification.
            return send(unattendedMode, showHistory, null);
        }
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {
            return true;
        }

        /// <summary>
        /// The ICommunication entry point: it returns false when Receive is disabled (system mode)
        /// and otherwise runs the on-screen receive, returning true whatever the individual days
        /// returned.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory)
        {
            if (!this.tbReceive.Enabled) return false;
            receiveFlowAsIndicatedOnScreen(unattendedMode, showHistory);
            return true;
        }

        /// <summary>
        /// Receives and plots the selected data. For each wanted sensor level it selects the table,
        /// starts a new series through plot, then for each day from oldest to today sets the day's
        /// address, receives into fdiTextBox1 and decodes the text with plotADay. A failed day
        /// prompts Yes/No to retry.
        /// </summary>
        private void receiveFlowAsIndicatedOnScreen(bool unattendedMode, bool showHistory)
        {
            bool treatFFFFAsZero = false;
            // plotADay checks this only for float data, so only soil plots are range-clipped.
            bool clipFloatValues = true;
            bool floatGraph = false;
            bool plotUpperLevel = false;
            bool plotLowerLevel = false;
            bool soilSensorPlot = false;
            bool clearChartSeries = true;

            performRequiredFirmwareVersionAdjustments(currentUnitName);

            // Soil plots need newer firmware; without the matching flag the method returns without
            // plotting or prompting.
            if (rbMoisture.Checked && !versionSupportsAdvancedGraphRetrieval) return;
            if (rbSensorSalinity.Checked && !versionSupportsAdvancedSoilSensing) return;
            if (rbSensorTemp.Checked && !versionSupportsAdvancedSoilSensing) return;

            if (rbMoisture.Checked || rbSensorSalinity.Checked || rbSensorTemp.Checked)
                soilSensorPlot = true;

            if (soilSensorPlot)
            {
                // A level index of -1 leaves both flags false, so a soil plot then receives
                // nothing.
                if (cbSoilSensorLevel.SelectedIndex == 0) plotUpperLevel = true;
                if (cbSoilSensorLevel.SelectedIndex == 1) plotLowerLevel = true;
                if (cbSoilSensorLevel.SelectedIndex == 2)
                {
                    plotLowerLevel = true;
                    plotUpperLevel = true;
                }
            }

            SensorLevel[] levels = { SensorLevel.upper, SensorLevel.lower };
            foreach (SensorLevel level in levels)
            {
                bool upperLevel = level == SensorLevel.upper;
                // Non-soil plots run one pass under the upper level; soil plots run the upper, the
                // lower or both. With "both", the second pass keeps the first series because
                // clearChartSeries is then false.
                bool wanted = upperLevel ? (!soilSensorPlot || plotUpperLevel) : (soilSensorPlot && plotLowerLevel);
                if (!wanted) continue;

                // Must come before plot and plotADay, because it sets lastSampleResolution and the
                // field parameters they depend on.
                updateSelectedGraph(upperLevel);
                if (rbMoisture.Checked || rbSensorSalinity.Checked || rbSensorTemp.Checked) floatGraph = true;

                int daysOfHistory = cBoxDaysOfHistory.SelectedIndex;
                plot(lastSampleResolution, clearChartSeries, getPlotTypeFromUI(), level);
                clearChartSeries = false;

                performRequiredFirmwareVersionAdjustments(currentUnitName);

                // Days run from oldest to newest; with 2 days of history the passes are day 2, day
                // 1 and then day 0 (today).
                for (int day = daysOfHistory; day >= 0; day--)
                {
                    foreach (FieldParameterSpecifier fps in fdiTextBox1.FieldParms)
                    {
                        // Newer firmware addresses each day by slot; older firmware only switches
                        // Parm between 4 for today and 0 for earlier days.
                        if (versionSupportsAdvancedGraphRetrieval)
                        {
                            fps.Slot = day;
                            fps.Parm = 0;
                        }
                        else
                            fps.Parm = (day == 0) ? 4 : 0;
                    }

                    // Adds the field to the communication that receive starts next.
                    fdiTextBox1.IncludeInComm = true;

                    bool retry = true;
                    while (retry)
                    {
                        bool received = receive(true, false, null);
                        // Stays empty when the receive fails, so plotADay then adds no points for
                        // this attempt.
                        char[] data = new char[0];

                        if (received)
                        {
                            retry = false;
                            data = fdiTextBox1.Text.ToCharArray();
                        }
                        else if (MessageBox.Show(rm.GetString("ffg_8"), "Sentinel", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            retry = false;
                        }

                        DateTime dayStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
                        // For example, day 2 starts at midnight two days before today.
                        dayStart += TimeSpan.FromDays(-1 * day);

                        float plotScaleFactor = 1f;
                        float plotOffsetFactor = 0f;
                        bool plotScalingOn = false;

                        if (rbMoisture.Checked && cbMoistureSource.SelectedItem != null)
                        {
                            Db_SoilSensors sensor = new Db_SoilSensors();
                            sensor.setUnitCode(currentUnitName.Substring(0, 3));
                            sensor.setSensorZone(cbMoistureSource.SelectedIndex + 1);
                            sensor.load();

                            // The sensor's water scale and offset are applied only when both are
                            // configured.
                            if (sensor.getWaterScaleFactor() != null && sensor.getWaterOffsetFactor() != null)
                            {
                                plotScaleFactor = float.Parse(sensor.getWaterScaleFactor().ToString());
                                plotOffsetFactor = float.Parse(sensor.getWaterOffsetFactor().ToString());
                                plotScalingOn = true;
                            }
                        }
                        else if (rbSensorTemp.Checked || rbTemperature.Checked)
                        {
                            // Metric display converts Fahrenheit readings with (value − 32) ×
                            // 0.55555; imperial display plots the raw value.
                            if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                            {
                                plotScaleFactor = 0.55555f;
                                plotOffsetFactor = 32f;
                                plotScalingOn = true;
                            }
                        }

                        // Appends to the series created by the last plot call.
                        plotADay(data, dayStart, mLine, pSeries, treatFFFFAsZero, floatGraph, clipFloatValues, lastSampleResolution, plotScalingOn, plotScaleFactor, plotOffsetFactor);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the interactive receive directly, without checking whether tbReceive is enabled.
        /// </summary>
        private void tbReceive_Click(object sender, SmartItemClickEventArgs e)
        {
            receiveFlowAsIndicatedOnScreen(false, false);
        }

        private void showHelp()
        {
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            // The resource key is the English help text itself.
            string helpText = string.Format(myRM.GetString("Right click to mark location, left drag to zoom, left click to reset.") + "\n");
            MessageBox.Show(helpText, "Sentinel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tbHelp_Click(object sender, SmartItemClickEventArgs e)
        {
            showHelp();
        }

        private void tool4_Click(object sender, SmartItemClickEventArgs e)
        {
            // Clears every series, including received measured points, and redraws the theoretical
            // line from the current settings.
            plot(lastSampleResolution, true, getPlotTypeFromUI(), SensorLevel.single);
        }

        private void tool5_Click(object sender, SmartItemClickEventArgs e)
        {
            progressiveErase(false);
        }

        /// <summary>
        /// Each press removes one layer: first the cursor const lines when the first X line has a
        /// nonzero value, otherwise all custom labels on both axes (cursor values and date labels),
        /// otherwise every series. erased makes sure only one stage runs, unless eraseAll is set.
        /// </summary>
        private void progressiveErase(bool eraseAll)
        {
            bool erased = false;
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];

            if (eraseAll || !erased && chart.Axis(StandardAxis.PrimaryX).ConstLines.Count > 0)
            {
                AxisConstLine constLine = chart.Axis(StandardAxis.PrimaryX).ConstLines[0];
                if (constLine.Value != 0)
                {
                    chart.Axis(StandardAxis.PrimaryX).ConstLines.Clear();
                    chart.Axis(StandardAxis.PrimaryY).ConstLines.Clear();
                    erased = true;
                    // Puts back the unvalued baseline lines, so the next press moves on to the
                    // label stage.
                    addDataCursorConstLines();
                }
            }

            if (eraseAll || !erased && chart.Axis(StandardAxis.PrimaryX).CustomLabels.Count > 0)
            {
                chart.Axis(StandardAxis.PrimaryX).CustomLabels.Clear();
                chart.Axis(StandardAxis.PrimaryY).CustomLabels.Clear();
                erased = true;
            }

            if (eraseAll || !erased)
            {
                chart.Series.Clear();
                erased = true;
            }

            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
        }

        private void cbWatermark_CheckedChanged(object sender, EventArgs e)
        {
            updateWaterMark(cbWatermark.Checked);
        }

        /// <summary>
        /// Replaces any watermark with a centred, 30% transparent one showing the configured logo
        /// when that file exists; unchecking only removes the watermark.
        /// </summary>
        private void updateWaterMark(bool visible)
        {
            if (this.MdiParent == null) return;

            ((ChartControl)this.chartWrapper1.Controls[0]).Watermarks.Clear();
            if (!visible) return;

            Watermark watermark = new Watermark();
            if (System.IO.File.Exists(frmWeatherData.sappConfig.logoPath))
                watermark.FillEffect.SetImage(frmWeatherData.sappConfig.logoPath);
            watermark.HorzAlign = Xceed.Chart.GraphicsCore.HorzAlign.Center;
            watermark.VertAlign = Xceed.Chart.GraphicsCore.VertAlign.Center;
            watermark.FillEffect.SetTransparencyPercent(30f);
            watermark.StandardFrame.SetPredefinedFrameStyle(default(PredefinedStandardFrame));

            ((ChartControl)this.chartWrapper1.Controls[0]).Watermarks.Add(watermark);
            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
        }

        /// <summary>
        /// Runs one communication for the unit's three-character code through CommSupport.doComm.
        /// It passes this form as the target, the configured retry count, the parent's grid and,
        /// when showHistory is set, its history window; the result is doComm's result. The receive
        /// loop then reads the received text from fdiTextBox1.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
            ResourceManager myRM = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            CommDescriptorCollection cdc = new CommDescriptorCollection();
            CommDescriptor cd = new CommDescriptor(true, currentUnitName.Substring(0, 3));
            cdc.Add(cd);
            performRequiredFirmwareVersionAdjustments(currentUnitName);

            bool retVal = CommSupport.doComm((frmWeatherData)this.MdiParent
                                          , myRM.GetString("ffg_1")
                                          , CommSelection.Current
                                          , this
                                          , this.errorProvider1
                                          , cdc
                                          , frmWeatherData.sappConfig.commRetries
                                          , unattendedMode
                                          , ((frmWeatherData)this.MdiParent).fGrid
                                          , showHistory ? ((frmWeatherData)this.MdiParent).fHist : null
                                          , notif
                                          , false
                                          , null
                                          );
            return retVal;
        }


        /// <summary>
        /// Fills the flow sources with "Total" at index 0 followed by sources 1 to 16, so each
        /// index equals its source number; unit mode appends each source's database description.
        /// </summary>
        void loadFlowSources(bool isSystemMode)
        {
            string unitCode = "";
            if (!isSystemMode)
                unitCode = this.currentUnitName.Substring(0, 3);

                cbFlowSource.Items.Clear();
                cbFlowSource.Items.Add("Total");
                for (int i = 1; i <= 16; i++)
                {
                    if (!isSystemMode)
                        cbFlowSource.Items.Add(string.Format("{0} {1}",i,Db_FlowSources.getFlowSensorDescription(unitCode,i)));
                    else
                        cbFlowSource.Items.Add(string.Format("{0}", i));
                }

                cbFlowSource.SelectedIndex = 0;
                
        }

        /// <summary>
        /// Fills sensor zones 1 to 16 at indices 0 to 15 with database descriptions. System mode,
        /// or any failure while loading, leaves the list empty and without a selection.
        /// </summary>
        void loadMoistureSources(bool isSystemMode)
        {
            if (isSystemMode)
            {
                cbMoistureSource.Items.Clear();
                return;
            }

            try
            {

            string unitCode = this.currentUnitName.Substring(0, 3);

                cbMoistureSource.Items.Clear();
                for (int i = 1; i <= 16; i++)
                {
                    cbMoistureSource.Items.Add(string.Format("{0} {1}", i, Db_SoilSensors.getSensorDescription(unitCode, i)));
                        }

                cbMoistureSource.SelectedIndex = 0;
            }
            catch
            {
                cbMoistureSource.Items.Clear();
            }

        }
            private void frmFlowGraph_Load(object sender, System.EventArgs e)
            {
            }

        /// <summary>
        /// Without paging the Y axis autoscales; while zoomed, it is fixed to the Y ruler's current
        /// page, so a page beginning at 5 with size 10 shows 5 to 15.
        /// </summary>
        void setupAndScaleYAxis()
        {
            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];
        
            RulerPagingMode mode = chart.Axis(StandardAxis.PrimaryX).Ruler.PagingMode;

            if (mode == RulerPagingMode.None)
            {
                chart.Axis(StandardAxis.PrimaryY).ScaleMode = AxisScaleMode.Numeric;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMin = true;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMax = true;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.Min = 0.0f;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.MajorTickMode = MajorTickModeNumeric.Auto;
            }
            else
            {
                double pageSize = chart.Axis(StandardAxis.PrimaryY).Ruler.PageSize;
                double beginValue = chart.Axis(StandardAxis.PrimaryY).Ruler.CurrentPageBeginValue;
                double endValue = beginValue + pageSize;

                chart.Axis(StandardAxis.PrimaryY).ScaleMode = AxisScaleMode.Numeric;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMin = false;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.AutoMax = false;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.Min = beginValue;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.Max = endValue;
                chart.Axis(StandardAxis.PrimaryY).NumericScale.MajorTickMode = MajorTickModeNumeric.Auto;
                }

            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
        }
        /// <summary>
        /// Without paging it restores the full date range and disables the scroll bar. While zoomed
        /// it sizes the scroll bar to the page and places the thumb at the page's offset from
        /// bigSpanMinDate, and the tick step becomes one twenty-fourth of the page.
        /// </summary>
        void setupAndScaleXAxis()
        {
            TimeSpan stepSize;

            Chart chart = ((ChartControl)this.chartWrapper1.Controls[0]).Charts[0];
            
            RulerPagingMode mode = chart.Axis(StandardAxis.PrimaryX).Ruler.PagingMode;
            
            if (mode == RulerPagingMode.None)
            {
            stepSize = FindDateRange(cbTheoretical.Checked);
            hScrollBar1.Value = 0;
            hScrollBar1.Enabled = false;
            }
            else
            {
                double pageSize = chart.Axis(StandardAxis.PrimaryX).Ruler.PageSize;
                
                stepSize = TimeSpan.FromDays(pageSize);
                // The ruler's page size is in days; a page of 0.25 gives a LargeChange of 360
                // minutes and a step of 15 minutes.
                hScrollBar1.LargeChange = (int)stepSize.TotalMinutes;
                stepSize = TimeSpan.FromMinutes(stepSize.TotalMinutes / 24);
                
                double beginValue = chart.Axis(StandardAxis.PrimaryX).Ruler.CurrentPageBeginValue;
                DateTime beginDate = DateTime.FromOADate(beginValue);

                TimeSpan currentRulerStart;
                currentRulerStart = new TimeSpan(0);

                if (beginDate > bigSpanMinDate)
                    currentRulerStart = beginDate - bigSpanMinDate;

                // A WinForms scroll bar only reaches Maximum − LargeChange + 1, so adding
                // LargeChange lets the thumb reach span − page. For a 3-day span with a 6-hour
                // page, Maximum is 4320.
                TimeSpan sliderMaximum = bigSpanMaxDate - bigSpanMinDate - TimeSpan.FromDays(pageSize) + TimeSpan.FromMinutes((double)hScrollBar1.LargeChange);
                hScrollBar1.Maximum = (int)sliderMaximum.TotalMinutes;
                // Setting Value above Maximum would throw, hence the clamp; a page that begins
                // before bigSpanMinDate maps to 0.
                hScrollBar1.Value = Math.Min((int)(currentRulerStart.TotalMinutes), hScrollBar1.Maximum);
                hScrollBar1.Enabled = true;
            }

            chart.Axis(StandardAxis.PrimaryX).DateTimeScale.MajorTickMode = MajorTickModeDateTime.CustomStep;
            chart.Axis(StandardAxis.PrimaryX).DateTimeScale.CustomStep = stepSize;

            chart.Axis(StandardAxis.PrimaryX).Text.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis(StandardAxis.PrimaryX).StaggerTexts = true;
            chart.Axis(StandardAxis.PrimaryX).StaggerLevels = 3;
            chart.Axis(StandardAxis.PrimaryX).StaggerOffset = 4;

            chart.Axis(StandardAxis.Depth).Visible = false;
            chart.Axis(StandardAxis.PrimaryX).SetMajorShowAtWall(Xceed.Chart.Core.ChartWallType.Bottom, true);

            ((ChartControl)this.chartWrapper1.Controls[0]).Refresh();
        }
        /// <summary>
        /// note this depends upon the station having the correct firmware version - if it does not we will end up with a bad queuing
        /// </summary>
        /// <param name="table"></param>
        void selectGraph(int table)
        {
            int slots;
            int station = 0;

            // Soil tables: the last assignment leaves a resolution of 10, giving 5760 / 10 = 576
            // slots, and the station is the zero-based moisture zone index.
            if (table == 20 || table == 22)
            {
                lastSampleResolution = 6;
                lastSampleResolution = 8;
                lastSampleResolution = 10;
                slots = 5760 / lastSampleResolution;
                if (cbMoistureSource.SelectedItem != null)
                {
                    station = cbMoistureSource.SelectedIndex;
                }
            }
            else if (table == 23 || table == 24)
            {
                lastSampleResolution = 6;
                lastSampleResolution = 8;
                lastSampleResolution = 10;
                slots = 5760 / lastSampleResolution;
                if (cbMoistureSource.SelectedItem != null)
                {
                    station = cbMoistureSource.SelectedIndex;
                }
            }
            else if (table == 25 || table == 26)
            {
                lastSampleResolution = 6;
                lastSampleResolution = 8;
                lastSampleResolution = 10;
                slots = 5760 / lastSampleResolution;
                if (cbMoistureSource.SelectedItem != null)
                {
                    station = cbMoistureSource.SelectedIndex;
                }
            }
            else if (table == 21)
            {
                // Newer firmware reads flow at a 2-minute resolution from table 21, with 2880 / 2
                // = 1440 slots and the flow source index as station, where 0 is total.
                if (versionSupportsAdvancedGraphRetrieval)
                {
                    lastSampleResolution = 2;
                    station = cbFlowSource.SelectedIndex;
                }
                else
                {
                    // data populated with the CVer 69 but manipulated to be as if it were 7.2 program code  
                    if (cbFlowSource.SelectedIndex == 0) table = 12; // default table - it has 24 hour worth in any version we know, must manipulate
                    else if (cbFlowSource.SelectedIndex == 2) table = 19; // As far as I can tell, these 7.2 units only keep data for station 2
                    else
                        table = 12;
                    // Older firmware is read at a 1-minute resolution, with 2880 slots and station
                    // 0.
                    lastSampleResolution = 1;
                    station = 0;
                }

                slots = 2880 / lastSampleResolution;
            }
            else if (table == 15 || table == 17)
            {
                // Controller temperature (15) and current (17) use the same resolution rule as
                // flow, with station 0.
                if (versionSupportsAdvancedGraphRetrieval)
                {
                    lastSampleResolution = 2;
                }
                else
                {
                    lastSampleResolution = 1;
                }

                station = 0;
                slots = 2880 / lastSampleResolution;
            }
            else
            {
                slots = 2880;
                station = 0;
                lastSampleResolution = 1;
            }

            // Writes the selection into every field parameter on fdiTextBox1 before the receive
            // loop sets the per-day addressing.
            foreach (FieldParameterSpecifier o in fdiTextBox1.FieldParms)
            {
                o.Table = table;
                o.ParmLength = slots;
                o.Station = station;
                o.Schedule = lastSampleResolution;
            }
        }

        /// <summary>
        /// Maps the checked option to a table: flow 21, moisture 20/22, salinity 23/24, soil
        /// temperature 25/26, controller temperature 15 and current 17, with the first table of
        /// each pair for the upper level. With nothing checked it falls back to 12.
        /// </summary>
        void updateSelectedGraph(bool selectUpperDefaultGraph)
        {
            int table = 12;
            if (rbFlow.Checked) // FLOW
            {
                table = 21;
            }
            else if (rbMoisture.Checked) // soil moisture
            {
                if (selectUpperDefaultGraph)
                    table = 20;
                else
                    table = 22;
            }
            else if (rbSensorSalinity.Checked)
            {
                if (selectUpperDefaultGraph)
                    table = 23;
                else
                    table = 24;
            }
            else if (rbSensorTemp.Checked)
            {
                if (selectUpperDefaultGraph)
                    table = 25;
                else
                    table = 26;
            }
            else if (rbTemperature.Checked)
            {
                table = 15;
            }
            else if (rbCurrent.Checked)
            {
                table = 17;
            }

            selectGraph(table);
        }
        /// <summary>
        /// Creates a new program info window when none exists or the last one was disposed, and
        /// otherwise reuses the existing one; hiddenMode suppresses showing or activating it either
        /// way.
        /// </summary>
        public void showProgramInfo(string contextName, bool isSystemMode, bool hiddenMode)
        {
            bool show = true;

            if ((programInfoWindow == null || programInfoWindow.IsDisposed) && show == true)
            {
                this.Cursor = Cursors.WaitCursor;
                // Passes this form to the new window as its graph.
                programInfoWindow = new frmProgramInfo(contextName, isSystemMode, this.MdiParent, this);
                if (!hiddenMode) programInfoWindow.Show();
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                if (!hiddenMode)
                {
                    programInfoWindow.Activate();
                    programInfoWindow.Show();
                }
            }

        
    }
        /// <summary>
        /// The start and end dates are used only when a new window is created; a live existing
        /// window keeps its own range.
        /// </summary>
        public void showProgramInfo(string contextName, bool isSystemMode, bool hiddenMode, DateTime start, DateTime end)
        {
            bool show = true;

            if ((programInfoWindow == null || programInfoWindow.IsDisposed) && show == true)
            {
                this.Cursor = Cursors.WaitCursor;
                programInfoWindow = new frmProgramInfo(contextName, isSystemMode, this.MdiParent, this, start, end);
                if (!hiddenMode) programInfoWindow.Show();
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                if (!hiddenMode)
                {
                    programInfoWindow.Activate();
                    programInfoWindow.Show();
                }
            }
        }
        private void tool6_Click(object sender, SmartItemClickEventArgs e)
        {
            // Always shows the listing, creating it again if it was closed.
            showProgramInfo(contextName, isSystemMode, false);
        }

        private void frmFlowGraph_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Only the primary graph closes the program info window; secondary graphs opened from
            // it leave it open.
            if (primarySiblingWindow && programInfoWindow != null)
            programInfoWindow.Close();
        }

        /// <summary>
        /// Toggling Theoretical does not replot; the change appears at the next plot, for example
        /// after Refresh, a zone filter change or a receive.
        /// </summary>
        private void cbTheoretical_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region IProgressMonitor Members

        /// <summary>
        /// The IProgressMonitor members drive the toolbar's progressPanel1 during communication:
        /// setValueAtCompletion sets its maximum and incrementPresentValue adds to its value.
        /// </summary>
        public void reset()
        {
            progressPanel1.Value = 0;
        }
        public void setValueAtCompletion(int value)
        {
            progressPanel1.Maximum = value;
        }
        public void setCurrentValue(int value)
        {
            progressPanel1.Value = value;
        }
        public void incrementPresentValue(int step)
        {
            progressPanel1.Value += step;

        }
        public void showProgressIndicator()
        {
            progressPanel1.Visible = true;

        }
        /// <summary>
        /// Repaints the form so that the hidden panel disappears at once.
        /// </summary>
        public void hideProgressIndicator()
        {
            progressPanel1.Visible = false;
            this.Refresh();
        }
        public void setIndicatorText(string indicatorText)
        {
            progressPanel1.Text = indicatorText;

        }

        #endregion

        #region IMessageLog Members

        /// <summary>
        /// Log entries go to the parent's history window when it exists and are dropped otherwise.
        /// </summary>
        public void writeLogEntry(string message, bool includeTimeStamp)
        {
            frmEventHistory mdi = ((frmWeatherData)MdiParent).fHist;
            if (mdi != null) mdi.writeLogEntry(message, includeTimeStamp);
        }

        #endregion

        private void comboFlowZoneFilter_SelectedItemChanged(object sender, EventArgs e)
        {
            // A filter change clears all series, including received measured points, and redraws
            // the theoretical line for the chosen zone.
            plot(lastSampleResolution, true, getPlotTypeFromUI(), SensorLevel.single);
        }

        private void tbClose_Click(object sender, SmartItemClickEventArgs e)
        {
            // Closing goes through frmFlowGraph_FormClosing, which may also close the program info
            // window.
            this.Close();
        }
    }
}
