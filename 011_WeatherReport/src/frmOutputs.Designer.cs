using RichTextBoxPrintCtrl;
namespace WeatherReport
{
	partial class frmOutputs
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 = new CommHelpers.FieldParameterSpecifier(0, 17, 0, 0, 0, 194);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier2 = new CommHelpers.FieldParameterSpecifier(0, 16, 0, 0, 0, 194);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 = new CommHelpers.FieldParameterSpecifier(11, 126, 0, 0, 0, 1);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 = new CommHelpers.FieldParameterSpecifier(11, 44, 0, 0, 0, 1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputs));
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbElectrical = new System.Windows.Forms.GroupBox();
			this.fdiTextNomCurrent = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextActualCurrent = new FieldDataItemLibrary.FdiTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cbAuxPumpSample = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbAutoOutputSample = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbManualOutputSample = new System.Windows.Forms.CheckBox();
			this.gbSemiAuto = new System.Windows.Forms.GroupBox();
			this.uDTargetProg = new System.Windows.Forms.DomainUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbNoChange = new System.Windows.Forms.RadioButton();
			this.rbStartProg = new System.Windows.Forms.RadioButton();
			this.rbStopProg = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cBConfirm = new System.Windows.Forms.CheckBox();
			this.gBRepeats = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.uDRepeats = new System.Windows.Forms.NumericUpDown();
			this.cbResetRainDays = new System.Windows.Forms.CheckBox();
			this.uDSlot = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panSatAlarms = new System.Windows.Forms.Panel();
			this.fdiHighCurrentShutdownAlarm = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSensor2Alarm = new FieldDataItemLibrary.FdiTextBox();
			this.fdiLastPowerUpDate = new FieldDataItemLibrary.FdiTextBox();
			this.fdiLastPowerFailDate = new FieldDataItemLibrary.FdiTextBox();
			this.fdiLastPowerUpTime = new FieldDataItemLibrary.FdiTextBox();
			this.fdiLastPowerFailTime = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiPowerFail = new FieldDataItemLibrary.FdiTextBox();
			this.fdiLowBattery = new FieldDataItemLibrary.FdiTextBox();
			this.fdiExternalAlarm = new FieldDataItemLibrary.FdiTextBox();
			this.gbFlow = new System.Windows.Forms.GroupBox();
			this.fdiTextBox4 = new FieldDataItemLibrary.FdiTextBox();
			this.txtExpectedlFlow = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.fdiTextBox3 = new FieldDataItemLibrary.FdiTextBox();
			this.gBoxSoilNow = new System.Windows.Forms.GroupBox();
			this.fdiTextBoxSensorMode = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxSensorType = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxLastRxTimeStamp = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxLastSensorVoltage = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxLastSensorSalinityA = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxLastSensorTempA = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxLastSensorValueA = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBoxSensorStateA = new FieldDataItemLibrary.FdiTextBox();
			this.panAlarms = new System.Windows.Forms.Panel();
			this.fdiFlowSourceCommAlarms = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSoilSensorCommAlarms = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox6 = new FieldDataItemLibrary.FdiTextBox();
			this.cbHighFlowWarningSample = new System.Windows.Forms.CheckBox();
			this.cbHighFlowSample = new System.Windows.Forms.CheckBox();
			this.cbLowFlowWarningSample = new System.Windows.Forms.CheckBox();
			this.cbLowFlowSample = new System.Windows.Forms.CheckBox();
			this.cbZeroFlowWarningSample = new System.Windows.Forms.CheckBox();
			this.cbZeroFlowSample = new System.Windows.Forms.CheckBox();
			this.cBUserSetSample = new System.Windows.Forms.CheckBox();
			this.cbOWSample = new System.Windows.Forms.CheckBox();
			this.cbOCWSample = new System.Windows.Forms.CheckBox();
			this.cbOFSample = new System.Windows.Forms.CheckBox();
			this.cbGOSample = new System.Windows.Forms.CheckBox();
			this.cbWobSample = new System.Windows.Forms.CheckBox();
			this.cb2WireSample = new System.Windows.Forms.CheckBox();
			this.cbMapSample = new System.Windows.Forms.CheckBox();
			this.fdiFlowAlarms = new FieldDataItemLibrary.FdiTextBox();
			this.fdiElecAndUserAlarms = new FieldDataItemLibrary.FdiTextBox();
			this.fdiConfAlarms = new FieldDataItemLibrary.FdiTextBox();
			this.panelStnDaysOff = new System.Windows.Forms.Panel();
			this.fdiCmd15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStnDaysOff = new FieldDataItemLibrary.FdiTextBox();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.panelSatFlowAlarms = new System.Windows.Forms.Panel();
			this.fdiMasterMin = new FieldDataItemLibrary.FdiTextBox();
			this.fdiUnexpectedFlow = new FieldDataItemLibrary.FdiTextBox();
			this.fdiVolumetricLimitReached = new FieldDataItemLibrary.FdiTextBox();
			this.tabReport = new System.Windows.Forms.TabPage();
			this.panel5 = new System.Windows.Forms.Panel();
			this.gridControl1 = new Xceed.Grid.GridControl();
			this.dataRowTemplate1 = new Xceed.Grid.DataRow();
			this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
			this.groupByRow1 = new Xceed.Grid.GroupByRow();
			this.fdiTextBox1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox106 = new FieldDataItemLibrary.FdiTextBox();
			this.gbOutputs = new System.Windows.Forms.GroupBox();
			this.fdiTextBox2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox5 = new FieldDataItemLibrary.FdiTextBox();
			this.gbTimestamps = new System.Windows.Forms.GroupBox();
			this.fdiHighCurrentShutdownAlarmTS = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSensor2AlarmTStamp = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox7 = new FieldDataItemLibrary.FdiTextBox();
			this.gbAuto = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.sAState16 = new System.Windows.Forms.DomainUpDown();
			this.sAState15 = new System.Windows.Forms.DomainUpDown();
			this.sAState14 = new System.Windows.Forms.DomainUpDown();
			this.sAState13 = new System.Windows.Forms.DomainUpDown();
			this.sAState12 = new System.Windows.Forms.DomainUpDown();
			this.sAState11 = new System.Windows.Forms.DomainUpDown();
			this.sAState10 = new System.Windows.Forms.DomainUpDown();
			this.sAState9 = new System.Windows.Forms.DomainUpDown();
			this.sAState8 = new System.Windows.Forms.DomainUpDown();
			this.sAState7 = new System.Windows.Forms.DomainUpDown();
			this.sAState6 = new System.Windows.Forms.DomainUpDown();
			this.sAState5 = new System.Windows.Forms.DomainUpDown();
			this.sAState4 = new System.Windows.Forms.DomainUpDown();
			this.sAState3 = new System.Windows.Forms.DomainUpDown();
			this.sAState2 = new System.Windows.Forms.DomainUpDown();
			this.sAState1 = new System.Windows.Forms.DomainUpDown();
			this.fdiRunning8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning14 = new FieldDataItemLibrary.FdiTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.fdiRunning2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRunning9 = new FieldDataItemLibrary.FdiTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.fdiCmdSemiAutoUpdate = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot2 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot4 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot3 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot1 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff6 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff5 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem8 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem7 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem9 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR12 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR11 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR10 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiWWMask13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiDaysOff13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRepRem13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiRTR13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStn13 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot16 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot15 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiStartsRem14 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiSlot14 = new FieldDataItemLibrary.FdiTextBox();
			this.richTextBox1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.smartStatusBar2 = new Xceed.SmartUI.Controls.StatusBar.SmartStatusBar(this.components);
			this.panel3 = new Xceed.SmartUI.Controls.StatusBar.Panel();
			this.panel4 = new Xceed.SmartUI.Controls.StatusBar.Panel();
			this.smartToolBar2 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.mixedTool1 = new Xceed.SmartUI.Controls.ToolBar.MixedTool("Print", 5);
			this.menuItem4 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Page Setup");
			this.menuItem5 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Preview");
			this.btnPageSetup = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Page Setup");
			this.btnPrintPreview = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Preview");
			this.btnPrint = new Xceed.SmartUI.Controls.ToolBar.MixedTool("Print", 5);
			this.tool11 = new Xceed.SmartUI.Controls.ToolBar.Tool("Send Work Report", 17);
			this.toolClearManual = new Xceed.SmartUI.Controls.ToolBar.Tool("Clear manual outputs", 0);
			this.retryLink = new Xceed.SmartUI.Controls.ToolBar.Tool("Retry Failure(s)");
			this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Send Results Notification", 31);
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.smartToolBar3 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.cbLogResults = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Log Results", 28);
			this.cbClearAlarmsPostReceive = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Clear alarms after receive", 27);
			this.cbOnlyRecordAlarms = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Log alarms only", 30);
			this.cbHideShowInPrograms = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Show In Programs", 29);
			this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.tbReceive = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive", 1);
			this.tbSendOutputs = new Xceed.SmartUI.Controls.ToolBar.Tool("Send Outputs", 2);
			this.tool6 = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive flow rate", 1);
			this.comboBoxTool2 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxTool();
			this.comboBoxItem1 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("Flow");
			this.tbRefresh = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 6);
			this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Help", 3);
			this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Map Update");
			this.tbSelectiveSend = new Xceed.SmartUI.Controls.ToolBar.Tool("Selective Send:", 2);
			this.comboBoxTool1 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxTool();
			this.comboBoxItem2 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("clear all alarms");
			this.comboBoxItem3 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("clear elec/user alarms");
			this.comboBoxItem4 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("clear comm alarms");
			this.comboBoxItem5 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("clear flow alarms");
			this.comboBoxItem6 = new Xceed.SmartUI.Controls.ToolBar.ComboBoxItem("send elec/user alarms");
			this.tbSendCleaAllAlarms = new Xceed.SmartUI.Controls.ToolBar.Tool("Send clear all alarms", 2);
			this.mixedTool2 = new Xceed.SmartUI.Controls.ToolBar.MixedTool("Send Options", 2);
			this.menuItem6 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("clear all alarms");
			this.menuItem7 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("clear elec/user alarms");
			this.menuItem8 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("clear comm alarms");
			this.menuItem9 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("clear flow alarms");
			this.menuItem10 = new Xceed.SmartUI.Controls.MenuBar.MenuItem("send elec/user alarms");
			this.tbClose = new Xceed.SmartUI.Controls.ToolBar.Tool("Close", 4);
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbElectrical.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbSemiAuto.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.gBRepeats.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDRepeats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDSlot)).BeginInit();
			this.panel1.SuspendLayout();
			this.panSatAlarms.SuspendLayout();
			this.gbFlow.SuspendLayout();
			this.gBoxSoilNow.SuspendLayout();
			this.panAlarms.SuspendLayout();
			this.panelStnDaysOff.SuspendLayout();
			this.panelSatFlowAlarms.SuspendLayout();
			this.tabReport.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
			this.gbOutputs.SuspendLayout();
			this.gbTimestamps.SuspendLayout();
			this.gbAuto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smartStatusBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gbElectrical);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.gbSemiAuto);
			this.tabPage1.Controls.Add(this.panel1);
			this.errorProvider1.SetIconAlignment(this.tabPage1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(1257, 279);
			this.tabPage1.TabIndex = 4;
			this.tabPage1.Text = "Results";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gbElectrical
			// 
			this.gbElectrical.Controls.Add(this.fdiTextNomCurrent);
			this.gbElectrical.Controls.Add(this.fdiTextActualCurrent);
			this.gbElectrical.Location = new System.Drawing.Point(752, 358);
			this.gbElectrical.Name = "gbElectrical";
			this.gbElectrical.Size = new System.Drawing.Size(125, 66);
			this.gbElectrical.TabIndex = 516;
			this.gbElectrical.TabStop = false;
			this.gbElectrical.Text = "Electrical";
			this.gbElectrical.Visible = false;
			// 
			// fdiTextNomCurrent
			// 
			this.fdiTextNomCurrent.BlockType = CommHelpers.BlockTypeInput.Output;
			this.fdiTextNomCurrent.CommAction = CommHelpers.CommAction.LoadandInclude;
			this.fdiTextNomCurrent.CommSelection = CommHelpers.CommSelection.Normal;
			fieldParameterSpecifier1.BlockId = 0;
			fieldParameterSpecifier1.BlockLength = 0;
			fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
			fieldParameterSpecifier1.DataNibbleLength = 0;
			fieldParameterSpecifier1.DataStartPosition = 0;
			fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.Single;
			fieldParameterSpecifier1.Description = "nominal current 0-96";
			fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.FloatToASCII;
			fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier1.Iof = null;
			fieldParameterSpecifier1.KeyName = "";
			fieldParameterSpecifier1.PipeOffsetReceive = 0;
			fieldParameterSpecifier1.PipeOffsetSend = 0;
			fieldParameterSpecifier1.RawData = null;
			fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoParameterValidation;
			this.fdiTextNomCurrent.FieldParms.Add(fieldParameterSpecifier1);
			this.errorProvider1.SetIconAlignment(this.fdiTextNomCurrent, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.fdiTextNomCurrent.IncludeInComm = false;
			this.fdiTextNomCurrent.IncludeInLoad = false;
			this.fdiTextNomCurrent.IncludeInStore = false;
			this.fdiTextNomCurrent.Location = new System.Drawing.Point(65, 23);
			this.fdiTextNomCurrent.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiTextNomCurrent.Name = "fdiTextNomCurrent";
			this.fdiTextNomCurrent.PipeByteCount = 0;
			this.fdiTextNomCurrent.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
			this.fdiTextNomCurrent.PipeCrcLength = 0;
			this.fdiTextNomCurrent.PipeCrcStart = 0;
			this.fdiTextNomCurrent.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
			this.fdiTextNomCurrent.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
			this.fdiTextNomCurrent.PipeName = null;
			this.fdiTextNomCurrent.PipeQuery = null;
			this.fdiTextNomCurrent.PipeQueryRetry = 0;
			this.fdiTextNomCurrent.PipeQueryType = CommHelpers.PipeQueryType.Send2xQuery;
			this.fdiTextNomCurrent.PipeResponseValidationMethod = null;
			this.fdiTextNomCurrent.PipeTimeOut = 0;
			this.fdiTextNomCurrent.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FloatOneDecimals;
			this.fdiTextNomCurrent.PresentationMethod_WriteIn = null;
			this.fdiTextNomCurrent.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiTextNomCurrent.Size = new System.Drawing.Size(24, 20);
			this.fdiTextNomCurrent.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NoTransform;
			this.fdiTextNomCurrent.TabIndex = 206;
			// 
			// fdiTextActualCurrent
			// 
			this.fdiTextActualCurrent.BlockType = CommHelpers.BlockTypeInput.Input;
			this.fdiTextActualCurrent.CommAction = CommHelpers.CommAction.LoadandInclude;
			this.fdiTextActualCurrent.CommSelection = CommHelpers.CommSelection.Normal;
			fieldParameterSpecifier2.BlockId = 0;
			fieldParameterSpecifier2.BlockLength = 0;
			fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
			fieldParameterSpecifier2.DataNibbleLength = 0;
			fieldParameterSpecifier2.DataStartPosition = 0;
			fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.Single;
			fieldParameterSpecifier2.Description = "actual current 0-96";
			fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.FloatToASCII;
			fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier2.Iof = null;
			fieldParameterSpecifier2.KeyName = "";
			fieldParameterSpecifier2.PipeOffsetReceive = 0;
			fieldParameterSpecifier2.PipeOffsetSend = 0;
			fieldParameterSpecifier2.RawData = null;
			fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoParameterValidation;
			this.fdiTextActualCurrent.FieldParms.Add(fieldParameterSpecifier2);
			this.errorProvider1.SetIconAlignment(this.fdiTextActualCurrent, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.fdiTextActualCurrent.IncludeInComm = true;
			this.fdiTextActualCurrent.IncludeInLoad = false;
			this.fdiTextActualCurrent.IncludeInStore = false;
			this.fdiTextActualCurrent.Location = new System.Drawing.Point(35, 23);
			this.fdiTextActualCurrent.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiTextActualCurrent.Name = "fdiTextActualCurrent";
			this.fdiTextActualCurrent.PipeByteCount = 0;
			this.fdiTextActualCurrent.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
			this.fdiTextActualCurrent.PipeCrcLength = 0;
			this.fdiTextActualCurrent.PipeCrcStart = 0;
			this.fdiTextActualCurrent.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
			this.fdiTextActualCurrent.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
			this.fdiTextActualCurrent.PipeName = null;
			this.fdiTextActualCurrent.PipeQuery = null;
			this.fdiTextActualCurrent.PipeQueryRetry = 0;
			this.fdiTextActualCurrent.PipeQueryType = CommHelpers.PipeQueryType.Send2xQuery;
			this.fdiTextActualCurrent.PipeResponseValidationMethod = null;
			this.fdiTextActualCurrent.PipeTimeOut = 0;
			this.fdiTextActualCurrent.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FloatOneDecimals;
			this.fdiTextActualCurrent.PresentationMethod_WriteIn = null;
			this.fdiTextActualCurrent.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiTextActualCurrent.Size = new System.Drawing.Size(24, 20);
			this.fdiTextActualCurrent.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NoTransform;
			this.fdiTextActualCurrent.TabIndex = 205;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.cbAuxPumpSample);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cbAutoOutputSample);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbManualOutputSample);
			this.errorProvider1.SetIconAlignment(this.groupBox1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.groupBox1.Location = new System.Drawing.Point(750, 266);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 85);
			this.groupBox1.TabIndex = 515;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Key";
			this.groupBox1.Visible = false;
			// 
			// label13
			// 
			this.errorProvider1.SetIconAlignment(this.label13, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.Location = new System.Drawing.Point(50, 62);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(104, 16);
			this.label13.TabIndex = 496;
			this.label13.Text = "= Auxiliary Pump";
			// 
			// cbAuxPumpSample
			// 
			this.cbAuxPumpSample.BackColor = System.Drawing.Color.DarkSlateBlue;
			this.cbAuxPumpSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAuxPumpSample.Checked = true;
			this.cbAuxPumpSample.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAuxPumpSample.Enabled = false;
			this.cbAuxPumpSample.ForeColor = System.Drawing.SystemColors.ControlText;
			this.errorProvider1.SetIconAlignment(this.cbAuxPumpSample, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.cbAuxPumpSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbAuxPumpSample.Location = new System.Drawing.Point(8, 62);
			this.cbAuxPumpSample.Name = "cbAuxPumpSample";
			this.cbAuxPumpSample.Size = new System.Drawing.Size(38, 16);
			this.cbAuxPumpSample.TabIndex = 495;
			this.cbAuxPumpSample.TabStop = false;
			this.cbAuxPumpSample.UseVisualStyleBackColor = false;
			// 
			// label2
			// 
			this.errorProvider1.SetIconAlignment(this.label2, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(48, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 494;
			this.label2.Text = "= Automatic Output";
			// 
			// cbAutoOutputSample
			// 
			this.cbAutoOutputSample.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.cbAutoOutputSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAutoOutputSample.Checked = true;
			this.cbAutoOutputSample.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAutoOutputSample.Enabled = false;
			this.cbAutoOutputSample.ForeColor = System.Drawing.SystemColors.ControlText;
			this.errorProvider1.SetIconAlignment(this.cbAutoOutputSample, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.cbAutoOutputSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbAutoOutputSample.Location = new System.Drawing.Point(8, 40);
			this.cbAutoOutputSample.Name = "cbAutoOutputSample";
			this.cbAutoOutputSample.Size = new System.Drawing.Size(38, 16);
			this.cbAutoOutputSample.TabIndex = 493;
			this.cbAutoOutputSample.TabStop = false;
			this.cbAutoOutputSample.UseVisualStyleBackColor = false;
			// 
			// label1
			// 
			this.errorProvider1.SetIconAlignment(this.label1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(48, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 16);
			this.label1.TabIndex = 492;
			this.label1.Text = "= Manual Output";
			// 
			// cbManualOutputSample
			// 
			this.cbManualOutputSample.BackColor = System.Drawing.Color.Orange;
			this.cbManualOutputSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbManualOutputSample.Checked = true;
			this.cbManualOutputSample.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbManualOutputSample.Enabled = false;
			this.cbManualOutputSample.ForeColor = System.Drawing.SystemColors.ControlText;
			this.errorProvider1.SetIconAlignment(this.cbManualOutputSample, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.cbManualOutputSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbManualOutputSample.Location = new System.Drawing.Point(8, 16);
			this.cbManualOutputSample.Name = "cbManualOutputSample";
			this.cbManualOutputSample.Size = new System.Drawing.Size(38, 16);
			this.cbManualOutputSample.TabIndex = 491;
			this.cbManualOutputSample.TabStop = false;
			this.cbManualOutputSample.UseVisualStyleBackColor = false;
			// 
			// gbSemiAuto
			// 
			this.gbSemiAuto.Controls.Add(this.uDTargetProg);
			this.gbSemiAuto.Controls.Add(this.groupBox3);
			this.gbSemiAuto.Controls.Add(this.groupBox4);
			this.gbSemiAuto.Controls.Add(this.label5);
			this.gbSemiAuto.Controls.Add(this.button1);
			this.errorProvider1.SetIconAlignment(this.gbSemiAuto, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.gbSemiAuto.Location = new System.Drawing.Point(8, 216);
			this.gbSemiAuto.Name = "gbSemiAuto";
			this.gbSemiAuto.Size = new System.Drawing.Size(380, 248);
			this.gbSemiAuto.TabIndex = 512;
			this.gbSemiAuto.TabStop = false;
			this.gbSemiAuto.Text = "Semi - Automatic Operation";
			this.gbSemiAuto.Visible = false;
			// 
			// uDTargetProg
			// 
			this.errorProvider1.SetIconAlignment(this.uDTargetProg, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.uDTargetProg.Items.Add("A1");
			this.uDTargetProg.Items.Add("A2");
			this.uDTargetProg.Items.Add("A3");
			this.uDTargetProg.Items.Add("A4");
			this.uDTargetProg.Items.Add("B1");
			this.uDTargetProg.Items.Add("B2");
			this.uDTargetProg.Items.Add("B3");
			this.uDTargetProg.Items.Add("B4");
			this.uDTargetProg.Items.Add("C1");
			this.uDTargetProg.Items.Add("C2");
			this.uDTargetProg.Items.Add("C3");
			this.uDTargetProg.Items.Add("C4");
			this.uDTargetProg.Items.Add("D1");
			this.uDTargetProg.Items.Add("D2");
			this.uDTargetProg.Items.Add("D3");
			this.uDTargetProg.Items.Add("D4");
			this.uDTargetProg.Location = new System.Drawing.Point(136, 16);
			this.uDTargetProg.Name = "uDTargetProg";
			this.uDTargetProg.ReadOnly = true;
			this.uDTargetProg.Size = new System.Drawing.Size(40, 20);
			this.uDTargetProg.TabIndex = 18;
			this.uDTargetProg.Text = "A1";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbNoChange);
			this.groupBox3.Controls.Add(this.rbStartProg);
			this.groupBox3.Controls.Add(this.rbStopProg);
			this.errorProvider1.SetIconAlignment(this.groupBox3, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.groupBox3.Location = new System.Drawing.Point(8, 40);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(368, 40);
			this.groupBox3.TabIndex = 17;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "New Program Status";
			// 
			// rbNoChange
			// 
			this.rbNoChange.Checked = true;
			this.errorProvider1.SetIconAlignment(this.rbNoChange, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.rbNoChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbNoChange.Location = new System.Drawing.Point(8, 16);
			this.rbNoChange.Name = "rbNoChange";
			this.rbNoChange.Size = new System.Drawing.Size(80, 16);
			this.rbNoChange.TabIndex = 9;
			this.rbNoChange.TabStop = true;
			this.rbNoChange.Text = "No Change";
			// 
			// rbStartProg
			// 
			this.errorProvider1.SetIconAlignment(this.rbStartProg, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.rbStartProg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbStartProg.Location = new System.Drawing.Point(104, 16);
			this.rbStartProg.Name = "rbStartProg";
			this.rbStartProg.Size = new System.Drawing.Size(56, 16);
			this.rbStartProg.TabIndex = 0;
			this.rbStartProg.Text = "Start";
			// 
			// rbStopProg
			// 
			this.errorProvider1.SetIconAlignment(this.rbStopProg, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.rbStopProg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.rbStopProg.Location = new System.Drawing.Point(168, 16);
			this.rbStopProg.Name = "rbStopProg";
			this.rbStopProg.Size = new System.Drawing.Size(48, 16);
			this.rbStopProg.TabIndex = 1;
			this.rbStopProg.Text = "Stop";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cBConfirm);
			this.groupBox4.Controls.Add(this.gBRepeats);
			this.groupBox4.Controls.Add(this.cbResetRainDays);
			this.groupBox4.Controls.Add(this.uDSlot);
			this.groupBox4.Controls.Add(this.label3);
			this.errorProvider1.SetIconAlignment(this.groupBox4, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.groupBox4.Location = new System.Drawing.Point(8, 80);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(368, 128);
			this.groupBox4.TabIndex = 16;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Start Options";
			// 
			// cBConfirm
			// 
			this.errorProvider1.SetIconAlignment(this.cBConfirm, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.cBConfirm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cBConfirm.Location = new System.Drawing.Point(16, 104);
			this.cBConfirm.Name = "cBConfirm";
			this.cBConfirm.Size = new System.Drawing.Size(280, 16);
			this.cBConfirm.TabIndex = 10;
			this.cBConfirm.Text = "After start, receive outputs for confirmation";
			// 
			// gBRepeats
			// 
			this.gBRepeats.Controls.Add(this.radioButton2);
			this.gBRepeats.Controls.Add(this.radioButton1);
			this.gBRepeats.Controls.Add(this.uDRepeats);
			this.errorProvider1.SetIconAlignment(this.gBRepeats, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.gBRepeats.Location = new System.Drawing.Point(8, 32);
			this.gBRepeats.Name = "gBRepeats";
			this.gBRepeats.Size = new System.Drawing.Size(352, 64);
			this.gBRepeats.TabIndex = 9;
			this.gBRepeats.TabStop = false;
			this.gBRepeats.Text = "Repeats";
			// 
			// radioButton2
			// 
			this.errorProvider1.SetIconAlignment(this.radioButton2, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.radioButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButton2.Location = new System.Drawing.Point(160, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(128, 16);
			this.radioButton2.TabIndex = 10;
			this.radioButton2.Text = "use following value:";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.errorProvider1.SetIconAlignment(this.radioButton1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.radioButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radioButton1.Location = new System.Drawing.Point(8, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(144, 40);
			this.radioButton1.TabIndex = 9;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "use value set in target program";
			// 
			// uDRepeats
			// 
			this.uDRepeats.Enabled = false;
			this.errorProvider1.SetIconAlignment(this.uDRepeats, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.uDRepeats.Location = new System.Drawing.Point(184, 32);
			this.uDRepeats.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.uDRepeats.Name = "uDRepeats";
			this.uDRepeats.Size = new System.Drawing.Size(64, 20);
			this.uDRepeats.TabIndex = 8;
			this.uDRepeats.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// cbResetRainDays
			// 
			this.errorProvider1.SetIconAlignment(this.cbResetRainDays, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.cbResetRainDays.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbResetRainDays.Location = new System.Drawing.Point(232, 16);
			this.cbResetRainDays.Name = "cbResetRainDays";
			this.cbResetRainDays.Size = new System.Drawing.Size(128, 16);
			this.cbResetRainDays.TabIndex = 7;
			this.cbResetRainDays.Text = "Clear all rain days";
			// 
			// uDSlot
			// 
			this.errorProvider1.SetIconAlignment(this.uDSlot, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.uDSlot.Location = new System.Drawing.Point(128, 8);
			this.uDSlot.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.uDSlot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.uDSlot.Name = "uDSlot";
			this.uDSlot.Size = new System.Drawing.Size(64, 20);
			this.uDSlot.TabIndex = 6;
			this.uDSlot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label3
			// 
			this.errorProvider1.SetIconAlignment(this.label3, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label3.Location = new System.Drawing.Point(8, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Start at Slot number:";
			// 
			// label5
			// 
			this.errorProvider1.SetIconAlignment(this.label5, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(16, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(104, 16);
			this.label5.TabIndex = 11;
			this.label5.Text = "Target Program";
			// 
			// button1
			// 
			this.errorProvider1.SetIconAlignment(this.button1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button1.Location = new System.Drawing.Point(144, 216);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 24);
			this.button1.TabIndex = 1;
			this.button1.Text = "apply>>";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panSatAlarms);
			this.panel1.Controls.Add(this.gbFlow);
			this.panel1.Controls.Add(this.gBoxSoilNow);
			this.panel1.Controls.Add(this.panAlarms);
			this.panel1.Controls.Add(this.panelStnDaysOff);
			this.panel1.Controls.Add(this.richTextBox2);
			this.panel1.Controls.Add(this.panelSatFlowAlarms);
			this.panel1.Controls.Add(this.gbOutputs);
			this.panel1.Controls.Add(this.gbTimestamps);
			this.panel1.Controls.Add(this.gbAuto);
			this.panel1.Controls.Add(this.richTextBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.errorProvider1.SetIconAlignment(this.panel1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1257, 279);
			this.panel1.TabIndex = 269;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// panSatAlarms
			// 
			this.panSatAlarms.Controls.Add(this.fdiHighCurrentShutdownAlarm);
			this.panSatAlarms.Controls.Add(this.fdiSensor2Alarm);
			this.panSatAlarms.Controls.Add(this.fdiLastPowerUpDate);
			this.panSatAlarms.Controls.Add(this.fdiLastPowerFailDate);
			this.panSatAlarms.Controls.Add(this.fdiLastPowerUpTime);
			this.panSatAlarms.Controls.Add(this.fdiLastPowerFailTime);
			this.panSatAlarms.Controls.Add(this.fdiTextBox14);
			this.panSatAlarms.Controls.Add(this.fdiPowerFail);
			this.panSatAlarms.Controls.Add(this.fdiLowBattery);
			this.panSatAlarms.Controls.Add(this.fdiExternalAlarm);
			this.panSatAlarms.Location = new System.Drawing.Point(408, 14);
			this.panSatAlarms.Name = "panSatAlarms";
			this.panSatAlarms.Size = new System.Drawing.Size(201, 84);
			this.panSatAlarms.TabIndex = 511;
			this.panSatAlarms.Visible = false;
			// 
			// fdiHighCurrentShutdownAlarm
			// 
			this.fdiHighCurrentShutdownAlarm.BlockType = CommHelpers.BlockTypeInput.Output;
			this.fdiHighCurrentShutdownAlarm.CommAction = CommHelpers.CommAction.LoadandInclude;
			this.fdiHighCurrentShutdownAlarm.CommSelection = CommHelpers.CommSelection.Normal;
			fieldParameterSpecifier3.BlockId = 0;
			fieldParameterSpecifier3.BlockLength = 0;
			fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
			fieldParameterSpecifier3.DataNibbleLength = 0;
			fieldParameterSpecifier3.DataStartPosition = 0;
			fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.Single;
			fieldParameterSpecifier3.Description = "DXi high current shutdown";
			fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.FloatToASCII;
			fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier3.Iof = null;
			fieldParameterSpecifier3.KeyName = "";
			fieldParameterSpecifier3.PipeOffsetReceive = 0;
			fieldParameterSpecifier3.PipeOffsetSend = 0;
			fieldParameterSpecifier3.RawData = null;
			fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoParameterValidation;
			this.fdiHighCurrentShutdownAlarm.FieldParms.Add(fieldParameterSpecifier3);
			this.fdiHighCurrentShutdownAlarm.IncludeInComm = true;
			this.fdiHighCurrentShutdownAlarm.IncludeInLoad = false;
			this.fdiHighCurrentShutdownAlarm.IncludeInStore = false;
			this.fdiHighCurrentShutdownAlarm.Location = new System.Drawing.Point(124, 58);
			this.fdiHighCurrentShutdownAlarm.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiHighCurrentShutdownAlarm.Name = "fdiHighCurrentShutdownAlarm";
			this.fdiHighCurrentShutdownAlarm.PipeByteCount = 0;
			this.fdiHighCurrentShutdownAlarm.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
			this.fdiHighCurrentShutdownAlarm.PipeCrcLength = 0;
			this.fdiHighCurrentShutdownAlarm.PipeCrcStart = 0;
			this.fdiHighCurrentShutdownAlarm.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
			this.fdiHighCurrentShutdownAlarm.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
			this.fdiHighCurrentShutdownAlarm.PipeName = null;
			this.fdiHighCurrentShutdownAlarm.PipeQuery = null;
			this.fdiHighCurrentShutdownAlarm.PipeQueryRetry = 0;
			this.fdiHighCurrentShutdownAlarm.PipeQueryType = CommHelpers.PipeQueryType.Send2xQuery;
			this.fdiHighCurrentShutdownAlarm.PipeResponseValidationMethod = null;
			this.fdiHighCurrentShutdownAlarm.PipeTimeOut = 0;
			this.fdiHighCurrentShutdownAlarm.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FloatOneDecimals;
			this.fdiHighCurrentShutdownAlarm.PresentationMethod_WriteIn = null;
			this.fdiHighCurrentShutdownAlarm.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiHighCurrentShutdownAlarm.Size = new System.Drawing.Size(32, 20);
			this.fdiHighCurrentShutdownAlarm.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NoTransform;
			this.fdiHighCurrentShutdownAlarm.TabIndex = 225;
			this.fdiHighCurrentShutdownAlarm.Visible = false;
			// 
			// fdiSensor2Alarm
			// 
			this.fdiSensor2Alarm.BlockType = CommHelpers.BlockTypeInput.Input;
			this.fdiSensor2Alarm.CommAction = CommHelpers.CommAction.LoadandInclude;
			this.fdiSensor2Alarm.CommSelection = CommHelpers.CommSelection.Normal;
			fieldParameterSpecifier4.BlockId = 0;
			fieldParameterSpecifier4.BlockLength = 0;
			fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
			fieldParameterSpecifier4.DataNibbleLength = 0;
			fieldParameterSpecifier4.DataStartPosition = 0;
			fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.Single;
			fieldParameterSpecifier4.Description = "Sensor 2 alarm";
			fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.FloatToASCII;
			fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.NoDataConversion;
			fieldParameterSpecifier4.Iof = null;
			fieldParameterSpecifier4.KeyName = "";
			fieldParameterSpecifier4.PipeOffsetReceive = 0;
			fieldParameterSpecifier4.PipeOffsetSend = 0;
			fieldParameterSpecifier4.RawData = null;
			fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoParameterValidation;
			this.fdiSensor2Alarm.FieldParms.Add(fieldParameterSpecifier4);
			this.fdiSensor2Alarm.IncludeInComm = true;
			this.fdiSensor2Alarm.IncludeInLoad = false;
			this.fdiSensor2Alarm.IncludeInStore = false;
			this.fdiSensor2Alarm.Location = new System.Drawing.Point(80, 57);
			this.fdiSensor2Alarm.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiSensor2Alarm.Name = "fdiSensor2Alarm";
			this.fdiSensor2Alarm.PipeByteCount = 0;
			this.fdiSensor2Alarm.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
			this.fdiSensor2Alarm.PipeCrcLength = 0;
			this.fdiSensor2Alarm.PipeCrcStart = 0;
			this.fdiSensor2Alarm.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
			this.fdiSensor2Alarm.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
			this.fdiSensor2Alarm.PipeName = null;
			this.fdiSensor2Alarm.PipeQuery = null;
			this.fdiSensor2Alarm.PipeQueryRetry = 0;
			this.fdiSensor2Alarm.PipeQueryType = CommHelpers.PipeQueryType.Send2xQuery;
			this.fdiSensor2Alarm.PipeResponseValidationMethod = null;
			this.fdiSensor2Alarm.PipeTimeOut = 0;
			this.fdiSensor2Alarm.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FloatOneDecimals;
			this.fdiSensor2Alarm.PresentationMethod_WriteIn = null;
			this.fdiSensor2Alarm.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
			this.fdiSensor2Alarm.Size = new System.Drawing.Size(32, 20);
			this.fdiSensor2Alarm.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NoTransform;
			this.fdiSensor2Alarm.TabIndex = 224;
			this.fdiSensor2Alarm.Visible = false;
			// 
			// fdiLastPowerUpDate
			// 
			this.fdiLastPowerUpDate.BlockType = CommHelpers.BlockTypeInput.Input;
			this.fdiLastPowerUpDate.CommAction = CommHelpers.CommAction.LoadandInclude;
			this.fdiLastPowerUpDate.CommSelection = CommHelpers.CommSelection.Normal;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
			this.InitializeComponentPart8();
			this.InitializeComponentPart9();
			this.InitializeComponentPart10();
			this.InitializeComponentPart11();
			this.InitializeComponentPart12();
		}
	}
}
