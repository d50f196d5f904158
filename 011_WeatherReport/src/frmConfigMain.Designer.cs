namespace WeatherReport
{
    partial class frmConfigMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.databasePath = new System.Windows.Forms.TextBox();
            this.button26 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_SchedRefDate = new System.Windows.Forms.DateTimePicker();
            this.gbUnitList = new System.Windows.Forms.GroupBox();
            this.rbSortUnitCode = new System.Windows.Forms.RadioButton();
            this.rbSortUnitDescription = new System.Windows.Forms.RadioButton();
            this.cbShowUnitsWithinSystems = new System.Windows.Forms.CheckBox();
            this.cbSingleUnitNodeExpansion = new System.Windows.Forms.CheckBox();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.gbMeasurement = new System.Windows.Forms.GroupBox();
            this.rbEnglish = new System.Windows.Forms.RadioButton();
            this.rbMetric = new System.Windows.Forms.RadioButton();
            this.gbFlowUnits = new System.Windows.Forms.GroupBox();
            this.rbGPM = new System.Windows.Forms.RadioButton();
            this.rbLPM = new System.Windows.Forms.RadioButton();
            this.rbM3PH = new System.Windows.Forms.RadioButton();
            this.gbPressureUnits = new System.Windows.Forms.GroupBox();
            this.rbPSI = new System.Windows.Forms.RadioButton();
            this.rbBar = new System.Windows.Forms.RadioButton();
            this.rbPascal = new System.Windows.Forms.RadioButton();
            this.gbSoftwareMode = new System.Windows.Forms.GroupBox();
            this.rbUserRequest_Full = new System.Windows.Forms.RadioButton();
            this.rbUserRequest_Lite = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.cbHideInfoPanel = new System.Windows.Forms.CheckBox();
            this.cbAlwaysShowProfileSelector = new System.Windows.Forms.CheckBox();
            this.cbHideCommSettings = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbBackgroundImagePath = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxSampleStart = new System.Windows.Forms.TextBox();
            this.textBoxSampleEnd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.logoPath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mapPath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.weatherPath = new System.Windows.Forms.TextBox();
            this.tabPolling = new System.Windows.Forms.TabPage();
            this.gbPollingSource = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.gbCommAttempts = new System.Windows.Forms.GroupBox();
            this.rb_ca0 = new System.Windows.Forms.RadioButton();
            this.rb_ca1 = new System.Windows.Forms.RadioButton();
            this.rb_ca2 = new System.Windows.Forms.RadioButton();
            this.rb_ca3 = new System.Windows.Forms.RadioButton();
            this.rb_ca4 = new System.Windows.Forms.RadioButton();
            this.rb_ca5 = new System.Windows.Forms.RadioButton();
            this.tabNotifications = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tBoxSMTPPort = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tboxPOPServer = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tBoxPOPPort = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.cbSSL = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboAuthenticationMethod = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNotifUser = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNotifPassword = new System.Windows.Forms.TextBox();
            this.gbNotifDestination = new System.Windows.Forms.GroupBox();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.gbNotifType = new System.Windows.Forms.GroupBox();
            this.rbNotifText = new System.Windows.Forms.RadioButton();
            this.rbNotifHtml = new System.Windows.Forms.RadioButton();
            this.button4 = new System.Windows.Forms.Button();
            this.tabSchedules = new System.Windows.Forms.TabPage();
            this.cbSendChanges = new System.Windows.Forms.CheckBox();
            this.cboxSendChangesSystem = new System.Windows.Forms.ComboBox();
            this.dtpSendChangesTime = new System.Windows.Forms.DateTimePicker();
            this.cbSyncTime = new System.Windows.Forms.CheckBox();
            this.cboxTimeSyncSystem = new System.Windows.Forms.ComboBox();
            this.dtpSyncTimeTime = new System.Windows.Forms.DateTimePicker();
            this.cbTDSun = new System.Windows.Forms.CheckBox();
            this.cbTDMon = new System.Windows.Forms.CheckBox();
            this.cbTDTue = new System.Windows.Forms.CheckBox();
            this.cbTDWed = new System.Windows.Forms.CheckBox();
            this.cbTDThu = new System.Windows.Forms.CheckBox();
            this.cbTDFri = new System.Windows.Forms.CheckBox();
            this.cbTDSat = new System.Windows.Forms.CheckBox();
            this.gbTimeSync = new System.Windows.Forms.GroupBox();
            this.rbSyncAsNeeded = new System.Windows.Forms.RadioButton();
            this.rbSyncAlways = new System.Windows.Forms.RadioButton();
            this.rbSyncNever = new System.Windows.Forms.RadioButton();
            this.tabAlarmPolling = new System.Windows.Forms.TabPage();
            this.cbAlarmPoll = new System.Windows.Forms.CheckBox();
            this.cboxPollAlarmsSystem = new System.Windows.Forms.ComboBox();
            this.dtpPollAlarmsTime = new System.Windows.Forms.DateTimePicker();
            this.cbClearAlarms = new System.Windows.Forms.CheckBox();
            this.cbIncludeInPrograms = new System.Windows.Forms.CheckBox();
            this.cbLogAlarmsOnly = new System.Windows.Forms.CheckBox();
            this.cbSendWorkReports = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbAlarmNotificationOption = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboAlarmPollFormatOfIndivdualNotifications = new System.Windows.Forms.ComboBox();
            this.cbAlarmPollSendSystemReportToGlobal = new System.Windows.Forms.CheckBox();
            this.cbAlarmPollCopyIndividualToGlobal = new System.Windows.Forms.CheckBox();
            this.gbPollingMethod = new System.Windows.Forms.GroupBox();
            this.rbEventMode = new System.Windows.Forms.RadioButton();
            this.rbIntervalMode = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.dtpPollAlarmsIntervalStart = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpPollAlarmsIntervalEnd = new System.Windows.Forms.DateTimePicker();
            this.gbInterval = new System.Windows.Forms.GroupBox();
            this.rbInterval_15 = new System.Windows.Forms.RadioButton();
            this.rbInterval_30 = new System.Windows.Forms.RadioButton();
            this.rbInterval_60 = new System.Windows.Forms.RadioButton();
            this.rbInterval_120 = new System.Windows.Forms.RadioButton();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.cbWaterUseReport = new System.Windows.Forms.CheckBox();
            this.cboxWupSystem = new System.Windows.Forms.ComboBox();
            this.dtpWupTime = new System.Windows.Forms.DateTimePicker();
            this.cbHRSun = new System.Windows.Forms.CheckBox();
            this.cbHRMon = new System.Windows.Forms.CheckBox();
            this.cbHRTue = new System.Windows.Forms.CheckBox();
            this.cbHRWed = new System.Windows.Forms.CheckBox();
            this.cbHRThu = new System.Windows.Forms.CheckBox();
            this.cbHRFri = new System.Windows.Forms.CheckBox();
            this.cbHRSat = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_0 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_1 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_2 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_3 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_4 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_5 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_6 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_7 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_8 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_9 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_10 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_11 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_12 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_13 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_14 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_15 = new System.Windows.Forms.CheckBox();
            this.cbWUSrc_16 = new System.Windows.Forms.CheckBox();
            this.cbIncludeWaterUse = new System.Windows.Forms.CheckBox();
            this.cbIncludeET = new System.Windows.Forms.CheckBox();
            this.cbIncludeRainfall = new System.Windows.Forms.CheckBox();
            this.tabOptimizer = new System.Windows.Forms.TabPage();
            this.cbScheduleOptimize = new System.Windows.Forms.CheckBox();
            this.cboxOptimizerSystem = new System.Windows.Forms.ComboBox();
            this.dtpOptimizerTime = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpStartOfIrrigation = new System.Windows.Forms.DateTimePicker();
            this.gbTargetDay = new System.Windows.Forms.GroupBox();
            this.rbToday = new System.Windows.Forms.RadioButton();
            this.rbTommorrow = new System.Windows.Forms.RadioButton();
            this.cboxIncludeSimpleFlowConstraint = new System.Windows.Forms.CheckBox();
            this.nUDSimpleFlow = new System.Windows.Forms.NumericUpDown();
            this.lblSimpleFlowUnits = new System.Windows.Forms.Label();
            this.cbAdaptiveStep = new System.Windows.Forms.CheckBox();
            this.cbNoRunOnFailure = new System.Windows.Forms.CheckBox();
            this.cboxIncludeFlowZones = new System.Windows.Forms.CheckBox();
            this.tabLogging = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.txtLogFileName = new System.Windows.Forms.TextBox();
            this.gbLogOption = new System.Windows.Forms.GroupBox();
            this.rbLogOptionAppend = new System.Windows.Forms.RadioButton();
            this.rbLogOptionNewFileEachDate = new System.Windows.Forms.RadioButton();
            this.cbLogResultsInitialValue = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.logPath = new System.Windows.Forms.TextBox();
            this.gbWatcher = new System.Windows.Forms.GroupBox();
            this.rbWatcherOff = new System.Windows.Forms.RadioButton();
            this.rbWatcherOn = new System.Windows.Forms.RadioButton();
            this.cbCloseWatcherWindows = new System.Windows.Forms.CheckBox();
            this.tabLicensing = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.tbVersionLevelActivationCode = new System.Windows.Forms.TextBox();
            this.lblSoftwareMode = new System.Windows.Forms.Label();
            this.cbRequestScheduler = new System.Windows.Forms.CheckBox();
            this.cbRequestWeatherSources = new System.Windows.Forms.CheckBox();
            this.cbRequestSystemOperations = new System.Windows.Forms.CheckBox();
            this.cbRequestWatcherOperations = new System.Windows.Forms.CheckBox();
            this.cbRequestNotifications = new System.Windows.Forms.CheckBox();
            this.cbRequestLogging = new System.Windows.Forms.CheckBox();
            this.cbRequestMapping = new System.Windows.Forms.CheckBox();
            this.cbRequestProfiles = new System.Windows.Forms.CheckBox();
            this.cbRequestAllCommOptions = new System.Windows.Forms.CheckBox();
            this.cbRequestElectricalCurrent = new System.Windows.Forms.CheckBox();
            this.cbRequestBasicET = new System.Windows.Forms.CheckBox();
            this.cbRequestAdvancedET = new System.Windows.Forms.CheckBox();
            this.cbRequestOptionalStationTypes = new System.Windows.Forms.CheckBox();
            this.cbRequestTheoreticalFlowData = new System.Windows.Forms.CheckBox();
            this.cbRequestFlowZones = new System.Windows.Forms.CheckBox();
            this.cbRequestFieldTelephoneModem = new System.Windows.Forms.CheckBox();
            this.cbRequestCommunicationForwarding = new System.Windows.Forms.CheckBox();
            this.cbRequestFlowMeterConnected = new System.Windows.Forms.CheckBox();
            this.cbRequestSwitchClosureAlarmInput = new System.Windows.Forms.CheckBox();
            this.cbRequestLordeTro = new System.Windows.Forms.CheckBox();
            this.tbLordeTroActivationCode = new System.Windows.Forms.TextBox();
            this.cbRequestPost96StnTypes = new System.Windows.Forms.CheckBox();
            this.tbPost96StnTypesActivationCode = new System.Windows.Forms.TextBox();
            this.cbRequestValnetraGeoET = new System.Windows.Forms.CheckBox();
            this.tbValnetraGEOETActivationCode = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtValnetraGeoETUserID = new System.Windows.Forms.TextBox();
            this.cbRequestCimis = new System.Windows.Forms.CheckBox();
            this.tbCimisActivationCode = new System.Windows.Forms.TextBox();
            this.tabCredentials = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.tbUserIdentifier = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbUserPassword = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbCloudServer = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbCloudOrg = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbCloudPW = new System.Windows.Forms.TextBox();
            this.btnValidate = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database path";
            // 
            // databasePath
            // 
            this.databasePath.Location = new System.Drawing.Point(210, 10);
            this.databasePath.Name = "databasePath";
            this.databasePath.Size = new System.Drawing.Size(420, 20);
            this.databasePath.TabIndex = 1;
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(638, 10);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(83, 24);
            this.button26.TabIndex = 2;
            this.button26.Text = "Browse...";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Customer name";
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(210, 42);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(250, 20);
            this.txtCustName.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Schedule reference date";
            // 
            // dtp_SchedRefDate
            // 
            this.dtp_SchedRefDate.Location = new System.Drawing.Point(210, 74);
            this.dtp_SchedRefDate.Name = "dtp_SchedRefDate";
            this.dtp_SchedRefDate.Size = new System.Drawing.Size(130, 20);
            this.dtp_SchedRefDate.TabIndex = 6;
            this.dtp_SchedRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // gbUnitList
            // 
            this.gbUnitList.Location = new System.Drawing.Point(10, 106);
            this.gbUnitList.Name = "gbUnitList";
            this.gbUnitList.Size = new System.Drawing.Size(371, 46);
            this.gbUnitList.TabIndex = 9;
            this.gbUnitList.Text = "Unit list";
            // 
            // rbSortUnitCode
            // 
            this.rbSortUnitCode.Location = new System.Drawing.Point(8, 18);
            this.rbSortUnitCode.Name = "rbSortUnitCode";
            this.rbSortUnitCode.Size = new System.Drawing.Size(149, 20);
            this.rbSortUnitCode.TabIndex = 7;
            this.rbSortUnitCode.Text = "Sort by unit code";
            // 
            // rbSortUnitDescription
            // 
            this.rbSortUnitDescription.Location = new System.Drawing.Point(163, 18);
            this.rbSortUnitDescription.Name = "rbSortUnitDescription";
            this.rbSortUnitDescription.Size = new System.Drawing.Size(198, 20);
            this.rbSortUnitDescription.TabIndex = 8;
            this.rbSortUnitDescription.Text = "Sort by unit description";
            // 
            // cbShowUnitsWithinSystems
            // 
            this.cbShowUnitsWithinSystems.Location = new System.Drawing.Point(10, 162);
            this.cbShowUnitsWithinSystems.Name = "cbShowUnitsWithinSystems";
            this.cbShowUnitsWithinSystems.Size = new System.Drawing.Size(205, 20);
            this.cbShowUnitsWithinSystems.TabIndex = 10;
            this.cbShowUnitsWithinSystems.Text = "Show units within systems";
            // 
            // cbSingleUnitNodeExpansion
            // 
            this.cbSingleUnitNodeExpansion.Location = new System.Drawing.Point(223, 162);
            this.cbSingleUnitNodeExpansion.Name = "cbSingleUnitNodeExpansion";
            this.cbSingleUnitNodeExpansion.Size = new System.Drawing.Size(212, 20);
            this.cbSingleUnitNodeExpansion.TabIndex = 11;
            this.cbSingleUnitNodeExpansion.Text = "Single unit node expansion";
            // 
            // tabDatabase
            // 
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Text = "Database";
            this.tabDatabase.AutoScroll = true;
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // gbMeasurement
            // 
            this.gbMeasurement.Location = new System.Drawing.Point(10, 10);
            this.gbMeasurement.Name = "gbMeasurement";
            this.gbMeasurement.Size = new System.Drawing.Size(175, 46);
            this.gbMeasurement.TabIndex = 14;
            this.gbMeasurement.Text = "Measurement system";
            // 
            // rbEnglish
            // 
            this.rbEnglish.Location = new System.Drawing.Point(8, 18);
            this.rbEnglish.Name = "rbEnglish";
            this.rbEnglish.Size = new System.Drawing.Size(79, 20);
            this.rbEnglish.TabIndex = 12;
            this.rbEnglish.Text = "English";
            // 
            // rbMetric
            // 
            this.rbMetric.Location = new System.Drawing.Point(93, 18);
            this.rbMetric.Name = "rbMetric";
            this.rbMetric.Size = new System.Drawing.Size(72, 20);
            this.rbMetric.TabIndex = 13;
            this.rbMetric.Text = "Metric";
            // 
            // gbFlowUnits
            // 
            this.gbFlowUnits.Location = new System.Drawing.Point(10, 66);
            this.gbFlowUnits.Name = "gbFlowUnits";
            this.gbFlowUnits.Size = new System.Drawing.Size(210, 46);
            this.gbFlowUnits.TabIndex = 18;
            this.gbFlowUnits.Text = "Flow units";
            // 
            // rbGPM
            // 
            this.rbGPM.Location = new System.Drawing.Point(8, 18);
            this.rbGPM.Name = "rbGPM";
            this.rbGPM.Size = new System.Drawing.Size(60, 20);
            this.rbGPM.TabIndex = 15;
            this.rbGPM.Text = "GPM";
            // 
            // rbLPM
            // 
            this.rbLPM.Location = new System.Drawing.Point(74, 18);
            this.rbLPM.Name = "rbLPM";
            this.rbLPM.Size = new System.Drawing.Size(60, 20);
            this.rbLPM.TabIndex = 16;
            this.rbLPM.Text = "LPM";
            // 
            // rbM3PH
            // 
            this.rbM3PH.Location = new System.Drawing.Point(140, 18);
            this.rbM3PH.Name = "rbM3PH";
            this.rbM3PH.Size = new System.Drawing.Size(60, 20);
            this.rbM3PH.TabIndex = 17;
            this.rbM3PH.Text = "M3PH";
            // 
            // gbPressureUnits
            // 
            this.gbPressureUnits.Location = new System.Drawing.Point(10, 122);
            this.gbPressureUnits.Name = "gbPressureUnits";
            this.gbPressureUnits.Size = new System.Drawing.Size(222, 46);
            this.gbPressureUnits.TabIndex = 22;
            this.gbPressureUnits.Text = "Pressure units";
            // 
            // rbPSI
            // 
            this.rbPSI.Location = new System.Drawing.Point(8, 18);
            this.rbPSI.Name = "rbPSI";
            this.rbPSI.Size = new System.Drawing.Size(60, 20);
            this.rbPSI.TabIndex = 19;
            this.rbPSI.Text = "PSI";
            // 
            // rbBar
            // 
            this.rbBar.Location = new System.Drawing.Point(74, 18);
            this.rbBar.Name = "rbBar";
            this.rbBar.Size = new System.Drawing.Size(60, 20);
            this.rbBar.TabIndex = 20;
            this.rbBar.Text = "Bar";
            // 
            // rbPascal
            // 
            this.rbPascal.Location = new System.Drawing.Point(140, 18);
            this.rbPascal.Name = "rbPascal";
            this.rbPascal.Size = new System.Drawing.Size(72, 20);
            this.rbPascal.TabIndex = 21;
            this.rbPascal.Text = "Pascal";
            // 
            // gbSoftwareMode
            // 
            this.gbSoftwareMode.Location = new System.Drawing.Point(10, 178);
            this.gbSoftwareMode.Name = "gbSoftwareMode";
            this.gbSoftwareMode.Size = new System.Drawing.Size(231, 46);
            this.gbSoftwareMode.TabIndex = 25;
            this.gbSoftwareMode.Text = "Software mode";
            // 
            // rbUserRequest_Full
            // 
            this.rbUserRequest_Full.Location = new System.Drawing.Point(8, 18);
            this.rbUserRequest_Full.Name = "rbUserRequest_Full";
            this.rbUserRequest_Full.Size = new System.Drawing.Size(114, 20);
            this.rbUserRequest_Full.TabIndex = 23;
            this.rbUserRequest_Full.Text = "Full version";
            // 
            // rbUserRequest_Lite
            // 
            this.rbUserRequest_Lite.Location = new System.Drawing.Point(128, 18);
            this.rbUserRequest_Lite.Name = "rbUserRequest_Lite";
            this.rbUserRequest_Lite.Size = new System.Drawing.Size(93, 20);
            this.rbUserRequest_Lite.TabIndex = 24;
            this.rbUserRequest_Lite.Text = "Lite mode";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 237);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 20);
            this.label4.TabIndex = 26;
            this.label4.Text = "Language";
            // 
            // cbLanguages
            // 
            this.cbLanguages.Location = new System.Drawing.Point(210, 234);
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.Size = new System.Drawing.Size(200, 20);
            this.cbLanguages.TabIndex = 27;
            this.cbLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cbHideInfoPanel
            // 
            this.cbHideInfoPanel.Location = new System.Drawing.Point(10, 266);
            this.cbHideInfoPanel.Name = "cbHideInfoPanel";
            this.cbHideInfoPanel.Size = new System.Drawing.Size(135, 20);
            this.cbHideInfoPanel.TabIndex = 28;
            this.cbHideInfoPanel.Text = "Hide info panel";
            // 
            // cbAlwaysShowProfileSelector
            // 
            this.cbAlwaysShowProfileSelector.Location = new System.Drawing.Point(153, 266);
            this.cbAlwaysShowProfileSelector.Name = "cbAlwaysShowProfileSelector";
            this.cbAlwaysShowProfileSelector.Size = new System.Drawing.Size(226, 20);
            this.cbAlwaysShowProfileSelector.TabIndex = 29;
            this.cbAlwaysShowProfileSelector.Text = "Always show profile selector";
            // 
            // cbHideCommSettings
            // 
            this.cbHideCommSettings.Location = new System.Drawing.Point(387, 266);
            this.cbHideCommSettings.Name = "cbHideCommSettings";
            this.cbHideCommSettings.Size = new System.Drawing.Size(156, 20);
            this.cbHideCommSettings.TabIndex = 30;
            this.cbHideCommSettings.Text = "Hide comm settings";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 301);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 20);
            this.label5.TabIndex = 31;
            this.label5.Text = "Background image";
            // 
            // tbBackgroundImagePath
            // 
            this.tbBackgroundImagePath.Location = new System.Drawing.Point(210, 298);
            this.tbBackgroundImagePath.Name = "tbBackgroundImagePath";
            this.tbBackgroundImagePath.Size = new System.Drawing.Size(420, 20);
            this.tbBackgroundImagePath.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 333);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 20);
            this.label6.TabIndex = 33;
            this.label6.Text = "Background colors";
            // 
            // textBoxSampleStart
            // 
            this.textBoxSampleStart.Location = new System.Drawing.Point(210, 330);
            this.textBoxSampleStart.Name = "textBoxSampleStart";
            this.textBoxSampleStart.Size = new System.Drawing.Size(60, 20);
            this.textBoxSampleStart.TabIndex = 34;
            this.textBoxSampleStart.ReadOnly = true;
            this.textBoxSampleStart.Click += new System.EventHandler(this.textBoxSample_Click);
            // 
            // textBoxSampleEnd
            // 
            this.textBoxSampleEnd.Location = new System.Drawing.Point(278, 330);
            this.textBoxSampleEnd.Name = "textBoxSampleEnd";
            this.textBoxSampleEnd.Size = new System.Drawing.Size(60, 20);
            this.textBoxSampleEnd.TabIndex = 35;
            this.textBoxSampleEnd.ReadOnly = true;
            this.textBoxSampleEnd.Click += new System.EventHandler(this.textBoxSample_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 365);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 20);
            this.label7.TabIndex = 36;
            this.label7.Text = "Logo path";
            // 
            // logoPath
            // 
            this.logoPath.Location = new System.Drawing.Point(210, 362);
            this.logoPath.Name = "logoPath";
            this.logoPath.Size = new System.Drawing.Size(420, 20);
            this.logoPath.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 397);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 20);
            this.label8.TabIndex = 38;
            this.label8.Text = "Map path";
            // 
            // mapPath
            // 
            this.mapPath.Location = new System.Drawing.Point(210, 394);
            this.mapPath.Name = "mapPath";
            this.mapPath.Size = new System.Drawing.Size(420, 20);
            this.mapPath.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 429);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 20);
            this.label9.TabIndex = 40;
            this.label9.Text = "Weather data path";
            // 
            // weatherPath
            // 
            this.weatherPath.Location = new System.Drawing.Point(210, 426);
            this.weatherPath.Name = "weatherPath";
            this.weatherPath.Size = new System.Drawing.Size(420, 20);
            this.weatherPath.TabIndex = 41;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "General";
            this.tabGeneral.AutoScroll = true;
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // gbPollingSource
            // 
            this.gbPollingSource.Location = new System.Drawing.Point(10, 10);
            this.gbPollingSource.Name = "gbPollingSource";
            this.gbPollingSource.Size = new System.Drawing.Size(625, 46);
            this.gbPollingSource.TabIndex = 46;
            this.gbPollingSource.Text = "Weather station polling";
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(8, 18);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(170, 20);
            this.radioButton4.TabIndex = 42;
            this.radioButton4.Text = "Use local poll times";
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(184, 18);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(170, 20);
            this.radioButton9.TabIndex = 43;
            this.radioButton9.Text = "Use global poll time";
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(360, 18);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(170, 20);
            this.radioButton10.TabIndex = 44;
            this.radioButton10.Text = "Use local and global";
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(536, 18);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(79, 20);
            this.radioButton11.TabIndex = 45;
            this.radioButton11.Text = "Disable";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 20);
            this.label10.TabIndex = 47;
            this.label10.Text = "Global poll time";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(210, 66);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker1.TabIndex = 48;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.ShowUpDown = true;
            // 
            // gbCommAttempts
            // 
            this.gbCommAttempts.Location = new System.Drawing.Point(10, 98);
            this.gbCommAttempts.Name = "gbCommAttempts";
            this.gbCommAttempts.Size = new System.Drawing.Size(408, 46);
            this.gbCommAttempts.TabIndex = 55;
            this.gbCommAttempts.Text = "Comm retries";
            // 
            // rb_ca0
            // 
            this.rb_ca0.Location = new System.Drawing.Point(8, 18);
            this.rb_ca0.Name = "rb_ca0";
            this.rb_ca0.Size = new System.Drawing.Size(60, 20);
            this.rb_ca0.TabIndex = 49;
            this.rb_ca0.Text = "0";
            // 
            // rb_ca1
            // 
            this.rb_ca1.Location = new System.Drawing.Point(74, 18);
            this.rb_ca1.Name = "rb_ca1";
            this.rb_ca1.Size = new System.Drawing.Size(60, 20);
            this.rb_ca1.TabIndex = 50;
            this.rb_ca1.Text = "1";
            // 
            // rb_ca2
            // 
            this.rb_ca2.Location = new System.Drawing.Point(140, 18);
            this.rb_ca2.Name = "rb_ca2";
            this.rb_ca2.Size = new System.Drawing.Size(60, 20);
            this.rb_ca2.TabIndex = 51;
            this.rb_ca2.Text = "2";
            // 
            // rb_ca3
            // 
            this.rb_ca3.Location = new System.Drawing.Point(206, 18);
            this.rb_ca3.Name = "rb_ca3";
            this.rb_ca3.Size = new System.Drawing.Size(60, 20);
            this.rb_ca3.TabIndex = 52;
            this.rb_ca3.Text = "3";
            // 
            // rb_ca4
            // 
            this.rb_ca4.Location = new System.Drawing.Point(272, 18);
            this.rb_ca4.Name = "rb_ca4";
            this.rb_ca4.Size = new System.Drawing.Size(60, 20);
            this.rb_ca4.TabIndex = 53;
            this.rb_ca4.Text = "4";
            // 
            // rb_ca5
            // 
            this.rb_ca5.Location = new System.Drawing.Point(338, 18);
            this.rb_ca5.Name = "rb_ca5";
            this.rb_ca5.Size = new System.Drawing.Size(60, 20);
            this.rb_ca5.TabIndex = 54;
            this.rb_ca5.Text = "5";
            // 
            // tabPolling
            // 
            this.tabPolling.Name = "tabPolling";
            this.tabPolling.Text = "Polling";
            this.tabPolling.AutoScroll = true;
            this.tabPolling.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 20);
            this.label11.TabIndex = 56;
            this.label11.Text = "SMTP server";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(210, 10);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(250, 20);
            this.textBox3.TabIndex = 57;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(468, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 20);
            this.label12.TabIndex = 58;
            this.label12.Text = "Port";
            // 
            // tBoxSMTPPort
            // 
            this.tBoxSMTPPort.Location = new System.Drawing.Point(536, 10);
            this.tBoxSMTPPort.Name = "tBoxSMTPPort";
            this.tBoxSMTPPort.Size = new System.Drawing.Size(60, 20);
            this.tBoxSMTPPort.TabIndex = 59;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 20);
            this.label13.TabIndex = 60;
            this.label13.Text = "POP server";
            // 
            // tboxPOPServer
            // 
            this.tboxPOPServer.Location = new System.Drawing.Point(210, 42);
            this.tboxPOPServer.Name = "tboxPOPServer";
            this.tboxPOPServer.Size = new System.Drawing.Size(250, 20);
            this.tboxPOPServer.TabIndex = 61;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(468, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 20);
            this.label14.TabIndex = 62;
            this.label14.Text = "Port";
            // 
            // tBoxPOPPort
            // 
            this.tBoxPOPPort.Location = new System.Drawing.Point(536, 42);
            this.tBoxPOPPort.Name = "tBoxPOPPort";
            this.tBoxPOPPort.Size = new System.Drawing.Size(60, 20);
            this.tBoxPOPPort.TabIndex = 63;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 77);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 20);
            this.label15.TabIndex = 64;
            this.label15.Text = "From address";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(210, 74);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(250, 20);
            this.textBox4.TabIndex = 65;
            // 
            // cbSSL
            // 
            this.cbSSL.Location = new System.Drawing.Point(468, 74);
            this.cbSSL.Name = "cbSSL";
            this.cbSSL.Size = new System.Drawing.Size(51, 20);
            this.cbSSL.TabIndex = 66;
            this.cbSSL.Text = "SSL";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 109);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 20);
            this.label16.TabIndex = 67;
            this.label16.Text = "Authentication";
            // 
            // cboAuthenticationMethod
            // 
            this.cboAuthenticationMethod.Location = new System.Drawing.Point(210, 106);
            this.cboAuthenticationMethod.Name = "cboAuthenticationMethod";
            this.cboAuthenticationMethod.Size = new System.Drawing.Size(200, 20);
            this.cboAuthenticationMethod.TabIndex = 68;
            this.cboAuthenticationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 141);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 20);
            this.label17.TabIndex = 69;
            this.label17.Text = "User";
            // 
            // txtNotifUser
            // 
            this.txtNotifUser.Location = new System.Drawing.Point(210, 138);
            this.txtNotifUser.Name = "txtNotifUser";
            this.txtNotifUser.Size = new System.Drawing.Size(200, 20);
            this.txtNotifUser.TabIndex = 70;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(418, 141);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 20);
            this.label18.TabIndex = 71;
            this.label18.Text = "Password";
            // 
            // txtNotifPassword
            // 
            this.txtNotifPassword.Location = new System.Drawing.Point(488, 138);
            this.txtNotifPassword.Name = "txtNotifPassword";
            this.txtNotifPassword.Size = new System.Drawing.Size(200, 20);
            this.txtNotifPassword.TabIndex = 72;
            this.txtNotifPassword.PasswordChar = '*';
            // 
            // gbNotifDestination
            // 
            this.gbNotifDestination.Location = new System.Drawing.Point(10, 170);
            this.gbNotifDestination.Name = "gbNotifDestination";
            this.gbNotifDestination.Size = new System.Drawing.Size(483, 46);
            this.gbNotifDestination.TabIndex = 75;
            this.gbNotifDestination.Text = "Send notifications to";
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(8, 18);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(219, 20);
            this.radioButton12.TabIndex = 73;
            this.radioButton12.Text = "Global notification address";
            // 
            // radioButton13
            // 
            this.radioButton13.Location = new System.Drawing.Point(233, 18);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(240, 20);
            this.radioButton13.TabIndex = 74;
            this.radioButton13.Text = "Station notification addresses";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 229);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(195, 20);
            this.label19.TabIndex = 76;
            this.label19.Text = "Global notification address";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(213, 226);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 20);
            this.textBox2.TabIndex = 77;
            // 
            // gbNotifType
            // 
            this.gbNotifType.Location = new System.Drawing.Point(10, 258);
            this.gbNotifType.Name = "gbNotifType";
            this.gbNotifType.Size = new System.Drawing.Size(144, 46);
            this.gbNotifType.TabIndex = 80;
            this.gbNotifType.Text = "Notification format";
            // 
            // rbNotifText
            // 
            this.rbNotifText.Location = new System.Drawing.Point(8, 18);
            this.rbNotifText.Name = "rbNotifText";
            this.rbNotifText.Size = new System.Drawing.Size(60, 20);
            this.rbNotifText.TabIndex = 78;
            this.rbNotifText.Text = "Text";
            // 
            // rbNotifHtml
            // 
            this.rbNotifHtml.Location = new System.Drawing.Point(74, 18);
            this.rbNotifHtml.Name = "rbNotifHtml";
            this.rbNotifHtml.Size = new System.Drawing.Size(60, 20);
            this.rbNotifHtml.TabIndex = 79;
            this.rbNotifHtml.Text = "HTML";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 314);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(174, 24);
            this.button4.TabIndex = 81;
            this.button4.Text = "Send test notification";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabNotifications
            // 
            this.tabNotifications.Name = "tabNotifications";
            this.tabNotifications.Text = "Notifications";
            this.tabNotifications.AutoScroll = true;
            this.tabNotifications.UseVisualStyleBackColor = true;
            // 
            // cbSendChanges
            // 
            this.cbSendChanges.Location = new System.Drawing.Point(10, 10);
            this.cbSendChanges.Name = "cbSendChanges";
            this.cbSendChanges.Size = new System.Drawing.Size(114, 20);
            this.cbSendChanges.TabIndex = 82;
            this.cbSendChanges.Text = "Send changes";
            // 
            // cboxSendChangesSystem
            // 
            this.cboxSendChangesSystem.Location = new System.Drawing.Point(210, 10);
            this.cboxSendChangesSystem.Name = "cboxSendChangesSystem";
            this.cboxSendChangesSystem.Size = new System.Drawing.Size(200, 20);
            this.cboxSendChangesSystem.TabIndex = 83;
            // 
            // dtpSendChangesTime
            // 
            this.dtpSendChangesTime.Location = new System.Drawing.Point(418, 10);
            this.dtpSendChangesTime.Name = "dtpSendChangesTime";
            this.dtpSendChangesTime.Size = new System.Drawing.Size(110, 20);
            this.dtpSendChangesTime.TabIndex = 84;
            this.dtpSendChangesTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpSendChangesTime.ShowUpDown = true;
            // 
            // cbSyncTime
            // 
            this.cbSyncTime.Location = new System.Drawing.Point(10, 42);
            this.cbSyncTime.Name = "cbSyncTime";
            this.cbSyncTime.Size = new System.Drawing.Size(93, 20);
            this.cbSyncTime.TabIndex = 85;
            this.cbSyncTime.Text = "Sync time";
            // 
            // cboxTimeSyncSystem
            // 
            this.cboxTimeSyncSystem.Location = new System.Drawing.Point(210, 42);
            this.cboxTimeSyncSystem.Name = "cboxTimeSyncSystem";
            this.cboxTimeSyncSystem.Size = new System.Drawing.Size(200, 20);
            this.cboxTimeSyncSystem.TabIndex = 86;
            // 
            // dtpSyncTimeTime
            // 
            this.dtpSyncTimeTime.Location = new System.Drawing.Point(418, 42);
            this.dtpSyncTimeTime.Name = "dtpSyncTimeTime";
            this.dtpSyncTimeTime.Size = new System.Drawing.Size(110, 20);
            this.dtpSyncTimeTime.TabIndex = 87;
            this.dtpSyncTimeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpSyncTimeTime.ShowUpDown = true;
            // 
            // cbTDSun
            // 
            this.cbTDSun.Location = new System.Drawing.Point(10, 74);
            this.cbTDSun.Name = "cbTDSun";
            this.cbTDSun.Size = new System.Drawing.Size(44, 20);
            this.cbTDSun.TabIndex = 88;
            this.cbTDSun.Text = "Su";
            // 
            // cbTDMon
            // 
            this.cbTDMon.Location = new System.Drawing.Point(62, 74);
            this.cbTDMon.Name = "cbTDMon";
            this.cbTDMon.Size = new System.Drawing.Size(44, 20);
            this.cbTDMon.TabIndex = 89;
            this.cbTDMon.Text = "Mo";
            // 
            // cbTDTue
            // 
            this.cbTDTue.Location = new System.Drawing.Point(114, 74);
            this.cbTDTue.Name = "cbTDTue";
            this.cbTDTue.Size = new System.Drawing.Size(44, 20);
            this.cbTDTue.TabIndex = 90;
            this.cbTDTue.Text = "Tu";
            // 
            // cbTDWed
            // 
            this.cbTDWed.Location = new System.Drawing.Point(166, 74);
            this.cbTDWed.Name = "cbTDWed";
            this.cbTDWed.Size = new System.Drawing.Size(44, 20);
            this.cbTDWed.TabIndex = 91;
            this.cbTDWed.Text = "We";
            // 
            // cbTDThu
            // 
            this.cbTDThu.Location = new System.Drawing.Point(218, 74);
            this.cbTDThu.Name = "cbTDThu";
            this.cbTDThu.Size = new System.Drawing.Size(44, 20);
            this.cbTDThu.TabIndex = 92;
            this.cbTDThu.Text = "Th";
            // 
            // cbTDFri
            // 
            this.cbTDFri.Location = new System.Drawing.Point(270, 74);
            this.cbTDFri.Name = "cbTDFri";
            this.cbTDFri.Size = new System.Drawing.Size(44, 20);
            this.cbTDFri.TabIndex = 93;
            this.cbTDFri.Text = "Fr";
            // 
            // cbTDSat
            // 
            this.cbTDSat.Location = new System.Drawing.Point(322, 74);
            this.cbTDSat.Name = "cbTDSat";
            this.cbTDSat.Size = new System.Drawing.Size(44, 20);
            this.cbTDSat.TabIndex = 94;
            this.cbTDSat.Text = "Sa";
            // 
            // gbTimeSync
            // 
            this.gbTimeSync.Location = new System.Drawing.Point(10, 106);
            this.gbTimeSync.Name = "gbTimeSync";
            this.gbTimeSync.Size = new System.Drawing.Size(365, 46);
            this.gbTimeSync.TabIndex = 98;
            this.gbTimeSync.Text = "Time sync";
            // 
            // rbSyncAsNeeded
            // 
            this.rbSyncAsNeeded.Location = new System.Drawing.Point(8, 18);
            this.rbSyncAsNeeded.Name = "rbSyncAsNeeded";
            this.rbSyncAsNeeded.Size = new System.Drawing.Size(128, 20);
            this.rbSyncAsNeeded.TabIndex = 95;
            this.rbSyncAsNeeded.Text = "Sync as needed";
            // 
            // rbSyncAlways
            // 
            this.rbSyncAlways.Location = new System.Drawing.Point(142, 18);
            this.rbSyncAlways.Name = "rbSyncAlways";
            this.rbSyncAlways.Size = new System.Drawing.Size(107, 20);
            this.rbSyncAlways.TabIndex = 96;
            this.rbSyncAlways.Text = "Sync always";
            // 
            // rbSyncNever
            // 
            this.rbSyncNever.Location = new System.Drawing.Point(255, 18);
            this.rbSyncNever.Name = "rbSyncNever";
            this.rbSyncNever.Size = new System.Drawing.Size(100, 20);
            this.rbSyncNever.TabIndex = 97;
            this.rbSyncNever.Text = "Sync never";
            // 
            // tabSchedules
            // 
            this.tabSchedules.Name = "tabSchedules";
            this.tabSchedules.Text = "Schedules";
            this.tabSchedules.AutoScroll = true;
            this.tabSchedules.UseVisualStyleBackColor = true;
            // 
            // cbAlarmPoll
            // 
            this.cbAlarmPoll.Location = new System.Drawing.Point(10, 10);
            this.cbAlarmPoll.Name = "cbAlarmPoll";
            this.cbAlarmPoll.Size = new System.Drawing.Size(100, 20);
            this.cbAlarmPoll.TabIndex = 99;
            this.cbAlarmPoll.Text = "Alarm poll";
            // 
            // cboxPollAlarmsSystem
            // 
            this.cboxPollAlarmsSystem.Location = new System.Drawing.Point(210, 10);
            this.cboxPollAlarmsSystem.Name = "cboxPollAlarmsSystem";
            this.cboxPollAlarmsSystem.Size = new System.Drawing.Size(200, 20);
            this.cboxPollAlarmsSystem.TabIndex = 100;
            // 
            // dtpPollAlarmsTime
            // 
            this.dtpPollAlarmsTime.Location = new System.Drawing.Point(418, 10);
            this.dtpPollAlarmsTime.Name = "dtpPollAlarmsTime";
            this.dtpPollAlarmsTime.Size = new System.Drawing.Size(110, 20);
            this.dtpPollAlarmsTime.TabIndex = 101;
            this.dtpPollAlarmsTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpPollAlarmsTime.ShowUpDown = true;
            // 
            // cbClearAlarms
            // 
            this.cbClearAlarms.Location = new System.Drawing.Point(10, 42);
            this.cbClearAlarms.Name = "cbClearAlarms";
            this.cbClearAlarms.Size = new System.Drawing.Size(114, 20);
            this.cbClearAlarms.TabIndex = 102;
            this.cbClearAlarms.Text = "Clear alarms";
            // 
            // cbIncludeInPrograms
            // 
            this.cbIncludeInPrograms.Location = new System.Drawing.Point(132, 42);
            this.cbIncludeInPrograms.Name = "cbIncludeInPrograms";
            this.cbIncludeInPrograms.Size = new System.Drawing.Size(163, 20);
            this.cbIncludeInPrograms.TabIndex = 103;
            this.cbIncludeInPrograms.Text = "Include in programs";
            // 
            // cbLogAlarmsOnly
            // 
            this.cbLogAlarmsOnly.Location = new System.Drawing.Point(303, 42);
            this.cbLogAlarmsOnly.Name = "cbLogAlarmsOnly";
            this.cbLogAlarmsOnly.Size = new System.Drawing.Size(135, 20);
            this.cbLogAlarmsOnly.TabIndex = 104;
            this.cbLogAlarmsOnly.Text = "Log alarms only";
            // 
            // cbSendWorkReports
            // 
            this.cbSendWorkReports.Location = new System.Drawing.Point(446, 42);
            this.cbSendWorkReports.Name = "cbSendWorkReports";
            this.cbSendWorkReports.Size = new System.Drawing.Size(149, 20);
            this.cbSendWorkReports.TabIndex = 105;
            this.cbSendWorkReports.Text = "Send work reports";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(125, 20);
            this.label20.TabIndex = 106;
            this.label20.Text = "Send notification";
            // 
            // cbAlarmNotificationOption
            // 
            this.cbAlarmNotificationOption.Location = new System.Drawing.Point(210, 74);
            this.cbAlarmNotificationOption.Name = "cbAlarmNotificationOption";
            this.cbAlarmNotificationOption.Size = new System.Drawing.Size(250, 20);
            this.cbAlarmNotificationOption.TabIndex = 107;
            this.cbAlarmNotificationOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlarmNotificationOption.Items.AddRange(new object[] {
            "Always",
            "If outputs ran",
            "If alarms found",
            "If outputs ran or alarms found",
            "Never"});
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(174, 20);
            this.label21.TabIndex = 108;
            this.label21.Text = "Individual notifications";
            // 
            // comboAlarmPollFormatOfIndivdualNotifications
            // 
            this.comboAlarmPollFormatOfIndivdualNotifications.Location = new System.Drawing.Point(210, 106);
            this.comboAlarmPollFormatOfIndivdualNotifications.Name = "comboAlarmPollFormatOfIndivdualNotifications";
            this.comboAlarmPollFormatOfIndivdualNotifications.Size = new System.Drawing.Size(250, 20);
            this.comboAlarmPollFormatOfIndivdualNotifications.TabIndex = 109;
            this.comboAlarmPollFormatOfIndivdualNotifications.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAlarmPollFormatOfIndivdualNotifications.Items.AddRange(new object[] {
            "Do not send",
            "Text",
            "Work report"});
            // 
            // cbAlarmPollSendSystemReportToGlobal
            // 
            this.cbAlarmPollSendSystemReportToGlobal.Location = new System.Drawing.Point(10, 138);
            this.cbAlarmPollSendSystemReportToGlobal.Name = "cbAlarmPollSendSystemReportToGlobal";
            this.cbAlarmPollSendSystemReportToGlobal.Size = new System.Drawing.Size(282, 20);
            this.cbAlarmPollSendSystemReportToGlobal.TabIndex = 110;
            this.cbAlarmPollSendSystemReportToGlobal.Text = "Send system report to global address";
            // 
            // cbAlarmPollCopyIndividualToGlobal
            // 
            this.cbAlarmPollCopyIndividualToGlobal.Location = new System.Drawing.Point(300, 138);
            this.cbAlarmPollCopyIndividualToGlobal.Name = "cbAlarmPollCopyIndividualToGlobal";
            this.cbAlarmPollCopyIndividualToGlobal.Size = new System.Drawing.Size(359, 20);
            this.cbAlarmPollCopyIndividualToGlobal.TabIndex = 111;
            this.cbAlarmPollCopyIndividualToGlobal.Text = "Copy individual notifications to global address";
            // 
            // gbPollingMethod
            // 
            this.gbPollingMethod.Location = new System.Drawing.Point(10, 170);
            this.gbPollingMethod.Name = "gbPollingMethod";
            this.gbPollingMethod.Size = new System.Drawing.Size(245, 46);
            this.gbPollingMethod.TabIndex = 114;
            this.gbPollingMethod.Text = "Polling method";
            // 
            // rbEventMode
            // 
            this.rbEventMode.Location = new System.Drawing.Point(8, 18);
            this.rbEventMode.Name = "rbEventMode";
            this.rbEventMode.Size = new System.Drawing.Size(100, 20);
            this.rbEventMode.TabIndex = 112;
            this.rbEventMode.Text = "Event mode";
            // 
            // rbIntervalMode
            // 
            this.rbIntervalMode.Location = new System.Drawing.Point(114, 18);
            this.rbIntervalMode.Name = "rbIntervalMode";
            this.rbIntervalMode.Size = new System.Drawing.Size(121, 20);
            this.rbIntervalMode.TabIndex = 113;
            this.rbIntervalMode.Text = "Interval mode";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 229);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(104, 20);
            this.label22.TabIndex = 115;
            this.label22.Text = "Interval start";
            // 
            // dtpPollAlarmsIntervalStart
            // 
            this.dtpPollAlarmsIntervalStart.Location = new System.Drawing.Point(210, 226);
            this.dtpPollAlarmsIntervalStart.Name = "dtpPollAlarmsIntervalStart";
            this.dtpPollAlarmsIntervalStart.Size = new System.Drawing.Size(110, 20);
            this.dtpPollAlarmsIntervalStart.TabIndex = 116;
            this.dtpPollAlarmsIntervalStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpPollAlarmsIntervalStart.ShowUpDown = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(328, 229);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 20);
            this.label23.TabIndex = 117;
            this.label23.Text = "Interval end";
            // 
            // dtpPollAlarmsIntervalEnd
            // 
            this.dtpPollAlarmsIntervalEnd.Location = new System.Drawing.Point(426, 226);
            this.dtpPollAlarmsIntervalEnd.Name = "dtpPollAlarmsIntervalEnd";
            this.dtpPollAlarmsIntervalEnd.Size = new System.Drawing.Size(110, 20);
            this.dtpPollAlarmsIntervalEnd.TabIndex = 118;
            this.dtpPollAlarmsIntervalEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpPollAlarmsIntervalEnd.ShowUpDown = true;
            // 
            // gbInterval
            // 
            this.gbInterval.Location = new System.Drawing.Point(10, 258);
            this.gbInterval.Name = "gbInterval";
            this.gbInterval.Size = new System.Drawing.Size(276, 46);
            this.gbInterval.TabIndex = 123;
            this.gbInterval.Text = "Interval";
            // 
            // rbInterval_15
            // 
            this.rbInterval_15.Location = new System.Drawing.Point(8, 18);
            this.rbInterval_15.Name = "rbInterval_15";
            this.rbInterval_15.Size = new System.Drawing.Size(60, 20);
            this.rbInterval_15.TabIndex = 119;
            this.rbInterval_15.Text = "15";
            // 
            // rbInterval_30
            // 
            this.rbInterval_30.Location = new System.Drawing.Point(74, 18);
            this.rbInterval_30.Name = "rbInterval_30";
            this.rbInterval_30.Size = new System.Drawing.Size(60, 20);
            this.rbInterval_30.TabIndex = 120;
            this.rbInterval_30.Text = "30";
            // 
            // rbInterval_60
            // 
            this.rbInterval_60.Location = new System.Drawing.Point(140, 18);
            this.rbInterval_60.Name = "rbInterval_60";
            this.rbInterval_60.Size = new System.Drawing.Size(60, 20);
            this.rbInterval_60.TabIndex = 121;
            this.rbInterval_60.Text = "60";
            // 
            // rbInterval_120
            // 
            this.rbInterval_120.Location = new System.Drawing.Point(206, 18);
            this.rbInterval_120.Name = "rbInterval_120";
            this.rbInterval_120.Size = new System.Drawing.Size(60, 20);
            this.rbInterval_120.TabIndex = 122;
            this.rbInterval_120.Text = "120";
            // 
            // tabAlarmPolling
            // 
            this.tabAlarmPolling.Name = "tabAlarmPolling";
            this.tabAlarmPolling.Text = "Alarm polling";
            this.tabAlarmPolling.AutoScroll = true;
            this.tabAlarmPolling.UseVisualStyleBackColor = true;
            // 
            // cbWaterUseReport
            // 
            this.cbWaterUseReport.Location = new System.Drawing.Point(10, 10);
            this.cbWaterUseReport.Name = "cbWaterUseReport";
            this.cbWaterUseReport.Size = new System.Drawing.Size(142, 20);
            this.cbWaterUseReport.TabIndex = 124;
            this.cbWaterUseReport.Text = "Water use report";
            // 
            // cboxWupSystem
            // 
            this.cboxWupSystem.Location = new System.Drawing.Point(210, 10);
            this.cboxWupSystem.Name = "cboxWupSystem";
            this.cboxWupSystem.Size = new System.Drawing.Size(200, 20);
            this.cboxWupSystem.TabIndex = 125;
            // 
            // dtpWupTime
            // 
            this.dtpWupTime.Location = new System.Drawing.Point(418, 10);
            this.dtpWupTime.Name = "dtpWupTime";
            this.dtpWupTime.Size = new System.Drawing.Size(110, 20);
            this.dtpWupTime.TabIndex = 126;
            this.dtpWupTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpWupTime.ShowUpDown = true;
            // 
            // cbHRSun
            // 
            this.cbHRSun.Location = new System.Drawing.Point(10, 42);
            this.cbHRSun.Name = "cbHRSun";
            this.cbHRSun.Size = new System.Drawing.Size(44, 20);
            this.cbHRSun.TabIndex = 127;
            this.cbHRSun.Text = "Su";
            // 
            // cbHRMon
            // 
            this.cbHRMon.Location = new System.Drawing.Point(62, 42);
            this.cbHRMon.Name = "cbHRMon";
            this.cbHRMon.Size = new System.Drawing.Size(44, 20);
            this.cbHRMon.TabIndex = 128;
            this.cbHRMon.Text = "Mo";
            // 
            // cbHRTue
            // 
            this.cbHRTue.Location = new System.Drawing.Point(114, 42);
            this.cbHRTue.Name = "cbHRTue";
            this.cbHRTue.Size = new System.Drawing.Size(44, 20);
            this.cbHRTue.TabIndex = 129;
            this.cbHRTue.Text = "Tu";
            // 
            // cbHRWed
            // 
            this.cbHRWed.Location = new System.Drawing.Point(166, 42);
            this.cbHRWed.Name = "cbHRWed";
            this.cbHRWed.Size = new System.Drawing.Size(44, 20);
            this.cbHRWed.TabIndex = 130;
            this.cbHRWed.Text = "We";
            // 
            // cbHRThu
            // 
            this.cbHRThu.Location = new System.Drawing.Point(218, 42);
            this.cbHRThu.Name = "cbHRThu";
            this.cbHRThu.Size = new System.Drawing.Size(44, 20);
            this.cbHRThu.TabIndex = 131;
            this.cbHRThu.Text = "Th";
            // 
            // cbHRFri
            // 
            this.cbHRFri.Location = new System.Drawing.Point(270, 42);
            this.cbHRFri.Name = "cbHRFri";
            this.cbHRFri.Size = new System.Drawing.Size(44, 20);
            this.cbHRFri.TabIndex = 132;
            this.cbHRFri.Text = "Fr";
            // 
            // cbHRSat
            // 
            this.cbHRSat.Location = new System.Drawing.Point(322, 42);
            this.cbHRSat.Name = "cbHRSat";
            this.cbHRSat.Size = new System.Drawing.Size(44, 20);
            this.cbHRSat.TabIndex = 133;
            this.cbHRSat.Text = "Sa";
            // 
            // cbWUSrc_0
            // 
            this.cbWUSrc_0.Location = new System.Drawing.Point(10, 74);
            this.cbWUSrc_0.Name = "cbWUSrc_0";
            this.cbWUSrc_0.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_0.TabIndex = 134;
            this.cbWUSrc_0.Text = "FS0";
            // 
            // cbWUSrc_1
            // 
            this.cbWUSrc_1.Location = new System.Drawing.Point(69, 74);
            this.cbWUSrc_1.Name = "cbWUSrc_1";
            this.cbWUSrc_1.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_1.TabIndex = 135;
            this.cbWUSrc_1.Text = "FS1";
            // 
            // cbWUSrc_2
            // 
            this.cbWUSrc_2.Location = new System.Drawing.Point(128, 74);
            this.cbWUSrc_2.Name = "cbWUSrc_2";
            this.cbWUSrc_2.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_2.TabIndex = 136;
            this.cbWUSrc_2.Text = "FS2";
            // 
            // cbWUSrc_3
            // 
            this.cbWUSrc_3.Location = new System.Drawing.Point(187, 74);
            this.cbWUSrc_3.Name = "cbWUSrc_3";
            this.cbWUSrc_3.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_3.TabIndex = 137;
            this.cbWUSrc_3.Text = "FS3";
            // 
            // cbWUSrc_4
            // 
            this.cbWUSrc_4.Location = new System.Drawing.Point(246, 74);
            this.cbWUSrc_4.Name = "cbWUSrc_4";
            this.cbWUSrc_4.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_4.TabIndex = 138;
            this.cbWUSrc_4.Text = "FS4";
            // 
            // cbWUSrc_5
            // 
            this.cbWUSrc_5.Location = new System.Drawing.Point(305, 74);
            this.cbWUSrc_5.Name = "cbWUSrc_5";
            this.cbWUSrc_5.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_5.TabIndex = 139;
            this.cbWUSrc_5.Text = "FS5";
            // 
            // cbWUSrc_6
            // 
            this.cbWUSrc_6.Location = new System.Drawing.Point(364, 74);
            this.cbWUSrc_6.Name = "cbWUSrc_6";
            this.cbWUSrc_6.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_6.TabIndex = 140;
            this.cbWUSrc_6.Text = "FS6";
            // 
            // cbWUSrc_7
            // 
            this.cbWUSrc_7.Location = new System.Drawing.Point(423, 74);
            this.cbWUSrc_7.Name = "cbWUSrc_7";
            this.cbWUSrc_7.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_7.TabIndex = 141;
            this.cbWUSrc_7.Text = "FS7";
            // 
            // cbWUSrc_8
            // 
            this.cbWUSrc_8.Location = new System.Drawing.Point(482, 74);
            this.cbWUSrc_8.Name = "cbWUSrc_8";
            this.cbWUSrc_8.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_8.TabIndex = 142;
            this.cbWUSrc_8.Text = "FS8";
            // 
            // cbWUSrc_9
            // 
            this.cbWUSrc_9.Location = new System.Drawing.Point(10, 106);
            this.cbWUSrc_9.Name = "cbWUSrc_9";
            this.cbWUSrc_9.Size = new System.Drawing.Size(51, 20);
            this.cbWUSrc_9.TabIndex = 143;
            this.cbWUSrc_9.Text = "FS9";
            // 
            // cbWUSrc_10
            // 
            this.cbWUSrc_10.Location = new System.Drawing.Point(69, 106);
            this.cbWUSrc_10.Name = "cbWUSrc_10";
            this.cbWUSrc_10.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_10.TabIndex = 144;
            this.cbWUSrc_10.Text = "FS10";
            // 
            // cbWUSrc_11
            // 
            this.cbWUSrc_11.Location = new System.Drawing.Point(135, 106);
            this.cbWUSrc_11.Name = "cbWUSrc_11";
            this.cbWUSrc_11.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_11.TabIndex = 145;
            this.cbWUSrc_11.Text = "FS11";
            // 
            // cbWUSrc_12
            // 
            this.cbWUSrc_12.Location = new System.Drawing.Point(201, 106);
            this.cbWUSrc_12.Name = "cbWUSrc_12";
            this.cbWUSrc_12.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_12.TabIndex = 146;
            this.cbWUSrc_12.Text = "FS12";
            // 
            // cbWUSrc_13
            // 
            this.cbWUSrc_13.Location = new System.Drawing.Point(267, 106);
            this.cbWUSrc_13.Name = "cbWUSrc_13";
            this.cbWUSrc_13.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_13.TabIndex = 147;
            this.cbWUSrc_13.Text = "FS13";
            // 
            // cbWUSrc_14
            // 
            this.cbWUSrc_14.Location = new System.Drawing.Point(333, 106);
            this.cbWUSrc_14.Name = "cbWUSrc_14";
            this.cbWUSrc_14.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_14.TabIndex = 148;
            this.cbWUSrc_14.Text = "FS14";
            // 
            // cbWUSrc_15
            // 
            this.cbWUSrc_15.Location = new System.Drawing.Point(399, 106);
            this.cbWUSrc_15.Name = "cbWUSrc_15";
            this.cbWUSrc_15.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_15.TabIndex = 149;
            this.cbWUSrc_15.Text = "FS15";
            // 
            // cbWUSrc_16
            // 
            this.cbWUSrc_16.Location = new System.Drawing.Point(465, 106);
            this.cbWUSrc_16.Name = "cbWUSrc_16";
            this.cbWUSrc_16.Size = new System.Drawing.Size(58, 20);
            this.cbWUSrc_16.TabIndex = 150;
            this.cbWUSrc_16.Text = "FS16";
            // 
            // cbIncludeWaterUse
            // 
            this.cbIncludeWaterUse.Location = new System.Drawing.Point(10, 138);
            this.cbIncludeWaterUse.Name = "cbIncludeWaterUse";
            this.cbIncludeWaterUse.Size = new System.Drawing.Size(149, 20);
            this.cbIncludeWaterUse.TabIndex = 151;
            this.cbIncludeWaterUse.Text = "Include water use";
            // 
            // cbIncludeET
            // 
            this.cbIncludeET.Location = new System.Drawing.Point(167, 138);
            this.cbIncludeET.Name = "cbIncludeET";
            this.cbIncludeET.Size = new System.Drawing.Size(100, 20);
            this.cbIncludeET.TabIndex = 152;
            this.cbIncludeET.Text = "Include ET";
            // 
            // cbIncludeRainfall
            // 
            this.cbIncludeRainfall.Location = new System.Drawing.Point(275, 138);
            this.cbIncludeRainfall.Name = "cbIncludeRainfall";
            this.cbIncludeRainfall.Size = new System.Drawing.Size(142, 20);
            this.cbIncludeRainfall.TabIndex = 153;
            this.cbIncludeRainfall.Text = "Include rainfall";
            // 
            // tabReports
            // 
            this.tabReports.Name = "tabReports";
            this.tabReports.Text = "Reports";
            this.tabReports.AutoScroll = true;
            this.tabReports.UseVisualStyleBackColor = true;
            // 
            // cbScheduleOptimize
            // 
            this.cbScheduleOptimize.Location = new System.Drawing.Point(10, 10);
            this.cbScheduleOptimize.Name = "cbScheduleOptimize";
            this.cbScheduleOptimize.Size = new System.Drawing.Size(149, 20);
            this.cbScheduleOptimize.TabIndex = 154;
            this.cbScheduleOptimize.Text = "Schedule optimize";
            // 
            // cboxOptimizerSystem
            // 
            this.cboxOptimizerSystem.Location = new System.Drawing.Point(210, 10);
            this.cboxOptimizerSystem.Name = "cboxOptimizerSystem";
            this.cboxOptimizerSystem.Size = new System.Drawing.Size(200, 20);
            this.cboxOptimizerSystem.TabIndex = 155;
            // 
            // dtpOptimizerTime
            // 
            this.dtpOptimizerTime.Location = new System.Drawing.Point(418, 10);
            this.dtpOptimizerTime.Name = "dtpOptimizerTime";
            this.dtpOptimizerTime.Size = new System.Drawing.Size(110, 20);
            this.dtpOptimizerTime.TabIndex = 156;
            this.dtpOptimizerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpOptimizerTime.ShowUpDown = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(139, 20);
            this.label24.TabIndex = 157;
            this.label24.Text = "Start of irrigation";
            // 
            // dtpStartOfIrrigation
            // 
            this.dtpStartOfIrrigation.Location = new System.Drawing.Point(210, 42);
            this.dtpStartOfIrrigation.Name = "dtpStartOfIrrigation";
            this.dtpStartOfIrrigation.Size = new System.Drawing.Size(110, 20);
            this.dtpStartOfIrrigation.TabIndex = 158;
            this.dtpStartOfIrrigation.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStartOfIrrigation.ShowUpDown = true;
            // 
            // gbTargetDay
            // 
            this.gbTargetDay.Location = new System.Drawing.Point(10, 74);
            this.gbTargetDay.Name = "gbTargetDay";
            this.gbTargetDay.Size = new System.Drawing.Size(182, 46);
            this.gbTargetDay.TabIndex = 161;
            this.gbTargetDay.Text = "Target day";
            // 
            // rbToday
            // 
            this.rbToday.Location = new System.Drawing.Point(8, 18);
            this.rbToday.Name = "rbToday";
            this.rbToday.Size = new System.Drawing.Size(65, 20);
            this.rbToday.TabIndex = 159;
            this.rbToday.Text = "Today";
            // 
            // rbTommorrow
            // 
            this.rbTommorrow.Location = new System.Drawing.Point(79, 18);
            this.rbTommorrow.Name = "rbTommorrow";
            this.rbTommorrow.Size = new System.Drawing.Size(93, 20);
            this.rbTommorrow.TabIndex = 160;
            this.rbTommorrow.Text = "Tommorrow";
            // 
            // cboxIncludeSimpleFlowConstraint
            // 
            this.cboxIncludeSimpleFlowConstraint.Location = new System.Drawing.Point(10, 130);
            this.cboxIncludeSimpleFlowConstraint.Name = "cboxIncludeSimpleFlowConstraint";
            this.cboxIncludeSimpleFlowConstraint.Size = new System.Drawing.Size(240, 20);
            this.cboxIncludeSimpleFlowConstraint.TabIndex = 162;
            this.cboxIncludeSimpleFlowConstraint.Text = "Include simple flow constraint";
            // 
            // nUDSimpleFlow
            // 
            this.nUDSimpleFlow.Location = new System.Drawing.Point(258, 130);
            this.nUDSimpleFlow.Name = "nUDSimpleFlow";
            this.nUDSimpleFlow.Size = new System.Drawing.Size(80, 20);
            this.nUDSimpleFlow.TabIndex = 163;
            this.nUDSimpleFlow.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            // 
            // lblSimpleFlowUnits
            // 
            this.lblSimpleFlowUnits.Location = new System.Drawing.Point(346, 133);
            this.lblSimpleFlowUnits.Name = "lblSimpleFlowUnits";
            this.lblSimpleFlowUnits.Size = new System.Drawing.Size(200, 20);
            this.lblSimpleFlowUnits.TabIndex = 164;
            this.lblSimpleFlowUnits.Text = "";
            // 
            // cbAdaptiveStep
            // 
            this.cbAdaptiveStep.Location = new System.Drawing.Point(10, 162);
            this.cbAdaptiveStep.Name = "cbAdaptiveStep";
            this.cbAdaptiveStep.Size = new System.Drawing.Size(121, 20);
            this.cbAdaptiveStep.TabIndex = 165;
            this.cbAdaptiveStep.Text = "Adaptive step";
            // 
            // cbNoRunOnFailure
            // 
            this.cbNoRunOnFailure.Location = new System.Drawing.Point(139, 162);
            this.cbNoRunOnFailure.Name = "cbNoRunOnFailure";
            this.cbNoRunOnFailure.Size = new System.Drawing.Size(149, 20);
            this.cbNoRunOnFailure.TabIndex = 166;
            this.cbNoRunOnFailure.Text = "No run on failure";
            // 
            // cboxIncludeFlowZones
            // 
            this.cboxIncludeFlowZones.Location = new System.Drawing.Point(296, 162);
            this.cboxIncludeFlowZones.Name = "cboxIncludeFlowZones";
            this.cboxIncludeFlowZones.Size = new System.Drawing.Size(156, 20);
            this.cboxIncludeFlowZones.TabIndex = 167;
            this.cboxIncludeFlowZones.Text = "Include flow zones";
            // 
            // tabOptimizer
            // 
            this.tabOptimizer.Name = "tabOptimizer";
            this.tabOptimizer.Text = "Optimizer";
            this.tabOptimizer.AutoScroll = true;
            this.tabOptimizer.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(97, 20);
            this.label25.TabIndex = 168;
            this.label25.Text = "Log file name";
            // 
            // txtLogFileName
            // 
            this.txtLogFileName.Location = new System.Drawing.Point(210, 10);
            this.txtLogFileName.Name = "txtLogFileName";
            this.txtLogFileName.Size = new System.Drawing.Size(250, 20);
            this.txtLogFileName.TabIndex = 169;
            // 
            // gbLogOption
            // 
            this.gbLogOption.Location = new System.Drawing.Point(10, 42);
            this.gbLogOption.Name = "gbLogOption";
            this.gbLogOption.Size = new System.Drawing.Size(308, 46);
            this.gbLogOption.TabIndex = 172;
            this.gbLogOption.Text = "Log option";
            // 
            // rbLogOptionAppend
            // 
            this.rbLogOptionAppend.Location = new System.Drawing.Point(8, 18);
            this.rbLogOptionAppend.Name = "rbLogOptionAppend";
            this.rbLogOptionAppend.Size = new System.Drawing.Size(128, 20);
            this.rbLogOptionAppend.TabIndex = 170;
            this.rbLogOptionAppend.Text = "Append to file";
            // 
            // rbLogOptionNewFileEachDate
            // 
            this.rbLogOptionNewFileEachDate.Location = new System.Drawing.Point(142, 18);
            this.rbLogOptionNewFileEachDate.Name = "rbLogOptionNewFileEachDate";
            this.rbLogOptionNewFileEachDate.Size = new System.Drawing.Size(156, 20);
            this.rbLogOptionNewFileEachDate.TabIndex = 171;
            this.rbLogOptionNewFileEachDate.Text = "New file each date";
            // 
            // cbLogResultsInitialValue
            // 
            this.cbLogResultsInitialValue.Location = new System.Drawing.Point(10, 98);
            this.cbLogResultsInitialValue.Name = "cbLogResultsInitialValue";
            this.cbLogResultsInitialValue.Size = new System.Drawing.Size(205, 20);
            this.cbLogResultsInitialValue.TabIndex = 173;
            this.cbLogResultsInitialValue.Text = "Log results initial value";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 133);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 20);
            this.label26.TabIndex = 174;
            this.label26.Text = "Log path";
            // 
            // logPath
            // 
            this.logPath.Location = new System.Drawing.Point(210, 130);
            this.logPath.Name = "logPath";
            this.logPath.Size = new System.Drawing.Size(420, 20);
            this.logPath.TabIndex = 175;
            // 
            // gbWatcher
            // 
            this.gbWatcher.Location = new System.Drawing.Point(10, 162);
            this.gbWatcher.Name = "gbWatcher";
            this.gbWatcher.Size = new System.Drawing.Size(231, 46);
            this.gbWatcher.TabIndex = 178;
            this.gbWatcher.Text = "Watcher";
            // 
            // rbWatcherOff
            // 
            this.rbWatcherOff.Location = new System.Drawing.Point(8, 18);
            this.rbWatcherOff.Name = "rbWatcherOff";
            this.rbWatcherOff.Size = new System.Drawing.Size(107, 20);
            this.rbWatcherOff.TabIndex = 176;
            this.rbWatcherOff.Text = "Watcher off";
            // 
            // rbWatcherOn
            // 
            this.rbWatcherOn.Location = new System.Drawing.Point(121, 18);
            this.rbWatcherOn.Name = "rbWatcherOn";
            this.rbWatcherOn.Size = new System.Drawing.Size(100, 20);
            this.rbWatcherOn.TabIndex = 177;
            this.rbWatcherOn.Text = "Watcher on";
            // 
            // cbCloseWatcherWindows
            // 
            this.cbCloseWatcherWindows.Location = new System.Drawing.Point(251, 162);
            this.cbCloseWatcherWindows.Name = "cbCloseWatcherWindows";
            this.cbCloseWatcherWindows.Size = new System.Drawing.Size(177, 20);
            this.cbCloseWatcherWindows.TabIndex = 179;
            this.cbCloseWatcherWindows.Text = "Close watcher windows";
            // 
            // tabLogging
            // 
            this.tabLogging.Name = "tabLogging";
            this.tabLogging.Text = "Logging";
            this.tabLogging.AutoScroll = true;
            this.tabLogging.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(209, 20);
            this.label27.TabIndex = 180;
            this.label27.Text = "Version level activation code";
            // 
            // tbVersionLevelActivationCode
            // 
            this.tbVersionLevelActivationCode.Location = new System.Drawing.Point(227, 10);
            this.tbVersionLevelActivationCode.Name = "tbVersionLevelActivationCode";
            this.tbVersionLevelActivationCode.Size = new System.Drawing.Size(300, 20);
            this.tbVersionLevelActivationCode.TabIndex = 181;
            // 
            // lblSoftwareMode
            // 
            this.lblSoftwareMode.Location = new System.Drawing.Point(535, 13);
            this.lblSoftwareMode.Name = "lblSoftwareMode";
            this.lblSoftwareMode.Size = new System.Drawing.Size(200, 20);
            this.lblSoftwareMode.TabIndex = 182;
            this.lblSoftwareMode.Text = "";
            // 
            // cbRequestScheduler
            // 
            this.cbRequestScheduler.Location = new System.Drawing.Point(10, 42);
            this.cbRequestScheduler.Name = "cbRequestScheduler";
            this.cbRequestScheduler.Size = new System.Drawing.Size(93, 20);
            this.cbRequestScheduler.TabIndex = 183;
            this.cbRequestScheduler.Text = "Scheduler";
            // 
            // cbRequestWeatherSources
            // 
            this.cbRequestWeatherSources.Location = new System.Drawing.Point(111, 42);
            this.cbRequestWeatherSources.Name = "cbRequestWeatherSources";
            this.cbRequestWeatherSources.Size = new System.Drawing.Size(135, 20);
            this.cbRequestWeatherSources.TabIndex = 184;
            this.cbRequestWeatherSources.Text = "Weather sources";
            // 
            // cbRequestSystemOperations
            // 
            this.cbRequestSystemOperations.Location = new System.Drawing.Point(254, 42);
            this.cbRequestSystemOperations.Name = "cbRequestSystemOperations";
            this.cbRequestSystemOperations.Size = new System.Drawing.Size(149, 20);
            this.cbRequestSystemOperations.TabIndex = 185;
            this.cbRequestSystemOperations.Text = "System operations";
            // 
            // cbRequestWatcherOperations
            // 
            this.cbRequestWatcherOperations.Location = new System.Drawing.Point(411, 42);
            this.cbRequestWatcherOperations.Name = "cbRequestWatcherOperations";
            this.cbRequestWatcherOperations.Size = new System.Drawing.Size(156, 20);
            this.cbRequestWatcherOperations.TabIndex = 186;
            this.cbRequestWatcherOperations.Text = "Watcher operations";
            // 
            // cbRequestNotifications
            // 
            this.cbRequestNotifications.Location = new System.Drawing.Point(10, 74);
            this.cbRequestNotifications.Name = "cbRequestNotifications";
            this.cbRequestNotifications.Size = new System.Drawing.Size(121, 20);
            this.cbRequestNotifications.TabIndex = 187;
            this.cbRequestNotifications.Text = "Notifications";
            // 
            // cbRequestLogging
            // 
            this.cbRequestLogging.Location = new System.Drawing.Point(139, 74);
            this.cbRequestLogging.Name = "cbRequestLogging";
            this.cbRequestLogging.Size = new System.Drawing.Size(79, 20);
            this.cbRequestLogging.TabIndex = 188;
            this.cbRequestLogging.Text = "Logging";
            // 
            // cbRequestMapping
            // 
            this.cbRequestMapping.Location = new System.Drawing.Point(226, 74);
            this.cbRequestMapping.Name = "cbRequestMapping";
            this.cbRequestMapping.Size = new System.Drawing.Size(79, 20);
            this.cbRequestMapping.TabIndex = 189;
            this.cbRequestMapping.Text = "Mapping";
            // 
            // cbRequestProfiles
            // 
            this.cbRequestProfiles.Location = new System.Drawing.Point(313, 74);
            this.cbRequestProfiles.Name = "cbRequestProfiles";
            this.cbRequestProfiles.Size = new System.Drawing.Size(86, 20);
            this.cbRequestProfiles.TabIndex = 190;
            this.cbRequestProfiles.Text = "Profiles";
            // 
            // cbRequestAllCommOptions
            // 
            this.cbRequestAllCommOptions.Location = new System.Drawing.Point(10, 106);
            this.cbRequestAllCommOptions.Name = "cbRequestAllCommOptions";
            this.cbRequestAllCommOptions.Size = new System.Drawing.Size(142, 20);
            this.cbRequestAllCommOptions.TabIndex = 191;
            this.cbRequestAllCommOptions.Text = "All comm options";
            // 
            // cbRequestElectricalCurrent
            // 
            this.cbRequestElectricalCurrent.Location = new System.Drawing.Point(160, 106);
            this.cbRequestElectricalCurrent.Name = "cbRequestElectricalCurrent";
            this.cbRequestElectricalCurrent.Size = new System.Drawing.Size(156, 20);
            this.cbRequestElectricalCurrent.TabIndex = 192;
            this.cbRequestElectricalCurrent.Text = "Electrical current";
            // 
            // cbRequestBasicET
            // 
            this.cbRequestBasicET.Location = new System.Drawing.Point(324, 106);
            this.cbRequestBasicET.Name = "cbRequestBasicET";
            this.cbRequestBasicET.Size = new System.Drawing.Size(86, 20);
            this.cbRequestBasicET.TabIndex = 193;
            this.cbRequestBasicET.Text = "Basic ET";
            // 
            // cbRequestAdvancedET
            // 
            this.cbRequestAdvancedET.Location = new System.Drawing.Point(418, 106);
            this.cbRequestAdvancedET.Name = "cbRequestAdvancedET";
            this.cbRequestAdvancedET.Size = new System.Drawing.Size(107, 20);
            this.cbRequestAdvancedET.TabIndex = 194;
            this.cbRequestAdvancedET.Text = "Advanced ET";
            // 
            // cbRequestOptionalStationTypes
            // 
            this.cbRequestOptionalStationTypes.Location = new System.Drawing.Point(10, 138);
            this.cbRequestOptionalStationTypes.Name = "cbRequestOptionalStationTypes";
            this.cbRequestOptionalStationTypes.Size = new System.Drawing.Size(184, 20);
            this.cbRequestOptionalStationTypes.TabIndex = 195;
            this.cbRequestOptionalStationTypes.Text = "Optional station types";
            // 
            // cbRequestTheoreticalFlowData
            // 
            this.cbRequestTheoreticalFlowData.Location = new System.Drawing.Point(202, 138);
            this.cbRequestTheoreticalFlowData.Name = "cbRequestTheoreticalFlowData";
            this.cbRequestTheoreticalFlowData.Size = new System.Drawing.Size(177, 20);
            this.cbRequestTheoreticalFlowData.TabIndex = 196;
            this.cbRequestTheoreticalFlowData.Text = "Theoretical flow data";
            // 
            // cbRequestFlowZones
            // 
            this.cbRequestFlowZones.Location = new System.Drawing.Point(387, 138);
            this.cbRequestFlowZones.Name = "cbRequestFlowZones";
            this.cbRequestFlowZones.Size = new System.Drawing.Size(100, 20);
            this.cbRequestFlowZones.TabIndex = 197;
            this.cbRequestFlowZones.Text = "Flow zones";
            // 
            // cbRequestFieldTelephoneModem
            // 
            this.cbRequestFieldTelephoneModem.Location = new System.Drawing.Point(495, 138);
            this.cbRequestFieldTelephoneModem.Name = "cbRequestFieldTelephoneModem";
            this.cbRequestFieldTelephoneModem.Size = new System.Drawing.Size(177, 20);
            this.cbRequestFieldTelephoneModem.TabIndex = 198;
            this.cbRequestFieldTelephoneModem.Text = "Field telephone modem";
            // 
            // cbRequestCommunicationForwarding
            // 
            this.cbRequestCommunicationForwarding.Location = new System.Drawing.Point(10, 170);
            this.cbRequestCommunicationForwarding.Name = "cbRequestCommunicationForwarding";
            this.cbRequestCommunicationForwarding.Size = new System.Drawing.Size(198, 20);
            this.cbRequestCommunicationForwarding.TabIndex = 199;
            this.cbRequestCommunicationForwarding.Text = "Communication forwarding";
            // 
            // cbRequestFlowMeterConnected
            // 
            this.cbRequestFlowMeterConnected.Location = new System.Drawing.Point(216, 170);
            this.cbRequestFlowMeterConnected.Name = "cbRequestFlowMeterConnected";
            this.cbRequestFlowMeterConnected.Size = new System.Drawing.Size(170, 20);
            this.cbRequestFlowMeterConnected.TabIndex = 200;
            this.cbRequestFlowMeterConnected.Text = "Flow meter connected";
            // 
            // cbRequestSwitchClosureAlarmInput
            // 
            this.cbRequestSwitchClosureAlarmInput.Location = new System.Drawing.Point(394, 170);
            this.cbRequestSwitchClosureAlarmInput.Name = "cbRequestSwitchClosureAlarmInput";
            this.cbRequestSwitchClosureAlarmInput.Size = new System.Drawing.Size(212, 20);
            this.cbRequestSwitchClosureAlarmInput.TabIndex = 201;
            this.cbRequestSwitchClosureAlarmInput.Text = "Switch closure alarm input";
            // 
            // cbRequestLordeTro
            // 
            this.cbRequestLordeTro.Location = new System.Drawing.Point(10, 202);
            this.cbRequestLordeTro.Name = "cbRequestLordeTro";
            this.cbRequestLordeTro.Size = new System.Drawing.Size(86, 20);
            this.cbRequestLordeTro.TabIndex = 202;
            this.cbRequestLordeTro.Text = "LordeTro";
            // 
            // tbLordeTroActivationCode
            // 
            this.tbLordeTroActivationCode.Location = new System.Drawing.Point(210, 202);
            this.tbLordeTroActivationCode.Name = "tbLordeTroActivationCode";
            this.tbLordeTroActivationCode.Size = new System.Drawing.Size(300, 20);
            this.tbLordeTroActivationCode.TabIndex = 203;
            // 
            // cbRequestPost96StnTypes
            // 
            this.cbRequestPost96StnTypes.Location = new System.Drawing.Point(10, 234);
            this.cbRequestPost96StnTypes.Name = "cbRequestPost96StnTypes";
            this.cbRequestPost96StnTypes.Size = new System.Drawing.Size(177, 20);
            this.cbRequestPost96StnTypes.TabIndex = 204;
            this.cbRequestPost96StnTypes.Text = "Post 96 station types";
            // 
            // tbPost96StnTypesActivationCode
            // 
            this.tbPost96StnTypesActivationCode.Location = new System.Drawing.Point(210, 234);
            this.tbPost96StnTypesActivationCode.Name = "tbPost96StnTypesActivationCode";
            this.tbPost96StnTypesActivationCode.Size = new System.Drawing.Size(300, 20);
            this.tbPost96StnTypesActivationCode.TabIndex = 205;
            // 
            // cbRequestValnetraGeoET
            // 
            this.cbRequestValnetraGeoET.Location = new System.Drawing.Point(10, 266);
            this.cbRequestValnetraGeoET.Name = "cbRequestValnetraGeoET";
            this.cbRequestValnetraGeoET.Size = new System.Drawing.Size(128, 20);
            this.cbRequestValnetraGeoET.TabIndex = 206;
            this.cbRequestValnetraGeoET.Text = "Valnetra GeoET";
            // 
            // tbValnetraGEOETActivationCode
            // 
            this.tbValnetraGEOETActivationCode.Location = new System.Drawing.Point(210, 266);
            this.tbValnetraGEOETActivationCode.Name = "tbValnetraGEOETActivationCode";
            this.tbValnetraGEOETActivationCode.Size = new System.Drawing.Size(300, 20);
            this.tbValnetraGEOETActivationCode.TabIndex = 207;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(518, 269);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 20);
            this.label28.TabIndex = 208;
            this.label28.Text = "User ID";
            // 
            // txtValnetraGeoETUserID
            // 
            this.txtValnetraGeoETUserID.Location = new System.Drawing.Point(586, 266);
            this.txtValnetraGeoETUserID.Name = "txtValnetraGeoETUserID";
            this.txtValnetraGeoETUserID.Size = new System.Drawing.Size(120, 20);
            this.txtValnetraGeoETUserID.TabIndex = 209;
            // 
            // cbRequestCimis
            // 
            this.cbRequestCimis.Location = new System.Drawing.Point(10, 298);
            this.cbRequestCimis.Name = "cbRequestCimis";
            this.cbRequestCimis.Size = new System.Drawing.Size(65, 20);
            this.cbRequestCimis.TabIndex = 210;
            this.cbRequestCimis.Text = "Cimis";
            // 
            // tbCimisActivationCode
            // 
            this.tbCimisActivationCode.Location = new System.Drawing.Point(210, 298);
            this.tbCimisActivationCode.Name = "tbCimisActivationCode";
            this.tbCimisActivationCode.Size = new System.Drawing.Size(300, 20);
            this.tbCimisActivationCode.TabIndex = 211;
            // 
            // tabLicensing
            // 
            this.tabLicensing.Name = "tabLicensing";
            this.tabLicensing.Text = "Licensing";
            this.tabLicensing.AutoScroll = true;
            this.tabLicensing.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 13);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(111, 20);
            this.label29.TabIndex = 212;
            this.label29.Text = "User identifier";
            // 
            // tbUserIdentifier
            // 
            this.tbUserIdentifier.Location = new System.Drawing.Point(210, 10);
            this.tbUserIdentifier.Name = "tbUserIdentifier";
            this.tbUserIdentifier.Size = new System.Drawing.Size(250, 20);
            this.tbUserIdentifier.TabIndex = 213;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 45);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(97, 20);
            this.label30.TabIndex = 214;
            this.label30.Text = "User password";
            // 
            // tbUserPassword
            // 
            this.tbUserPassword.Location = new System.Drawing.Point(210, 42);
            this.tbUserPassword.Name = "tbUserPassword";
            this.tbUserPassword.Size = new System.Drawing.Size(250, 20);
            this.tbUserPassword.TabIndex = 215;
            this.tbUserPassword.PasswordChar = '*';
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 77);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 20);
            this.label31.TabIndex = 216;
            this.label31.Text = "Cloud server";
            // 
            // cbCloudServer
            // 
            this.cbCloudServer.Location = new System.Drawing.Point(210, 74);
            this.cbCloudServer.Name = "cbCloudServer";
            this.cbCloudServer.Size = new System.Drawing.Size(200, 20);
            this.cbCloudServer.TabIndex = 217;
            this.cbCloudServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCloudServer.Items.AddRange(new object[] {
            "Server 1",
            "Server 2"});
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(132, 20);
            this.label32.TabIndex = 218;
            this.label32.Text = "Cloud organization";
            // 
            // tbCloudOrg
            // 
            this.tbCloudOrg.Location = new System.Drawing.Point(210, 106);
            this.tbCloudOrg.Name = "tbCloudOrg";
            this.tbCloudOrg.Size = new System.Drawing.Size(250, 20);
            this.tbCloudOrg.TabIndex = 219;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 141);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 20);
            this.label33.TabIndex = 220;
            this.label33.Text = "Cloud password";
            // 
            // tbCloudPW
            // 
            this.tbCloudPW.Location = new System.Drawing.Point(210, 138);
            this.tbCloudPW.Name = "tbCloudPW";
            this.tbCloudPW.Size = new System.Drawing.Size(250, 20);
            this.tbCloudPW.TabIndex = 221;
            this.tbCloudPW.PasswordChar = '*';
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(10, 170);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(80, 24);
            this.btnValidate.TabIndex = 222;
            this.btnValidate.Text = "Validate";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // tabCredentials
            // 
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.Text = "Credentials";
            this.tabCredentials.AutoScroll = true;
            this.tabCredentials.UseVisualStyleBackColor = true;
            this.tabDatabase.Controls.Add(this.label1);
            this.tabDatabase.Controls.Add(this.databasePath);
            this.tabDatabase.Controls.Add(this.button26);
            this.tabDatabase.Controls.Add(this.label2);
            this.tabDatabase.Controls.Add(this.txtCustName);
            this.tabDatabase.Controls.Add(this.label3);
            this.tabDatabase.Controls.Add(this.dtp_SchedRefDate);
            this.tabDatabase.Controls.Add(this.gbUnitList);
            this.tabDatabase.Controls.Add(this.cbShowUnitsWithinSystems);
            this.tabDatabase.Controls.Add(this.cbSingleUnitNodeExpansion);
            this.gbUnitList.Controls.Add(this.rbSortUnitCode);
            this.gbUnitList.Controls.Add(this.rbSortUnitDescription);
            this.gbMeasurement.Controls.Add(this.rbEnglish);
            this.gbMeasurement.Controls.Add(this.rbMetric);
            this.tabGeneral.Controls.Add(this.gbMeasurement);
            this.tabGeneral.Controls.Add(this.gbFlowUnits);
            this.tabGeneral.Controls.Add(this.gbPressureUnits);
            this.tabGeneral.Controls.Add(this.gbSoftwareMode);
            this.tabGeneral.Controls.Add(this.label4);
            this.tabGeneral.Controls.Add(this.cbLanguages);
            this.tabGeneral.Controls.Add(this.cbHideInfoPanel);
            this.tabGeneral.Controls.Add(this.cbAlwaysShowProfileSelector);
            this.tabGeneral.Controls.Add(this.cbHideCommSettings);
            this.tabGeneral.Controls.Add(this.label5);
            this.tabGeneral.Controls.Add(this.tbBackgroundImagePath);
            this.tabGeneral.Controls.Add(this.label6);
            this.tabGeneral.Controls.Add(this.textBoxSampleStart);
            this.tabGeneral.Controls.Add(this.textBoxSampleEnd);
            this.tabGeneral.Controls.Add(this.label7);
            this.tabGeneral.Controls.Add(this.logoPath);
            this.tabGeneral.Controls.Add(this.label8);
            this.tabGeneral.Controls.Add(this.mapPath);
            this.tabGeneral.Controls.Add(this.label9);
            this.tabGeneral.Controls.Add(this.weatherPath);
            this.gbFlowUnits.Controls.Add(this.rbGPM);
            this.gbFlowUnits.Controls.Add(this.rbLPM);
            this.gbFlowUnits.Controls.Add(this.rbM3PH);
            this.gbPressureUnits.Controls.Add(this.rbPSI);
            this.gbPressureUnits.Controls.Add(this.rbBar);
            this.gbPressureUnits.Controls.Add(this.rbPascal);
            this.gbSoftwareMode.Controls.Add(this.rbUserRequest_Full);
            this.gbSoftwareMode.Controls.Add(this.rbUserRequest_Lite);
            this.gbPollingSource.Controls.Add(this.radioButton4);
            this.gbPollingSource.Controls.Add(this.radioButton9);
            this.gbPollingSource.Controls.Add(this.radioButton10);
            this.gbPollingSource.Controls.Add(this.radioButton11);
            this.tabPolling.Controls.Add(this.gbPollingSource);
            this.tabPolling.Controls.Add(this.label10);
            this.tabPolling.Controls.Add(this.dateTimePicker1);
            this.tabPolling.Controls.Add(this.gbCommAttempts);
            this.gbCommAttempts.Controls.Add(this.rb_ca0);
            this.gbCommAttempts.Controls.Add(this.rb_ca1);
            this.gbCommAttempts.Controls.Add(this.rb_ca2);
            this.gbCommAttempts.Controls.Add(this.rb_ca3);
            this.gbCommAttempts.Controls.Add(this.rb_ca4);
            this.gbCommAttempts.Controls.Add(this.rb_ca5);
            this.tabNotifications.Controls.Add(this.label11);
            this.tabNotifications.Controls.Add(this.textBox3);
            this.tabNotifications.Controls.Add(this.label12);
            this.tabNotifications.Controls.Add(this.tBoxSMTPPort);
            this.tabNotifications.Controls.Add(this.label13);
            this.tabNotifications.Controls.Add(this.tboxPOPServer);
            this.tabNotifications.Controls.Add(this.label14);
            this.tabNotifications.Controls.Add(this.tBoxPOPPort);
            this.tabNotifications.Controls.Add(this.label15);
            this.tabNotifications.Controls.Add(this.textBox4);
            this.tabNotifications.Controls.Add(this.cbSSL);
            this.tabNotifications.Controls.Add(this.label16);
            this.tabNotifications.Controls.Add(this.cboAuthenticationMethod);
            this.tabNotifications.Controls.Add(this.label17);
            this.tabNotifications.Controls.Add(this.txtNotifUser);
            this.tabNotifications.Controls.Add(this.label18);
            this.tabNotifications.Controls.Add(this.txtNotifPassword);
            this.tabNotifications.Controls.Add(this.gbNotifDestination);
            this.tabNotifications.Controls.Add(this.label19);
            this.tabNotifications.Controls.Add(this.textBox2);
            this.tabNotifications.Controls.Add(this.gbNotifType);
            this.tabNotifications.Controls.Add(this.button4);
            this.gbNotifDestination.Controls.Add(this.radioButton12);
            this.gbNotifDestination.Controls.Add(this.radioButton13);
            this.gbNotifType.Controls.Add(this.rbNotifText);
            this.gbNotifType.Controls.Add(this.rbNotifHtml);
            this.tabSchedules.Controls.Add(this.cbSendChanges);
            this.tabSchedules.Controls.Add(this.cboxSendChangesSystem);
            this.tabSchedules.Controls.Add(this.dtpSendChangesTime);
            this.tabSchedules.Controls.Add(this.cbSyncTime);
            this.tabSchedules.Controls.Add(this.cboxTimeSyncSystem);
            this.tabSchedules.Controls.Add(this.dtpSyncTimeTime);
            this.tabSchedules.Controls.Add(this.cbTDSun);
            this.tabSchedules.Controls.Add(this.cbTDMon);
            this.tabSchedules.Controls.Add(this.cbTDTue);
            this.tabSchedules.Controls.Add(this.cbTDWed);
            this.tabSchedules.Controls.Add(this.cbTDThu);
            this.tabSchedules.Controls.Add(this.cbTDFri);
            this.tabSchedules.Controls.Add(this.cbTDSat);
            this.tabSchedules.Controls.Add(this.gbTimeSync);
            this.gbTimeSync.Controls.Add(this.rbSyncAsNeeded);
            this.gbTimeSync.Controls.Add(this.rbSyncAlways);
            this.gbTimeSync.Controls.Add(this.rbSyncNever);
            this.tabAlarmPolling.Controls.Add(this.cbAlarmPoll);
            this.tabAlarmPolling.Controls.Add(this.cboxPollAlarmsSystem);
            this.tabAlarmPolling.Controls.Add(this.dtpPollAlarmsTime);
            this.tabAlarmPolling.Controls.Add(this.cbClearAlarms);
            this.tabAlarmPolling.Controls.Add(this.cbIncludeInPrograms);
            this.tabAlarmPolling.Controls.Add(this.cbLogAlarmsOnly);
            this.tabAlarmPolling.Controls.Add(this.cbSendWorkReports);
            this.tabAlarmPolling.Controls.Add(this.label20);
            this.tabAlarmPolling.Controls.Add(this.cbAlarmNotificationOption);
            this.tabAlarmPolling.Controls.Add(this.label21);
            this.tabAlarmPolling.Controls.Add(this.comboAlarmPollFormatOfIndivdualNotifications);
            this.tabAlarmPolling.Controls.Add(this.cbAlarmPollSendSystemReportToGlobal);
            this.tabAlarmPolling.Controls.Add(this.cbAlarmPollCopyIndividualToGlobal);
            this.tabAlarmPolling.Controls.Add(this.gbPollingMethod);
            this.tabAlarmPolling.Controls.Add(this.label22);
            this.tabAlarmPolling.Controls.Add(this.dtpPollAlarmsIntervalStart);
            this.tabAlarmPolling.Controls.Add(this.label23);
            this.tabAlarmPolling.Controls.Add(this.dtpPollAlarmsIntervalEnd);
            this.tabAlarmPolling.Controls.Add(this.gbInterval);
            this.gbPollingMethod.Controls.Add(this.rbEventMode);
            this.gbPollingMethod.Controls.Add(this.rbIntervalMode);
            this.gbInterval.Controls.Add(this.rbInterval_15);
            this.gbInterval.Controls.Add(this.rbInterval_30);
            this.gbInterval.Controls.Add(this.rbInterval_60);
            this.gbInterval.Controls.Add(this.rbInterval_120);
            this.tabReports.Controls.Add(this.cbWaterUseReport);
            this.tabReports.Controls.Add(this.cboxWupSystem);
            this.tabReports.Controls.Add(this.dtpWupTime);
            this.tabReports.Controls.Add(this.cbHRSun);
            this.tabReports.Controls.Add(this.cbHRMon);
            this.tabReports.Controls.Add(this.cbHRTue);
            this.tabReports.Controls.Add(this.cbHRWed);
            this.tabReports.Controls.Add(this.cbHRThu);
            this.tabReports.Controls.Add(this.cbHRFri);
            this.tabReports.Controls.Add(this.cbHRSat);
            this.tabReports.Controls.Add(this.cbWUSrc_0);
            this.tabReports.Controls.Add(this.cbWUSrc_1);
            this.tabReports.Controls.Add(this.cbWUSrc_2);
            this.tabReports.Controls.Add(this.cbWUSrc_3);
            this.tabReports.Controls.Add(this.cbWUSrc_4);
            this.tabReports.Controls.Add(this.cbWUSrc_5);
            this.tabReports.Controls.Add(this.cbWUSrc_6);
            this.tabReports.Controls.Add(this.cbWUSrc_7);
            this.tabReports.Controls.Add(this.cbWUSrc_8);
            this.tabReports.Controls.Add(this.cbWUSrc_9);
            this.tabReports.Controls.Add(this.cbWUSrc_10);
            this.tabReports.Controls.Add(this.cbWUSrc_11);
            this.tabReports.Controls.Add(this.cbWUSrc_12);
            this.tabReports.Controls.Add(this.cbWUSrc_13);
            this.tabReports.Controls.Add(this.cbWUSrc_14);
            this.tabReports.Controls.Add(this.cbWUSrc_15);
            this.tabReports.Controls.Add(this.cbWUSrc_16);
            this.tabReports.Controls.Add(this.cbIncludeWaterUse);
            this.tabReports.Controls.Add(this.cbIncludeET);
            this.tabReports.Controls.Add(this.cbIncludeRainfall);
            this.tabOptimizer.Controls.Add(this.cbScheduleOptimize);
            this.tabOptimizer.Controls.Add(this.cboxOptimizerSystem);
            this.tabOptimizer.Controls.Add(this.dtpOptimizerTime);
            this.tabOptimizer.Controls.Add(this.label24);
            this.tabOptimizer.Controls.Add(this.dtpStartOfIrrigation);
            this.tabOptimizer.Controls.Add(this.gbTargetDay);
            this.tabOptimizer.Controls.Add(this.cboxIncludeSimpleFlowConstraint);
            this.tabOptimizer.Controls.Add(this.nUDSimpleFlow);
            this.tabOptimizer.Controls.Add(this.lblSimpleFlowUnits);
            this.tabOptimizer.Controls.Add(this.cbAdaptiveStep);
            this.tabOptimizer.Controls.Add(this.cbNoRunOnFailure);
            this.tabOptimizer.Controls.Add(this.cboxIncludeFlowZones);
            this.gbTargetDay.Controls.Add(this.rbToday);
            this.gbTargetDay.Controls.Add(this.rbTommorrow);
            this.tabLogging.Controls.Add(this.label25);
            this.tabLogging.Controls.Add(this.txtLogFileName);
            this.tabLogging.Controls.Add(this.gbLogOption);
            this.tabLogging.Controls.Add(this.cbLogResultsInitialValue);
            this.tabLogging.Controls.Add(this.label26);
            this.tabLogging.Controls.Add(this.logPath);
            this.tabLogging.Controls.Add(this.gbWatcher);
            this.tabLogging.Controls.Add(this.cbCloseWatcherWindows);
            this.gbLogOption.Controls.Add(this.rbLogOptionAppend);
            this.gbLogOption.Controls.Add(this.rbLogOptionNewFileEachDate);
            this.gbWatcher.Controls.Add(this.rbWatcherOff);
            this.gbWatcher.Controls.Add(this.rbWatcherOn);
            this.tabLicensing.Controls.Add(this.label27);
            this.tabLicensing.Controls.Add(this.tbVersionLevelActivationCode);
            this.tabLicensing.Controls.Add(this.lblSoftwareMode);
            this.tabLicensing.Controls.Add(this.cbRequestScheduler);
            this.tabLicensing.Controls.Add(this.cbRequestWeatherSources);
            this.tabLicensing.Controls.Add(this.cbRequestSystemOperations);
            this.tabLicensing.Controls.Add(this.cbRequestWatcherOperations);
            this.tabLicensing.Controls.Add(this.cbRequestNotifications);
            this.tabLicensing.Controls.Add(this.cbRequestLogging);
            this.tabLicensing.Controls.Add(this.cbRequestMapping);
            this.tabLicensing.Controls.Add(this.cbRequestProfiles);
            this.tabLicensing.Controls.Add(this.cbRequestAllCommOptions);
            this.tabLicensing.Controls.Add(this.cbRequestElectricalCurrent);
            this.tabLicensing.Controls.Add(this.cbRequestBasicET);
            this.tabLicensing.Controls.Add(this.cbRequestAdvancedET);
            this.tabLicensing.Controls.Add(this.cbRequestOptionalStationTypes);
            this.tabLicensing.Controls.Add(this.cbRequestTheoreticalFlowData);
            this.tabLicensing.Controls.Add(this.cbRequestFlowZones);
            this.tabLicensing.Controls.Add(this.cbRequestFieldTelephoneModem);
            this.tabLicensing.Controls.Add(this.cbRequestCommunicationForwarding);
            this.tabLicensing.Controls.Add(this.cbRequestFlowMeterConnected);
            this.tabLicensing.Controls.Add(this.cbRequestSwitchClosureAlarmInput);
            this.tabLicensing.Controls.Add(this.cbRequestLordeTro);
            this.tabLicensing.Controls.Add(this.tbLordeTroActivationCode);
            this.tabLicensing.Controls.Add(this.cbRequestPost96StnTypes);
            this.tabLicensing.Controls.Add(this.tbPost96StnTypesActivationCode);
            this.tabLicensing.Controls.Add(this.cbRequestValnetraGeoET);
            this.tabLicensing.Controls.Add(this.tbValnetraGEOETActivationCode);
            this.tabLicensing.Controls.Add(this.label28);
            this.tabLicensing.Controls.Add(this.txtValnetraGeoETUserID);
            this.tabLicensing.Controls.Add(this.cbRequestCimis);
            this.tabLicensing.Controls.Add(this.tbCimisActivationCode);
            this.tabCredentials.Controls.Add(this.label29);
            this.tabCredentials.Controls.Add(this.tbUserIdentifier);
            this.tabCredentials.Controls.Add(this.label30);
            this.tabCredentials.Controls.Add(this.tbUserPassword);
            this.tabCredentials.Controls.Add(this.label31);
            this.tabCredentials.Controls.Add(this.cbCloudServer);
            this.tabCredentials.Controls.Add(this.label32);
            this.tabCredentials.Controls.Add(this.tbCloudOrg);
            this.tabCredentials.Controls.Add(this.label33);
            this.tabCredentials.Controls.Add(this.tbCloudPW);
            this.tabCredentials.Controls.Add(this.btnValidate);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDatabase);
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabPolling);
            this.tabControl1.Controls.Add(this.tabNotifications);
            this.tabControl1.Controls.Add(this.tabSchedules);
            this.tabControl1.Controls.Add(this.tabAlarmPolling);
            this.tabControl1.Controls.Add(this.tabReports);
            this.tabControl1.Controls.Add(this.tabOptimizer);
            this.tabControl1.Controls.Add(this.tabLogging);
            this.tabControl1.Controls.Add(this.tabLicensing);
            this.tabControl1.Controls.Add(this.tabCredentials);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(780, 40);
            this.panelButtons.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(110, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 24);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmConfigMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "frmConfigMain";
            this.Text = "Configuration";
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabPage tabDatabase;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox databasePath;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_SchedRefDate;
        private System.Windows.Forms.GroupBox gbUnitList;
        private System.Windows.Forms.RadioButton rbSortUnitCode;
        private System.Windows.Forms.RadioButton rbSortUnitDescription;
        private System.Windows.Forms.CheckBox cbShowUnitsWithinSystems;
        private System.Windows.Forms.CheckBox cbSingleUnitNodeExpansion;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox gbMeasurement;
        private System.Windows.Forms.RadioButton rbEnglish;
        private System.Windows.Forms.RadioButton rbMetric;
        private System.Windows.Forms.GroupBox gbFlowUnits;
        private System.Windows.Forms.RadioButton rbGPM;
        private System.Windows.Forms.RadioButton rbLPM;
        private System.Windows.Forms.RadioButton rbM3PH;
        private System.Windows.Forms.GroupBox gbPressureUnits;
        private System.Windows.Forms.RadioButton rbPSI;
        private System.Windows.Forms.RadioButton rbBar;
        private System.Windows.Forms.RadioButton rbPascal;
        private System.Windows.Forms.GroupBox gbSoftwareMode;
        private System.Windows.Forms.RadioButton rbUserRequest_Full;
        private System.Windows.Forms.RadioButton rbUserRequest_Lite;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbLanguages;
        private System.Windows.Forms.CheckBox cbHideInfoPanel;
        private System.Windows.Forms.CheckBox cbAlwaysShowProfileSelector;
        private System.Windows.Forms.CheckBox cbHideCommSettings;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbBackgroundImagePath;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxSampleStart;
        private System.Windows.Forms.TextBox textBoxSampleEnd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox logoPath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox mapPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox weatherPath;
        private System.Windows.Forms.TabPage tabPolling;
        private System.Windows.Forms.GroupBox gbPollingSource;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.GroupBox gbCommAttempts;
        private System.Windows.Forms.RadioButton rb_ca0;
        private System.Windows.Forms.RadioButton rb_ca1;
        private System.Windows.Forms.RadioButton rb_ca2;
        private System.Windows.Forms.RadioButton rb_ca3;
        private System.Windows.Forms.RadioButton rb_ca4;
        private System.Windows.Forms.RadioButton rb_ca5;
        private System.Windows.Forms.TabPage tabNotifications;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tBoxSMTPPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tboxPOPServer;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tBoxPOPPort;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.CheckBox cbSSL;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboAuthenticationMethod;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtNotifUser;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtNotifPassword;
        private System.Windows.Forms.GroupBox gbNotifDestination;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox gbNotifType;
        private System.Windows.Forms.RadioButton rbNotifText;
        private System.Windows.Forms.RadioButton rbNotifHtml;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabPage tabSchedules;
        private System.Windows.Forms.CheckBox cbSendChanges;
        private System.Windows.Forms.ComboBox cboxSendChangesSystem;
        private System.Windows.Forms.DateTimePicker dtpSendChangesTime;
        private System.Windows.Forms.CheckBox cbSyncTime;
        private System.Windows.Forms.ComboBox cboxTimeSyncSystem;
        private System.Windows.Forms.DateTimePicker dtpSyncTimeTime;
        private System.Windows.Forms.CheckBox cbTDSun;
        private System.Windows.Forms.CheckBox cbTDMon;
        private System.Windows.Forms.CheckBox cbTDTue;
        private System.Windows.Forms.CheckBox cbTDWed;
        private System.Windows.Forms.CheckBox cbTDThu;
        private System.Windows.Forms.CheckBox cbTDFri;
        private System.Windows.Forms.CheckBox cbTDSat;
        private System.Windows.Forms.GroupBox gbTimeSync;
        private System.Windows.Forms.RadioButton rbSyncAsNeeded;
        private System.Windows.Forms.RadioButton rbSyncAlways;
        private System.Windows.Forms.RadioButton rbSyncNever;
        private System.Windows.Forms.TabPage tabAlarmPolling;
        private System.Windows.Forms.CheckBox cbAlarmPoll;
        private System.Windows.Forms.ComboBox cboxPollAlarmsSystem;
        private System.Windows.Forms.DateTimePicker dtpPollAlarmsTime;
        private System.Windows.Forms.CheckBox cbClearAlarms;
        private System.Windows.Forms.CheckBox cbIncludeInPrograms;
        private System.Windows.Forms.CheckBox cbLogAlarmsOnly;
        private System.Windows.Forms.CheckBox cbSendWorkReports;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbAlarmNotificationOption;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboAlarmPollFormatOfIndivdualNotifications;
        private System.Windows.Forms.CheckBox cbAlarmPollSendSystemReportToGlobal;
        private System.Windows.Forms.CheckBox cbAlarmPollCopyIndividualToGlobal;
        private System.Windows.Forms.GroupBox gbPollingMethod;
        private System.Windows.Forms.RadioButton rbEventMode;
        private System.Windows.Forms.RadioButton rbIntervalMode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DateTimePicker dtpPollAlarmsIntervalStart;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dtpPollAlarmsIntervalEnd;
        private System.Windows.Forms.GroupBox gbInterval;
        private System.Windows.Forms.RadioButton rbInterval_15;
        private System.Windows.Forms.RadioButton rbInterval_30;
        private System.Windows.Forms.RadioButton rbInterval_60;
        private System.Windows.Forms.RadioButton rbInterval_120;
        private System.Windows.Forms.TabPage tabReports;
        private System.Windows.Forms.CheckBox cbWaterUseReport;
        private System.Windows.Forms.ComboBox cboxWupSystem;
        private System.Windows.Forms.DateTimePicker dtpWupTime;
        private System.Windows.Forms.CheckBox cbHRSun;
        private System.Windows.Forms.CheckBox cbHRMon;
        private System.Windows.Forms.CheckBox cbHRTue;
        private System.Windows.Forms.CheckBox cbHRWed;
        private System.Windows.Forms.CheckBox cbHRThu;
        private System.Windows.Forms.CheckBox cbHRFri;
        private System.Windows.Forms.CheckBox cbHRSat;
        private System.Windows.Forms.CheckBox cbWUSrc_0;
        private System.Windows.Forms.CheckBox cbWUSrc_1;
        private System.Windows.Forms.CheckBox cbWUSrc_2;
        private System.Windows.Forms.CheckBox cbWUSrc_3;
        private System.Windows.Forms.CheckBox cbWUSrc_4;
        private System.Windows.Forms.CheckBox cbWUSrc_5;
        private System.Windows.Forms.CheckBox cbWUSrc_6;
        private System.Windows.Forms.CheckBox cbWUSrc_7;
        private System.Windows.Forms.CheckBox cbWUSrc_8;
        private System.Windows.Forms.CheckBox cbWUSrc_9;
        private System.Windows.Forms.CheckBox cbWUSrc_10;
        private System.Windows.Forms.CheckBox cbWUSrc_11;
        private System.Windows.Forms.CheckBox cbWUSrc_12;
        private System.Windows.Forms.CheckBox cbWUSrc_13;
        private System.Windows.Forms.CheckBox cbWUSrc_14;
        private System.Windows.Forms.CheckBox cbWUSrc_15;
        private System.Windows.Forms.CheckBox cbWUSrc_16;
        private System.Windows.Forms.CheckBox cbIncludeWaterUse;
        private System.Windows.Forms.CheckBox cbIncludeET;
        private System.Windows.Forms.CheckBox cbIncludeRainfall;
        private System.Windows.Forms.TabPage tabOptimizer;
        private System.Windows.Forms.CheckBox cbScheduleOptimize;
        private System.Windows.Forms.ComboBox cboxOptimizerSystem;
        private System.Windows.Forms.DateTimePicker dtpOptimizerTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtpStartOfIrrigation;
        private System.Windows.Forms.GroupBox gbTargetDay;
        private System.Windows.Forms.RadioButton rbToday;
        private System.Windows.Forms.RadioButton rbTommorrow;
        private System.Windows.Forms.CheckBox cboxIncludeSimpleFlowConstraint;
        private System.Windows.Forms.NumericUpDown nUDSimpleFlow;
        private System.Windows.Forms.Label lblSimpleFlowUnits;
        private System.Windows.Forms.CheckBox cbAdaptiveStep;
        private System.Windows.Forms.CheckBox cbNoRunOnFailure;
        private System.Windows.Forms.CheckBox cboxIncludeFlowZones;
        private System.Windows.Forms.TabPage tabLogging;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtLogFileName;
        private System.Windows.Forms.GroupBox gbLogOption;
        private System.Windows.Forms.RadioButton rbLogOptionAppend;
        private System.Windows.Forms.RadioButton rbLogOptionNewFileEachDate;
        private System.Windows.Forms.CheckBox cbLogResultsInitialValue;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox logPath;
        private System.Windows.Forms.GroupBox gbWatcher;
        private System.Windows.Forms.RadioButton rbWatcherOff;
        private System.Windows.Forms.RadioButton rbWatcherOn;
        private System.Windows.Forms.CheckBox cbCloseWatcherWindows;
        private System.Windows.Forms.TabPage tabLicensing;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbVersionLevelActivationCode;
        private System.Windows.Forms.Label lblSoftwareMode;
        private System.Windows.Forms.CheckBox cbRequestScheduler;
        private System.Windows.Forms.CheckBox cbRequestWeatherSources;
        private System.Windows.Forms.CheckBox cbRequestSystemOperations;
        private System.Windows.Forms.CheckBox cbRequestWatcherOperations;
        private System.Windows.Forms.CheckBox cbRequestNotifications;
        private System.Windows.Forms.CheckBox cbRequestLogging;
        private System.Windows.Forms.CheckBox cbRequestMapping;
        private System.Windows.Forms.CheckBox cbRequestProfiles;
        private System.Windows.Forms.CheckBox cbRequestAllCommOptions;
        private System.Windows.Forms.CheckBox cbRequestElectricalCurrent;
        private System.Windows.Forms.CheckBox cbRequestBasicET;
        private System.Windows.Forms.CheckBox cbRequestAdvancedET;
        private System.Windows.Forms.CheckBox cbRequestOptionalStationTypes;
        private System.Windows.Forms.CheckBox cbRequestTheoreticalFlowData;
        private System.Windows.Forms.CheckBox cbRequestFlowZones;
        private System.Windows.Forms.CheckBox cbRequestFieldTelephoneModem;
        private System.Windows.Forms.CheckBox cbRequestCommunicationForwarding;
        private System.Windows.Forms.CheckBox cbRequestFlowMeterConnected;
        private System.Windows.Forms.CheckBox cbRequestSwitchClosureAlarmInput;
        private System.Windows.Forms.CheckBox cbRequestLordeTro;
        private System.Windows.Forms.TextBox tbLordeTroActivationCode;
        private System.Windows.Forms.CheckBox cbRequestPost96StnTypes;
        private System.Windows.Forms.TextBox tbPost96StnTypesActivationCode;
        private System.Windows.Forms.CheckBox cbRequestValnetraGeoET;
        private System.Windows.Forms.TextBox tbValnetraGEOETActivationCode;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtValnetraGeoETUserID;
        private System.Windows.Forms.CheckBox cbRequestCimis;
        private System.Windows.Forms.TextBox tbCimisActivationCode;
        private System.Windows.Forms.TabPage tabCredentials;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbUserIdentifier;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbUserPassword;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnValidate;
    }
}
