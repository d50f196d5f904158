namespace GolfVision
{
    public partial class MainForm_GV : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm_GV));
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem1 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem2 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem3 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem4 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem5 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem6 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem7 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem8 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea12 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title12 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title13 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea14 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea15 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea16 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title title14 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title15 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title16 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.splitContainerTrends = new System.Windows.Forms.SplitContainer();
            this.treeViewTrends = new System.Windows.Forms.TreeView();
            this.imageListChecks = new System.Windows.Forms.ImageList(this.components);
            this.trendsChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.weatherChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.checkBoxET = new System.Windows.Forms.CheckBox();
            this.checkBoxRain = new System.Windows.Forms.CheckBox();
            this.checkBoxDew = new System.Windows.Forms.CheckBox();
            this.checkBoxWind = new System.Windows.Forms.CheckBox();
            this.checkBoxSol = new System.Windows.Forms.CheckBox();
            this.checkBoxHum = new System.Windows.Forms.CheckBox();
            this.checkBoxTemper = new System.Windows.Forms.CheckBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBoxCurrentWeather = new System.Windows.Forms.GroupBox();
            this.labelWeather = new System.Windows.Forms.Label();
            this.pictureBoxWeather = new System.Windows.Forms.PictureBox();
            this.listViewDashboard = new System.Windows.Forms.ListView();
            this.imageListDashBoard = new System.Windows.Forms.ImageList(this.components);
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.pictureBoxConnecting = new System.Windows.Forms.PictureBox();
            this.flowLayoutDashboard = new System.Windows.Forms.FlowLayoutPanel();
            this.comboDashHeight = new System.Windows.Forms.ComboBox();
            this.dashboardChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainerCharts = new System.Windows.Forms.SplitContainer();
            this.sensorTree = new System.Windows.Forms.TreeView();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.sensorChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainerSensor = new System.Windows.Forms.SplitContainer();
            this.sensorPropTree = new System.Windows.Forms.TreeView();
            this.diagnosticsButton = new System.Windows.Forms.Button();
            this.backupDatabaseButton = new System.Windows.Forms.Button();
            this.voltageCheckButton = new System.Windows.Forms.Button();
            this.commCheckButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.newSensorButton = new System.Windows.Forms.Button();
            this.editSensorButton = new System.Windows.Forms.Button();
            this.buttonSensorReset = new System.Windows.Forms.Button();
            this.buttonSensorEdit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rangeBarSalt = new RangeBar();
            this.labelMaxSalinity = new System.Windows.Forms.Label();
            this.textBoxMaxSalinity = new System.Windows.Forms.TextBox();
            this.labelMinSalinity = new System.Windows.Forms.Label();
            this.textBoxMinSalinity = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rangeBarTemp = new RangeBar();
            this.labelMaxTemperature = new System.Windows.Forms.Label();
            this.textBoxMaxTemperature = new System.Windows.Forms.TextBox();
            this.labelMinTemperature = new System.Windows.Forms.Label();
            this.textBoxMinTemperature = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelMaxMoisture = new System.Windows.Forms.Label();
            this.rangeBarMoisture = new RangeBar();
            this.textBoxMaxMoisture = new System.Windows.Forms.TextBox();
            this.labelMinMoisture = new System.Windows.Forms.Label();
            this.textBoxMinMoisture = new System.Windows.Forms.TextBox();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.comboBoxSensorLoc = new System.Windows.Forms.ComboBox();
            this.textBoxSensorWatOff = new System.Windows.Forms.TextBox();
            this.labelSensorWatOffset = new System.Windows.Forms.Label();
            this.textBoxSensorSpri = new System.Windows.Forms.TextBox();
            this.textBoxSensorLong = new System.Windows.Forms.TextBox();
            this.textBoxSensorLati = new System.Windows.Forms.TextBox();
            this.textBoxSensorTemOffLow = new System.Windows.Forms.TextBox();
            this.textBoxSensorSalOffLow = new System.Windows.Forms.TextBox();
            this.textBoxSensorWatOffLow = new System.Windows.Forms.TextBox();
            this.textBoxSensorActi = new System.Windows.Forms.TextBox();
            this.textBoxSensorTemp = new System.Windows.Forms.TextBox();
            this.textBoxSensorSalOff = new System.Windows.Forms.TextBox();
            this.textBoxSensorSaltWat = new System.Windows.Forms.TextBox();
            this.textBoxSensorSalTem = new System.Windows.Forms.TextBox();
            this.textBoxSensorWatSca = new System.Windows.Forms.TextBox();
            this.textBoxSensorSeri = new System.Windows.Forms.TextBox();
            this.textBoxSensorHole = new System.Windows.Forms.TextBox();
            this.textBoxSensorDesc = new System.Windows.Forms.TextBox();
            this.textBoxSensorType = new System.Windows.Forms.TextBox();
            this.textBoxSensorServ = new System.Windows.Forms.TextBox();
            this.textBoxSensorScal = new System.Windows.Forms.TextBox();
            this.textBoxSensorPlac = new System.Windows.Forms.TextBox();
            this.labelSensorSprinkler = new System.Windows.Forms.Label();
            this.labelSensorLong = new System.Windows.Forms.Label();
            this.labelSensorLat = new System.Windows.Forms.Label();
            this.labelSensorTempOffLow = new System.Windows.Forms.Label();
            this.labelSensorSaltOffLow = new System.Windows.Forms.Label();
            this.labelSensorTempOff = new System.Windows.Forms.Label();
            this.labelSensorWatOffLow = new System.Windows.Forms.Label();
            this.labelSensorActive = new System.Windows.Forms.Label();
            this.labelSensorSaltOff = new System.Windows.Forms.Label();
            this.labelSaltWat = new System.Windows.Forms.Label();
            this.labelSensorSaltTemp = new System.Windows.Forms.Label();
            this.labelSensorWaterScale = new System.Windows.Forms.Label();
            this.labelSensorPlaceDesc = new System.Windows.Forms.Label();
            this.labelSensorScale = new System.Windows.Forms.Label();
            this.labelSensorInServDate = new System.Windows.Forms.Label();
            this.labelSensorLocType = new System.Windows.Forms.Label();
            this.labelSensorTypeCode = new System.Windows.Forms.Label();
            this.labelSensorDesc = new System.Windows.Forms.Label();
            this.labelSensorHoleNum = new System.Windows.Forms.Label();
            this.labelSensorSerNum = new System.Windows.Forms.Label();
            this.textBoxSensorNode = new System.Windows.Forms.TextBox();
            this.labelSensorNodeID = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.tabularTreeView = new System.Windows.Forms.TreeView();
            this.tabularDataRangeEnable = new System.Windows.Forms.CheckBox();
            this.tabularDataLableFrom = new System.Windows.Forms.Label();
            this.tabularDateTimePickerUntil = new System.Windows.Forms.DateTimePicker();
            this.tabularDataLableUntil = new System.Windows.Forms.Label();
            this.enableCalibration = new System.Windows.Forms.CheckBox();
            this.tabularUpdateButton = new System.Windows.Forms.Button();
            this.tabularGridView = new System.Windows.Forms.DataGridView();
            this.locationNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nodeIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moistureDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temperatureDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salinityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabularDataViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabularDataLableAt = new System.Windows.Forms.Label();
            this.tabularDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelSensorsCombo = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDashBoard = new System.Windows.Forms.TabPage();
            this.tabSensorView = new System.Windows.Forms.TabPage();
            this.ClearChecksButton = new System.Windows.Forms.Button();
            this.radioButtonZone = new System.Windows.Forms.RadioButton();
            this.radioButtonHole = new System.Windows.Forms.RadioButton();
            this.panelSensorOptions = new System.Windows.Forms.Panel();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.checkBoxGrouped = new System.Windows.Forms.CheckBox();
            this.checkBoxSalinity = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp = new System.Windows.Forms.CheckBox();
            this.checkBoxMoisture = new System.Windows.Forms.CheckBox();
            this.buttonNotes = new System.Windows.Forms.Button();
            this.buttonDisplay = new System.Windows.Forms.Button();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimeEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimeStart = new System.Windows.Forms.DateTimePicker();
            this.comboBoxSensors = new System.Windows.Forms.ComboBox();
            this.tabTrends = new System.Windows.Forms.TabPage();
            this.pictureBoxTrendsLoading = new System.Windows.Forms.PictureBox();
            this.radioTrendByZone = new System.Windows.Forms.RadioButton();
            this.radioTrendByHole = new System.Windows.Forms.RadioButton();
            this.panelBottomTrends = new System.Windows.Forms.Panel();
            this.checkBoxRanges = new System.Windows.Forms.CheckBox();
            this.radioButtonSalinity = new System.Windows.Forms.RadioButton();
            this.radioButtonTemp = new System.Windows.Forms.RadioButton();
            this.radioButtonMoisture = new System.Windows.Forms.RadioButton();
            this.buttonDaysMore = new System.Windows.Forms.Button();
            this.buttonDaysLess = new System.Windows.Forms.Button();
            this.labelDays = new System.Windows.Forms.Label();
            this.labelTrendsSensor = new System.Windows.Forms.Label();
            this.comboBoxTrendsHeights = new System.Windows.Forms.ComboBox();
            this.tabCourseView = new System.Windows.Forms.TabPage();
            this.mapControl = new MapControl();
            this.tabWeather = new System.Windows.Forms.TabPage();
            this.weatherControl = new WeatherControl();
            this.tabSensor = new System.Windows.Forms.TabPage();
            this.tabPreferences = new System.Windows.Forms.TabPage();
            this.groupBoxGeneralSettings = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxZipCode = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.configAreaNames = new System.Windows.Forms.Button();
            this.Time_Zone_Combo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonByHole = new System.Windows.Forms.RadioButton();
            this.radioButtonByZone = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonCelsius = new System.Windows.Forms.RadioButton();
            this.radioButtonFahrenheit = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBoxCourseView = new System.Windows.Forms.GroupBox();
            this.checkDefaultMap = new System.Windows.Forms.CheckBox();
            this.labelLat = new System.Windows.Forms.Label();
            this.labelZoom = new System.Windows.Forms.Label();
            this.labelLon = new System.Windows.Forms.Label();
            this.comboBoxZoom = new System.Windows.Forms.ComboBox();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.textBoxLon = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelUpdateInterval = new System.Windows.Forms.Label();
            this.labelZipCode = new System.Windows.Forms.Label();
            this.numericUpDownUpdate = new System.Windows.Forms.NumericUpDown();
            this.tabularDataTab = new System.Windows.Forms.TabPage();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.tabSeasonal = new System.Windows.Forms.TabPage();
            this.pictureBoxSeasonalLoading = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBoxAlert = new System.Windows.Forms.PictureBox();
            this.splitContainerTrends.Panel1.SuspendLayout();
            this.splitContainerTrends.Panel2.SuspendLayout();
            this.splitContainerTrends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trendsChart)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weatherChart)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBoxCurrentWeather.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWeather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnecting)).BeginInit();
            this.flowLayoutDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardChart)).BeginInit();
            this.splitContainerCharts.Panel1.SuspendLayout();
            this.splitContainerCharts.Panel2.SuspendLayout();
            this.splitContainerCharts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorChart)).BeginInit();
            this.splitContainerSensor.Panel1.SuspendLayout();
            this.splitContainerSensor.Panel2.SuspendLayout();
            this.splitContainerSensor.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxSensor.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabularGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabularDataViewDataTableBindingSource)).BeginInit();
            this.splitContainer2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabDashBoard.SuspendLayout();
            this.tabSensorView.SuspendLayout();
            this.panelSensorOptions.SuspendLayout();
            this.tabTrends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrendsLoading)).BeginInit();
            this.panelBottomTrends.SuspendLayout();
            this.tabCourseView.SuspendLayout();
            this.tabWeather.SuspendLayout();
            this.tabSensor.SuspendLayout();
            this.tabPreferences.SuspendLayout();
            this.groupBoxGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxCourseView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdate)).BeginInit();
            this.tabularDataTab.SuspendLayout();
            this.tabSeasonal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeasonalLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerTrends
            // 
            resources.ApplyResources(this.splitContainerTrends, "splitContainerTrends");
            this.splitContainerTrends.Name = "splitContainerTrends";
            // 
            // splitContainerTrends.Panel1
            // 
            this.splitContainerTrends.Panel1.Controls.Add(this.treeViewTrends);
            // 
            // splitContainerTrends.Panel2
            // 
            resources.ApplyResources(this.splitContainerTrends.Panel2, "splitContainerTrends.Panel2");
            this.splitContainerTrends.Panel2.Controls.Add(this.trendsChart);
            // 
            // treeViewTrends
            // 
            resources.ApplyResources(this.treeViewTrends, "treeViewTrends");
            this.treeViewTrends.HotTracking = true;
            this.treeViewTrends.ImageList = this.imageListChecks;
            this.treeViewTrends.Name = "treeViewTrends";
            this.treeViewTrends.ShowNodeToolTips = true;
            this.treeViewTrends.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViewTrendsClick);
            this.treeViewTrends.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTrends_AfterSelect);
            // 
            // imageListChecks
            // 
            this.imageListChecks.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListChecks.ImageStream")));
            this.imageListChecks.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListChecks.Images.SetKeyName(0, "empty.ico");
            this.imageListChecks.Images.SetKeyName(1, "check.ico");
            this.imageListChecks.Images.SetKeyName(2, "grey.ico");
            // 
            // trendsChart
            // 
            resources.ApplyResources(this.trendsChart, "trendsChart");
            this.trendsChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.trendsChart.BorderlineColor = System.Drawing.Color.Empty;
            this.trendsChart.BorderSkin.BorderColor = System.Drawing.Color.Empty;
            this.trendsChart.BorderSkin.PageColor = System.Drawing.SystemColors.Control;
            this.trendsChart.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            this.trendsChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trendsChart.IsSoftShadows = false;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BorderColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.ForeColor = System.Drawing.Color.Gainsboro;
            legend1.IsDockedInsideChartArea = false;
            legend1.IsTextAutoFit = false;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Default";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            legend1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trendsChart.Legends.Add(legend1);
            this.trendsChart.Name = "trendsChart";
            this.trendsChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.trendsChart.SuppressExceptions = true;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.weatherChart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxET);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxRain);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxDew);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxWind);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxSol);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxHum);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxTemper);
            // 
            // weatherChart
            // 
            resources.ApplyResources(this.weatherChart, "weatherChart");
            this.weatherChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.weatherChart.BorderlineColor = System.Drawing.Color.Empty;
            this.weatherChart.BorderSkin.BorderColor = System.Drawing.Color.Empty;
            this.weatherChart.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea1.AlignWithChartArea = "Temperature";
            chartArea1.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LabelStyle.Format = "d";
            chartArea1.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY2.IsInterlaced = true;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.Empty;
            chartArea1.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ET";
            chartArea1.ShadowColor = System.Drawing.Color.Empty;
            chartArea2.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.IsStartedFromZero = false;
            chartArea2.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.LabelStyle.Format = "d";
            chartArea2.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisX.MinorTickMark.Size = 2F;
            chartArea2.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY2.IsInterlaced = true;
            chartArea2.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY2.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY2.MinorTickMark.Size = 2F;
            chartArea2.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.BorderColor = System.Drawing.Color.Empty;
            chartArea2.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea2.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "Temperature";
            chartArea2.ShadowColor = System.Drawing.Color.Empty;
            chartArea3.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea3.AlignWithChartArea = "Temperature";
            chartArea3.AxisX.IsMarginVisible = false;
            chartArea3.AxisX.IsStartedFromZero = false;
            chartArea3.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX.LabelStyle.Format = "d";
            chartArea3.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX.MinorTickMark.Size = 2F;
            chartArea3.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea3.AxisY2.IsInterlaced = true;
            chartArea3.AxisY2.IsStartedFromZero = false;
            chartArea3.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea3.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY2.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY2.MinorTickMark.Size = 2F;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.BorderColor = System.Drawing.Color.Empty;
            chartArea3.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea3.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.Name = "Humidity";
            chartArea3.ShadowColor = System.Drawing.Color.Empty;
            chartArea4.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea4.AlignWithChartArea = "Temperature";
            chartArea4.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX.LabelStyle.Format = "d";
            chartArea4.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea4.AxisX.LineWidth = 2;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea4.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea4.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea4.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX2.LineColor = System.Drawing.Color.DimGray;
            chartArea4.AxisX2.LineWidth = 2;
            chartArea4.AxisY.IsInterlaced = true;
            chartArea4.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisY2.IsInterlaced = true;
            chartArea4.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY2.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisY2.MajorGrid.Enabled = false;
            chartArea4.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea4.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea4.BackColor = System.Drawing.Color.Transparent;
            chartArea4.BorderColor = System.Drawing.Color.Empty;
            chartArea4.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Days;
            chartArea4.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Days;
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.Name = "Wind Speed";
            chartArea4.ShadowColor = System.Drawing.Color.Empty;
            chartArea5.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea5.AlignWithChartArea = "Temperature";
            chartArea5.AxisX.IsMarginVisible = false;
            chartArea5.AxisX.IsStartedFromZero = false;
            chartArea5.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea5.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX.LabelStyle.Format = "d";
            chartArea5.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea5.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisX.MinorTickMark.Size = 2F;
            chartArea5.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea5.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea5.AxisY2.IsInterlaced = true;
            chartArea5.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea5.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea5.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY2.LabelStyle.Format = "N1";
            chartArea5.AxisY2.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisY2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea5.AxisY2.MajorGrid.Enabled = false;
            chartArea5.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea5.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea5.AxisY2.MinorTickMark.Size = 2F;
            chartArea5.BackColor = System.Drawing.Color.Transparent;
            chartArea5.BorderColor = System.Drawing.Color.Empty;
            chartArea5.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea5.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea5.CursorX.IsUserEnabled = true;
            chartArea5.CursorX.IsUserSelectionEnabled = true;
            chartArea5.Name = "Solar Radiation";
            chartArea5.ShadowColor = System.Drawing.Color.Empty;
            chartArea6.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea6.AlignWithChartArea = "Temperature";
            chartArea6.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX.LabelStyle.Format = "d";
            chartArea6.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea6.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea6.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea6.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea6.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea6.AxisY2.IsInterlaced = true;
            chartArea6.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY2.LineColor = System.Drawing.Color.Gray;
            chartArea6.AxisY2.MajorGrid.Enabled = false;
            chartArea6.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea6.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea6.BackColor = System.Drawing.Color.Transparent;
            chartArea6.BorderColor = System.Drawing.Color.Empty;
            chartArea6.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea6.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea6.CursorX.IsUserEnabled = true;
            chartArea6.CursorX.IsUserSelectionEnabled = true;
            chartArea6.Name = "Dew Point";
            chartArea6.ShadowColor = System.Drawing.Color.Empty;
            chartArea7.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.None;
            chartArea7.AlignWithChartArea = "Temperature";
            chartArea7.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea7.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX.LabelStyle.Format = "d";
            chartArea7.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea7.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea7.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea7.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea7.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea7.AxisY2.IsInterlaced = true;
            chartArea7.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY2.LineColor = System.Drawing.Color.Gray;
            chartArea7.AxisY2.MajorGrid.Enabled = false;
            chartArea7.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea7.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea7.BackColor = System.Drawing.Color.Transparent;
            chartArea7.BorderColor = System.Drawing.Color.Empty;
            chartArea7.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea7.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
            chartArea7.CursorX.IsUserEnabled = true;
            chartArea7.CursorX.IsUserSelectionEnabled = true;
            chartArea7.Name = "Rain";
            chartArea7.ShadowColor = System.Drawing.Color.Empty;
            this.weatherChart.ChartAreas.Add(chartArea1);
            this.weatherChart.ChartAreas.Add(chartArea2);
            this.weatherChart.ChartAreas.Add(chartArea3);
            this.weatherChart.ChartAreas.Add(chartArea4);
            this.weatherChart.ChartAreas.Add(chartArea5);
            this.weatherChart.ChartAreas.Add(chartArea6);
            this.weatherChart.ChartAreas.Add(chartArea7);
            this.weatherChart.IsSoftShadows = false;
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.BorderColor = System.Drawing.Color.Transparent;
            legendItem1.BackSecondaryColor = System.Drawing.Color.White;
            legendItem1.Color = System.Drawing.Color.Red;
            legendItem1.Name = "Range";
            legendItem2.Color = System.Drawing.Color.Green;
            legendItem2.Name = "Average";
            legendItem3.Color = System.Drawing.Color.Yellow;
            legendItem3.Name = "Rain";
            legendItem4.Color = System.Drawing.Color.Orange;
            legendItem4.Name = "ET";
            legend2.CustomItems.Add(legendItem1);
            legend2.CustomItems.Add(legendItem2);
            legend2.CustomItems.Add(legendItem3);
            legend2.CustomItems.Add(legendItem4);
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Enabled = false;
            legend2.ForeColor = System.Drawing.Color.Gainsboro;
            legend2.IsDockedInsideChartArea = false;
            legend2.IsTextAutoFit = false;
            legend2.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend2.Name = "Default";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            legend2.TitleBackColor = System.Drawing.Color.White;
            legend2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend3.Alignment = System.Drawing.StringAlignment.Center;
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.BorderColor = System.Drawing.Color.Transparent;
            legendItem5.Color = System.Drawing.Color.LawnGreen;
            legendItem5.Name = "Range";
            legendItem6.Color = System.Drawing.Color.DarkGreen;
            legendItem6.Name = "Average";
            legendItem7.Color = System.Drawing.Color.Yellow;
            legendItem7.Name = "Rain";
            legendItem8.Color = System.Drawing.Color.Red;
            legendItem8.Name = "ET";
            legend3.CustomItems.Add(legendItem5);
            legend3.CustomItems.Add(legendItem6);
            legend3.CustomItems.Add(legendItem7);
            legend3.CustomItems.Add(legendItem8);
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.ForeColor = System.Drawing.Color.Gainsboro;
            legend3.IsDockedInsideChartArea = false;
            legend3.IsTextAutoFit = false;
            legend3.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend3.Name = "Legend2";
            legend3.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Wide;
            this.weatherChart.Legends.Add(legend2);
            this.weatherChart.Legends.Add(legend3);
            this.weatherChart.Name = "weatherChart";
            this.weatherChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.weatherChart.SuppressExceptions = true;
            title1.BorderWidth = 0;
            title1.DockedToChartArea = "Temperature";
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = System.Drawing.Color.Gainsboro;
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title1";
            title1.Text = "Temperature";
            title2.BorderWidth = 0;
            title2.DockedToChartArea = "Humidity";
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title2.ForeColor = System.Drawing.Color.Gainsboro;
            title2.IsDockedInsideChartArea = false;
            title2.Name = "Title2";
            title2.Text = "Humidity";
            title3.BorderWidth = 0;
            title3.DockedToChartArea = "Solar Radiation";
            title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title3.ForeColor = System.Drawing.Color.Gainsboro;
            title3.IsDockedInsideChartArea = false;
            title3.Name = "Title3";
            title3.Text = "Solar Radiation";
            title4.BorderWidth = 0;
            title4.DockedToChartArea = "Wind Speed";
            title4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            title4.ForeColor = System.Drawing.Color.Gainsboro;
            title4.IsDockedInsideChartArea = false;
            title4.Name = "Title4";
            title4.Text = "Wind Speed";
            title5.BorderWidth = 0;
            title5.DockedToChartArea = "Dew Point";
            title5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            title5.ForeColor = System.Drawing.Color.Gainsboro;
            title5.IsDockedInsideChartArea = false;
            title5.Name = "Title5";
            title5.Text = "Dew Point";
            title6.BorderWidth = 0;
            title6.DockedToChartArea = "Rain";
            title6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            title6.ForeColor = System.Drawing.Color.Gainsboro;
            title6.IsDockedInsideChartArea = false;
            title6.Name = "Title6";
            title6.Text = "Rain";
            title7.BorderWidth = 0;
            title7.DockedToChartArea = "ET";
            title7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            title7.ForeColor = System.Drawing.Color.Gainsboro;
            title7.IsDockedInsideChartArea = false;
            title7.Name = "Title7";
            title7.Text = "ET";
            this.weatherChart.Titles.Add(title1);
            this.weatherChart.Titles.Add(title2);
            this.weatherChart.Titles.Add(title3);
            this.weatherChart.Titles.Add(title4);
            this.weatherChart.Titles.Add(title5);
            this.weatherChart.Titles.Add(title6);
            this.weatherChart.Titles.Add(title7);
            // 
            // checkBoxET
            // 
            resources.ApplyResources(this.checkBoxET, "checkBoxET");
            this.checkBoxET.Name = "checkBoxET";
            this.checkBoxET.UseVisualStyleBackColor = true;
            this.checkBoxET.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxRain
            // 
            resources.ApplyResources(this.checkBoxRain, "checkBoxRain");
            this.checkBoxRain.Name = "checkBoxRain";
            this.checkBoxRain.UseVisualStyleBackColor = true;
            this.checkBoxRain.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxDew
            // 
            resources.ApplyResources(this.checkBoxDew, "checkBoxDew");
            this.checkBoxDew.Name = "checkBoxDew";
            this.checkBoxDew.UseVisualStyleBackColor = true;
            this.checkBoxDew.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxWind
            // 
            resources.ApplyResources(this.checkBoxWind, "checkBoxWind");
            this.checkBoxWind.Name = "checkBoxWind";
            this.checkBoxWind.UseVisualStyleBackColor = true;
            this.checkBoxWind.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxSol
            // 
            resources.ApplyResources(this.checkBoxSol, "checkBoxSol");
            this.checkBoxSol.Name = "checkBoxSol";
            this.checkBoxSol.UseVisualStyleBackColor = true;
            this.checkBoxSol.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxHum
            // 
            resources.ApplyResources(this.checkBoxHum, "checkBoxHum");
            this.checkBoxHum.Name = "checkBoxHum";
            this.checkBoxHum.UseVisualStyleBackColor = true;
            this.checkBoxHum.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxTemper
            // 
            resources.ApplyResources(this.checkBoxTemper, "checkBoxTemper");
            this.checkBoxTemper.Name = "checkBoxTemper";
            this.checkBoxTemper.UseVisualStyleBackColor = true;
            this.checkBoxTemper.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBoxCurrentWeather);
            this.splitContainer3.Panel1.Controls.Add(this.listViewDashboard);
            this.splitContainer3.Panel1.Controls.Add(this.pictureBoxStatus);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pictureBoxConnecting);
            this.splitContainer3.Panel2.Controls.Add(this.flowLayoutDashboard);
            this.splitContainer3.Panel2.Controls.Add(this.dashboardChart);
            // 
            // groupBoxCurrentWeather
            // 
            resources.ApplyResources(this.groupBoxCurrentWeather, "groupBoxCurrentWeather");
            this.groupBoxCurrentWeather.Controls.Add(this.labelWeather);
            this.groupBoxCurrentWeather.Controls.Add(this.pictureBoxWeather);
            this.groupBoxCurrentWeather.Name = "groupBoxCurrentWeather";
            this.groupBoxCurrentWeather.TabStop = false;
            // 
            // labelWeather
            // 
            resources.ApplyResources(this.labelWeather, "labelWeather");
            this.labelWeather.Name = "labelWeather";
            this.labelWeather.Click += new System.EventHandler(this.labelWeather_Click);
            // 
            // pictureBoxWeather
            // 
            resources.ApplyResources(this.pictureBoxWeather, "pictureBoxWeather");
            this.pictureBoxWeather.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxWeather.InitialImage = global::GolfVision.Properties.Resources.Loading;
            this.pictureBoxWeather.Name = "pictureBoxWeather";
            this.pictureBoxWeather.TabStop = false;
            this.pictureBoxWeather.Click += new System.EventHandler(this.pictureBoxWeather_Click);
            // 
            // listViewDashboard
            // 
            this.listViewDashboard.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.listViewDashboard, "listViewDashboard");
            this.listViewDashboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewDashboard.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listViewDashboard.Groups"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listViewDashboard.Groups1"))),
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("listViewDashboard.Groups2")))});
            this.listViewDashboard.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDashboard.LargeImageList = this.imageListDashBoard;
            this.listViewDashboard.MultiSelect = false;
            this.listViewDashboard.Name = "listViewDashboard";
            this.listViewDashboard.SmallImageList = this.imageListDashBoard;
            this.listViewDashboard.UseCompatibleStateImageBehavior = false;
            this.listViewDashboard.View = System.Windows.Forms.View.Tile;
            this.listViewDashboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewDashboard_MouseClick);
            // 
            // imageListDashBoard
            // 
            this.imageListDashBoard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDashBoard.ImageStream")));
            this.imageListDashBoard.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDashBoard.Images.SetKeyName(0, "WaterUp.gif");
            this.imageListDashBoard.Images.SetKeyName(1, "WaterDown.gif");
            this.imageListDashBoard.Images.SetKeyName(2, "TempUp.gif");
            this.imageListDashBoard.Images.SetKeyName(3, "TempDown.gif");
            this.imageListDashBoard.Images.SetKeyName(4, "SaltUp.gif");
            this.imageListDashBoard.Images.SetKeyName(5, "SaltDown.gif");
            // 
            // pictureBoxStatus
            // 
            resources.ApplyResources(this.pictureBoxStatus, "pictureBoxStatus");
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.TabStop = false;
            // 
            // pictureBoxConnecting
            // 
            this.pictureBoxConnecting.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxConnecting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxConnecting.Image = global::GolfVision.Properties.Resources.LoadingAnimation;
            resources.ApplyResources(this.pictureBoxConnecting, "pictureBoxConnecting");
            this.pictureBoxConnecting.InitialImage = null;
            this.pictureBoxConnecting.Name = "pictureBoxConnecting";
            this.pictureBoxConnecting.TabStop = false;
            // 
            // flowLayoutDashboard
            // 
            resources.ApplyResources(this.flowLayoutDashboard, "flowLayoutDashboard");
            this.flowLayoutDashboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.flowLayoutDashboard.Controls.Add(this.comboDashHeight);
            this.flowLayoutDashboard.Name = "flowLayoutDashboard";
            // 
            // comboDashHeight
            // 
            resources.ApplyResources(this.comboDashHeight, "comboDashHeight");
            this.comboDashHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDashHeight.Items.AddRange(new object[] {
            resources.GetString("comboDashHeight.Items"),
            resources.GetString("comboDashHeight.Items1")});
            this.comboDashHeight.Name = "comboDashHeight";
            this.comboDashHeight.SelectedIndexChanged += new System.EventHandler(this.comboDashHeight_SelectedIndexChanged);
            // 
            // dashboardChart
            // 
            resources.ApplyResources(this.dashboardChart, "dashboardChart");
            this.dashboardChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dashboardChart.BackImageTransparentColor = System.Drawing.Color.Gray;
            this.dashboardChart.BackSecondaryColor = System.Drawing.Color.Gray;
            this.dashboardChart.BorderlineColor = System.Drawing.Color.Empty;
            this.dashboardChart.BorderSkin.BackImage = "FlagRed.png";
            this.dashboardChart.BorderSkin.BorderColor = System.Drawing.Color.Empty;
            this.dashboardChart.BorderSkin.PageColor = System.Drawing.SystemColors.Control;
            this.dashboardChart.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea11.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea11.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea11.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX.MajorGrid.Enabled = false;
            chartArea11.AxisX.MajorTickMark.Enabled = false;
            chartArea11.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea11.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea11.AxisY.IsInterlaced = true;
            chartArea11.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.LabelStyle.Format = "P";
            chartArea11.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.MajorGrid.Enabled = false;
            chartArea11.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            chartArea11.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea11.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea11.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            chartArea11.AxisY2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea11.BackColor = System.Drawing.Color.Transparent;
            chartArea11.BorderColor = System.Drawing.Color.DimGray;
            chartArea11.IsSameFontSizeForAllAxes = true;
            chartArea11.Name = "Moisture";
            chartArea11.Position.Auto = false;
            chartArea11.Position.Height = 27.96572F;
            chartArea11.Position.Width = 92.12688F;
            chartArea11.Position.X = 3.749251F;
            chartArea11.Position.Y = 6F;
            chartArea12.AlignWithChartArea = "Moisture";
            chartArea12.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea12.AxisX.IsStartedFromZero = false;
            chartArea12.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea12.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX.MajorGrid.Enabled = false;
            chartArea12.AxisX.MajorTickMark.Enabled = false;
            chartArea12.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea12.AxisY.Interval = 5D;
            chartArea12.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea12.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea12.AxisY.IsInterlaced = true;
            chartArea12.AxisY.IsStartedFromZero = false;
            chartArea12.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.LabelStyle.Format = "0.0°";
            chartArea12.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.MajorGrid.Enabled = false;
            chartArea12.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea12.AxisY2.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea12.AxisY2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea12.BackColor = System.Drawing.Color.Transparent;
            chartArea12.BorderColor = System.Drawing.Color.DimGray;
            chartArea12.IsSameFontSizeForAllAxes = true;
            chartArea12.Name = "Temperature";
            chartArea12.Position.Auto = false;
            chartArea12.Position.Height = 27.96572F;
            chartArea12.Position.Width = 92.12688F;
            chartArea12.Position.X = 3.749251F;
            chartArea12.Position.Y = 35.60686F;
            chartArea13.AlignWithChartArea = "Moisture";
            chartArea13.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea13.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisX.LabelStyle.IsEndLabelVisible = false;
            chartArea13.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisX.MajorGrid.Enabled = false;
            chartArea13.AxisX.MajorTickMark.Enabled = false;
            chartArea13.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea13.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea13.AxisY.IsInterlaced = true;
            chartArea13.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisY.LabelStyle.Format = "{N2} dS/m";
            chartArea13.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisY.MajorGrid.Enabled = false;
            chartArea13.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            chartArea13.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea13.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea13.AxisY2.LineColor = System.Drawing.Color.Empty;
            chartArea13.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            chartArea13.AxisY2.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea13.BackColor = System.Drawing.Color.Transparent;
            chartArea13.BorderColor = System.Drawing.Color.DimGray;
            chartArea13.IsSameFontSizeForAllAxes = true;
            chartArea13.Name = "Salinity";
            chartArea13.Position.Auto = false;
            chartArea13.Position.Height = 27.96572F;
            chartArea13.Position.Width = 92.12688F;
            chartArea13.Position.X = 3.749251F;
            chartArea13.Position.Y = 66.57258F;
            this.dashboardChart.ChartAreas.Add(chartArea11);
            this.dashboardChart.ChartAreas.Add(chartArea12);
            this.dashboardChart.ChartAreas.Add(chartArea13);
            this.dashboardChart.IsSoftShadows = false;
            legend5.Alignment = System.Drawing.StringAlignment.Center;
            legend5.BackColor = System.Drawing.Color.Transparent;
            legend5.BorderColor = System.Drawing.Color.Transparent;
            legend5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend5.Enabled = false;
            legend5.ForeColor = System.Drawing.Color.Gainsboro;
            legend5.IsDockedInsideChartArea = false;
            legend5.IsTextAutoFit = false;
            legend5.Name = "Default";
            legend5.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashboardChart.Legends.Add(legend5);
            this.dashboardChart.Name = "dashboardChart";
            this.dashboardChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            title11.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            title11.BorderWidth = 0;
            title11.DockedToChartArea = "Moisture";
            title11.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            title11.ForeColor = System.Drawing.Color.Gainsboro;
            title11.IsDockedInsideChartArea = false;
            title11.Name = "Moisture";
            title11.Text = "Moisture";
            title12.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            title12.BorderWidth = 0;
            title12.DockedToChartArea = "Temperature";
            title12.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title12.ForeColor = System.Drawing.Color.Gainsboro;
            title12.IsDockedInsideChartArea = false;
            title12.Name = "Temperature";
            title12.Text = "Temperature";
            title13.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            title13.BorderWidth = 0;
            title13.DockedToChartArea = "Salinity";
            title13.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title13.ForeColor = System.Drawing.Color.Gainsboro;
            title13.IsDockedInsideChartArea = false;
            title13.Name = "Salinity";
            title13.Text = "Salinity";
            this.dashboardChart.Titles.Add(title11);
            this.dashboardChart.Titles.Add(title12);
            this.dashboardChart.Titles.Add(title13);
            // 
            // splitContainerCharts
            // 
            resources.ApplyResources(this.splitContainerCharts, "splitContainerCharts");
            this.splitContainerCharts.Name = "splitContainerCharts";
            // 
            // splitContainerCharts.Panel1
            // 
            this.splitContainerCharts.Panel1.Controls.Add(this.sensorTree);
            // 
            // splitContainerCharts.Panel2
            // 
            this.splitContainerCharts.Panel2.Controls.Add(this.pictureBoxLoading);
            this.splitContainerCharts.Panel2.Controls.Add(this.buttonZoomOut);
            this.splitContainerCharts.Panel2.Controls.Add(this.sensorChart);
            // 
            // sensorTree
            // 
            resources.ApplyResources(this.sensorTree, "sensorTree");
            this.sensorTree.HotTracking = true;
            this.sensorTree.ImageList = this.imageListChecks;
            this.sensorTree.Name = "sensorTree";
            this.sensorTree.ShowNodeToolTips = true;
            this.sensorTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sensorTreeClicked);
            this.sensorTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sensorTree_AfterSelect);
            // 
            // pictureBoxLoading
            // 
            resources.ApplyResources(this.pictureBoxLoading, "pictureBoxLoading");
            this.pictureBoxLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pictureBoxLoading.InitialImage = null;
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.TabStop = false;
            this.pictureBoxLoading.UseWaitCursor = true;
            // 
            // buttonZoomOut
            // 
            resources.ApplyResources(this.buttonZoomOut, "buttonZoomOut");
            this.buttonZoomOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.buttonZoomOut.BackgroundImage = global::GolfVision.Properties.Resources.ZoomOut;
            this.buttonZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonZoomOut.FlatAppearance.BorderSize = 0;
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.UseVisualStyleBackColor = false;
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // sensorChart
            // 
            this.sensorChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.sensorChart.BorderlineColor = System.Drawing.Color.Empty;
            this.sensorChart.BorderSkin.BorderColor = System.Drawing.Color.Empty;
            this.sensorChart.BorderSkin.PageColor = System.Drawing.SystemColors.Control;
            this.sensorChart.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea14.AlignWithChartArea = "Salinity";
            chartArea14.AxisX.IsMarginVisible = false;
            chartArea14.AxisX.IsStartedFromZero = false;
            chartArea14.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea14.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea14.AxisX.LabelStyle.Format = "g";
            chartArea14.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea14.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisX.MinorTickMark.Size = 2F;
            chartArea14.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea14.AxisX.ScrollBar.Enabled = false;
            chartArea14.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea14.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea14.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea14.AxisY.IsStartedFromZero = false;
            chartArea14.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea14.AxisY.LineColor = System.Drawing.Color.Gray;
            chartArea14.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea14.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisY.MinorTickMark.Size = 2F;
            chartArea14.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea14.AxisY2.IsInterlaced = true;
            chartArea14.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea14.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea14.AxisY2.LabelStyle.Format = "P1";
            chartArea14.AxisY2.LineColor = System.Drawing.Color.Gray;
            chartArea14.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea14.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea14.AxisY2.MinorTickMark.Size = 2F;
            chartArea14.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea14.BackColor = System.Drawing.Color.Transparent;
            chartArea14.BorderColor = System.Drawing.Color.Empty;
            chartArea14.BorderWidth = 0;
            chartArea14.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea14.CursorX.IsUserEnabled = true;
            chartArea14.CursorX.IsUserSelectionEnabled = true;
            chartArea14.Name = "Moisture";
            chartArea14.ShadowColor = System.Drawing.Color.Empty;
            chartArea15.AlignWithChartArea = "Moisture";
            chartArea15.AxisX.IsMarginVisible = false;
            chartArea15.AxisX.IsStartedFromZero = false;
            chartArea15.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea15.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea15.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea15.AxisX.LabelStyle.Format = "g";
            chartArea15.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea15.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisX.MinorTickMark.Size = 2F;
            chartArea15.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea15.AxisX.ScrollBar.Enabled = false;
            chartArea15.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea15.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea15.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea15.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea15.AxisY2.IsInterlaced = true;
            chartArea15.AxisY2.IsStartedFromZero = false;
            chartArea15.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea15.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea15.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea15.AxisY2.LabelStyle.Format = "0.0°";
            chartArea15.AxisY2.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea15.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea15.AxisY2.MinorTickMark.Size = 2F;
            chartArea15.BackColor = System.Drawing.Color.Transparent;
            chartArea15.BorderColor = System.Drawing.Color.Empty;
            chartArea15.BorderWidth = 0;
            chartArea15.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea15.CursorX.IsUserEnabled = true;
            chartArea15.CursorX.IsUserSelectionEnabled = true;
            chartArea15.Name = "Temperature";
            chartArea15.ShadowColor = System.Drawing.Color.Empty;
            chartArea16.AlignWithChartArea = "Temperature";
            chartArea16.AxisX.IsMarginVisible = false;
            chartArea16.AxisX.IsStartedFromZero = false;
            chartArea16.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea16.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea16.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea16.AxisX.LabelStyle.Format = "g";
            chartArea16.AxisX.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea16.AxisX.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisX.MinorTickMark.Size = 2F;
            chartArea16.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Silver;
            chartArea16.AxisX.ScrollBar.Enabled = false;
            chartArea16.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea16.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea16.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea16.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea16.AxisY2.IsInterlaced = true;
            chartArea16.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea16.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea16.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea16.AxisY2.LabelStyle.Format = "{N2} dS/m";
            chartArea16.AxisY2.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea16.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea16.AxisY2.Maximum = 10D;
            chartArea16.AxisY2.Minimum = 0D;
            chartArea16.AxisY2.MinorTickMark.Size = 2F;
            chartArea16.BackColor = System.Drawing.Color.Transparent;
            chartArea16.BorderColor = System.Drawing.Color.Empty;
            chartArea16.BorderWidth = 0;
            chartArea16.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
            chartArea16.CursorX.IsUserEnabled = true;
            chartArea16.CursorX.IsUserSelectionEnabled = true;
            chartArea16.Name = "Salinity";
            chartArea16.ShadowColor = System.Drawing.Color.Empty;
            this.sensorChart.ChartAreas.Add(chartArea14);
            this.sensorChart.ChartAreas.Add(chartArea15);
            this.sensorChart.ChartAreas.Add(chartArea16);
            resources.ApplyResources(this.sensorChart, "sensorChart");
            this.sensorChart.IsSoftShadows = false;
            legend6.Alignment = System.Drawing.StringAlignment.Center;
            legend6.BackColor = System.Drawing.Color.Transparent;
            legend6.BorderWidth = 0;
            legend6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend6.ForeColor = System.Drawing.Color.Gainsboro;
            legend6.IsDockedInsideChartArea = false;
            legend6.IsTextAutoFit = false;
            legend6.Name = "Default";
            legend6.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sensorChart.Legends.Add(legend6);
            this.sensorChart.Name = "sensorChart";
            this.sensorChart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            this.sensorChart.SuppressExceptions = true;
            title14.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title14.BorderWidth = 0;
            title14.DockedToChartArea = "Moisture";
            title14.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title14.ForeColor = System.Drawing.Color.Gainsboro;
            title14.IsDockedInsideChartArea = false;
            title14.Name = "Moisture";
            title14.Text = "Moisture";
            title15.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title15.BorderWidth = 0;
            title15.DockedToChartArea = "Temperature";
            title15.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title15.ForeColor = System.Drawing.Color.Gainsboro;
            title15.IsDockedInsideChartArea = false;
            title15.Name = "Temperature";
            title15.Text = "Temperature";
            title16.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title16.BorderWidth = 0;
            title16.DockedToChartArea = "Salinity";
            title16.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title16.ForeColor = System.Drawing.Color.Gainsboro;
            title16.IsDockedInsideChartArea = false;
            title16.Name = "Salinity";
            title16.Text = "Salinity";
            this.sensorChart.Titles.Add(title14);
            this.sensorChart.Titles.Add(title15);
            this.sensorChart.Titles.Add(title16);
            this.sensorChart.SelectionRangeChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.chart_SelectionRangeChanged);
            this.sensorChart.Click += new System.EventHandler(this.sensorChart_Click);
            this.sensorChart.DoubleClick += new System.EventHandler(this.sensorChart_DoubleClick);
            // 
            // splitContainerSensor
            // 
            resources.ApplyResources(this.splitContainerSensor, "splitContainerSensor");
            this.splitContainerSensor.Name = "splitContainerSensor";
            // 
            // splitContainerSensor.Panel1
            // 
            this.splitContainerSensor.Panel1.Controls.Add(this.sensorPropTree);
            // 
            // splitContainerSensor.Panel2
            // 
            this.splitContainerSensor.Panel2.Controls.Add(this.diagnosticsButton);
            this.splitContainerSensor.Panel2.Controls.Add(this.backupDatabaseButton);
            this.splitContainerSensor.Panel2.Controls.Add(this.voltageCheckButton);
            this.splitContainerSensor.Panel2.Controls.Add(this.commCheckButton);
            this.splitContainerSensor.Panel2.Controls.Add(this.groupBox5);
            this.splitContainerSensor.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerSensor.Panel2.Controls.Add(this.groupBoxSensor);
            // 
            // sensorPropTree
            // 
            resources.ApplyResources(this.sensorPropTree, "sensorPropTree");
            this.sensorPropTree.FullRowSelect = true;
            this.sensorPropTree.HotTracking = true;
            this.sensorPropTree.Name = "sensorPropTree";
            this.sensorPropTree.ShowNodeToolTips = true;
            this.sensorPropTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.PropTree_Selection);
            // 
            // diagnosticsButton
            // 
            resources.ApplyResources(this.diagnosticsButton, "diagnosticsButton");
            this.diagnosticsButton.Name = "diagnosticsButton";
            this.diagnosticsButton.UseVisualStyleBackColor = true;
            this.diagnosticsButton.Click += new System.EventHandler(this.diagnosticsButton_Click);
            // 
            // backupDatabaseButton
            // 
            resources.ApplyResources(this.backupDatabaseButton, "backupDatabaseButton");
            this.backupDatabaseButton.Name = "backupDatabaseButton";
            this.backupDatabaseButton.UseVisualStyleBackColor = true;
            this.backupDatabaseButton.Click += new System.EventHandler(this.backupDatabaseButton_Click);
            // 
            // voltageCheckButton
            // 
            resources.ApplyResources(this.voltageCheckButton, "voltageCheckButton");
            this.voltageCheckButton.Name = "voltageCheckButton";
            this.voltageCheckButton.UseVisualStyleBackColor = true;
            this.voltageCheckButton.Click += new System.EventHandler(this.voltageCheckButton_Click);
            // 
            // commCheckButton
            // 
            resources.ApplyResources(this.commCheckButton, "commCheckButton");
            this.commCheckButton.Name = "commCheckButton";
            this.commCheckButton.UseVisualStyleBackColor = true;
            this.commCheckButton.Click += new System.EventHandler(this.commCheckButton_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.buttonDelete);
            this.groupBox5.Controls.Add(this.newSensorButton);
            this.groupBox5.Controls.Add(this.editSensorButton);
            this.groupBox5.Controls.Add(this.buttonSensorReset);
            this.groupBox5.Controls.Add(this.buttonSensorEdit);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // newSensorButton
            // 
            resources.ApplyResources(this.newSensorButton, "newSensorButton");
            this.newSensorButton.Name = "newSensorButton";
            this.newSensorButton.UseVisualStyleBackColor = true;
            this.newSensorButton.Click += new System.EventHandler(this.newSensorButton_Click);
            // 
            // editSensorButton
            // 
            resources.ApplyResources(this.editSensorButton, "editSensorButton");
            this.editSensorButton.Name = "editSensorButton";
            this.editSensorButton.UseVisualStyleBackColor = true;
            this.editSensorButton.Click += new System.EventHandler(this.editSensorButton_Click);
            // 
            // buttonSensorReset
            // 
            resources.ApplyResources(this.buttonSensorReset, "buttonSensorReset");
            this.buttonSensorReset.Name = "buttonSensorReset";
            this.buttonSensorReset.UseVisualStyleBackColor = true;
            this.buttonSensorReset.Click += new System.EventHandler(this.buttonSensorReset_Click);
            // 
            // buttonSensorEdit
            // 
            resources.ApplyResources(this.buttonSensorEdit, "buttonSensorEdit");
            this.buttonSensorEdit.Name = "buttonSensorEdit";
            this.buttonSensorEdit.UseVisualStyleBackColor = true;
            this.buttonSensorEdit.Click += new System.EventHandler(this.buttonSensorEdit_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rangeBarSalt);
            this.groupBox4.Controls.Add(this.labelMaxSalinity);
            this.groupBox4.Controls.Add(this.textBoxMaxSalinity);
            this.groupBox4.Controls.Add(this.labelMinSalinity);
            this.groupBox4.Controls.Add(this.textBoxMinSalinity);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // rangeBarSalt
            // 
            this.rangeBarSalt.DivisionNum = 10;
            this.rangeBarSalt.HeightOfBar = 8;
            this.rangeBarSalt.HeightOfMark = 24;
            this.rangeBarSalt.HeightOfTick = 6;
            this.rangeBarSalt.InnerColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.rangeBarSalt, "rangeBarSalt");
            this.rangeBarSalt.Name = "rangeBarSalt";
            this.rangeBarSalt.Orientation = RangeBar.RangeBarOrientation.horizontal;
            this.rangeBarSalt.RangeMaximum = 10D;
            this.rangeBarSalt.RangeMinimum = 0.01D;
            this.rangeBarSalt.ScaleOrientation = RangeBar.TopBottomOrientation.bottom;
            this.rangeBarSalt.TotalMaximum = 10D;
            this.rangeBarSalt.TotalMinimum = -2D;
            this.rangeBarSalt.RangeChanging += new RangeBar.RangeChangedEventHandler(this.rangeBarSalt_RangeChange);
            // 
            // labelMaxSalinity
            // 
            resources.ApplyResources(this.labelMaxSalinity, "labelMaxSalinity");
            this.labelMaxSalinity.Name = "labelMaxSalinity";
            // 
            // textBoxMaxSalinity
            // 
            resources.ApplyResources(this.textBoxMaxSalinity, "textBoxMaxSalinity");
            this.textBoxMaxSalinity.Name = "textBoxMaxSalinity";
            this.textBoxMaxSalinity.TextChanged += new System.EventHandler(this.textBoxSalinity_TextChanged);
            // 
            // labelMinSalinity
            // 
            resources.ApplyResources(this.labelMinSalinity, "labelMinSalinity");
            this.labelMinSalinity.Name = "labelMinSalinity";
            // 
            // textBoxMinSalinity
            // 
            resources.ApplyResources(this.textBoxMinSalinity, "textBoxMinSalinity");
            this.textBoxMinSalinity.Name = "textBoxMinSalinity";
            this.textBoxMinSalinity.TextChanged += new System.EventHandler(this.textBoxSalinity_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rangeBarTemp);
            this.groupBox3.Controls.Add(this.labelMaxTemperature);
            this.groupBox3.Controls.Add(this.textBoxMaxTemperature);
            this.groupBox3.Controls.Add(this.labelMinTemperature);
            this.groupBox3.Controls.Add(this.textBoxMinTemperature);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rangeBarTemp
            // 
            this.rangeBarTemp.DivisionNum = 10;
            this.rangeBarTemp.HeightOfBar = 8;
            this.rangeBarTemp.HeightOfMark = 24;
            this.rangeBarTemp.HeightOfTick = 6;
            this.rangeBarTemp.InnerColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.rangeBarTemp, "rangeBarTemp");
            this.rangeBarTemp.Name = "rangeBarTemp";
            this.rangeBarTemp.Orientation = RangeBar.RangeBarOrientation.horizontal;
            this.rangeBarTemp.RangeMaximum = 10D;
            this.rangeBarTemp.RangeMinimum = 0.01D;
            this.rangeBarTemp.ScaleOrientation = RangeBar.TopBottomOrientation.bottom;
            this.rangeBarTemp.TotalMaximum = 120D;
            this.rangeBarTemp.TotalMinimum = 0D;
            this.rangeBarTemp.RangeChanging += new RangeBar.RangeChangedEventHandler(this.rangeBarTemp_RangeChange);
            // 
            // labelMaxTemperature
            // 
            resources.ApplyResources(this.labelMaxTemperature, "labelMaxTemperature");
            this.labelMaxTemperature.Name = "labelMaxTemperature";
            // 
            // textBoxMaxTemperature
            // 
            resources.ApplyResources(this.textBoxMaxTemperature, "textBoxMaxTemperature");
            this.textBoxMaxTemperature.Name = "textBoxMaxTemperature";
            this.textBoxMaxTemperature.TextChanged += new System.EventHandler(this.textBoxTemperature_TextChanged);
            // 
            // labelMinTemperature
            // 
            resources.ApplyResources(this.labelMinTemperature, "labelMinTemperature");
            this.labelMinTemperature.Name = "labelMinTemperature";
            // 
            // textBoxMinTemperature
            // 
            resources.ApplyResources(this.textBoxMinTemperature, "textBoxMinTemperature");
            this.textBoxMinTemperature.Name = "textBoxMinTemperature";
            this.textBoxMinTemperature.TextChanged += new System.EventHandler(this.textBoxTemperature_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelMaxMoisture);
            this.groupBox2.Controls.Add(this.rangeBarMoisture);
            this.groupBox2.Controls.Add(this.textBoxMaxMoisture);
            this.groupBox2.Controls.Add(this.labelMinMoisture);
            this.groupBox2.Controls.Add(this.textBoxMinMoisture);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // labelMaxMoisture
            // 
            resources.ApplyResources(this.labelMaxMoisture, "labelMaxMoisture");
            this.labelMaxMoisture.Name = "labelMaxMoisture";
            // 
            // rangeBarMoisture
            // 
            this.rangeBarMoisture.DivisionNum = 10;
            this.rangeBarMoisture.HeightOfBar = 8;
            this.rangeBarMoisture.HeightOfMark = 24;
            this.rangeBarMoisture.HeightOfTick = 6;
            this.rangeBarMoisture.InnerColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.rangeBarMoisture, "rangeBarMoisture");
            this.rangeBarMoisture.Name = "rangeBarMoisture";
            this.rangeBarMoisture.Orientation = RangeBar.RangeBarOrientation.horizontal;
            this.rangeBarMoisture.RangeMaximum = 10D;
            this.rangeBarMoisture.RangeMinimum = 0.01D;
            this.rangeBarMoisture.ScaleOrientation = RangeBar.TopBottomOrientation.bottom;
            this.rangeBarMoisture.TotalMaximum = 100D;
            this.rangeBarMoisture.TotalMinimum = 0D;
            this.rangeBarMoisture.RangeChanging += new RangeBar.RangeChangedEventHandler(this.rangeBarMoisture_RangeChange);
            // 
            // textBoxMaxMoisture
            // 
            resources.ApplyResources(this.textBoxMaxMoisture, "textBoxMaxMoisture");
            this.textBoxMaxMoisture.Name = "textBoxMaxMoisture";
            this.textBoxMaxMoisture.TextChanged += new System.EventHandler(this.textBoxMoisture_TextChanged);
            // 
            // labelMinMoisture
            // 
            resources.ApplyResources(this.labelMinMoisture, "labelMinMoisture");
            this.labelMinMoisture.Name = "labelMinMoisture";
            this.labelMinMoisture.Click += new System.EventHandler(this.labelMinMoisture_Click);
            // 
            // textBoxMinMoisture
            // 
            resources.ApplyResources(this.textBoxMinMoisture, "textBoxMinMoisture");
            this.textBoxMinMoisture.Name = "textBoxMinMoisture";
            this.textBoxMinMoisture.TextChanged += new System.EventHandler(this.textBoxMoisture_TextChanged);
            // 
            // groupBoxSensor
            // 
            resources.ApplyResources(this.groupBoxSensor, "groupBoxSensor");
            this.groupBoxSensor.Controls.Add(this.comboBoxSensorLoc);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorWatOff);
            this.groupBoxSensor.Controls.Add(this.labelSensorWatOffset);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSpri);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorLong);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorLati);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorTemOffLow);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSalOffLow);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorWatOffLow);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorActi);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorTemp);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSalOff);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSaltWat);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSalTem);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorWatSca);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorSeri);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorHole);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorDesc);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorType);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorServ);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorScal);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorPlac);
            this.groupBoxSensor.Controls.Add(this.labelSensorSprinkler);
            this.groupBoxSensor.Controls.Add(this.labelSensorLong);
            this.groupBoxSensor.Controls.Add(this.labelSensorLat);
            this.groupBoxSensor.Controls.Add(this.labelSensorTempOffLow);
            this.groupBoxSensor.Controls.Add(this.labelSensorSaltOffLow);
            this.groupBoxSensor.Controls.Add(this.labelSensorTempOff);
            this.groupBoxSensor.Controls.Add(this.labelSensorWatOffLow);
            this.groupBoxSensor.Controls.Add(this.labelSensorActive);
            this.groupBoxSensor.Controls.Add(this.labelSensorSaltOff);
            this.groupBoxSensor.Controls.Add(this.labelSaltWat);
            this.groupBoxSensor.Controls.Add(this.labelSensorSaltTemp);
            this.groupBoxSensor.Controls.Add(this.labelSensorWaterScale);
            this.groupBoxSensor.Controls.Add(this.labelSensorPlaceDesc);
            this.groupBoxSensor.Controls.Add(this.labelSensorScale);
            this.groupBoxSensor.Controls.Add(this.labelSensorInServDate);
            this.groupBoxSensor.Controls.Add(this.labelSensorLocType);
            this.groupBoxSensor.Controls.Add(this.labelSensorTypeCode);
            this.groupBoxSensor.Controls.Add(this.labelSensorDesc);
            this.groupBoxSensor.Controls.Add(this.labelSensorHoleNum);
            this.groupBoxSensor.Controls.Add(this.labelSensorSerNum);
            this.groupBoxSensor.Controls.Add(this.textBoxSensorNode);
            this.groupBoxSensor.Controls.Add(this.labelSensorNodeID);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.TabStop = false;
            // 
            // comboBoxSensorLoc
            // 
            this.comboBoxSensorLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorLoc.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSensorLoc, "comboBoxSensorLoc");
            this.comboBoxSensorLoc.Name = "comboBoxSensorLoc";
            // 
            // textBoxSensorWatOff
            // 
            resources.ApplyResources(this.textBoxSensorWatOff, "textBoxSensorWatOff");
            this.textBoxSensorWatOff.Name = "textBoxSensorWatOff";
            this.textBoxSensorWatOff.ReadOnly = true;
            // 
            // labelSensorWatOffset
            // 
            resources.ApplyResources(this.labelSensorWatOffset, "labelSensorWatOffset");
            this.labelSensorWatOffset.Name = "labelSensorWatOffset";
            // 
            // textBoxSensorSpri
            // 
            resources.ApplyResources(this.textBoxSensorSpri, "textBoxSensorSpri");
            this.textBoxSensorSpri.Name = "textBoxSensorSpri";
            // 
            // textBoxSensorLong
            // 
            resources.ApplyResources(this.textBoxSensorLong, "textBoxSensorLong");
            this.textBoxSensorLong.Name = "textBoxSensorLong";
            this.textBoxSensorLong.ReadOnly = true;
            // 
            // textBoxSensorLati
            // 
            resources.ApplyResources(this.textBoxSensorLati, "textBoxSensorLati");
            this.textBoxSensorLati.Name = "textBoxSensorLati";
            this.textBoxSensorLati.ReadOnly = true;
            // 
            // textBoxSensorTemOffLow
            // 
            resources.ApplyResources(this.textBoxSensorTemOffLow, "textBoxSensorTemOffLow");
            this.textBoxSensorTemOffLow.Name = "textBoxSensorTemOffLow";
            this.textBoxSensorTemOffLow.ReadOnly = true;
            // 
            // textBoxSensorSalOffLow
            // 
            resources.ApplyResources(this.textBoxSensorSalOffLow, "textBoxSensorSalOffLow");
            this.textBoxSensorSalOffLow.Name = "textBoxSensorSalOffLow";
            this.textBoxSensorSalOffLow.ReadOnly = true;
            // 
            // textBoxSensorWatOffLow
            // 
            resources.ApplyResources(this.textBoxSensorWatOffLow, "textBoxSensorWatOffLow");
            this.textBoxSensorWatOffLow.Name = "textBoxSensorWatOffLow";
            this.textBoxSensorWatOffLow.ReadOnly = true;
            // 
            // textBoxSensorActi
            // 
            resources.ApplyResources(this.textBoxSensorActi, "textBoxSensorActi");
            this.textBoxSensorActi.Name = "textBoxSensorActi";
            // 
            // textBoxSensorTemp
            // 
            resources.ApplyResources(this.textBoxSensorTemp, "textBoxSensorTemp");
            this.textBoxSensorTemp.Name = "textBoxSensorTemp";
            this.textBoxSensorTemp.ReadOnly = true;
            // 
            // textBoxSensorSalOff
            // 
            resources.ApplyResources(this.textBoxSensorSalOff, "textBoxSensorSalOff");
            this.textBoxSensorSalOff.Name = "textBoxSensorSalOff";
            this.textBoxSensorSalOff.ReadOnly = true;
            // 
            // textBoxSensorSaltWat
            // 
            resources.ApplyResources(this.textBoxSensorSaltWat, "textBoxSensorSaltWat");
            this.textBoxSensorSaltWat.Name = "textBoxSensorSaltWat";
            this.textBoxSensorSaltWat.ReadOnly = true;
            // 
            // textBoxSensorSalTem
            // 
            resources.ApplyResources(this.textBoxSensorSalTem, "textBoxSensorSalTem");
            this.textBoxSensorSalTem.Name = "textBoxSensorSalTem";
            this.textBoxSensorSalTem.ReadOnly = true;
            // 
            // textBoxSensorWatSca
            // 
            resources.ApplyResources(this.textBoxSensorWatSca, "textBoxSensorWatSca");
            this.textBoxSensorWatSca.Name = "textBoxSensorWatSca";
            this.textBoxSensorWatSca.ReadOnly = true;
            // 
            // textBoxSensorSeri
            // 
            resources.ApplyResources(this.textBoxSensorSeri, "textBoxSensorSeri");
            this.textBoxSensorSeri.Name = "textBoxSensorSeri";
            this.textBoxSensorSeri.ReadOnly = true;
            // 
            // textBoxSensorHole
            // 
            resources.ApplyResources(this.textBoxSensorHole, "textBoxSensorHole");
            this.textBoxSensorHole.Name = "textBoxSensorHole";
            // 
            // textBoxSensorDesc
            // 
            resources.ApplyResources(this.textBoxSensorDesc, "textBoxSensorDesc");
            this.textBoxSensorDesc.Name = "textBoxSensorDesc";
            // 
            // textBoxSensorType
            // 
            resources.ApplyResources(this.textBoxSensorType, "textBoxSensorType");
            this.textBoxSensorType.Name = "textBoxSensorType";
            this.textBoxSensorType.ReadOnly = true;
            // 
            // textBoxSensorServ
            // 
            resources.ApplyResources(this.textBoxSensorServ, "textBoxSensorServ");
            this.textBoxSensorServ.Name = "textBoxSensorServ";
            this.textBoxSensorServ.ReadOnly = true;
            // 
            // textBoxSensorScal
            // 
            resources.ApplyResources(this.textBoxSensorScal, "textBoxSensorScal");
            this.textBoxSensorScal.Name = "textBoxSensorScal";
            this.textBoxSensorScal.ReadOnly = true;
            // 
            // textBoxSensorPlac
            // 
            resources.ApplyResources(this.textBoxSensorPlac, "textBoxSensorPlac");
            this.textBoxSensorPlac.Name = "textBoxSensorPlac";
            // 
            // labelSensorSprinkler
            // 
            resources.ApplyResources(this.labelSensorSprinkler, "labelSensorSprinkler");
            this.labelSensorSprinkler.Name = "labelSensorSprinkler";
            // 
            // labelSensorLong
            // 
            resources.ApplyResources(this.labelSensorLong, "labelSensorLong");
            this.labelSensorLong.Name = "labelSensorLong";
            // 
            // labelSensorLat
            // 
            resources.ApplyResources(this.labelSensorLat, "labelSensorLat");
            this.labelSensorLat.Name = "labelSensorLat";
            // 
            // labelSensorTempOffLow
            // 
            resources.ApplyResources(this.labelSensorTempOffLow, "labelSensorTempOffLow");
            this.labelSensorTempOffLow.Name = "labelSensorTempOffLow";
            // 
            // labelSensorSaltOffLow
            // 
            resources.ApplyResources(this.labelSensorSaltOffLow, "labelSensorSaltOffLow");
            this.labelSensorSaltOffLow.Name = "labelSensorSaltOffLow";
            // 
            // labelSensorTempOff
            // 
            resources.ApplyResources(this.labelSensorTempOff, "labelSensorTempOff");
            this.labelSensorTempOff.Name = "labelSensorTempOff";
            // 
            // labelSensorWatOffLow
            // 
            resources.ApplyResources(this.labelSensorWatOffLow, "labelSensorWatOffLow");
            this.labelSensorWatOffLow.Name = "labelSensorWatOffLow";
            // 
            // labelSensorActive
            // 
            resources.ApplyResources(this.labelSensorActive, "labelSensorActive");
            this.labelSensorActive.Name = "labelSensorActive";
            // 
            // labelSensorSaltOff
            // 
            resources.ApplyResources(this.labelSensorSaltOff, "labelSensorSaltOff");
            this.labelSensorSaltOff.Name = "labelSensorSaltOff";
            // 
            // labelSaltWat
            // 
            resources.ApplyResources(this.labelSaltWat, "labelSaltWat");
            this.labelSaltWat.Name = "labelSaltWat";
            // 
            // labelSensorSaltTemp
            // 
            resources.ApplyResources(this.labelSensorSaltTemp, "labelSensorSaltTemp");
            this.labelSensorSaltTemp.Name = "labelSensorSaltTemp";
            // 
            // labelSensorWaterScale
            // 
            resources.ApplyResources(this.labelSensorWaterScale, "labelSensorWaterScale");
            this.labelSensorWaterScale.Name = "labelSensorWaterScale";
            // 
            // labelSensorPlaceDesc
            // 
            resources.ApplyResources(this.labelSensorPlaceDesc, "labelSensorPlaceDesc");
            this.labelSensorPlaceDesc.Name = "labelSensorPlaceDesc";
            // 
            // labelSensorScale
            // 
            resources.ApplyResources(this.labelSensorScale, "labelSensorScale");
            this.labelSensorScale.Name = "labelSensorScale";
            // 
            // labelSensorInServDate
            // 
            resources.ApplyResources(this.labelSensorInServDate, "labelSensorInServDate");
            this.labelSensorInServDate.Name = "labelSensorInServDate";
            // 
            // labelSensorLocType
            // 
            resources.ApplyResources(this.labelSensorLocType, "labelSensorLocType");
            this.labelSensorLocType.Name = "labelSensorLocType";
            // 
            // labelSensorTypeCode
            // 
            resources.ApplyResources(this.labelSensorTypeCode, "labelSensorTypeCode");
            this.labelSensorTypeCode.Name = "labelSensorTypeCode";
            // 
            // labelSensorDesc
            // 
            resources.ApplyResources(this.labelSensorDesc, "labelSensorDesc");
            this.labelSensorDesc.Name = "labelSensorDesc";
            // 
            // labelSensorHoleNum
            // 
            resources.ApplyResources(this.labelSensorHoleNum, "labelSensorHoleNum");
            this.labelSensorHoleNum.Name = "labelSensorHoleNum";
            // 
            // labelSensorSerNum
            // 
            resources.ApplyResources(this.labelSensorSerNum, "labelSensorSerNum");
            this.labelSensorSerNum.Name = "labelSensorSerNum";
            // 
            // textBoxSensorNode
            // 
            resources.ApplyResources(this.textBoxSensorNode, "textBoxSensorNode");
            this.textBoxSensorNode.Name = "textBoxSensorNode";
            this.textBoxSensorNode.ReadOnly = true;
            // 
            // labelSensorNodeID
            // 
            resources.ApplyResources(this.labelSensorNodeID, "labelSensorNodeID");
            this.labelSensorNodeID.Name = "labelSensorNodeID";
            // 
            // splitContainer4
            // 
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.tabularTreeView);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tabularDataRangeEnable);
            this.splitContainer4.Panel2.Controls.Add(this.tabularDataLableFrom);
            this.splitContainer4.Panel2.Controls.Add(this.tabularDateTimePickerUntil);
            this.splitContainer4.Panel2.Controls.Add(this.tabularDataLableUntil);
            this.splitContainer4.Panel2.Controls.Add(this.enableCalibration);
            this.splitContainer4.Panel2.Controls.Add(this.tabularUpdateButton);
            this.splitContainer4.Panel2.Controls.Add(this.tabularGridView);
            this.splitContainer4.Panel2.Controls.Add(this.tabularDataLableAt);
            this.splitContainer4.Panel2.Controls.Add(this.tabularDateTimePicker);
            // 
            // tabularTreeView
            // 
            resources.ApplyResources(this.tabularTreeView, "tabularTreeView");
            this.tabularTreeView.FullRowSelect = true;
            this.tabularTreeView.HotTracking = true;
            this.tabularTreeView.ImageList = this.imageListChecks;
            this.tabularTreeView.Name = "tabularTreeView";
            this.tabularTreeView.ShowNodeToolTips = true;
            this.tabularTreeView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabularTreeView_MouseClick);
            this.tabularTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sensorTree_AfterSelect);
            // 
            // tabularDataRangeEnable
            // 
            resources.ApplyResources(this.tabularDataRangeEnable, "tabularDataRangeEnable");
            this.tabularDataRangeEnable.Name = "tabularDataRangeEnable";
            this.tabularDataRangeEnable.UseVisualStyleBackColor = true;
            this.tabularDataRangeEnable.CheckedChanged += new System.EventHandler(this.tabularDataRangeEnable_CheckedChanged);
            // 
            // tabularDataLableFrom
            // 
            resources.ApplyResources(this.tabularDataLableFrom, "tabularDataLableFrom");
            this.tabularDataLableFrom.Name = "tabularDataLableFrom";
            // 
            // tabularDateTimePickerUntil
            // 
            resources.ApplyResources(this.tabularDateTimePickerUntil, "tabularDateTimePickerUntil");
            this.tabularDateTimePickerUntil.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tabularDateTimePickerUntil.Name = "tabularDateTimePickerUntil";
            this.tabularDateTimePickerUntil.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // tabularDataLableUntil
            // 
            resources.ApplyResources(this.tabularDataLableUntil, "tabularDataLableUntil");
            this.tabularDataLableUntil.Name = "tabularDataLableUntil";
            this.tabularDataLableUntil.Click += new System.EventHandler(this.label6_Click);
            // 
            // enableCalibration
            // 
            resources.ApplyResources(this.enableCalibration, "enableCalibration");
            this.enableCalibration.Name = "enableCalibration";
            this.enableCalibration.UseVisualStyleBackColor = true;
            this.enableCalibration.CheckedChanged += new System.EventHandler(this.enableCalibration_CheckedChanged);
            // 
            // tabularUpdateButton
            // 
            resources.ApplyResources(this.tabularUpdateButton, "tabularUpdateButton");
            this.tabularUpdateButton.Name = "tabularUpdateButton";
            this.tabularUpdateButton.UseVisualStyleBackColor = true;
            this.tabularUpdateButton.Click += new System.EventHandler(this.tabularUpdateButton_Click);
            // 
            // tabularGridView
            // 
            this.tabularGridView.AllowUserToAddRows = false;
            this.tabularGridView.AllowUserToDeleteRows = false;
            this.tabularGridView.AllowUserToOrderColumns = true;
            resources.ApplyResources(this.tabularGridView, "tabularGridView");
            this.tabularGridView.AutoGenerateColumns = false;
            this.tabularGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.tabularGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabularGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.locationNameDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.nodeIDDataGridViewTextBoxColumn,
            this.moistureDataGridViewTextBoxColumn,
            this.temperatureDataGridViewTextBoxColumn,
            this.salinityDataGridViewTextBoxColumn,
            this.timeDataGridViewTextBoxColumn,
            this.depthDataGridViewTextBoxColumn});
            this.tabularGridView.DataSource = this.tabularDataViewDataTableBindingSource;
            this.tabularGridView.Name = "tabularGridView";
            this.tabularGridView.ReadOnly = true;
            this.tabularGridView.RowHeadersVisible = false;
            this.tabularGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabularGridView_CellValueChanged);
            this.tabularGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.tabularGridView_CellBeginEdit);
            // 
            // locationNameDataGridViewTextBoxColumn
            // 
            this.locationNameDataGridViewTextBoxColumn.DataPropertyName = "LocationName";
            resources.ApplyResources(this.locationNameDataGridViewTextBoxColumn, "locationNameDataGridViewTextBoxColumn");
            this.locationNameDataGridViewTextBoxColumn.Name = "locationNameDataGridViewTextBoxColumn";
            this.locationNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            resources.ApplyResources(this.descriptionDataGridViewTextBoxColumn, "descriptionDataGridViewTextBoxColumn");
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nodeIDDataGridViewTextBoxColumn
            // 
            this.nodeIDDataGridViewTextBoxColumn.DataPropertyName = "NodeID";
            resources.ApplyResources(this.nodeIDDataGridViewTextBoxColumn, "nodeIDDataGridViewTextBoxColumn");
            this.nodeIDDataGridViewTextBoxColumn.Name = "nodeIDDataGridViewTextBoxColumn";
            this.nodeIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // moistureDataGridViewTextBoxColumn
            // 
            this.moistureDataGridViewTextBoxColumn.DataPropertyName = "Moisture";
            resources.ApplyResources(this.moistureDataGridViewTextBoxColumn, "moistureDataGridViewTextBoxColumn");
            this.moistureDataGridViewTextBoxColumn.Name = "moistureDataGridViewTextBoxColumn";
            this.moistureDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // temperatureDataGridViewTextBoxColumn
            // 
            this.temperatureDataGridViewTextBoxColumn.DataPropertyName = "Temperature";
            resources.ApplyResources(this.temperatureDataGridViewTextBoxColumn, "temperatureDataGridViewTextBoxColumn");
            this.temperatureDataGridViewTextBoxColumn.Name = "temperatureDataGridViewTextBoxColumn";
            this.temperatureDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // salinityDataGridViewTextBoxColumn
            // 
            this.salinityDataGridViewTextBoxColumn.DataPropertyName = "Salinity";
            resources.ApplyResources(this.salinityDataGridViewTextBoxColumn, "salinityDataGridViewTextBoxColumn");
            this.salinityDataGridViewTextBoxColumn.Name = "salinityDataGridViewTextBoxColumn";
            this.salinityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            resources.ApplyResources(this.timeDataGridViewTextBoxColumn, "timeDataGridViewTextBoxColumn");
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // depthDataGridViewTextBoxColumn
            // 
            this.depthDataGridViewTextBoxColumn.DataPropertyName = "Depth";
            resources.ApplyResources(this.depthDataGridViewTextBoxColumn, "depthDataGridViewTextBoxColumn");
            this.depthDataGridViewTextBoxColumn.Name = "depthDataGridViewTextBoxColumn";
            this.depthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tabularDataViewDataTableBindingSource
            // 
            this.tabularDataViewDataTableBindingSource.DataSource = typeof(Valnetra.LordeTro.SiteVision.DAL.LordeTroData.TabularDataViewDataTable);
            // 
            // tabularDataLableAt
            // 
            resources.ApplyResources(this.tabularDataLableAt, "tabularDataLableAt");
            this.tabularDataLableAt.Name = "tabularDataLableAt";
            // 
            // tabularDateTimePicker
            // 
            resources.ApplyResources(this.tabularDateTimePicker, "tabularDateTimePicker");
            this.tabularDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tabularDateTimePicker.Name = "tabularDateTimePicker";
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // labelSensorsCombo
            // 
            resources.ApplyResources(this.labelSensorsCombo, "labelSensorsCombo");
            this.labelSensorsCombo.Name = "labelSensorsCombo";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabDashBoard);
            this.tabControl.Controls.Add(this.tabSensorView);
            this.tabControl.Controls.Add(this.tabTrends);
            this.tabControl.Controls.Add(this.tabCourseView);
            this.tabControl.Controls.Add(this.tabWeather);
            this.tabControl.Controls.Add(this.tabSensor);
            this.tabControl.Controls.Add(this.tabPreferences);
            this.tabControl.Controls.Add(this.tabularDataTab);
            this.tabControl.HotTrack = true;
            this.tabControl.ImageList = this.imageListTabs;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tabDashBoard
            // 
            this.tabDashBoard.Controls.Add(this.splitContainer3);
            resources.ApplyResources(this.tabDashBoard, "tabDashBoard");
            this.tabDashBoard.Name = "tabDashBoard";
            this.tabDashBoard.UseVisualStyleBackColor = true;
            // 
            // tabSensorView
            // 
            this.tabSensorView.Controls.Add(this.ClearChecksButton);
            this.tabSensorView.Controls.Add(this.splitContainerCharts);
            this.tabSensorView.Controls.Add(this.radioButtonZone);
            this.tabSensorView.Controls.Add(this.radioButtonHole);
            this.tabSensorView.Controls.Add(this.panelSensorOptions);
            resources.ApplyResources(this.tabSensorView, "tabSensorView");
            this.tabSensorView.Name = "tabSensorView";
            this.tabSensorView.UseVisualStyleBackColor = true;
            // 
            // ClearChecksButton
            // 
            resources.ApplyResources(this.ClearChecksButton, "ClearChecksButton");
            this.ClearChecksButton.Name = "ClearChecksButton";
            this.ClearChecksButton.UseVisualStyleBackColor = true;
            this.ClearChecksButton.Click += new System.EventHandler(this.ClearChecksButton_Click);
            // 
            // radioButtonZone
            // 
            resources.ApplyResources(this.radioButtonZone, "radioButtonZone");
            this.radioButtonZone.Checked = true;
            this.radioButtonZone.Name = "radioButtonZone";
            this.radioButtonZone.TabStop = true;
            this.radioButtonZone.UseVisualStyleBackColor = true;
            // 
            // radioButtonHole
            // 
            resources.ApplyResources(this.radioButtonHole, "radioButtonHole");
            this.radioButtonHole.Name = "radioButtonHole";
            this.radioButtonHole.UseVisualStyleBackColor = true;
            this.radioButtonHole.CheckedChanged += new System.EventHandler(this.radioButtonHole_CheckedChanged);
            // 
            // panelSensorOptions
            // 
            resources.ApplyResources(this.panelSensorOptions, "panelSensorOptions");
            this.panelSensorOptions.Controls.Add(this.buttonPrint);
            this.panelSensorOptions.Controls.Add(this.checkBoxGrouped);
            this.panelSensorOptions.Controls.Add(this.checkBoxSalinity);
            this.panelSensorOptions.Controls.Add(this.checkBoxTemp);
            this.panelSensorOptions.Controls.Add(this.checkBoxMoisture);
            this.panelSensorOptions.Controls.Add(this.buttonNotes);
            this.panelSensorOptions.Controls.Add(this.buttonDisplay);
            this.panelSensorOptions.Controls.Add(this.labelTo);
            this.panelSensorOptions.Controls.Add(this.dateTimeEnd);
            this.panelSensorOptions.Controls.Add(this.dateTimeStart);
            this.panelSensorOptions.Controls.Add(this.labelSensorsCombo);
            this.panelSensorOptions.Controls.Add(this.comboBoxSensors);
            this.panelSensorOptions.Name = "panelSensorOptions";
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // checkBoxGrouped
            // 
            resources.ApplyResources(this.checkBoxGrouped, "checkBoxGrouped");
            this.checkBoxGrouped.Name = "checkBoxGrouped";
            this.checkBoxGrouped.UseVisualStyleBackColor = true;
            this.checkBoxGrouped.CheckedChanged += new System.EventHandler(this.GroupView_CheckedChanged);
            // 
            // checkBoxSalinity
            // 
            resources.ApplyResources(this.checkBoxSalinity, "checkBoxSalinity");
            this.checkBoxSalinity.Checked = true;
            this.checkBoxSalinity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSalinity.Name = "checkBoxSalinity";
            this.checkBoxSalinity.UseVisualStyleBackColor = true;
            this.checkBoxSalinity.CheckedChanged += new System.EventHandler(this.checkBoxSalinity_CheckedChanged);
            // 
            // checkBoxTemp
            // 
            resources.ApplyResources(this.checkBoxTemp, "checkBoxTemp");
            this.checkBoxTemp.Checked = true;
            this.checkBoxTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTemp.Name = "checkBoxTemp";
            this.checkBoxTemp.UseVisualStyleBackColor = true;
            this.checkBoxTemp.CheckedChanged += new System.EventHandler(this.checkBoxTemp_CheckedChanged);
            // 
            // checkBoxMoisture
            // 
            resources.ApplyResources(this.checkBoxMoisture, "checkBoxMoisture");
            this.checkBoxMoisture.Checked = true;
            this.checkBoxMoisture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMoisture.Name = "checkBoxMoisture";
            this.checkBoxMoisture.UseVisualStyleBackColor = true;
            this.checkBoxMoisture.CheckedChanged += new System.EventHandler(this.checkBoxMoisture_CheckedChanged);
            // 
            // buttonNotes
            // 
            resources.ApplyResources(this.buttonNotes, "buttonNotes");
            this.buttonNotes.Name = "buttonNotes";
            this.buttonNotes.UseVisualStyleBackColor = true;
            this.buttonNotes.Click += new System.EventHandler(this.buttonNotes_Click);
            // 
            // buttonDisplay
            // 
            resources.ApplyResources(this.buttonDisplay, "buttonDisplay");
            this.buttonDisplay.Name = "buttonDisplay";
            this.buttonDisplay.UseVisualStyleBackColor = true;
            this.buttonDisplay.Click += new System.EventHandler(this.buttonDisplay_Click);
            // 
            // labelTo
            // 
            resources.ApplyResources(this.labelTo, "labelTo");
            this.labelTo.Name = "labelTo";
            // 
            // dateTimeEnd
            // 
            resources.ApplyResources(this.dateTimeEnd, "dateTimeEnd");
            this.dateTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeEnd.Name = "dateTimeEnd";
            this.dateTimeEnd.Value = new System.DateTime(2009, 10, 17, 9, 15, 0, 0);
            // 
            // dateTimeStart
            // 
            resources.ApplyResources(this.dateTimeStart, "dateTimeStart");
            this.dateTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeStart.Name = "dateTimeStart";
            this.dateTimeStart.Value = new System.DateTime(2009, 10, 16, 9, 15, 0, 0);
            // 
            // comboBoxSensors
            // 
            this.comboBoxSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensors.Items.AddRange(new object[] {
            resources.GetString("comboBoxSensors.Items"),
            resources.GetString("comboBoxSensors.Items1"),
            resources.GetString("comboBoxSensors.Items2")});
            resources.ApplyResources(this.comboBoxSensors, "comboBoxSensors");
            this.comboBoxSensors.Name = "comboBoxSensors";
            this.comboBoxSensors.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensors_SelectedIndexChanged);
            // 
            // tabTrends
            // 
            this.tabTrends.Controls.Add(this.pictureBoxTrendsLoading);
            this.tabTrends.Controls.Add(this.splitContainerTrends);
            this.tabTrends.Controls.Add(this.radioTrendByZone);
            this.tabTrends.Controls.Add(this.radioTrendByHole);
            this.tabTrends.Controls.Add(this.panelBottomTrends);
            resources.ApplyResources(this.tabTrends, "tabTrends");
            this.tabTrends.Name = "tabTrends";
            this.tabTrends.UseVisualStyleBackColor = true;
            // 
            // pictureBoxTrendsLoading
            // 
            resources.ApplyResources(this.pictureBoxTrendsLoading, "pictureBoxTrendsLoading");
            this.pictureBoxTrendsLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pictureBoxTrendsLoading.InitialImage = null;
            this.pictureBoxTrendsLoading.Name = "pictureBoxTrendsLoading";
            this.pictureBoxTrendsLoading.TabStop = false;
            this.pictureBoxTrendsLoading.UseWaitCursor = true;
            // 
            // radioTrendByZone
            // 
            resources.ApplyResources(this.radioTrendByZone, "radioTrendByZone");
            this.radioTrendByZone.Checked = true;
            this.radioTrendByZone.Name = "radioTrendByZone";
            this.radioTrendByZone.TabStop = true;
            this.radioTrendByZone.UseVisualStyleBackColor = true;
            // 
            // radioTrendByHole
            // 
            resources.ApplyResources(this.radioTrendByHole, "radioTrendByHole");
            this.radioTrendByHole.Name = "radioTrendByHole";
            this.radioTrendByHole.UseVisualStyleBackColor = true;
            this.radioTrendByHole.CheckedChanged += new System.EventHandler(this.radioTrendByHole_CheckedChanged);
            // 
            // panelBottomTrends
            // 
            resources.ApplyResources(this.panelBottomTrends, "panelBottomTrends");
            this.panelBottomTrends.Controls.Add(this.checkBoxRanges);
            this.panelBottomTrends.Controls.Add(this.radioButtonSalinity);
            this.panelBottomTrends.Controls.Add(this.radioButtonTemp);
            this.panelBottomTrends.Controls.Add(this.radioButtonMoisture);
            this.panelBottomTrends.Controls.Add(this.buttonDaysMore);
            this.panelBottomTrends.Controls.Add(this.buttonDaysLess);
            this.panelBottomTrends.Controls.Add(this.labelDays);
            this.panelBottomTrends.Controls.Add(this.labelTrendsSensor);
            this.panelBottomTrends.Controls.Add(this.comboBoxTrendsHeights);
            this.panelBottomTrends.Name = "panelBottomTrends";
            // 
            // checkBoxRanges
            // 
            resources.ApplyResources(this.checkBoxRanges, "checkBoxRanges");
            this.checkBoxRanges.Checked = true;
            this.checkBoxRanges.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRanges.Name = "checkBoxRanges";
            this.checkBoxRanges.UseVisualStyleBackColor = true;
            this.checkBoxRanges.CheckedChanged += new System.EventHandler(this.checkBoxRanges_CheckedChanged);
            // 
            // radioButtonSalinity
            // 
            resources.ApplyResources(this.radioButtonSalinity, "radioButtonSalinity");
            this.radioButtonSalinity.Name = "radioButtonSalinity";
            this.radioButtonSalinity.UseVisualStyleBackColor = true;
            this.radioButtonSalinity.CheckedChanged += new System.EventHandler(this.radioButtonSalinity_CheckedChanged);
            // 
            // radioButtonTemp
            // 
            resources.ApplyResources(this.radioButtonTemp, "radioButtonTemp");
            this.radioButtonTemp.Name = "radioButtonTemp";
            this.radioButtonTemp.UseVisualStyleBackColor = true;
            this.radioButtonTemp.CheckedChanged += new System.EventHandler(this.radioButtonTemp_CheckedChanged);
            // 
            // radioButtonMoisture
            // 
            resources.ApplyResources(this.radioButtonMoisture, "radioButtonMoisture");
            this.radioButtonMoisture.Checked = true;
            this.radioButtonMoisture.Name = "radioButtonMoisture";
            this.radioButtonMoisture.TabStop = true;
            this.radioButtonMoisture.UseVisualStyleBackColor = true;
            this.radioButtonMoisture.CheckedChanged += new System.EventHandler(this.radioButtonMoisture_CheckedChanged);
            // 
            // buttonDaysMore
            // 
            resources.ApplyResources(this.buttonDaysMore, "buttonDaysMore");
            this.buttonDaysMore.Name = "buttonDaysMore";
            this.buttonDaysMore.UseVisualStyleBackColor = true;
            this.buttonDaysMore.Click += new System.EventHandler(this.buttonDaysMore_Click);
            // 
            // buttonDaysLess
            // 
            resources.ApplyResources(this.buttonDaysLess, "buttonDaysLess");
            this.buttonDaysLess.Name = "buttonDaysLess";
            this.buttonDaysLess.UseVisualStyleBackColor = true;
            this.buttonDaysLess.Click += new System.EventHandler(this.buttonDaysLess_Click);
            // 
            // labelDays
            // 
            resources.ApplyResources(this.labelDays, "labelDays");
            this.labelDays.Name = "labelDays";
            // 
            // labelTrendsSensor
            // 
            resources.ApplyResources(this.labelTrendsSensor, "labelTrendsSensor");
            this.labelTrendsSensor.Name = "labelTrendsSensor";
            // 
            // comboBoxTrendsHeights
            // 
            resources.ApplyResources(this.comboBoxTrendsHeights, "comboBoxTrendsHeights");
            this.comboBoxTrendsHeights.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrendsHeights.Items.AddRange(new object[] {
            resources.GetString("comboBoxTrendsHeights.Items"),
            resources.GetString("comboBoxTrendsHeights.Items1")});
            this.comboBoxTrendsHeights.Name = "comboBoxTrendsHeights";
            this.comboBoxTrendsHeights.SelectedIndexChanged += new System.EventHandler(this.comboBoxTrendsHeights_SelectedIndexChanged);
            // 
            // tabCourseView
            // 
            this.tabCourseView.Controls.Add(this.mapControl);
            resources.ApplyResources(this.tabCourseView, "tabCourseView");
            this.tabCourseView.Name = "tabCourseView";
            this.tabCourseView.UseVisualStyleBackColor = true;
            // 
            // mapControl
            // 
            this.mapControl.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.mapControl, "mapControl");
            this.mapControl.IsWebBrowserContextMenuEnabled = false;
            this.mapControl.Name = "mapControl";
            this.mapControl.ScriptErrorsSuppressed = true;
            this.mapControl.ScrollBarsEnabled = false;
            this.mapControl.TemperatureUnit = '\0';
            this.mapControl.WebBrowserShortcutsEnabled = false;
            // 
            // tabWeather
            // 
            this.tabWeather.BackColor = System.Drawing.Color.Transparent;
            this.tabWeather.Controls.Add(this.weatherControl);
            resources.ApplyResources(this.tabWeather, "tabWeather");
            this.tabWeather.Name = "tabWeather";
            this.tabWeather.UseVisualStyleBackColor = true;
            // 
            // weatherControl
            // 
            resources.ApplyResources(this.weatherControl, "weatherControl");
            this.weatherControl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.weatherControl.BackgroundImage = global::GolfVision.Properties.Resources.weatherBack;
            this.weatherControl.LocationId = null;
            this.weatherControl.Name = "weatherControl";
            this.weatherControl.TemperatureUnit = '\0';
            this.weatherControl.Load += new System.EventHandler(this.weatherControl_Load);
            // 
            // tabSensor
            // 
            this.tabSensor.Controls.Add(this.splitContainerSensor);
            resources.ApplyResources(this.tabSensor, "tabSensor");
            this.tabSensor.Name = "tabSensor";
            this.tabSensor.UseVisualStyleBackColor = true;
            // 
            // tabPreferences
            // 
            this.tabPreferences.Controls.Add(this.groupBoxGeneralSettings);
            resources.ApplyResources(this.tabPreferences, "tabPreferences");
            this.tabPreferences.Name = "tabPreferences";
            this.tabPreferences.UseVisualStyleBackColor = true;
            // 
            // groupBoxGeneralSettings
            // 
            resources.ApplyResources(this.groupBoxGeneralSettings, "groupBoxGeneralSettings");
            this.groupBoxGeneralSettings.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGeneralSettings.Controls.Add(this.comboBox1);
            this.groupBoxGeneralSettings.Controls.Add(this.label6);
            this.groupBoxGeneralSettings.Controls.Add(this.textBoxZipCode);
            this.groupBoxGeneralSettings.Controls.Add(this.button3);
            this.groupBoxGeneralSettings.Controls.Add(this.button1);
            this.groupBoxGeneralSettings.Controls.Add(this.configAreaNames);
            this.groupBoxGeneralSettings.Controls.Add(this.Time_Zone_Combo);
            this.groupBoxGeneralSettings.Controls.Add(this.label3);
            this.groupBoxGeneralSettings.Controls.Add(this.pictureBox1);
            this.groupBoxGeneralSettings.Controls.Add(this.panel2);
            this.groupBoxGeneralSettings.Controls.Add(this.panel1);
            this.groupBoxGeneralSettings.Controls.Add(this.buttonCancel);
            this.groupBoxGeneralSettings.Controls.Add(this.buttonApply);
            this.groupBoxGeneralSettings.Controls.Add(this.groupBoxCourseView);
            this.groupBoxGeneralSettings.Controls.Add(this.label2);
            this.groupBoxGeneralSettings.Controls.Add(this.label1);
            this.groupBoxGeneralSettings.Controls.Add(this.labelUpdateInterval);
            this.groupBoxGeneralSettings.Controls.Add(this.labelZipCode);
            this.groupBoxGeneralSettings.Controls.Add(this.numericUpDownUpdate);
            this.groupBoxGeneralSettings.Name = "groupBoxGeneralSettings";
            this.groupBoxGeneralSettings.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7")});
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBoxZipCode
            // 
            resources.ApplyResources(this.textBoxZipCode, "textBoxZipCode");
            this.textBoxZipCode.Name = "textBoxZipCode";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // configAreaNames
            // 
            resources.ApplyResources(this.configAreaNames, "configAreaNames");
            this.configAreaNames.Name = "configAreaNames";
            this.configAreaNames.UseVisualStyleBackColor = true;
            this.configAreaNames.Click += new System.EventHandler(this.configAreaNames_Click);
            // 
            // Time_Zone_Combo
            // 
            this.Time_Zone_Combo.FormattingEnabled = true;
            this.Time_Zone_Combo.Items.AddRange(new object[] {
            resources.GetString("Time_Zone_Combo.Items"),
            resources.GetString("Time_Zone_Combo.Items1"),
            resources.GetString("Time_Zone_Combo.Items2"),
            resources.GetString("Time_Zone_Combo.Items3"),
            resources.GetString("Time_Zone_Combo.Items4"),
            resources.GetString("Time_Zone_Combo.Items5"),
            resources.GetString("Time_Zone_Combo.Items6"),
            resources.GetString("Time_Zone_Combo.Items7"),
            resources.GetString("Time_Zone_Combo.Items8"),
            resources.GetString("Time_Zone_Combo.Items9"),
            resources.GetString("Time_Zone_Combo.Items10"),
            resources.GetString("Time_Zone_Combo.Items11"),
            resources.GetString("Time_Zone_Combo.Items12"),
            resources.GetString("Time_Zone_Combo.Items13"),
            resources.GetString("Time_Zone_Combo.Items14"),
            resources.GetString("Time_Zone_Combo.Items15"),
            resources.GetString("Time_Zone_Combo.Items16"),
            resources.GetString("Time_Zone_Combo.Items17"),
            resources.GetString("Time_Zone_Combo.Items18"),
            resources.GetString("Time_Zone_Combo.Items19"),
            resources.GetString("Time_Zone_Combo.Items20"),
            resources.GetString("Time_Zone_Combo.Items21"),
            resources.GetString("Time_Zone_Combo.Items22"),
            resources.GetString("Time_Zone_Combo.Items23"),
            resources.GetString("Time_Zone_Combo.Items24"),
            resources.GetString("Time_Zone_Combo.Items25"),
            resources.GetString("Time_Zone_Combo.Items26"),
            resources.GetString("Time_Zone_Combo.Items27"),
            resources.GetString("Time_Zone_Combo.Items28"),
            resources.GetString("Time_Zone_Combo.Items29"),
            resources.GetString("Time_Zone_Combo.Items30"),
            resources.GetString("Time_Zone_Combo.Items31"),
            resources.GetString("Time_Zone_Combo.Items32"),
            resources.GetString("Time_Zone_Combo.Items33"),
            resources.GetString("Time_Zone_Combo.Items34"),
            resources.GetString("Time_Zone_Combo.Items35"),
            resources.GetString("Time_Zone_Combo.Items36"),
            resources.GetString("Time_Zone_Combo.Items37"),
            resources.GetString("Time_Zone_Combo.Items38"),
            resources.GetString("Time_Zone_Combo.Items39"),
            resources.GetString("Time_Zone_Combo.Items40"),
            resources.GetString("Time_Zone_Combo.Items41"),
            resources.GetString("Time_Zone_Combo.Items42"),
            resources.GetString("Time_Zone_Combo.Items43"),
            resources.GetString("Time_Zone_Combo.Items44"),
            resources.GetString("Time_Zone_Combo.Items45"),
            resources.GetString("Time_Zone_Combo.Items46"),
            resources.GetString("Time_Zone_Combo.Items47"),
            resources.GetString("Time_Zone_Combo.Items48"),
            resources.GetString("Time_Zone_Combo.Items49"),
            resources.GetString("Time_Zone_Combo.Items50"),
            resources.GetString("Time_Zone_Combo.Items51"),
            resources.GetString("Time_Zone_Combo.Items52"),
            resources.GetString("Time_Zone_Combo.Items53"),
            resources.GetString("Time_Zone_Combo.Items54"),
            resources.GetString("Time_Zone_Combo.Items55"),
            resources.GetString("Time_Zone_Combo.Items56"),
            resources.GetString("Time_Zone_Combo.Items57"),
            resources.GetString("Time_Zone_Combo.Items58"),
            resources.GetString("Time_Zone_Combo.Items59"),
            resources.GetString("Time_Zone_Combo.Items60"),
            resources.GetString("Time_Zone_Combo.Items61"),
            resources.GetString("Time_Zone_Combo.Items62"),
            resources.GetString("Time_Zone_Combo.Items63"),
            resources.GetString("Time_Zone_Combo.Items64"),
            resources.GetString("Time_Zone_Combo.Items65"),
            resources.GetString("Time_Zone_Combo.Items66"),
            resources.GetString("Time_Zone_Combo.Items67"),
            resources.GetString("Time_Zone_Combo.Items68"),
            resources.GetString("Time_Zone_Combo.Items69"),
            resources.GetString("Time_Zone_Combo.Items70"),
            resources.GetString("Time_Zone_Combo.Items71"),
            resources.GetString("Time_Zone_Combo.Items72"),
            resources.GetString("Time_Zone_Combo.Items73"),
            resources.GetString("Time_Zone_Combo.Items74"),
            resources.GetString("Time_Zone_Combo.Items75"),
            resources.GetString("Time_Zone_Combo.Items76"),
            resources.GetString("Time_Zone_Combo.Items77"),
            resources.GetString("Time_Zone_Combo.Items78"),
            resources.GetString("Time_Zone_Combo.Items79"),
            resources.GetString("Time_Zone_Combo.Items80"),
            resources.GetString("Time_Zone_Combo.Items81"),
            resources.GetString("Time_Zone_Combo.Items82"),
            resources.GetString("Time_Zone_Combo.Items83"),
            resources.GetString("Time_Zone_Combo.Items84"),
            resources.GetString("Time_Zone_Combo.Items85"),
            resources.GetString("Time_Zone_Combo.Items86"),
            resources.GetString("Time_Zone_Combo.Items87"),
            resources.GetString("Time_Zone_Combo.Items88"),
            resources.GetString("Time_Zone_Combo.Items89"),
            resources.GetString("Time_Zone_Combo.Items90"),
            resources.GetString("Time_Zone_Combo.Items91"),
            resources.GetString("Time_Zone_Combo.Items92"),
            resources.GetString("Time_Zone_Combo.Items93"),
            resources.GetString("Time_Zone_Combo.Items94"),
            resources.GetString("Time_Zone_Combo.Items95"),
            resources.GetString("Time_Zone_Combo.Items96"),
            resources.GetString("Time_Zone_Combo.Items97"),
            resources.GetString("Time_Zone_Combo.Items98"),
            resources.GetString("Time_Zone_Combo.Items99"),
            resources.GetString("Time_Zone_Combo.Items100"),
            resources.GetString("Time_Zone_Combo.Items101"),
            resources.GetString("Time_Zone_Combo.Items102"),
            resources.GetString("Time_Zone_Combo.Items103"),
            resources.GetString("Time_Zone_Combo.Items104"),
            resources.GetString("Time_Zone_Combo.Items105"),
            resources.GetString("Time_Zone_Combo.Items106"),
            resources.GetString("Time_Zone_Combo.Items107"),
            resources.GetString("Time_Zone_Combo.Items108"),
            resources.GetString("Time_Zone_Combo.Items109"),
            resources.GetString("Time_Zone_Combo.Items110"),
            resources.GetString("Time_Zone_Combo.Items111"),
            resources.GetString("Time_Zone_Combo.Items112"),
            resources.GetString("Time_Zone_Combo.Items113"),
            resources.GetString("Time_Zone_Combo.Items114"),
            resources.GetString("Time_Zone_Combo.Items115"),
            resources.GetString("Time_Zone_Combo.Items116"),
            resources.GetString("Time_Zone_Combo.Items117"),
            resources.GetString("Time_Zone_Combo.Items118"),
            resources.GetString("Time_Zone_Combo.Items119"),
            resources.GetString("Time_Zone_Combo.Items120"),
            resources.GetString("Time_Zone_Combo.Items121"),
            resources.GetString("Time_Zone_Combo.Items122"),
            resources.GetString("Time_Zone_Combo.Items123"),
            resources.GetString("Time_Zone_Combo.Items124"),
            resources.GetString("Time_Zone_Combo.Items125"),
            resources.GetString("Time_Zone_Combo.Items126"),
            resources.GetString("Time_Zone_Combo.Items127"),
            resources.GetString("Time_Zone_Combo.Items128"),
            resources.GetString("Time_Zone_Combo.Items129"),
            resources.GetString("Time_Zone_Combo.Items130"),
            resources.GetString("Time_Zone_Combo.Items131"),
            resources.GetString("Time_Zone_Combo.Items132"),
            resources.GetString("Time_Zone_Combo.Items133"),
            resources.GetString("Time_Zone_Combo.Items134"),
            resources.GetString("Time_Zone_Combo.Items135"),
            resources.GetString("Time_Zone_Combo.Items136"),
            resources.GetString("Time_Zone_Combo.Items137"),
            resources.GetString("Time_Zone_Combo.Items138"),
            resources.GetString("Time_Zone_Combo.Items139"),
            resources.GetString("Time_Zone_Combo.Items140"),
            resources.GetString("Time_Zone_Combo.Items141"),
            resources.GetString("Time_Zone_Combo.Items142"),
            resources.GetString("Time_Zone_Combo.Items143"),
            resources.GetString("Time_Zone_Combo.Items144"),
            resources.GetString("Time_Zone_Combo.Items145"),
            resources.GetString("Time_Zone_Combo.Items146"),
            resources.GetString("Time_Zone_Combo.Items147"),
            resources.GetString("Time_Zone_Combo.Items148"),
            resources.GetString("Time_Zone_Combo.Items149"),
            resources.GetString("Time_Zone_Combo.Items150"),
            resources.GetString("Time_Zone_Combo.Items151"),
            resources.GetString("Time_Zone_Combo.Items152"),
            resources.GetString("Time_Zone_Combo.Items153"),
            resources.GetString("Time_Zone_Combo.Items154"),
            resources.GetString("Time_Zone_Combo.Items155"),
            resources.GetString("Time_Zone_Combo.Items156"),
            resources.GetString("Time_Zone_Combo.Items157"),
            resources.GetString("Time_Zone_Combo.Items158"),
            resources.GetString("Time_Zone_Combo.Items159"),
            resources.GetString("Time_Zone_Combo.Items160"),
            resources.GetString("Time_Zone_Combo.Items161"),
            resources.GetString("Time_Zone_Combo.Items162"),
            resources.GetString("Time_Zone_Combo.Items163"),
            resources.GetString("Time_Zone_Combo.Items164"),
            resources.GetString("Time_Zone_Combo.Items165"),
            resources.GetString("Time_Zone_Combo.Items166"),
            resources.GetString("Time_Zone_Combo.Items167"),
            resources.GetString("Time_Zone_Combo.Items168"),
            resources.GetString("Time_Zone_Combo.Items169"),
            resources.GetString("Time_Zone_Combo.Items170"),
            resources.GetString("Time_Zone_Combo.Items171"),
            resources.GetString("Time_Zone_Combo.Items172"),
            resources.GetString("Time_Zone_Combo.Items173"),
            resources.GetString("Time_Zone_Combo.Items174"),
            resources.GetString("Time_Zone_Combo.Items175"),
            resources.GetString("Time_Zone_Combo.Items176"),
            resources.GetString("Time_Zone_Combo.Items177"),
            resources.GetString("Time_Zone_Combo.Items178"),
            resources.GetString("Time_Zone_Combo.Items179"),
            resources.GetString("Time_Zone_Combo.Items180"),
            resources.GetString("Time_Zone_Combo.Items181"),
            resources.GetString("Time_Zone_Combo.Items182"),
            resources.GetString("Time_Zone_Combo.Items183"),
            resources.GetString("Time_Zone_Combo.Items184"),
            resources.GetString("Time_Zone_Combo.Items185"),
            resources.GetString("Time_Zone_Combo.Items186"),
            resources.GetString("Time_Zone_Combo.Items187"),
            resources.GetString("Time_Zone_Combo.Items188"),
            resources.GetString("Time_Zone_Combo.Items189"),
            resources.GetString("Time_Zone_Combo.Items190"),
            resources.GetString("Time_Zone_Combo.Items191"),
            resources.GetString("Time_Zone_Combo.Items192"),
            resources.GetString("Time_Zone_Combo.Items193"),
            resources.GetString("Time_Zone_Combo.Items194"),
            resources.GetString("Time_Zone_Combo.Items195"),
            resources.GetString("Time_Zone_Combo.Items196"),
            resources.GetString("Time_Zone_Combo.Items197"),
            resources.GetString("Time_Zone_Combo.Items198"),
            resources.GetString("Time_Zone_Combo.Items199"),
            resources.GetString("Time_Zone_Combo.Items200"),
            resources.GetString("Time_Zone_Combo.Items201"),
            resources.GetString("Time_Zone_Combo.Items202"),
            resources.GetString("Time_Zone_Combo.Items203"),
            resources.GetString("Time_Zone_Combo.Items204"),
            resources.GetString("Time_Zone_Combo.Items205"),
            resources.GetString("Time_Zone_Combo.Items206"),
            resources.GetString("Time_Zone_Combo.Items207"),
            resources.GetString("Time_Zone_Combo.Items208"),
            resources.GetString("Time_Zone_Combo.Items209"),
            resources.GetString("Time_Zone_Combo.Items210"),
            resources.GetString("Time_Zone_Combo.Items211"),
            resources.GetString("Time_Zone_Combo.Items212"),
            resources.GetString("Time_Zone_Combo.Items213"),
            resources.GetString("Time_Zone_Combo.Items214"),
            resources.GetString("Time_Zone_Combo.Items215"),
            resources.GetString("Time_Zone_Combo.Items216"),
            resources.GetString("Time_Zone_Combo.Items217"),
            resources.GetString("Time_Zone_Combo.Items218"),
            resources.GetString("Time_Zone_Combo.Items219"),
            resources.GetString("Time_Zone_Combo.Items220"),
            resources.GetString("Time_Zone_Combo.Items221"),
            resources.GetString("Time_Zone_Combo.Items222"),
            resources.GetString("Time_Zone_Combo.Items223"),
            resources.GetString("Time_Zone_Combo.Items224"),
            resources.GetString("Time_Zone_Combo.Items225"),
            resources.GetString("Time_Zone_Combo.Items226"),
            resources.GetString("Time_Zone_Combo.Items227"),
            resources.GetString("Time_Zone_Combo.Items228"),
            resources.GetString("Time_Zone_Combo.Items229"),
            resources.GetString("Time_Zone_Combo.Items230"),
            resources.GetString("Time_Zone_Combo.Items231"),
            resources.GetString("Time_Zone_Combo.Items232"),
            resources.GetString("Time_Zone_Combo.Items233"),
            resources.GetString("Time_Zone_Combo.Items234"),
            resources.GetString("Time_Zone_Combo.Items235"),
            resources.GetString("Time_Zone_Combo.Items236"),
            resources.GetString("Time_Zone_Combo.Items237"),
            resources.GetString("Time_Zone_Combo.Items238"),
            resources.GetString("Time_Zone_Combo.Items239"),
            resources.GetString("Time_Zone_Combo.Items240"),
            resources.GetString("Time_Zone_Combo.Items241"),
            resources.GetString("Time_Zone_Combo.Items242"),
            resources.GetString("Time_Zone_Combo.Items243"),
            resources.GetString("Time_Zone_Combo.Items244"),
            resources.GetString("Time_Zone_Combo.Items245"),
            resources.GetString("Time_Zone_Combo.Items246"),
            resources.GetString("Time_Zone_Combo.Items247"),
            resources.GetString("Time_Zone_Combo.Items248"),
            resources.GetString("Time_Zone_Combo.Items249"),
            resources.GetString("Time_Zone_Combo.Items250"),
            resources.GetString("Time_Zone_Combo.Items251"),
            resources.GetString("Time_Zone_Combo.Items252"),
            resources.GetString("Time_Zone_Combo.Items253"),
            resources.GetString("Time_Zone_Combo.Items254"),
            resources.GetString("Time_Zone_Combo.Items255"),
            resources.GetString("Time_Zone_Combo.Items256"),
            resources.GetString("Time_Zone_Combo.Items257"),
            resources.GetString("Time_Zone_Combo.Items258"),
            resources.GetString("Time_Zone_Combo.Items259"),
            resources.GetString("Time_Zone_Combo.Items260"),
            resources.GetString("Time_Zone_Combo.Items261"),
            resources.GetString("Time_Zone_Combo.Items262"),
            resources.GetString("Time_Zone_Combo.Items263"),
            resources.GetString("Time_Zone_Combo.Items264"),
            resources.GetString("Time_Zone_Combo.Items265"),
            resources.GetString("Time_Zone_Combo.Items266"),
            resources.GetString("Time_Zone_Combo.Items267"),
            resources.GetString("Time_Zone_Combo.Items268"),
            resources.GetString("Time_Zone_Combo.Items269"),
            resources.GetString("Time_Zone_Combo.Items270"),
            resources.GetString("Time_Zone_Combo.Items271"),
            resources.GetString("Time_Zone_Combo.Items272"),
            resources.GetString("Time_Zone_Combo.Items273"),
            resources.GetString("Time_Zone_Combo.Items274"),
            resources.GetString("Time_Zone_Combo.Items275"),
            resources.GetString("Time_Zone_Combo.Items276"),
            resources.GetString("Time_Zone_Combo.Items277"),
            resources.GetString("Time_Zone_Combo.Items278"),
            resources.GetString("Time_Zone_Combo.Items279"),
            resources.GetString("Time_Zone_Combo.Items280"),
            resources.GetString("Time_Zone_Combo.Items281"),
            resources.GetString("Time_Zone_Combo.Items282"),
            resources.GetString("Time_Zone_Combo.Items283"),
            resources.GetString("Time_Zone_Combo.Items284"),
            resources.GetString("Time_Zone_Combo.Items285"),
            resources.GetString("Time_Zone_Combo.Items286"),
            resources.GetString("Time_Zone_Combo.Items287"),
            resources.GetString("Time_Zone_Combo.Items288"),
            resources.GetString("Time_Zone_Combo.Items289"),
            resources.GetString("Time_Zone_Combo.Items290"),
            resources.GetString("Time_Zone_Combo.Items291"),
            resources.GetString("Time_Zone_Combo.Items292"),
            resources.GetString("Time_Zone_Combo.Items293"),
            resources.GetString("Time_Zone_Combo.Items294"),
            resources.GetString("Time_Zone_Combo.Items295"),
            resources.GetString("Time_Zone_Combo.Items296"),
            resources.GetString("Time_Zone_Combo.Items297"),
            resources.GetString("Time_Zone_Combo.Items298"),
            resources.GetString("Time_Zone_Combo.Items299"),
            resources.GetString("Time_Zone_Combo.Items300"),
            resources.GetString("Time_Zone_Combo.Items301"),
            resources.GetString("Time_Zone_Combo.Items302"),
            resources.GetString("Time_Zone_Combo.Items303"),
            resources.GetString("Time_Zone_Combo.Items304"),
            resources.GetString("Time_Zone_Combo.Items305"),
            resources.GetString("Time_Zone_Combo.Items306"),
            resources.GetString("Time_Zone_Combo.Items307"),
            resources.GetString("Time_Zone_Combo.Items308"),
            resources.GetString("Time_Zone_Combo.Items309"),
            resources.GetString("Time_Zone_Combo.Items310"),
            resources.GetString("Time_Zone_Combo.Items311"),
            resources.GetString("Time_Zone_Combo.Items312"),
            resources.GetString("Time_Zone_Combo.Items313"),
            resources.GetString("Time_Zone_Combo.Items314"),
            resources.GetString("Time_Zone_Combo.Items315"),
            resources.GetString("Time_Zone_Combo.Items316"),
            resources.GetString("Time_Zone_Combo.Items317"),
            resources.GetString("Time_Zone_Combo.Items318"),
            resources.GetString("Time_Zone_Combo.Items319"),
            resources.GetString("Time_Zone_Combo.Items320"),
            resources.GetString("Time_Zone_Combo.Items321"),
            resources.GetString("Time_Zone_Combo.Items322"),
            resources.GetString("Time_Zone_Combo.Items323"),
            resources.GetString("Time_Zone_Combo.Items324"),
            resources.GetString("Time_Zone_Combo.Items325"),
            resources.GetString("Time_Zone_Combo.Items326"),
            resources.GetString("Time_Zone_Combo.Items327"),
            resources.GetString("Time_Zone_Combo.Items328"),
            resources.GetString("Time_Zone_Combo.Items329"),
            resources.GetString("Time_Zone_Combo.Items330"),
            resources.GetString("Time_Zone_Combo.Items331"),
            resources.GetString("Time_Zone_Combo.Items332"),
            resources.GetString("Time_Zone_Combo.Items333"),
            resources.GetString("Time_Zone_Combo.Items334"),
            resources.GetString("Time_Zone_Combo.Items335"),
            resources.GetString("Time_Zone_Combo.Items336"),
            resources.GetString("Time_Zone_Combo.Items337"),
            resources.GetString("Time_Zone_Combo.Items338"),
            resources.GetString("Time_Zone_Combo.Items339"),
            resources.GetString("Time_Zone_Combo.Items340"),
            resources.GetString("Time_Zone_Combo.Items341"),
            resources.GetString("Time_Zone_Combo.Items342"),
            resources.GetString("Time_Zone_Combo.Items343"),
            resources.GetString("Time_Zone_Combo.Items344"),
            resources.GetString("Time_Zone_Combo.Items345"),
            resources.GetString("Time_Zone_Combo.Items346"),
            resources.GetString("Time_Zone_Combo.Items347"),
            resources.GetString("Time_Zone_Combo.Items348"),
            resources.GetString("Time_Zone_Combo.Items349"),
            resources.GetString("Time_Zone_Combo.Items350"),
            resources.GetString("Time_Zone_Combo.Items351"),
            resources.GetString("Time_Zone_Combo.Items352"),
            resources.GetString("Time_Zone_Combo.Items353"),
            resources.GetString("Time_Zone_Combo.Items354"),
            resources.GetString("Time_Zone_Combo.Items355"),
            resources.GetString("Time_Zone_Combo.Items356"),
            resources.GetString("Time_Zone_Combo.Items357"),
            resources.GetString("Time_Zone_Combo.Items358"),
            resources.GetString("Time_Zone_Combo.Items359"),
            resources.GetString("Time_Zone_Combo.Items360"),
            resources.GetString("Time_Zone_Combo.Items361"),
            resources.GetString("Time_Zone_Combo.Items362"),
            resources.GetString("Time_Zone_Combo.Items363"),
            resources.GetString("Time_Zone_Combo.Items364"),
            resources.GetString("Time_Zone_Combo.Items365"),
            resources.GetString("Time_Zone_Combo.Items366"),
            resources.GetString("Time_Zone_Combo.Items367"),
            resources.GetString("Time_Zone_Combo.Items368"),
            resources.GetString("Time_Zone_Combo.Items369"),
            resources.GetString("Time_Zone_Combo.Items370"),
            resources.GetString("Time_Zone_Combo.Items371"),
            resources.GetString("Time_Zone_Combo.Items372"),
            resources.GetString("Time_Zone_Combo.Items373"),
            resources.GetString("Time_Zone_Combo.Items374"),
            resources.GetString("Time_Zone_Combo.Items375"),
            resources.GetString("Time_Zone_Combo.Items376"),
            resources.GetString("Time_Zone_Combo.Items377"),
            resources.GetString("Time_Zone_Combo.Items378"),
            resources.GetString("Time_Zone_Combo.Items379"),
            resources.GetString("Time_Zone_Combo.Items380"),
            resources.GetString("Time_Zone_Combo.Items381"),
            resources.GetString("Time_Zone_Combo.Items382"),
            resources.GetString("Time_Zone_Combo.Items383"),
            resources.GetString("Time_Zone_Combo.Items384"),
            resources.GetString("Time_Zone_Combo.Items385"),
            resources.GetString("Time_Zone_Combo.Items386"),
            resources.GetString("Time_Zone_Combo.Items387"),
            resources.GetString("Time_Zone_Combo.Items388"),
            resources.GetString("Time_Zone_Combo.Items389"),
            resources.GetString("Time_Zone_Combo.Items390"),
            resources.GetString("Time_Zone_Combo.Items391"),
            resources.GetString("Time_Zone_Combo.Items392"),
            resources.GetString("Time_Zone_Combo.Items393"),
            resources.GetString("Time_Zone_Combo.Items394"),
            resources.GetString("Time_Zone_Combo.Items395"),
            resources.GetString("Time_Zone_Combo.Items396"),
            resources.GetString("Time_Zone_Combo.Items397"),
            resources.GetString("Time_Zone_Combo.Items398"),
            resources.GetString("Time_Zone_Combo.Items399"),
            resources.GetString("Time_Zone_Combo.Items400"),
            resources.GetString("Time_Zone_Combo.Items401"),
            resources.GetString("Time_Zone_Combo.Items402"),
            resources.GetString("Time_Zone_Combo.Items403"),
            resources.GetString("Time_Zone_Combo.Items404"),
            resources.GetString("Time_Zone_Combo.Items405"),
            resources.GetString("Time_Zone_Combo.Items406"),
            resources.GetString("Time_Zone_Combo.Items407"),
            resources.GetString("Time_Zone_Combo.Items408"),
            resources.GetString("Time_Zone_Combo.Items409"),
            resources.GetString("Time_Zone_Combo.Items410"),
            resources.GetString("Time_Zone_Combo.Items411"),
            resources.GetString("Time_Zone_Combo.Items412"),
            resources.GetString("Time_Zone_Combo.Items413"),
            resources.GetString("Time_Zone_Combo.Items414"),
            resources.GetString("Time_Zone_Combo.Items415"),
            resources.GetString("Time_Zone_Combo.Items416"),
            resources.GetString("Time_Zone_Combo.Items417"),
            resources.GetString("Time_Zone_Combo.Items418"),
            resources.GetString("Time_Zone_Combo.Items419"),
            resources.GetString("Time_Zone_Combo.Items420"),
            resources.GetString("Time_Zone_Combo.Items421"),
            resources.GetString("Time_Zone_Combo.Items422"),
            resources.GetString("Time_Zone_Combo.Items423"),
            resources.GetString("Time_Zone_Combo.Items424"),
            resources.GetString("Time_Zone_Combo.Items425"),
            resources.GetString("Time_Zone_Combo.Items426"),
            resources.GetString("Time_Zone_Combo.Items427"),
            resources.GetString("Time_Zone_Combo.Items428"),
            resources.GetString("Time_Zone_Combo.Items429"),
            resources.GetString("Time_Zone_Combo.Items430"),
            resources.GetString("Time_Zone_Combo.Items431"),
            resources.GetString("Time_Zone_Combo.Items432"),
            resources.GetString("Time_Zone_Combo.Items433"),
            resources.GetString("Time_Zone_Combo.Items434"),
            resources.GetString("Time_Zone_Combo.Items435"),
            resources.GetString("Time_Zone_Combo.Items436"),
            resources.GetString("Time_Zone_Combo.Items437"),
            resources.GetString("Time_Zone_Combo.Items438"),
            resources.GetString("Time_Zone_Combo.Items439"),
            resources.GetString("Time_Zone_Combo.Items440"),
            resources.GetString("Time_Zone_Combo.Items441"),
            resources.GetString("Time_Zone_Combo.Items442"),
            resources.GetString("Time_Zone_Combo.Items443"),
            resources.GetString("Time_Zone_Combo.Items444"),
            resources.GetString("Time_Zone_Combo.Items445"),
            resources.GetString("Time_Zone_Combo.Items446"),
            resources.GetString("Time_Zone_Combo.Items447"),
            resources.GetString("Time_Zone_Combo.Items448"),
            resources.GetString("Time_Zone_Combo.Items449"),
            resources.GetString("Time_Zone_Combo.Items450"),
            resources.GetString("Time_Zone_Combo.Items451"),
            resources.GetString("Time_Zone_Combo.Items452"),
            resources.GetString("Time_Zone_Combo.Items453"),
            resources.GetString("Time_Zone_Combo.Items454"),
            resources.GetString("Time_Zone_Combo.Items455"),
            resources.GetString("Time_Zone_Combo.Items456"),
            resources.GetString("Time_Zone_Combo.Items457"),
            resources.GetString("Time_Zone_Combo.Items458"),
            resources.GetString("Time_Zone_Combo.Items459"),
            resources.GetString("Time_Zone_Combo.Items460"),
            resources.GetString("Time_Zone_Combo.Items461"),
            resources.GetString("Time_Zone_Combo.Items462"),
            resources.GetString("Time_Zone_Combo.Items463"),
            resources.GetString("Time_Zone_Combo.Items464"),
            resources.GetString("Time_Zone_Combo.Items465"),
            resources.GetString("Time_Zone_Combo.Items466"),
            resources.GetString("Time_Zone_Combo.Items467"),
            resources.GetString("Time_Zone_Combo.Items468"),
            resources.GetString("Time_Zone_Combo.Items469"),
            resources.GetString("Time_Zone_Combo.Items470"),
            resources.GetString("Time_Zone_Combo.Items471"),
            resources.GetString("Time_Zone_Combo.Items472"),
            resources.GetString("Time_Zone_Combo.Items473"),
            resources.GetString("Time_Zone_Combo.Items474"),
            resources.GetString("Time_Zone_Combo.Items475"),
            resources.GetString("Time_Zone_Combo.Items476"),
            resources.GetString("Time_Zone_Combo.Items477"),
            resources.GetString("Time_Zone_Combo.Items478"),
            resources.GetString("Time_Zone_Combo.Items479"),
            resources.GetString("Time_Zone_Combo.Items480"),
            resources.GetString("Time_Zone_Combo.Items481"),
            resources.GetString("Time_Zone_Combo.Items482"),
            resources.GetString("Time_Zone_Combo.Items483"),
            resources.GetString("Time_Zone_Combo.Items484"),
            resources.GetString("Time_Zone_Combo.Items485"),
            resources.GetString("Time_Zone_Combo.Items486"),
            resources.GetString("Time_Zone_Combo.Items487"),
            resources.GetString("Time_Zone_Combo.Items488"),
            resources.GetString("Time_Zone_Combo.Items489"),
            resources.GetString("Time_Zone_Combo.Items490"),
            resources.GetString("Time_Zone_Combo.Items491"),
            resources.GetString("Time_Zone_Combo.Items492"),
            resources.GetString("Time_Zone_Combo.Items493"),
            resources.GetString("Time_Zone_Combo.Items494"),
            resources.GetString("Time_Zone_Combo.Items495"),
            resources.GetString("Time_Zone_Combo.Items496"),
            resources.GetString("Time_Zone_Combo.Items497"),
            resources.GetString("Time_Zone_Combo.Items498"),
            resources.GetString("Time_Zone_Combo.Items499"),
            resources.GetString("Time_Zone_Combo.Items500"),
            resources.GetString("Time_Zone_Combo.Items501"),
            resources.GetString("Time_Zone_Combo.Items502"),
            resources.GetString("Time_Zone_Combo.Items503"),
            resources.GetString("Time_Zone_Combo.Items504"),
            resources.GetString("Time_Zone_Combo.Items505"),
            resources.GetString("Time_Zone_Combo.Items506"),
            resources.GetString("Time_Zone_Combo.Items507"),
            resources.GetString("Time_Zone_Combo.Items508"),
            resources.GetString("Time_Zone_Combo.Items509"),
            resources.GetString("Time_Zone_Combo.Items510"),
            resources.GetString("Time_Zone_Combo.Items511"),
            resources.GetString("Time_Zone_Combo.Items512"),
            resources.GetString("Time_Zone_Combo.Items513"),
            resources.GetString("Time_Zone_Combo.Items514"),
            resources.GetString("Time_Zone_Combo.Items515"),
            resources.GetString("Time_Zone_Combo.Items516"),
            resources.GetString("Time_Zone_Combo.Items517"),
            resources.GetString("Time_Zone_Combo.Items518"),
            resources.GetString("Time_Zone_Combo.Items519"),
            resources.GetString("Time_Zone_Combo.Items520"),
            resources.GetString("Time_Zone_Combo.Items521"),
            resources.GetString("Time_Zone_Combo.Items522"),
            resources.GetString("Time_Zone_Combo.Items523"),
            resources.GetString("Time_Zone_Combo.Items524"),
            resources.GetString("Time_Zone_Combo.Items525"),
            resources.GetString("Time_Zone_Combo.Items526"),
            resources.GetString("Time_Zone_Combo.Items527"),
            resources.GetString("Time_Zone_Combo.Items528"),
            resources.GetString("Time_Zone_Combo.Items529"),
            resources.GetString("Time_Zone_Combo.Items530"),
            resources.GetString("Time_Zone_Combo.Items531"),
            resources.GetString("Time_Zone_Combo.Items532"),
            resources.GetString("Time_Zone_Combo.Items533"),
            resources.GetString("Time_Zone_Combo.Items534"),
            resources.GetString("Time_Zone_Combo.Items535"),
            resources.GetString("Time_Zone_Combo.Items536"),
            resources.GetString("Time_Zone_Combo.Items537"),
            resources.GetString("Time_Zone_Combo.Items538"),
            resources.GetString("Time_Zone_Combo.Items539"),
            resources.GetString("Time_Zone_Combo.Items540"),
            resources.GetString("Time_Zone_Combo.Items541"),
            resources.GetString("Time_Zone_Combo.Items542"),
            resources.GetString("Time_Zone_Combo.Items543"),
            resources.GetString("Time_Zone_Combo.Items544"),
            resources.GetString("Time_Zone_Combo.Items545"),
            resources.GetString("Time_Zone_Combo.Items546"),
            resources.GetString("Time_Zone_Combo.Items547"),
            resources.GetString("Time_Zone_Combo.Items548"),
            resources.GetString("Time_Zone_Combo.Items549"),
            resources.GetString("Time_Zone_Combo.Items550"),
            resources.GetString("Time_Zone_Combo.Items551"),
            resources.GetString("Time_Zone_Combo.Items552"),
            resources.GetString("Time_Zone_Combo.Items553"),
            resources.GetString("Time_Zone_Combo.Items554"),
            resources.GetString("Time_Zone_Combo.Items555"),
            resources.GetString("Time_Zone_Combo.Items556")});
            resources.ApplyResources(this.Time_Zone_Combo, "Time_Zone_Combo");
            this.Time_Zone_Combo.Name = "Time_Zone_Combo";
            this.Time_Zone_Combo.SelectedIndexChanged += new System.EventHandler(this.Time_Zone_Combo_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonByHole);
            this.panel2.Controls.Add(this.radioButtonByZone);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // radioButtonByHole
            // 
            resources.ApplyResources(this.radioButtonByHole, "radioButtonByHole");
            this.radioButtonByHole.Checked = true;
            this.radioButtonByHole.Name = "radioButtonByHole";
            this.radioButtonByHole.TabStop = true;
            this.radioButtonByHole.UseVisualStyleBackColor = true;
            // 
            // radioButtonByZone
            // 
            resources.ApplyResources(this.radioButtonByZone, "radioButtonByZone");
            this.radioButtonByZone.Name = "radioButtonByZone";
            this.radioButtonByZone.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonCelsius);
            this.panel1.Controls.Add(this.radioButtonFahrenheit);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButtonCelsius
            // 
            resources.ApplyResources(this.radioButtonCelsius, "radioButtonCelsius");
            this.radioButtonCelsius.Checked = true;
            this.radioButtonCelsius.Name = "radioButtonCelsius";
            this.radioButtonCelsius.TabStop = true;
            this.radioButtonCelsius.UseVisualStyleBackColor = true;
            // 
            // radioButtonFahrenheit
            // 
            resources.ApplyResources(this.radioButtonFahrenheit, "radioButtonFahrenheit");
            this.radioButtonFahrenheit.Name = "radioButtonFahrenheit";
            this.radioButtonFahrenheit.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // groupBoxCourseView
            // 
            this.groupBoxCourseView.Controls.Add(this.checkDefaultMap);
            this.groupBoxCourseView.Controls.Add(this.labelLat);
            this.groupBoxCourseView.Controls.Add(this.labelZoom);
            this.groupBoxCourseView.Controls.Add(this.labelLon);
            this.groupBoxCourseView.Controls.Add(this.comboBoxZoom);
            this.groupBoxCourseView.Controls.Add(this.textBoxLat);
            this.groupBoxCourseView.Controls.Add(this.textBoxLon);
            resources.ApplyResources(this.groupBoxCourseView, "groupBoxCourseView");
            this.groupBoxCourseView.Name = "groupBoxCourseView";
            this.groupBoxCourseView.TabStop = false;
            // 
            // checkDefaultMap
            // 
            resources.ApplyResources(this.checkDefaultMap, "checkDefaultMap");
            this.checkDefaultMap.Name = "checkDefaultMap";
            this.checkDefaultMap.UseVisualStyleBackColor = true;
            this.checkDefaultMap.CheckedChanged += new System.EventHandler(this.checkDefaultMap_CheckedChanged);
            // 
            // labelLat
            // 
            resources.ApplyResources(this.labelLat, "labelLat");
            this.labelLat.Name = "labelLat";
            // 
            // labelZoom
            // 
            resources.ApplyResources(this.labelZoom, "labelZoom");
            this.labelZoom.Name = "labelZoom";
            // 
            // labelLon
            // 
            resources.ApplyResources(this.labelLon, "labelLon");
            this.labelLon.Name = "labelLon";
            // 
            // comboBoxZoom
            // 
            this.comboBoxZoom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZoom.FormattingEnabled = true;
            this.comboBoxZoom.Items.AddRange(new object[] {
            resources.GetString("comboBoxZoom.Items"),
            resources.GetString("comboBoxZoom.Items1"),
            resources.GetString("comboBoxZoom.Items2"),
            resources.GetString("comboBoxZoom.Items3"),
            resources.GetString("comboBoxZoom.Items4"),
            resources.GetString("comboBoxZoom.Items5"),
            resources.GetString("comboBoxZoom.Items6"),
            resources.GetString("comboBoxZoom.Items7"),
            resources.GetString("comboBoxZoom.Items8"),
            resources.GetString("comboBoxZoom.Items9"),
            resources.GetString("comboBoxZoom.Items10"),
            resources.GetString("comboBoxZoom.Items11"),
            resources.GetString("comboBoxZoom.Items12"),
            resources.GetString("comboBoxZoom.Items13"),
            resources.GetString("comboBoxZoom.Items14"),
            resources.GetString("comboBoxZoom.Items15"),
            resources.GetString("comboBoxZoom.Items16"),
            resources.GetString("comboBoxZoom.Items17"),
            resources.GetString("comboBoxZoom.Items18"),
            resources.GetString("comboBoxZoom.Items19"),
            resources.GetString("comboBoxZoom.Items20")});
            resources.ApplyResources(this.comboBoxZoom, "comboBoxZoom");
            this.comboBoxZoom.Name = "comboBoxZoom";
            // 
            // textBoxLat
            // 
            this.textBoxLat.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("textBoxLat.AutoCompleteCustomSource")});
            this.textBoxLat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.textBoxLat, "textBoxLat");
            this.textBoxLat.Name = "textBoxLat";
            // 
            // textBoxLon
            // 
            this.textBoxLon.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("textBoxLon.AutoCompleteCustomSource")});
            this.textBoxLon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.textBoxLon, "textBoxLon");
            this.textBoxLon.Name = "textBoxLon";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelUpdateInterval
            // 
            resources.ApplyResources(this.labelUpdateInterval, "labelUpdateInterval");
            this.labelUpdateInterval.Name = "labelUpdateInterval";
            // 
            // labelZipCode
            // 
            resources.ApplyResources(this.labelZipCode, "labelZipCode");
            this.labelZipCode.Name = "labelZipCode";
            // 
            // numericUpDownUpdate
            // 
            resources.ApplyResources(this.numericUpDownUpdate, "numericUpDownUpdate");
            this.numericUpDownUpdate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownUpdate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownUpdate.Name = "numericUpDownUpdate";
            this.numericUpDownUpdate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabularDataTab
            // 
            this.tabularDataTab.Controls.Add(this.splitContainer4);
            resources.ApplyResources(this.tabularDataTab, "tabularDataTab");
            this.tabularDataTab.Name = "tabularDataTab";
            this.tabularDataTab.UseVisualStyleBackColor = true;
            // 
            // imageListTabs
            // 
            this.imageListTabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTabs.ImageStream")));
            this.imageListTabs.TransparentColor = System.Drawing.Color.White;
            this.imageListTabs.Images.SetKeyName(0, "house.gif");
            this.imageListTabs.Images.SetKeyName(1, "charts.gif");
            this.imageListTabs.Images.SetKeyName(2, "trends.gif");
            this.imageListTabs.Images.SetKeyName(3, "course.gif");
            this.imageListTabs.Images.SetKeyName(4, "seasonal.gif");
            this.imageListTabs.Images.SetKeyName(5, "weather.gif");
            this.imageListTabs.Images.SetKeyName(6, "info.gif");
            this.imageListTabs.Images.SetKeyName(7, "pref.gif");
            this.imageListTabs.Images.SetKeyName(8, "Document.ico");
            this.imageListTabs.Images.SetKeyName(9, "text_document.ico");
            // 
            // tabSeasonal
            // 
            this.tabSeasonal.Controls.Add(this.pictureBoxSeasonalLoading);
            this.tabSeasonal.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.tabSeasonal, "tabSeasonal");
            this.tabSeasonal.Name = "tabSeasonal";
            this.tabSeasonal.UseVisualStyleBackColor = true;
            // 
            // pictureBoxSeasonalLoading
            // 
            resources.ApplyResources(this.pictureBoxSeasonalLoading, "pictureBoxSeasonalLoading");
            this.pictureBoxSeasonalLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pictureBoxSeasonalLoading.InitialImage = null;
            this.pictureBoxSeasonalLoading.Name = "pictureBoxSeasonalLoading";
            this.pictureBoxSeasonalLoading.TabStop = false;
            this.pictureBoxSeasonalLoading.UseWaitCursor = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.label4.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label4.Name = "label4";
            this.label4.UseWaitCursor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Checked = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // pictureBoxAlert
            // 
            resources.ApplyResources(this.pictureBoxAlert, "pictureBoxAlert");
            this.pictureBoxAlert.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAlert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAlert.Image = global::GolfVision.Properties.Resources.AlertSmall;
            this.pictureBoxAlert.InitialImage = null;
            this.pictureBoxAlert.Name = "pictureBoxAlert";
            this.pictureBoxAlert.TabStop = false;
            this.pictureBoxAlert.Click += new System.EventHandler(this.pictureBoxAlert_Click);
            // 
            // MainForm_GV
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxAlert);
            this.Controls.Add(this.tabControl);
            this.Name = "MainForm_GV";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.splitContainerTrends.Panel1.ResumeLayout(false);
            this.splitContainerTrends.Panel2.ResumeLayout(false);
            this.splitContainerTrends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trendsChart)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weatherChart)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupBoxCurrentWeather.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWeather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnecting)).EndInit();
            this.flowLayoutDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardChart)).EndInit();
            this.splitContainerCharts.Panel1.ResumeLayout(false);
            this.splitContainerCharts.Panel2.ResumeLayout(false);
            this.splitContainerCharts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorChart)).EndInit();
            this.splitContainerSensor.Panel1.ResumeLayout(false);
            this.splitContainerSensor.Panel2.ResumeLayout(false);
            this.splitContainerSensor.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxSensor.ResumeLayout(false);
            this.groupBoxSensor.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabularGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabularDataViewDataTableBindingSource)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabDashBoard.ResumeLayout(false);
            this.tabSensorView.ResumeLayout(false);
            this.panelSensorOptions.ResumeLayout(false);
            this.panelSensorOptions.PerformLayout();
            this.tabTrends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrendsLoading)).EndInit();
            this.panelBottomTrends.ResumeLayout(false);
            this.panelBottomTrends.PerformLayout();
            this.tabCourseView.ResumeLayout(false);
            this.tabWeather.ResumeLayout(false);
            this.tabSensor.ResumeLayout(false);
            this.tabPreferences.ResumeLayout(false);
            this.groupBoxGeneralSettings.ResumeLayout(false);
            this.groupBoxGeneralSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxCourseView.ResumeLayout(false);
            this.groupBoxCourseView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUpdate)).EndInit();
            this.tabularDataTab.ResumeLayout(false);
            this.tabSeasonal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSeasonalLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAlert)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
