/*
 * Designer half of a form that shows readings from an ET106 station and sends settings to it. The
 * first tab holds read-only boxes that all name the receive pipe "et106BigSwath". Each box reads
 * its own receive offset from that pipe, and one raw box issues the query. The second tab pairs
 * latitude, longitude, elevation and clock boxes with send pipes. A third tab holds a grid, and
 * toolbar and menu clicks go to handlers in the other half of the class.
 */
namespace WeatherReport {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO.Ports;
	using FormUtility;
	using Utility;
	using AppControls;
	using System.Management;
	using FieldDataItemLibrary;
	using FieldUnitUtility;
	using CommHelpers;
	using SatComm;

	public partial class frmET106 : System.Windows.Forms.Form, ICommunication {
		/// <summary>
		/// Container handed to each GroWeatherFdiTextBox, the image list, error provider, toolbar
		/// and menu, so they are disposed along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl3;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.GroupBox groupBox34;
		private System.Windows.Forms.Label lblStation;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox77;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Button button42;
		private System.Windows.Forms.GroupBox groupBox41;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox3;
		private System.Windows.Forms.Label label3;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox2;
		private System.Windows.Forms.Label label2;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox78;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.GroupBox groupBox40;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox4;
		private System.Windows.Forms.Label label4;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox80;
		private System.Windows.Forms.Label label85;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox81;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.GroupBox groupBox39;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox87;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label77;
		/// <summary>
		/// Reads "ET - Yesterday" at receive offset 92 of et106BigSwath.
		/// </summary>
		private AppControls.GroWeatherFdiTextBox tbEtValue;
		private System.Windows.Forms.Label label104;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox100;
		private System.Windows.Forms.GroupBox groupBox38;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox1;
		private System.Windows.Forms.Label label1;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox76;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox98;
		private System.Windows.Forms.Label label102;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox94;
		private System.Windows.Forms.Label label98;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox95;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Label label100;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox96;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.GroupBox groupBox37;
		/// <summary>
		/// Reads "Rain - Yesterday" at receive offset 104 of et106BigSwath.
		/// </summary>
		private AppControls.GroWeatherFdiTextBox tbRainValue;
		private System.Windows.Forms.Label label97;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox92;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.ImageList imageList1;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox91;
		private System.Windows.Forms.Label label91;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox86;
		/// <summary>
		/// Query owner for et106BigSwath: SEND_RECEIVE with up to 4 retries, timeout 5, 255-byte
		/// count, and a response checked by validateTurfWeather. The RECEIVE_CHILD boxes read their
		/// values from this reply.
		/// </summary>
		private FieldDataItemLibrary.FdiTextBox fdiTextBox56;
		private System.Windows.Forms.GroupBox groupBox42;
		private System.Windows.Forms.Label label52;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox40;
		private System.Windows.Forms.Panel panel8;
		/// <summary>
		/// A TITLE field with no pipe name and no direction.
		/// </summary>
		private FieldDataItemLibrary.FdiTextBox fdiTextBox41;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.GroupBox groupBox35;
		private System.Windows.Forms.RadioButton rbElev;
		private System.Windows.Forms.RadioButton rbLong;
		/// <summary>
		/// Starts checked, so latitude is the selected coordinate when the form opens.
		/// </summary>
		private System.Windows.Forms.RadioButton rbLat;
		/// <summary>
		/// Like the other two coordinate boxes, it sends on its own pipe (whLat, whLong or whElev)
		/// at offset 12 and has a focus-enter handler.
		/// </summary>
		private System.Windows.Forms.Button button33;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox85;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox84;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox83;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label88;
		/// <summary>
		/// The raw SEND_RECEIVE partners of the coordinate pipes whElev, whLong and whLat. Unlike
		/// the other two, fdiTextBox43 sets IncludeInComm true.
		/// </summary>
		private FieldDataItemLibrary.FdiTextBox fdiTextBox45;
		private FieldDataItemLibrary.FdiTextBox fdiTextBox44;
		private FieldDataItemLibrary.FdiTextBox fdiTextBox43;
		private System.Windows.Forms.Button button32;
		private System.Windows.Forms.GroupBox groupBox36;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label93;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox90;
		private System.Windows.Forms.Button button36;
		/// <summary>
		/// Uses direction BOTH on whTimeDelta, with no retries.
		/// </summary>
		private FieldDataItemLibrary.FdiTextBox fdiTextBox49;
		private System.Windows.Forms.Button button35;
		/// <summary>
		/// Its PipeName lists two pipes separated by a comma, whCurrentTime and whTimeDelta.
		/// </summary>
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox89;
		private FieldDataItemLibrary.FdiTextBox fdiTextBox48;
		private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox88;
		private System.Windows.Forms.Button button34;
		private System.Windows.Forms.TabPage tabPage1;
		private Xceed.Grid.GridControl gridControl1;
		private Xceed.Grid.DataRow dataRowTemplate1;
		private Xceed.Grid.ColumnManagerRow columnManagerRow1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
		/// <summary>
		/// Toolbar items "Receive" and "Station Properties" use images 0 and 2 of imageList1.
		/// </summary>
		private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
		private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;

		/// <summary>
		/// Each field specifier is built first and then added to its box's FieldParms. All
		/// containers are suspended or BeginInit-ed before their properties are set and resumed or
		/// EndInit-ed only at the end, so layout runs once. The read offsets on the first tab are 4
		/// apart; for example, humidity reads at 36 and solar at 40, and each reads 8 nibbles as
		/// hex ASCII.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmET106));
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier5 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier17 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier18 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier19 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier20 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier21 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier22 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier23 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier24 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier25 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier26 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier27 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier28 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier29 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier30 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier31 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier32 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier33 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier34 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier35 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier36 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 115);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier37 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier38 = new CommHelpers.FieldParameterSpecifier(1, 22, 0, 0, 0, 1);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier39 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier40 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier41 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier42 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier43 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier44 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier45 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier46 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier47 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier48 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 23);
			CommHelpers.FieldParameterSpecifier fieldParameterSpecifier49 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.groupBox34 = new System.Windows.Forms.GroupBox();
			this.lblStation = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groWeatherFdiTextBox77 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label82 = new System.Windows.Forms.Label();
			this.button42 = new System.Windows.Forms.Button();
			this.groupBox41 = new System.Windows.Forms.GroupBox();
			this.groWeatherFdiTextBox3 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox2 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox78 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label83 = new System.Windows.Forms.Label();
			this.groupBox40 = new System.Windows.Forms.GroupBox();
			this.groWeatherFdiTextBox4 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label4 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox80 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label85 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox81 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label86 = new System.Windows.Forms.Label();
			this.groupBox39 = new System.Windows.Forms.GroupBox();
			this.groWeatherFdiTextBox87 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label92 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.tbEtValue = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label104 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox100 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.groupBox38 = new System.Windows.Forms.GroupBox();
			this.groWeatherFdiTextBox1 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox76 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.groWeatherFdiTextBox98 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label102 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox94 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label98 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox95 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label99 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox96 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label101 = new System.Windows.Forms.Label();
			this.groupBox37 = new System.Windows.Forms.GroupBox();
			this.tbRainValue = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label97 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox92 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label96 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groWeatherFdiTextBox91 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label91 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox86 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.fdiTextBox56 = new FieldDataItemLibrary.FdiTextBox();
			this.groupBox42 = new System.Windows.Forms.GroupBox();
			this.label52 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox40 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.panel8 = new System.Windows.Forms.Panel();
			this.fdiTextBox41 = new FieldDataItemLibrary.FdiTextBox();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.groupBox35 = new System.Windows.Forms.GroupBox();
			this.rbElev = new System.Windows.Forms.RadioButton();
			this.rbLong = new System.Windows.Forms.RadioButton();
			this.rbLat = new System.Windows.Forms.RadioButton();
			this.button33 = new System.Windows.Forms.Button();
			this.groWeatherFdiTextBox85 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.groWeatherFdiTextBox84 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.groWeatherFdiTextBox83 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.label90 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.fdiTextBox45 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox44 = new FieldDataItemLibrary.FdiTextBox();
			this.fdiTextBox43 = new FieldDataItemLibrary.FdiTextBox();
			this.button32 = new System.Windows.Forms.Button();
			this.groupBox36 = new System.Windows.Forms.GroupBox();
			this.label94 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.groWeatherFdiTextBox90 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.button36 = new System.Windows.Forms.Button();
			this.fdiTextBox49 = new FieldDataItemLibrary.FdiTextBox();
			this.button35 = new System.Windows.Forms.Button();
			this.groWeatherFdiTextBox89 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.fdiTextBox48 = new FieldDataItemLibrary.FdiTextBox();
			this.groWeatherFdiTextBox88 = new AppControls.GroWeatherFdiTextBox(this.components);
			this.button34 = new System.Windows.Forms.Button();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gridControl1 = new Xceed.Grid.GridControl();
			this.dataRowTemplate1 = new Xceed.Grid.DataRow();
			this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive", 0);
			this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Station Properties", 2);
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.tabControl3.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.groupBox34.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox41.SuspendLayout();
			this.groupBox40.SuspendLayout();
			this.groupBox39.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.groupBox37.SuspendLayout();
			this.groupBox42.SuspendLayout();
			this.panel8.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.groupBox35.SuspendLayout();
			this.groupBox36.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl3
			// 
			this.tabControl3.Controls.Add(this.tabPage12);
			this.tabControl3.Controls.Add(this.tabPage13);
			this.tabControl3.Controls.Add(this.tabPage1);
			resources.ApplyResources(this.tabControl3, "tabControl3");
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedIndex = 0;
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.groupBox34);
			this.tabPage12.Controls.Add(this.panel8);
			resources.ApplyResources(this.tabPage12, "tabPage12");
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.lblStation);
			this.groupBox34.Controls.Add(this.pictureBox1);
			this.groupBox34.Controls.Add(this.groupBox1);
			this.groupBox34.Controls.Add(this.groupBox41);
			this.groupBox34.Controls.Add(this.groupBox40);
			this.groupBox34.Controls.Add(this.groupBox39);
			this.groupBox34.Controls.Add(this.groupBox38);
			this.groupBox34.Controls.Add(this.groupBox37);
			this.groupBox34.Controls.Add(this.fdiTextBox56);
			this.groupBox34.Controls.Add(this.groupBox42);
			resources.ApplyResources(this.groupBox34, "groupBox34");
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.TabStop = false;
			// 
			// lblStation
			// 
			resources.ApplyResources(this.lblStation, "lblStation");
			this.lblStation.Name = "lblStation";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groWeatherFdiTextBox77);
			this.groupBox1.Controls.Add(this.label82);
			this.groupBox1.Controls.Add(this.button42);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groWeatherFdiTextBox77
			// 
			this.groWeatherFdiTextBox77.BarometerOffset = 0;
			this.groWeatherFdiTextBox77.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox77.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox77.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox77.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox77.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier5.BlockId = 0;
			fieldParameterSpecifier5.BlockLength = 0;
			fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier5.DataNibbleLength = 8;
			fieldParameterSpecifier5.DataStartPosition = 0;
			fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier5.Description = "Solar";
			fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier5.Iof = null;
			fieldParameterSpecifier5.KeyName = null;
			fieldParameterSpecifier5.PipeOffsetReceive = 40;
			fieldParameterSpecifier5.PipeOffsetSend = 0;
			fieldParameterSpecifier5.RawData = null;
			fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox77.FieldParms.Add(fieldParameterSpecifier5);
			this.groWeatherFdiTextBox77.HumidityOffset = 0;
			this.groWeatherFdiTextBox77.IncludeInComm = true;
			this.groWeatherFdiTextBox77.IncludeInLoad = false;
			this.groWeatherFdiTextBox77.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox77, "groWeatherFdiTextBox77");
			this.groWeatherFdiTextBox77.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox77.Name = "groWeatherFdiTextBox77";
			this.groWeatherFdiTextBox77.PipeByteCount = 0;
			this.groWeatherFdiTextBox77.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox77.PipeCrcLength = 0;
			this.groWeatherFdiTextBox77.PipeCrcStart = 0;
			this.groWeatherFdiTextBox77.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox77.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox77.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox77.PipeQuery = null;
			this.groWeatherFdiTextBox77.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox77.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox77.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox77.PipeTimeOut = 0;
			this.groWeatherFdiTextBox77.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox77.PresentationMethod_WriteIn = "presentCampbellSolarRadKW";
			this.groWeatherFdiTextBox77.RainClickFactor = 0;
			this.groWeatherFdiTextBox77.ReadOnly = true;
			this.groWeatherFdiTextBox77.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox77.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox77.TempOffset = 0;
			// 
			// label82
			// 
			resources.ApplyResources(this.label82, "label82");
			this.label82.Name = "label82";
			// 
			// button42
			// 
			resources.ApplyResources(this.button42, "button42");
			this.button42.Name = "button42";
			this.button42.Click += new System.EventHandler(this.button42_Click);
			// 
			// groupBox41
			// 
			this.groupBox41.Controls.Add(this.groWeatherFdiTextBox3);
			this.groupBox41.Controls.Add(this.label3);
			this.groupBox41.Controls.Add(this.groWeatherFdiTextBox2);
			this.groupBox41.Controls.Add(this.label2);
			this.groupBox41.Controls.Add(this.groWeatherFdiTextBox78);
			this.groupBox41.Controls.Add(this.label83);
			resources.ApplyResources(this.groupBox41, "groupBox41");
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.TabStop = false;
			// 
			// groWeatherFdiTextBox3
			// 
			this.groWeatherFdiTextBox3.BarometerOffset = 0;
			this.groWeatherFdiTextBox3.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox3.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox3.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox3.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier17.BlockId = 0;
			fieldParameterSpecifier17.BlockLength = 0;
			fieldParameterSpecifier17.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier17.DataNibbleLength = 8;
			fieldParameterSpecifier17.DataStartPosition = 0;
			fieldParameterSpecifier17.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier17.Description = "High Humidity Yesterday";
			fieldParameterSpecifier17.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier17.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier17.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier17.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier17.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier17.Iof = null;
			fieldParameterSpecifier17.KeyName = null;
			fieldParameterSpecifier17.PipeOffsetReceive = 72;
			fieldParameterSpecifier17.PipeOffsetSend = 0;
			fieldParameterSpecifier17.RawData = null;
			fieldParameterSpecifier17.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox3.FieldParms.Add(fieldParameterSpecifier17);
			this.groWeatherFdiTextBox3.HumidityOffset = 0;
			this.groWeatherFdiTextBox3.IncludeInComm = true;
			this.groWeatherFdiTextBox3.IncludeInLoad = false;
			this.groWeatherFdiTextBox3.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox3, "groWeatherFdiTextBox3");
			this.groWeatherFdiTextBox3.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox3.Name = "groWeatherFdiTextBox3";
			this.groWeatherFdiTextBox3.PipeByteCount = 0;
			this.groWeatherFdiTextBox3.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox3.PipeCrcLength = 0;
			this.groWeatherFdiTextBox3.PipeCrcStart = 0;
			this.groWeatherFdiTextBox3.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox3.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox3.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox3.PipeQuery = null;
			this.groWeatherFdiTextBox3.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox3.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox3.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox3.PipeTimeOut = 0;
			this.groWeatherFdiTextBox3.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox3.PresentationMethod_WriteIn = "presentCampbellHumidity";
			this.groWeatherFdiTextBox3.RainClickFactor = 0;
			this.groWeatherFdiTextBox3.ReadOnly = true;
			this.groWeatherFdiTextBox3.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox3.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox3.TempOffset = 0;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// groWeatherFdiTextBox2
			// 
			this.groWeatherFdiTextBox2.BarometerOffset = 0;
			this.groWeatherFdiTextBox2.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox2.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox2.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox2.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier18.BlockId = 0;
			fieldParameterSpecifier18.BlockLength = 0;
			fieldParameterSpecifier18.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier18.DataNibbleLength = 8;
			fieldParameterSpecifier18.DataStartPosition = 0;
			fieldParameterSpecifier18.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier18.Description = "Lo Humidity Yesterday";
			fieldParameterSpecifier18.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier18.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier18.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier18.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier18.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier18.Iof = null;
			fieldParameterSpecifier18.KeyName = null;
			fieldParameterSpecifier18.PipeOffsetReceive = 76;
			fieldParameterSpecifier18.PipeOffsetSend = 0;
			fieldParameterSpecifier18.RawData = null;
			fieldParameterSpecifier18.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox2.FieldParms.Add(fieldParameterSpecifier18);
			this.groWeatherFdiTextBox2.HumidityOffset = 0;
			this.groWeatherFdiTextBox2.IncludeInComm = true;
			this.groWeatherFdiTextBox2.IncludeInLoad = false;
			this.groWeatherFdiTextBox2.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox2, "groWeatherFdiTextBox2");
			this.groWeatherFdiTextBox2.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox2.Name = "groWeatherFdiTextBox2";
			this.groWeatherFdiTextBox2.PipeByteCount = 0;
			this.groWeatherFdiTextBox2.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox2.PipeCrcLength = 0;
			this.groWeatherFdiTextBox2.PipeCrcStart = 0;
			this.groWeatherFdiTextBox2.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox2.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox2.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox2.PipeQuery = null;
			this.groWeatherFdiTextBox2.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox2.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox2.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox2.PipeTimeOut = 0;
			this.groWeatherFdiTextBox2.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox2.PresentationMethod_WriteIn = "presentCampbellHumidity";
			this.groWeatherFdiTextBox2.RainClickFactor = 0;
			this.groWeatherFdiTextBox2.ReadOnly = true;
			this.groWeatherFdiTextBox2.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox2.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox2.TempOffset = 0;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// groWeatherFdiTextBox78
			// 
			this.groWeatherFdiTextBox78.BarometerOffset = 0;
			this.groWeatherFdiTextBox78.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox78.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox78.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox78.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox78.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier19.BlockId = 0;
			fieldParameterSpecifier19.BlockLength = 0;
			fieldParameterSpecifier19.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier19.DataNibbleLength = 8;
			fieldParameterSpecifier19.DataStartPosition = 0;
			fieldParameterSpecifier19.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier19.Description = "Humidity";
			fieldParameterSpecifier19.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier19.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier19.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier19.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier19.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier19.Iof = null;
			fieldParameterSpecifier19.KeyName = null;
			fieldParameterSpecifier19.PipeOffsetReceive = 36;
			fieldParameterSpecifier19.PipeOffsetSend = 0;
			fieldParameterSpecifier19.RawData = null;
			fieldParameterSpecifier19.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox78.FieldParms.Add(fieldParameterSpecifier19);
			this.groWeatherFdiTextBox78.HumidityOffset = 0;
			this.groWeatherFdiTextBox78.IncludeInComm = true;
			this.groWeatherFdiTextBox78.IncludeInLoad = false;
			this.groWeatherFdiTextBox78.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox78, "groWeatherFdiTextBox78");
			this.groWeatherFdiTextBox78.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox78.Name = "groWeatherFdiTextBox78";
			this.groWeatherFdiTextBox78.PipeByteCount = 0;
			this.groWeatherFdiTextBox78.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox78.PipeCrcLength = 0;
			this.groWeatherFdiTextBox78.PipeCrcStart = 0;
			this.groWeatherFdiTextBox78.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox78.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox78.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox78.PipeQuery = null;
			this.groWeatherFdiTextBox78.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox78.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox78.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox78.PipeTimeOut = 0;
			this.groWeatherFdiTextBox78.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox78.PresentationMethod_WriteIn = "presentCampbellHumidity";
			this.groWeatherFdiTextBox78.RainClickFactor = 0;
			this.groWeatherFdiTextBox78.ReadOnly = true;
			this.groWeatherFdiTextBox78.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox78.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox78.TempOffset = 0;
			// 
			// label83
			// 
			resources.ApplyResources(this.label83, "label83");
			this.label83.Name = "label83";
			// 
			// groupBox40
			// 
			this.groupBox40.Controls.Add(this.groWeatherFdiTextBox4);
			this.groupBox40.Controls.Add(this.label4);
			this.groupBox40.Controls.Add(this.groWeatherFdiTextBox80);
			this.groupBox40.Controls.Add(this.label85);
			this.groupBox40.Controls.Add(this.groWeatherFdiTextBox81);
			this.groupBox40.Controls.Add(this.label86);
			resources.ApplyResources(this.groupBox40, "groupBox40");
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.TabStop = false;
			// 
			// groWeatherFdiTextBox4
			// 
			this.groWeatherFdiTextBox4.BarometerOffset = 0;
			this.groWeatherFdiTextBox4.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox4.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox4.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox4.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier20.BlockId = 0;
			fieldParameterSpecifier20.BlockLength = 0;
			fieldParameterSpecifier20.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier20.DataNibbleLength = 8;
			fieldParameterSpecifier20.DataStartPosition = 0;
			fieldParameterSpecifier20.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier20.Description = "Yesterday\'s Max Wind Speed";
			fieldParameterSpecifier20.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier20.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier20.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier20.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier20.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier20.Iof = null;
			fieldParameterSpecifier20.KeyName = null;
			fieldParameterSpecifier20.PipeOffsetReceive = 80;
			fieldParameterSpecifier20.PipeOffsetSend = 0;
			fieldParameterSpecifier20.RawData = null;
			fieldParameterSpecifier20.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox4.FieldParms.Add(fieldParameterSpecifier20);
			this.groWeatherFdiTextBox4.HumidityOffset = 0;
			this.groWeatherFdiTextBox4.IncludeInComm = true;
			this.groWeatherFdiTextBox4.IncludeInLoad = false;
			this.groWeatherFdiTextBox4.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox4, "groWeatherFdiTextBox4");
			this.groWeatherFdiTextBox4.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox4.Name = "groWeatherFdiTextBox4";
			this.groWeatherFdiTextBox4.PipeByteCount = 0;
			this.groWeatherFdiTextBox4.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox4.PipeCrcLength = 0;
			this.groWeatherFdiTextBox4.PipeCrcStart = 0;
			this.groWeatherFdiTextBox4.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox4.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox4.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox4.PipeQuery = null;
			this.groWeatherFdiTextBox4.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox4.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox4.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox4.PipeTimeOut = 0;
			this.groWeatherFdiTextBox4.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox4.PresentationMethod_WriteIn = "presentCampbellET106WindSpeedFromMPHBase";
			this.groWeatherFdiTextBox4.RainClickFactor = 0;
			this.groWeatherFdiTextBox4.ReadOnly = true;
			this.groWeatherFdiTextBox4.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox4.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox4.TempOffset = 0;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// groWeatherFdiTextBox80
			// 
			this.groWeatherFdiTextBox80.BarometerOffset = 0;
			this.groWeatherFdiTextBox80.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox80.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox80.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox80.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox80.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier21.BlockId = 0;
			fieldParameterSpecifier21.BlockLength = 0;
			fieldParameterSpecifier21.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier21.DataNibbleLength = 8;
			fieldParameterSpecifier21.DataStartPosition = 0;
			fieldParameterSpecifier21.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier21.Description = "Wind Direction";
			fieldParameterSpecifier21.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier21.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier21.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier21.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier21.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier21.Iof = null;
			fieldParameterSpecifier21.KeyName = null;
			fieldParameterSpecifier21.PipeOffsetReceive = 48;
			fieldParameterSpecifier21.PipeOffsetSend = 0;
			fieldParameterSpecifier21.RawData = null;
			fieldParameterSpecifier21.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox80.FieldParms.Add(fieldParameterSpecifier21);
			this.groWeatherFdiTextBox80.HumidityOffset = 0;
			this.groWeatherFdiTextBox80.IncludeInComm = true;
			this.groWeatherFdiTextBox80.IncludeInLoad = false;
			this.groWeatherFdiTextBox80.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox80, "groWeatherFdiTextBox80");
			this.groWeatherFdiTextBox80.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox80.Name = "groWeatherFdiTextBox80";
			this.groWeatherFdiTextBox80.PipeByteCount = 0;
			this.groWeatherFdiTextBox80.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox80.PipeCrcLength = 0;
			this.groWeatherFdiTextBox80.PipeCrcStart = 0;
			this.groWeatherFdiTextBox80.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox80.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox80.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox80.PipeQuery = null;
			this.groWeatherFdiTextBox80.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox80.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox80.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox80.PipeTimeOut = 0;
			this.groWeatherFdiTextBox80.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox80.PresentationMethod_WriteIn = "presentCampbellWindDirection";
			this.groWeatherFdiTextBox80.RainClickFactor = 0;
			this.groWeatherFdiTextBox80.ReadOnly = true;
			this.groWeatherFdiTextBox80.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox80.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox80.TempOffset = 0;
			// 
			// label85
			// 
			resources.ApplyResources(this.label85, "label85");
			this.label85.Name = "label85";
			// 
			// groWeatherFdiTextBox81
			// 
			this.groWeatherFdiTextBox81.BarometerOffset = 0;
			this.groWeatherFdiTextBox81.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox81.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox81.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox81.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox81.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier22.BlockId = 0;
			fieldParameterSpecifier22.BlockLength = 0;
			fieldParameterSpecifier22.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier22.DataNibbleLength = 8;
			fieldParameterSpecifier22.DataStartPosition = 0;
			fieldParameterSpecifier22.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier22.Description = "Wind Speed";
			fieldParameterSpecifier22.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier22.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier22.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier22.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier22.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier22.Iof = null;
			fieldParameterSpecifier22.KeyName = null;
			fieldParameterSpecifier22.PipeOffsetReceive = 44;
			fieldParameterSpecifier22.PipeOffsetSend = 0;
			fieldParameterSpecifier22.RawData = null;
			fieldParameterSpecifier22.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox81.FieldParms.Add(fieldParameterSpecifier22);
			this.groWeatherFdiTextBox81.HumidityOffset = 0;
			this.groWeatherFdiTextBox81.IncludeInComm = true;
			this.groWeatherFdiTextBox81.IncludeInLoad = false;
			this.groWeatherFdiTextBox81.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox81, "groWeatherFdiTextBox81");
			this.groWeatherFdiTextBox81.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox81.Name = "groWeatherFdiTextBox81";
			this.groWeatherFdiTextBox81.PipeByteCount = 0;
			this.groWeatherFdiTextBox81.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox81.PipeCrcLength = 0;
			this.groWeatherFdiTextBox81.PipeCrcStart = 0;
			this.groWeatherFdiTextBox81.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox81.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox81.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox81.PipeQuery = null;
			this.groWeatherFdiTextBox81.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox81.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox81.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox81.PipeTimeOut = 0;
			this.groWeatherFdiTextBox81.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox81.PresentationMethod_WriteIn = "presentCampbellET106WindSpeedFromMPHBase";
			this.groWeatherFdiTextBox81.RainClickFactor = 0;
			this.groWeatherFdiTextBox81.ReadOnly = true;
			this.groWeatherFdiTextBox81.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox81.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox81.TempOffset = 0;
			// 
			// label86
			// 
			resources.ApplyResources(this.label86, "label86");
			this.label86.Name = "label86";
			// 
			// groupBox39
			// 
			this.groupBox39.Controls.Add(this.groWeatherFdiTextBox87);
			this.groupBox39.Controls.Add(this.label92);
			this.groupBox39.Controls.Add(this.label77);
			this.groupBox39.Controls.Add(this.tbEtValue);
			this.groupBox39.Controls.Add(this.label104);
			this.groupBox39.Controls.Add(this.groWeatherFdiTextBox100);
			resources.ApplyResources(this.groupBox39, "groupBox39");
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.TabStop = false;
			// 
			// groWeatherFdiTextBox87
			// 
			this.groWeatherFdiTextBox87.BarometerOffset = 0;
			this.groWeatherFdiTextBox87.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox87.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox87.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox87.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox87.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier23.BlockId = 0;
			fieldParameterSpecifier23.BlockLength = 0;
			fieldParameterSpecifier23.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier23.DataNibbleLength = 8;
			fieldParameterSpecifier23.DataStartPosition = 0;
			fieldParameterSpecifier23.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier23.Description = "ET - Since Top of Hour";
			fieldParameterSpecifier23.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier23.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier23.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier23.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier23.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier23.Iof = null;
			fieldParameterSpecifier23.KeyName = null;
			fieldParameterSpecifier23.PipeOffsetReceive = 100;
			fieldParameterSpecifier23.PipeOffsetSend = 0;
			fieldParameterSpecifier23.RawData = null;
			fieldParameterSpecifier23.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox87.FieldParms.Add(fieldParameterSpecifier23);
			this.groWeatherFdiTextBox87.HumidityOffset = 0;
			this.groWeatherFdiTextBox87.IncludeInComm = true;
			this.groWeatherFdiTextBox87.IncludeInLoad = false;
			this.groWeatherFdiTextBox87.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox87, "groWeatherFdiTextBox87");
			this.groWeatherFdiTextBox87.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox87.Name = "groWeatherFdiTextBox87";
			this.groWeatherFdiTextBox87.PipeByteCount = 0;
			this.groWeatherFdiTextBox87.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox87.PipeCrcLength = 0;
			this.groWeatherFdiTextBox87.PipeCrcStart = 0;
			this.groWeatherFdiTextBox87.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox87.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox87.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox87.PipeQuery = null;
			this.groWeatherFdiTextBox87.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox87.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox87.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox87.PipeTimeOut = 0;
			this.groWeatherFdiTextBox87.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox87.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.groWeatherFdiTextBox87.RainClickFactor = 0;
			this.groWeatherFdiTextBox87.ReadOnly = true;
			this.groWeatherFdiTextBox87.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox87.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox87.TempOffset = 0;
			// 
			// label92
			// 
			resources.ApplyResources(this.label92, "label92");
			this.label92.Name = "label92";
			// 
			// label77
			// 
			resources.ApplyResources(this.label77, "label77");
			this.label77.Name = "label77";
			// 
			// tbEtValue
			// 
			this.tbEtValue.BarometerOffset = 0;
			this.tbEtValue.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.tbEtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbEtValue.CommAction = ((CommHelpers.CommAction)(0));
			this.tbEtValue.CommSelection = ((CommHelpers.CommSelection)(0));
			this.tbEtValue.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier24.BlockId = 0;
			fieldParameterSpecifier24.BlockLength = 0;
			fieldParameterSpecifier24.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier24.DataNibbleLength = 8;
			fieldParameterSpecifier24.DataStartPosition = 0;
			fieldParameterSpecifier24.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier24.Description = "ET - Yesterday";
			fieldParameterSpecifier24.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier24.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier24.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier24.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier24.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier24.Iof = null;
			fieldParameterSpecifier24.KeyName = null;
			fieldParameterSpecifier24.PipeOffsetReceive = 92;
			fieldParameterSpecifier24.PipeOffsetSend = 0;
			fieldParameterSpecifier24.RawData = null;
			fieldParameterSpecifier24.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.tbEtValue.FieldParms.Add(fieldParameterSpecifier24);
			this.tbEtValue.HumidityOffset = 0;
			this.tbEtValue.IncludeInComm = true;
			this.tbEtValue.IncludeInLoad = false;
			this.tbEtValue.IncludeInStore = false;
			resources.ApplyResources(this.tbEtValue, "tbEtValue");
			this.tbEtValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.tbEtValue.Name = "tbEtValue";
			this.tbEtValue.PipeByteCount = 0;
			this.tbEtValue.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.tbEtValue.PipeCrcLength = 0;
			this.tbEtValue.PipeCrcStart = 0;
			this.tbEtValue.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.tbEtValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.tbEtValue.PipeName = "et106BigSwath";
			this.tbEtValue.PipeQuery = null;
			this.tbEtValue.PipeQueryRetry = 0;
			this.tbEtValue.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.tbEtValue.PipeResponseValidationMethod = null;
			this.tbEtValue.PipeTimeOut = 0;
			this.tbEtValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.tbEtValue.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.tbEtValue.RainClickFactor = 0;
			this.tbEtValue.ReadOnly = true;
			this.tbEtValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.tbEtValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.tbEtValue.TempOffset = 0;
			// 
			// label104
			// 
			resources.ApplyResources(this.label104, "label104");
			this.label104.Name = "label104";
			// 
			// groWeatherFdiTextBox100
			// 
			this.groWeatherFdiTextBox100.BarometerOffset = 0;
			this.groWeatherFdiTextBox100.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox100.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox100.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox100.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox100.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier25.BlockId = 0;
			fieldParameterSpecifier25.BlockLength = 0;
			fieldParameterSpecifier25.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier25.DataNibbleLength = 8;
			fieldParameterSpecifier25.DataStartPosition = 0;
			fieldParameterSpecifier25.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier25.Description = "ET - Day";
			fieldParameterSpecifier25.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier25.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier25.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier25.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier25.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier25.Iof = null;
			fieldParameterSpecifier25.KeyName = null;
			fieldParameterSpecifier25.PipeOffsetReceive = 96;
			fieldParameterSpecifier25.PipeOffsetSend = 0;
			fieldParameterSpecifier25.RawData = null;
			fieldParameterSpecifier25.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox100.FieldParms.Add(fieldParameterSpecifier25);
			this.groWeatherFdiTextBox100.HumidityOffset = 0;
			this.groWeatherFdiTextBox100.IncludeInComm = true;
			this.groWeatherFdiTextBox100.IncludeInLoad = false;
			this.groWeatherFdiTextBox100.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox100, "groWeatherFdiTextBox100");
			this.groWeatherFdiTextBox100.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox100.Name = "groWeatherFdiTextBox100";
			this.groWeatherFdiTextBox100.PipeByteCount = 0;
			this.groWeatherFdiTextBox100.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox100.PipeCrcLength = 0;
			this.groWeatherFdiTextBox100.PipeCrcStart = 0;
			this.groWeatherFdiTextBox100.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox100.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox100.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox100.PipeQuery = null;
			this.groWeatherFdiTextBox100.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox100.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox100.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox100.PipeTimeOut = 0;
			this.groWeatherFdiTextBox100.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox100.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.groWeatherFdiTextBox100.RainClickFactor = 0;
			this.groWeatherFdiTextBox100.ReadOnly = true;
			this.groWeatherFdiTextBox100.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox100.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox100.TempOffset = 0;
			// 
			// groupBox38
			// 
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox1);
			this.groupBox38.Controls.Add(this.label1);
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox76);
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox98);
			this.groupBox38.Controls.Add(this.label102);
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox94);
			this.groupBox38.Controls.Add(this.label98);
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox95);
			this.groupBox38.Controls.Add(this.label99);
			this.groupBox38.Controls.Add(this.label100);
			this.groupBox38.Controls.Add(this.groWeatherFdiTextBox96);
			this.groupBox38.Controls.Add(this.label101);
			resources.ApplyResources(this.groupBox38, "groupBox38");
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.TabStop = false;
			// 
			// groWeatherFdiTextBox1
			// 
			this.groWeatherFdiTextBox1.BarometerOffset = 0;
			this.groWeatherFdiTextBox1.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox1.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox1.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox1.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier26.BlockId = 0;
			fieldParameterSpecifier26.BlockLength = 0;
			fieldParameterSpecifier26.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier26.DataNibbleLength = 8;
			fieldParameterSpecifier26.DataStartPosition = 0;
			fieldParameterSpecifier26.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier26.Description = "Avg Temp Yesterday";
			fieldParameterSpecifier26.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier26.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier26.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier26.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier26.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier26.Iof = null;
			fieldParameterSpecifier26.KeyName = null;
			fieldParameterSpecifier26.PipeOffsetReceive = 68;
			fieldParameterSpecifier26.PipeOffsetSend = 0;
			fieldParameterSpecifier26.RawData = null;
			fieldParameterSpecifier26.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox1.FieldParms.Add(fieldParameterSpecifier26);
			this.groWeatherFdiTextBox1.HumidityOffset = 0;
			this.groWeatherFdiTextBox1.IncludeInComm = true;
			this.groWeatherFdiTextBox1.IncludeInLoad = false;
			this.groWeatherFdiTextBox1.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox1, "groWeatherFdiTextBox1");
			this.groWeatherFdiTextBox1.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox1.Name = "groWeatherFdiTextBox1";
			this.groWeatherFdiTextBox1.PipeByteCount = 0;
			this.groWeatherFdiTextBox1.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox1.PipeCrcLength = 0;
			this.groWeatherFdiTextBox1.PipeCrcStart = 0;
			this.groWeatherFdiTextBox1.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox1.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox1.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox1.PipeQuery = null;
			this.groWeatherFdiTextBox1.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox1.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox1.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox1.PipeTimeOut = 0;
			this.groWeatherFdiTextBox1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox1.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox1.RainClickFactor = 0;
			this.groWeatherFdiTextBox1.ReadOnly = true;
			this.groWeatherFdiTextBox1.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox1.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox1.TempOffset = 0;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// groWeatherFdiTextBox76
			// 
			this.groWeatherFdiTextBox76.BarometerOffset = 0;
			this.groWeatherFdiTextBox76.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox76.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox76.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox76.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox76.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier27.BlockId = 0;
			fieldParameterSpecifier27.BlockLength = 0;
			fieldParameterSpecifier27.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier27.DataNibbleLength = 8;
			fieldParameterSpecifier27.DataStartPosition = 0;
			fieldParameterSpecifier27.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier27.Description = "Temp";
			fieldParameterSpecifier27.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier27.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier27.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier27.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier27.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier27.Iof = null;
			fieldParameterSpecifier27.KeyName = null;
			fieldParameterSpecifier27.PipeOffsetReceive = 28;
			fieldParameterSpecifier27.PipeOffsetSend = 0;
			fieldParameterSpecifier27.RawData = null;
			fieldParameterSpecifier27.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox76.FieldParms.Add(fieldParameterSpecifier27);
			this.groWeatherFdiTextBox76.HumidityOffset = 0;
			this.groWeatherFdiTextBox76.IncludeInComm = true;
			this.groWeatherFdiTextBox76.IncludeInLoad = false;
			this.groWeatherFdiTextBox76.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox76, "groWeatherFdiTextBox76");
			this.groWeatherFdiTextBox76.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox76.Name = "groWeatherFdiTextBox76";
			this.groWeatherFdiTextBox76.PipeByteCount = 0;
			this.groWeatherFdiTextBox76.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox76.PipeCrcLength = 0;
			this.groWeatherFdiTextBox76.PipeCrcStart = 0;
			this.groWeatherFdiTextBox76.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox76.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox76.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox76.PipeQuery = null;
			this.groWeatherFdiTextBox76.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox76.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox76.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox76.PipeTimeOut = 0;
			this.groWeatherFdiTextBox76.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox76.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox76.RainClickFactor = 0;
			this.groWeatherFdiTextBox76.ReadOnly = true;
			this.groWeatherFdiTextBox76.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox76.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox76.TempOffset = 0;
			// 
			// groWeatherFdiTextBox98
			// 
			this.groWeatherFdiTextBox98.BarometerOffset = 0;
			this.groWeatherFdiTextBox98.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox98.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox98.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox98.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox98.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier28.BlockId = 0;
			fieldParameterSpecifier28.BlockLength = 0;
			fieldParameterSpecifier28.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier28.DataNibbleLength = 8;
			fieldParameterSpecifier28.DataStartPosition = 0;
			fieldParameterSpecifier28.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier28.Description = "Lo Temp Yesterday";
			fieldParameterSpecifier28.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier28.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier28.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier28.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier28.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier28.Iof = null;
			fieldParameterSpecifier28.KeyName = null;
			fieldParameterSpecifier28.PipeOffsetReceive = 64;
			fieldParameterSpecifier28.PipeOffsetSend = 0;
			fieldParameterSpecifier28.RawData = null;
			fieldParameterSpecifier28.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox98.FieldParms.Add(fieldParameterSpecifier28);
			this.groWeatherFdiTextBox98.HumidityOffset = 0;
			this.groWeatherFdiTextBox98.IncludeInComm = true;
			this.groWeatherFdiTextBox98.IncludeInLoad = false;
			this.groWeatherFdiTextBox98.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox98, "groWeatherFdiTextBox98");
			this.groWeatherFdiTextBox98.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox98.Name = "groWeatherFdiTextBox98";
			this.groWeatherFdiTextBox98.PipeByteCount = 0;
			this.groWeatherFdiTextBox98.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox98.PipeCrcLength = 0;
			this.groWeatherFdiTextBox98.PipeCrcStart = 0;
			this.groWeatherFdiTextBox98.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox98.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox98.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox98.PipeQuery = null;
			this.groWeatherFdiTextBox98.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox98.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox98.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox98.PipeTimeOut = 0;
			this.groWeatherFdiTextBox98.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox98.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox98.RainClickFactor = 0;
			this.groWeatherFdiTextBox98.ReadOnly = true;
			this.groWeatherFdiTextBox98.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox98.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox98.TempOffset = 0;
			// 
			// label102
			// 
			resources.ApplyResources(this.label102, "label102");
			this.label102.Name = "label102";
			// 
			// groWeatherFdiTextBox94
			// 
			this.groWeatherFdiTextBox94.BarometerOffset = 0;
			this.groWeatherFdiTextBox94.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox94.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox94.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox94.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox94.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier29.BlockId = 0;
			fieldParameterSpecifier29.BlockLength = 0;
			fieldParameterSpecifier29.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier29.DataNibbleLength = 8;
			fieldParameterSpecifier29.DataStartPosition = 0;
			fieldParameterSpecifier29.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier29.Description = "Hi Temp Yesterday";
			fieldParameterSpecifier29.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier29.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier29.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier29.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier29.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier29.Iof = null;
			fieldParameterSpecifier29.KeyName = null;
			fieldParameterSpecifier29.PipeOffsetReceive = 60;
			fieldParameterSpecifier29.PipeOffsetSend = 0;
			fieldParameterSpecifier29.RawData = null;
			fieldParameterSpecifier29.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox94.FieldParms.Add(fieldParameterSpecifier29);
			this.groWeatherFdiTextBox94.HumidityOffset = 0;
			this.groWeatherFdiTextBox94.IncludeInComm = true;
			this.groWeatherFdiTextBox94.IncludeInLoad = false;
			this.groWeatherFdiTextBox94.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox94, "groWeatherFdiTextBox94");
			this.groWeatherFdiTextBox94.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox94.Name = "groWeatherFdiTextBox94";
			this.groWeatherFdiTextBox94.PipeByteCount = 0;
			this.groWeatherFdiTextBox94.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox94.PipeCrcLength = 0;
			this.groWeatherFdiTextBox94.PipeCrcStart = 0;
			this.groWeatherFdiTextBox94.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox94.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox94.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox94.PipeQuery = null;
			this.groWeatherFdiTextBox94.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox94.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox94.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox94.PipeTimeOut = 0;
			this.groWeatherFdiTextBox94.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox94.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox94.RainClickFactor = 0;
			this.groWeatherFdiTextBox94.ReadOnly = true;
			this.groWeatherFdiTextBox94.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox94.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox94.TempOffset = 0;
			// 
			// label98
			// 
			resources.ApplyResources(this.label98, "label98");
			this.label98.Name = "label98";
			// 
			// groWeatherFdiTextBox95
			// 
			this.groWeatherFdiTextBox95.BarometerOffset = 0;
			this.groWeatherFdiTextBox95.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox95.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox95.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox95.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox95.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier30.BlockId = 0;
			fieldParameterSpecifier30.BlockLength = 0;
			fieldParameterSpecifier30.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier30.DataNibbleLength = 8;
			fieldParameterSpecifier30.DataStartPosition = 0;
			fieldParameterSpecifier30.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier30.Description = "Lo Temp";
			fieldParameterSpecifier30.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier30.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier30.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier30.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier30.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier30.Iof = null;
			fieldParameterSpecifier30.KeyName = null;
			fieldParameterSpecifier30.PipeOffsetReceive = 88;
			fieldParameterSpecifier30.PipeOffsetSend = 0;
			fieldParameterSpecifier30.RawData = null;
			fieldParameterSpecifier30.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox95.FieldParms.Add(fieldParameterSpecifier30);
			this.groWeatherFdiTextBox95.HumidityOffset = 0;
			this.groWeatherFdiTextBox95.IncludeInComm = true;
			this.groWeatherFdiTextBox95.IncludeInLoad = false;
			this.groWeatherFdiTextBox95.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox95, "groWeatherFdiTextBox95");
			this.groWeatherFdiTextBox95.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox95.Name = "groWeatherFdiTextBox95";
			this.groWeatherFdiTextBox95.PipeByteCount = 0;
			this.groWeatherFdiTextBox95.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox95.PipeCrcLength = 0;
			this.groWeatherFdiTextBox95.PipeCrcStart = 0;
			this.groWeatherFdiTextBox95.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox95.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox95.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox95.PipeQuery = null;
			this.groWeatherFdiTextBox95.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox95.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox95.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox95.PipeTimeOut = 0;
			this.groWeatherFdiTextBox95.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox95.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox95.RainClickFactor = 0;
			this.groWeatherFdiTextBox95.ReadOnly = true;
			this.groWeatherFdiTextBox95.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox95.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox95.TempOffset = 0;
			// 
			// label99
			// 
			resources.ApplyResources(this.label99, "label99");
			this.label99.Name = "label99";
			// 
			// label100
			// 
			resources.ApplyResources(this.label100, "label100");
			this.label100.Name = "label100";
			// 
			// groWeatherFdiTextBox96
			// 
			this.groWeatherFdiTextBox96.BarometerOffset = 0;
			this.groWeatherFdiTextBox96.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox96.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox96.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox96.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox96.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier31.BlockId = 0;
			fieldParameterSpecifier31.BlockLength = 0;
			fieldParameterSpecifier31.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier31.DataNibbleLength = 8;
			fieldParameterSpecifier31.DataStartPosition = 0;
			fieldParameterSpecifier31.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier31.Description = "Hi Temp";
			fieldParameterSpecifier31.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier31.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier31.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier31.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier31.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier31.Iof = null;
			fieldParameterSpecifier31.KeyName = null;
			fieldParameterSpecifier31.PipeOffsetReceive = 84;
			fieldParameterSpecifier31.PipeOffsetSend = 0;
			fieldParameterSpecifier31.RawData = null;
			fieldParameterSpecifier31.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox96.FieldParms.Add(fieldParameterSpecifier31);
			this.groWeatherFdiTextBox96.HumidityOffset = 0;
			this.groWeatherFdiTextBox96.IncludeInComm = true;
			this.groWeatherFdiTextBox96.IncludeInLoad = false;
			this.groWeatherFdiTextBox96.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox96, "groWeatherFdiTextBox96");
			this.groWeatherFdiTextBox96.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox96.Name = "groWeatherFdiTextBox96";
			this.groWeatherFdiTextBox96.PipeByteCount = 0;
			this.groWeatherFdiTextBox96.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox96.PipeCrcLength = 0;
			this.groWeatherFdiTextBox96.PipeCrcStart = 0;
			this.groWeatherFdiTextBox96.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox96.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox96.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox96.PipeQuery = null;
			this.groWeatherFdiTextBox96.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox96.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox96.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox96.PipeTimeOut = 0;
			this.groWeatherFdiTextBox96.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox96.PresentationMethod_WriteIn = "presentEt106TempFromFarenheitBase";
			this.groWeatherFdiTextBox96.RainClickFactor = 0;
			this.groWeatherFdiTextBox96.ReadOnly = true;
			this.groWeatherFdiTextBox96.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox96.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox96.TempOffset = 0;
			// 
			// label101
			// 
			resources.ApplyResources(this.label101, "label101");
			this.label101.Name = "label101";
			// 
			// groupBox37
			// 
			this.groupBox37.Controls.Add(this.tbRainValue);
			this.groupBox37.Controls.Add(this.label97);
			this.groupBox37.Controls.Add(this.groWeatherFdiTextBox92);
			this.groupBox37.Controls.Add(this.label96);
			this.groupBox37.Controls.Add(this.label95);
			this.groupBox37.Controls.Add(this.groWeatherFdiTextBox91);
			this.groupBox37.Controls.Add(this.label91);
			this.groupBox37.Controls.Add(this.groWeatherFdiTextBox86);
			resources.ApplyResources(this.groupBox37, "groupBox37");
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.TabStop = false;
			// 
			// tbRainValue
			// 
			this.tbRainValue.BarometerOffset = 0;
			this.tbRainValue.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.tbRainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbRainValue.CommAction = ((CommHelpers.CommAction)(0));
			this.tbRainValue.CommSelection = ((CommHelpers.CommSelection)(0));
			this.tbRainValue.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier32.BlockId = 0;
			fieldParameterSpecifier32.BlockLength = 0;
			fieldParameterSpecifier32.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier32.DataNibbleLength = 8;
			fieldParameterSpecifier32.DataStartPosition = 0;
			fieldParameterSpecifier32.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier32.Description = "Rain - Yesterday";
			fieldParameterSpecifier32.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier32.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier32.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier32.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier32.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier32.Iof = null;
			fieldParameterSpecifier32.KeyName = null;
			fieldParameterSpecifier32.PipeOffsetReceive = 104;
			fieldParameterSpecifier32.PipeOffsetSend = 0;
			fieldParameterSpecifier32.RawData = null;
			fieldParameterSpecifier32.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.tbRainValue.FieldParms.Add(fieldParameterSpecifier32);
			this.tbRainValue.HumidityOffset = 0;
			this.tbRainValue.IncludeInComm = true;
			this.tbRainValue.IncludeInLoad = false;
			this.tbRainValue.IncludeInStore = false;
			resources.ApplyResources(this.tbRainValue, "tbRainValue");
			this.tbRainValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.tbRainValue.Name = "tbRainValue";
			this.tbRainValue.PipeByteCount = 0;
			this.tbRainValue.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.tbRainValue.PipeCrcLength = 0;
			this.tbRainValue.PipeCrcStart = 0;
			this.tbRainValue.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.tbRainValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.tbRainValue.PipeName = "et106BigSwath";
			this.tbRainValue.PipeQuery = null;
			this.tbRainValue.PipeQueryRetry = 0;
			this.tbRainValue.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.tbRainValue.PipeResponseValidationMethod = null;
			this.tbRainValue.PipeTimeOut = 0;
			this.tbRainValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.tbRainValue.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.tbRainValue.RainClickFactor = 0;
			this.tbRainValue.ReadOnly = true;
			this.tbRainValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.tbRainValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.tbRainValue.TempOffset = 0;
			// 
			// label97
			// 
			resources.ApplyResources(this.label97, "label97");
			this.label97.Name = "label97";
			// 
			// groWeatherFdiTextBox92
			// 
			this.groWeatherFdiTextBox92.BarometerOffset = 0;
			this.groWeatherFdiTextBox92.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox92.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox92.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox92.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox92.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier33.BlockId = 0;
			fieldParameterSpecifier33.BlockLength = 0;
			fieldParameterSpecifier33.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier33.DataNibbleLength = 8;
			fieldParameterSpecifier33.DataStartPosition = 0;
			fieldParameterSpecifier33.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier33.Description = "Rain - Day";
			fieldParameterSpecifier33.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier33.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier33.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier33.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier33.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier33.Iof = null;
			fieldParameterSpecifier33.KeyName = null;
			fieldParameterSpecifier33.PipeOffsetReceive = 108;
			fieldParameterSpecifier33.PipeOffsetSend = 0;
			fieldParameterSpecifier33.RawData = null;
			fieldParameterSpecifier33.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox92.FieldParms.Add(fieldParameterSpecifier33);
			this.groWeatherFdiTextBox92.HumidityOffset = 0;
			this.groWeatherFdiTextBox92.IncludeInComm = true;
			this.groWeatherFdiTextBox92.IncludeInLoad = false;
			this.groWeatherFdiTextBox92.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox92, "groWeatherFdiTextBox92");
			this.groWeatherFdiTextBox92.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox92.Name = "groWeatherFdiTextBox92";
			this.groWeatherFdiTextBox92.PipeByteCount = 0;
			this.groWeatherFdiTextBox92.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox92.PipeCrcLength = 0;
			this.groWeatherFdiTextBox92.PipeCrcStart = 0;
			this.groWeatherFdiTextBox92.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox92.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox92.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox92.PipeQuery = null;
			this.groWeatherFdiTextBox92.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox92.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox92.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox92.PipeTimeOut = 0;
			this.groWeatherFdiTextBox92.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox92.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.groWeatherFdiTextBox92.RainClickFactor = 0;
			this.groWeatherFdiTextBox92.ReadOnly = true;
			this.groWeatherFdiTextBox92.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox92.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox92.TempOffset = 0;
			// 
			// label96
			// 
			resources.ApplyResources(this.label96, "label96");
			this.label96.Name = "label96";
			// 
			// label95
			// 
			resources.ApplyResources(this.label95, "label95");
			this.label95.ImageList = this.imageList1;
			this.label95.Name = "label95";
			this.label95.Click += new System.EventHandler(this.label95_Click);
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
			// groWeatherFdiTextBox91
			// 
			this.groWeatherFdiTextBox91.BarometerOffset = 0;
			this.groWeatherFdiTextBox91.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox91.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox91.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox91.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox91.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier34.BlockId = 0;
			fieldParameterSpecifier34.BlockLength = 0;
			fieldParameterSpecifier34.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier34.DataNibbleLength = 8;
			fieldParameterSpecifier34.DataStartPosition = 0;
			fieldParameterSpecifier34.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier34.Description = "Rain - Since Top of Hour";
			fieldParameterSpecifier34.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier34.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier34.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier34.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier34.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier34.Iof = null;
			fieldParameterSpecifier34.KeyName = null;
			fieldParameterSpecifier34.PipeOffsetReceive = 56;
			fieldParameterSpecifier34.PipeOffsetSend = 0;
			fieldParameterSpecifier34.RawData = null;
			fieldParameterSpecifier34.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox91.FieldParms.Add(fieldParameterSpecifier34);
			this.groWeatherFdiTextBox91.HumidityOffset = 0;
			this.groWeatherFdiTextBox91.IncludeInComm = true;
			this.groWeatherFdiTextBox91.IncludeInLoad = false;
			this.groWeatherFdiTextBox91.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox91, "groWeatherFdiTextBox91");
			this.groWeatherFdiTextBox91.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox91.Name = "groWeatherFdiTextBox91";
			this.groWeatherFdiTextBox91.PipeByteCount = 0;
			this.groWeatherFdiTextBox91.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox91.PipeCrcLength = 0;
			this.groWeatherFdiTextBox91.PipeCrcStart = 0;
			this.groWeatherFdiTextBox91.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox91.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox91.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox91.PipeQuery = null;
			this.groWeatherFdiTextBox91.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox91.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox91.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox91.PipeTimeOut = 0;
			this.groWeatherFdiTextBox91.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox91.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.groWeatherFdiTextBox91.RainClickFactor = 0;
			this.groWeatherFdiTextBox91.ReadOnly = true;
			this.groWeatherFdiTextBox91.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox91.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox91.TempOffset = 0;
			// 
			// label91
			// 
			resources.ApplyResources(this.label91, "label91");
			this.label91.Name = "label91";
			// 
			// groWeatherFdiTextBox86
			// 
			this.groWeatherFdiTextBox86.BarometerOffset = 0;
			this.groWeatherFdiTextBox86.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox86.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox86.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox86.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox86.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier35.BlockId = 0;
			fieldParameterSpecifier35.BlockLength = 0;
			fieldParameterSpecifier35.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier35.DataNibbleLength = 8;
			fieldParameterSpecifier35.DataStartPosition = 0;
			fieldParameterSpecifier35.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier35.Description = "Rain - Past 5 Sec";
			fieldParameterSpecifier35.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier35.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier35.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier35.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier35.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier35.Iof = null;
			fieldParameterSpecifier35.KeyName = null;
			fieldParameterSpecifier35.PipeOffsetReceive = 52;
			fieldParameterSpecifier35.PipeOffsetSend = 0;
			fieldParameterSpecifier35.RawData = null;
			fieldParameterSpecifier35.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox86.FieldParms.Add(fieldParameterSpecifier35);
			this.groWeatherFdiTextBox86.HumidityOffset = 0;
			this.groWeatherFdiTextBox86.IncludeInComm = true;
			this.groWeatherFdiTextBox86.IncludeInLoad = false;
			this.groWeatherFdiTextBox86.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox86, "groWeatherFdiTextBox86");
			this.groWeatherFdiTextBox86.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox86.Name = "groWeatherFdiTextBox86";
			this.groWeatherFdiTextBox86.PipeByteCount = 0;
			this.groWeatherFdiTextBox86.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox86.PipeCrcLength = 0;
			this.groWeatherFdiTextBox86.PipeCrcStart = 0;
			this.groWeatherFdiTextBox86.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox86.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox86.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox86.PipeQuery = null;
			this.groWeatherFdiTextBox86.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox86.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox86.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox86.PipeTimeOut = 0;
			this.groWeatherFdiTextBox86.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox86.PresentationMethod_WriteIn = "presentEt106TotalRainorETfromInchesBase";
			this.groWeatherFdiTextBox86.RainClickFactor = 0;
			this.groWeatherFdiTextBox86.ReadOnly = true;
			this.groWeatherFdiTextBox86.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox86.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox86.TempOffset = 0;
			// 
			// fdiTextBox56
			// 
			this.fdiTextBox56.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox56.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox56.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier36.BlockId = 0;
			fieldParameterSpecifier36.BlockLength = 0;
			fieldParameterSpecifier36.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier36.DataNibbleLength = 0;
			fieldParameterSpecifier36.DataStartPosition = 0;
			fieldParameterSpecifier36.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier36.Description = null;
			fieldParameterSpecifier36.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier36.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier36.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier36.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier36.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier36.Iof = null;
			fieldParameterSpecifier36.KeyName = null;
			fieldParameterSpecifier36.PipeOffsetReceive = 0;
			fieldParameterSpecifier36.PipeOffsetSend = 0;
			fieldParameterSpecifier36.RawData = null;
			fieldParameterSpecifier36.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox56.FieldParms.Add(fieldParameterSpecifier36);
			this.fdiTextBox56.IncludeInComm = true;
			this.fdiTextBox56.IncludeInLoad = false;
			this.fdiTextBox56.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox56, "fdiTextBox56");
			this.fdiTextBox56.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox56.Name = "fdiTextBox56";
			this.fdiTextBox56.PipeByteCount = 255;
			this.fdiTextBox56.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.fdiTextBox56.PipeCrcLength = 0;
			this.fdiTextBox56.PipeCrcStart = 0;
			this.fdiTextBox56.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox56.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox56.PipeName = "et106BigSwath";
			this.fdiTextBox56.PipeQuery = "";
			this.fdiTextBox56.PipeQueryRetry = 4;
			this.fdiTextBox56.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox56.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox56.PipeTimeOut = 5;
			this.fdiTextBox56.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox56.PresentationMethod_WriteIn = null;
			this.fdiTextBox56.ReadOnly = true;
			this.fdiTextBox56.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox56.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// groupBox42
			// 
			this.groupBox42.Controls.Add(this.label52);
			this.groupBox42.Controls.Add(this.groWeatherFdiTextBox40);
			resources.ApplyResources(this.groupBox42, "groupBox42");
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.TabStop = false;
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			// 
			// groWeatherFdiTextBox40
			// 
			this.groWeatherFdiTextBox40.BarometerOffset = 0;
			this.groWeatherFdiTextBox40.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox40.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox40.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox40.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox40.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier37.BlockId = 0;
			fieldParameterSpecifier37.BlockLength = 0;
			fieldParameterSpecifier37.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier37.DataNibbleLength = 8;
			fieldParameterSpecifier37.DataStartPosition = 0;
			fieldParameterSpecifier37.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier37.Description = "Battery";
			fieldParameterSpecifier37.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier37.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier37.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier37.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier37.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier37.Iof = null;
			fieldParameterSpecifier37.KeyName = null;
			fieldParameterSpecifier37.PipeOffsetReceive = 16;
			fieldParameterSpecifier37.PipeOffsetSend = 0;
			fieldParameterSpecifier37.RawData = null;
			fieldParameterSpecifier37.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox40.FieldParms.Add(fieldParameterSpecifier37);
			this.groWeatherFdiTextBox40.HumidityOffset = 0;
			this.groWeatherFdiTextBox40.IncludeInComm = true;
			this.groWeatherFdiTextBox40.IncludeInLoad = false;
			this.groWeatherFdiTextBox40.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox40, "groWeatherFdiTextBox40");
			this.groWeatherFdiTextBox40.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox40.Name = "groWeatherFdiTextBox40";
			this.groWeatherFdiTextBox40.PipeByteCount = 0;
			this.groWeatherFdiTextBox40.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.groWeatherFdiTextBox40.PipeCrcLength = 0;
			this.groWeatherFdiTextBox40.PipeCrcStart = 0;
			this.groWeatherFdiTextBox40.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox40.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox40.PipeName = "et106BigSwath";
			this.groWeatherFdiTextBox40.PipeQuery = null;
			this.groWeatherFdiTextBox40.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox40.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox40.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox40.PipeTimeOut = 0;
			this.groWeatherFdiTextBox40.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox40.PresentationMethod_WriteIn = "presentCampbellVoltage";
			this.groWeatherFdiTextBox40.RainClickFactor = 0;
			this.groWeatherFdiTextBox40.ReadOnly = true;
			this.groWeatherFdiTextBox40.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox40.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox40.TempOffset = 0;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.fdiTextBox41);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// fdiTextBox41
			// 
			this.fdiTextBox41.BlockType = ((CommHelpers.BlockTypeInput)(2));
			this.fdiTextBox41.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox41.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier38.BlockId = 0;
			fieldParameterSpecifier38.BlockLength = 0;
			fieldParameterSpecifier38.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier38.DataNibbleLength = 0;
			fieldParameterSpecifier38.DataStartPosition = 0;
			fieldParameterSpecifier38.DataType = CommHelpers.DataTypeConstant.TITLE;
			fieldParameterSpecifier38.Description = "";
			fieldParameterSpecifier38.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier38.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier38.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier38.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier38.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier38.Iof = null;
			fieldParameterSpecifier38.KeyName = null;
			fieldParameterSpecifier38.PipeOffsetReceive = 0;
			fieldParameterSpecifier38.PipeOffsetSend = 0;
			fieldParameterSpecifier38.RawData = null;
			fieldParameterSpecifier38.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox41.FieldParms.Add(fieldParameterSpecifier38);
			this.fdiTextBox41.IncludeInComm = true;
			this.fdiTextBox41.IncludeInLoad = false;
			this.fdiTextBox41.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox41, "fdiTextBox41");
			this.fdiTextBox41.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox41.Name = "fdiTextBox41";
			this.fdiTextBox41.PipeByteCount = 0;
			this.fdiTextBox41.PipeChildDirection = CommHelpers.PipeChildDirection.NO_DIRECTION;
			this.fdiTextBox41.PipeCrcLength = 0;
			this.fdiTextBox41.PipeCrcStart = 0;
			this.fdiTextBox41.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.fdiTextBox41.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.fdiTextBox41.PipeName = null;
			this.fdiTextBox41.PipeQuery = null;
			this.fdiTextBox41.PipeQueryRetry = 0;
			this.fdiTextBox41.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.fdiTextBox41.PipeResponseValidationMethod = null;
			this.fdiTextBox41.PipeTimeOut = 0;
			this.fdiTextBox41.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_NONE_STRING;
			this.fdiTextBox41.PresentationMethod_WriteIn = null;
			this.fdiTextBox41.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox41.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.groupBox35);
			this.tabPage13.Controls.Add(this.groupBox36);
			resources.ApplyResources(this.tabPage13, "tabPage13");
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.rbElev);
			this.groupBox35.Controls.Add(this.rbLong);
			this.groupBox35.Controls.Add(this.rbLat);
			this.groupBox35.Controls.Add(this.button33);
			this.groupBox35.Controls.Add(this.groWeatherFdiTextBox85);
			this.groupBox35.Controls.Add(this.groWeatherFdiTextBox84);
			this.groupBox35.Controls.Add(this.groWeatherFdiTextBox83);
			this.groupBox35.Controls.Add(this.label90);
			this.groupBox35.Controls.Add(this.label89);
			this.groupBox35.Controls.Add(this.label88);
			this.groupBox35.Controls.Add(this.fdiTextBox45);
			this.groupBox35.Controls.Add(this.fdiTextBox44);
			this.groupBox35.Controls.Add(this.fdiTextBox43);
			this.groupBox35.Controls.Add(this.button32);
			resources.ApplyResources(this.groupBox35, "groupBox35");
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.TabStop = false;
			// 
			// rbElev
			// 
			resources.ApplyResources(this.rbElev, "rbElev");
			this.rbElev.Name = "rbElev";
			this.rbElev.CheckedChanged += new System.EventHandler(this.rbElev_CheckedChanged);
			// 
			// rbLong
			// 
			resources.ApplyResources(this.rbLong, "rbLong");
			this.rbLong.Name = "rbLong";
			this.rbLong.CheckedChanged += new System.EventHandler(this.rbLong_CheckedChanged);
			// 
			// rbLat
			// 
			this.rbLat.Checked = true;
			resources.ApplyResources(this.rbLat, "rbLat");
			this.rbLat.Name = "rbLat";
			this.rbLat.TabStop = true;
			this.rbLat.CheckedChanged += new System.EventHandler(this.rbLat_CheckedChanged);
			// 
			// button33
			// 
			resources.ApplyResources(this.button33, "button33");
			this.button33.Name = "button33";
			this.button33.Click += new System.EventHandler(this.button33_Click);
			// 
			// groWeatherFdiTextBox85
			// 
			this.groWeatherFdiTextBox85.BackColor = System.Drawing.SystemColors.Window;
			this.groWeatherFdiTextBox85.BarometerOffset = 0;
			this.groWeatherFdiTextBox85.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox85.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox85.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox85.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox85.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier39.BlockId = 0;
			fieldParameterSpecifier39.BlockLength = 0;
			fieldParameterSpecifier39.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier39.DataNibbleLength = 8;
			fieldParameterSpecifier39.DataStartPosition = 0;
			fieldParameterSpecifier39.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier39.Description = "elevation";
			fieldParameterSpecifier39.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier39.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier39.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier39.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier39.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier39.Iof = null;
			fieldParameterSpecifier39.KeyName = null;
			fieldParameterSpecifier39.PipeOffsetReceive = 12;
			fieldParameterSpecifier39.PipeOffsetSend = 0;
			fieldParameterSpecifier39.RawData = null;
			fieldParameterSpecifier39.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox85.FieldParms.Add(fieldParameterSpecifier39);
			this.groWeatherFdiTextBox85.HumidityOffset = 0;
			this.groWeatherFdiTextBox85.IncludeInComm = true;
			this.groWeatherFdiTextBox85.IncludeInLoad = false;
			this.groWeatherFdiTextBox85.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox85, "groWeatherFdiTextBox85");
			this.groWeatherFdiTextBox85.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox85.Name = "groWeatherFdiTextBox85";
			this.groWeatherFdiTextBox85.PipeByteCount = 0;
			this.groWeatherFdiTextBox85.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox85.PipeCrcLength = 0;
			this.groWeatherFdiTextBox85.PipeCrcStart = 0;
			this.groWeatherFdiTextBox85.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox85.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox85.PipeName = "whElev";
			this.groWeatherFdiTextBox85.PipeQuery = null;
			this.groWeatherFdiTextBox85.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox85.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox85.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox85.PipeTimeOut = 0;
			this.groWeatherFdiTextBox85.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_NONE;
			this.groWeatherFdiTextBox85.PresentationMethod_WriteIn = "";
			this.groWeatherFdiTextBox85.RainClickFactor = 0;
			this.groWeatherFdiTextBox85.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox85.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox85.TempOffset = 0;
			this.groWeatherFdiTextBox85.Enter += new System.EventHandler(this.groWeatherFdiTextBox85_Enter);
			// 
			// groWeatherFdiTextBox84
			// 
			this.groWeatherFdiTextBox84.BackColor = System.Drawing.SystemColors.Window;
			this.groWeatherFdiTextBox84.BarometerOffset = 0;
			this.groWeatherFdiTextBox84.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox84.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox84.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox84.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox84.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier40.BlockId = 0;
			fieldParameterSpecifier40.BlockLength = 0;
			fieldParameterSpecifier40.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier40.DataNibbleLength = 8;
			fieldParameterSpecifier40.DataStartPosition = 0;
			fieldParameterSpecifier40.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier40.Description = "longitude";
			fieldParameterSpecifier40.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier40.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier40.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier40.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier40.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier40.Iof = null;
			fieldParameterSpecifier40.KeyName = null;
			fieldParameterSpecifier40.PipeOffsetReceive = 12;
			fieldParameterSpecifier40.PipeOffsetSend = 0;
			fieldParameterSpecifier40.RawData = null;
			fieldParameterSpecifier40.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox84.FieldParms.Add(fieldParameterSpecifier40);
			this.groWeatherFdiTextBox84.HumidityOffset = 0;
			this.groWeatherFdiTextBox84.IncludeInComm = true;
			this.groWeatherFdiTextBox84.IncludeInLoad = false;
			this.groWeatherFdiTextBox84.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox84, "groWeatherFdiTextBox84");
			this.groWeatherFdiTextBox84.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox84.Name = "groWeatherFdiTextBox84";
			this.groWeatherFdiTextBox84.PipeByteCount = 0;
			this.groWeatherFdiTextBox84.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox84.PipeCrcLength = 0;
			this.groWeatherFdiTextBox84.PipeCrcStart = 0;
			this.groWeatherFdiTextBox84.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox84.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox84.PipeName = "whLong";
			this.groWeatherFdiTextBox84.PipeQuery = null;
			this.groWeatherFdiTextBox84.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox84.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox84.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox84.PipeTimeOut = 0;
			this.groWeatherFdiTextBox84.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_NONE;
			this.groWeatherFdiTextBox84.PresentationMethod_WriteIn = "";
			this.groWeatherFdiTextBox84.RainClickFactor = 0;
			this.groWeatherFdiTextBox84.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox84.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox84.TempOffset = 0;
			this.groWeatherFdiTextBox84.Enter += new System.EventHandler(this.groWeatherFdiTextBox84_Enter);
			// 
			// groWeatherFdiTextBox83
			// 
			this.groWeatherFdiTextBox83.BackColor = System.Drawing.SystemColors.Window;
			this.groWeatherFdiTextBox83.BarometerOffset = 0;
			this.groWeatherFdiTextBox83.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox83.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox83.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox83.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox83.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier41.BlockId = 0;
			fieldParameterSpecifier41.BlockLength = 0;
			fieldParameterSpecifier41.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier41.DataNibbleLength = 8;
			fieldParameterSpecifier41.DataStartPosition = 0;
			fieldParameterSpecifier41.DataType = CommHelpers.DataTypeConstant.STRING;
			fieldParameterSpecifier41.Description = "latitude";
			fieldParameterSpecifier41.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier41.Encoding2 = CommHelpers.ParameterEncoding.LOW_NIBBLE_FIRST;
			fieldParameterSpecifier41.Encoding3 = CommHelpers.ParameterEncoding.IN_HEX;
			fieldParameterSpecifier41.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier41.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier41.Iof = null;
			fieldParameterSpecifier41.KeyName = null;
			fieldParameterSpecifier41.PipeOffsetReceive = 12;
			fieldParameterSpecifier41.PipeOffsetSend = 0;
			fieldParameterSpecifier41.RawData = null;
			fieldParameterSpecifier41.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox83.FieldParms.Add(fieldParameterSpecifier41);
			this.groWeatherFdiTextBox83.HumidityOffset = 0;
			this.groWeatherFdiTextBox83.IncludeInComm = true;
			this.groWeatherFdiTextBox83.IncludeInLoad = false;
			this.groWeatherFdiTextBox83.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox83, "groWeatherFdiTextBox83");
			this.groWeatherFdiTextBox83.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox83.Name = "groWeatherFdiTextBox83";
			this.groWeatherFdiTextBox83.PipeByteCount = 0;
			this.groWeatherFdiTextBox83.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox83.PipeCrcLength = 0;
			this.groWeatherFdiTextBox83.PipeCrcStart = 0;
			this.groWeatherFdiTextBox83.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox83.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox83.PipeName = "whLat";
			this.groWeatherFdiTextBox83.PipeQuery = null;
			this.groWeatherFdiTextBox83.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox83.PipeQueryType = CommHelpers.PipeQueryType.NO_QUERY;
			this.groWeatherFdiTextBox83.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox83.PipeTimeOut = 0;
			this.groWeatherFdiTextBox83.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_NONE;
			this.groWeatherFdiTextBox83.PresentationMethod_WriteIn = "";
			this.groWeatherFdiTextBox83.RainClickFactor = 0;
			this.groWeatherFdiTextBox83.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox83.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox83.TempOffset = 0;
			this.groWeatherFdiTextBox83.Enter += new System.EventHandler(this.groWeatherFdiTextBox83_Enter);
			// 
			// label90
			// 
			resources.ApplyResources(this.label90, "label90");
			this.label90.Name = "label90";
			// 
			// label89
			// 
			resources.ApplyResources(this.label89, "label89");
			this.label89.Name = "label89";
			// 
			// label88
			// 
			resources.ApplyResources(this.label88, "label88");
			this.label88.Name = "label88";
			// 
			// fdiTextBox45
			// 
			this.fdiTextBox45.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox45.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox45.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier42.BlockId = 0;
			fieldParameterSpecifier42.BlockLength = 0;
			fieldParameterSpecifier42.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier42.DataNibbleLength = 0;
			fieldParameterSpecifier42.DataStartPosition = 0;
			fieldParameterSpecifier42.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier42.Description = null;
			fieldParameterSpecifier42.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier42.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier42.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier42.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier42.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier42.Iof = null;
			fieldParameterSpecifier42.KeyName = null;
			fieldParameterSpecifier42.PipeOffsetReceive = 0;
			fieldParameterSpecifier42.PipeOffsetSend = 0;
			fieldParameterSpecifier42.RawData = null;
			fieldParameterSpecifier42.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox45.FieldParms.Add(fieldParameterSpecifier42);
			this.fdiTextBox45.IncludeInComm = false;
			this.fdiTextBox45.IncludeInLoad = false;
			this.fdiTextBox45.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox45, "fdiTextBox45");
			this.fdiTextBox45.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox45.Name = "fdiTextBox45";
			this.fdiTextBox45.PipeByteCount = 255;
			this.fdiTextBox45.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.fdiTextBox45.PipeCrcLength = 0;
			this.fdiTextBox45.PipeCrcStart = 0;
			this.fdiTextBox45.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox45.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox45.PipeName = "whElev";
			this.fdiTextBox45.PipeQuery = "";
			this.fdiTextBox45.PipeQueryRetry = 4;
			this.fdiTextBox45.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox45.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox45.PipeTimeOut = 5;
			this.fdiTextBox45.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox45.PresentationMethod_WriteIn = null;
			this.fdiTextBox45.ReadOnly = true;
			this.fdiTextBox45.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox45.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// fdiTextBox44
			// 
			this.fdiTextBox44.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox44.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox44.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier43.BlockId = 0;
			fieldParameterSpecifier43.BlockLength = 0;
			fieldParameterSpecifier43.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier43.DataNibbleLength = 0;
			fieldParameterSpecifier43.DataStartPosition = 0;
			fieldParameterSpecifier43.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier43.Description = null;
			fieldParameterSpecifier43.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier43.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier43.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier43.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier43.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier43.Iof = null;
			fieldParameterSpecifier43.KeyName = null;
			fieldParameterSpecifier43.PipeOffsetReceive = 0;
			fieldParameterSpecifier43.PipeOffsetSend = 0;
			fieldParameterSpecifier43.RawData = null;
			fieldParameterSpecifier43.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox44.FieldParms.Add(fieldParameterSpecifier43);
			this.fdiTextBox44.IncludeInComm = false;
			this.fdiTextBox44.IncludeInLoad = false;
			this.fdiTextBox44.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox44, "fdiTextBox44");
			this.fdiTextBox44.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox44.Name = "fdiTextBox44";
			this.fdiTextBox44.PipeByteCount = 255;
			this.fdiTextBox44.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.fdiTextBox44.PipeCrcLength = 0;
			this.fdiTextBox44.PipeCrcStart = 0;
			this.fdiTextBox44.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox44.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox44.PipeName = "whLong";
			this.fdiTextBox44.PipeQuery = "";
			this.fdiTextBox44.PipeQueryRetry = 4;
			this.fdiTextBox44.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox44.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox44.PipeTimeOut = 5;
			this.fdiTextBox44.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox44.PresentationMethod_WriteIn = null;
			this.fdiTextBox44.ReadOnly = true;
			this.fdiTextBox44.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox44.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// fdiTextBox43
			// 
			this.fdiTextBox43.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox43.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox43.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier44.BlockId = 0;
			fieldParameterSpecifier44.BlockLength = 0;
			fieldParameterSpecifier44.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier44.DataNibbleLength = 0;
			fieldParameterSpecifier44.DataStartPosition = 0;
			fieldParameterSpecifier44.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier44.Description = null;
			fieldParameterSpecifier44.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier44.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier44.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier44.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier44.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier44.Iof = null;
			fieldParameterSpecifier44.KeyName = null;
			fieldParameterSpecifier44.PipeOffsetReceive = 0;
			fieldParameterSpecifier44.PipeOffsetSend = 0;
			fieldParameterSpecifier44.RawData = null;
			fieldParameterSpecifier44.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox43.FieldParms.Add(fieldParameterSpecifier44);
			this.fdiTextBox43.IncludeInComm = true;
			this.fdiTextBox43.IncludeInLoad = false;
			this.fdiTextBox43.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox43, "fdiTextBox43");
			this.fdiTextBox43.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox43.Name = "fdiTextBox43";
			this.fdiTextBox43.PipeByteCount = 255;
			this.fdiTextBox43.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.fdiTextBox43.PipeCrcLength = 0;
			this.fdiTextBox43.PipeCrcStart = 0;
			this.fdiTextBox43.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox43.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox43.PipeName = "whLat";
			this.fdiTextBox43.PipeQuery = "";
			this.fdiTextBox43.PipeQueryRetry = 4;
			this.fdiTextBox43.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox43.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox43.PipeTimeOut = 5;
			this.fdiTextBox43.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox43.PresentationMethod_WriteIn = null;
			this.fdiTextBox43.ReadOnly = true;
			this.fdiTextBox43.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox43.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// button32
			// 
			resources.ApplyResources(this.button32, "button32");
			this.button32.Name = "button32";
			this.button32.Click += new System.EventHandler(this.button32_Click);
			// 
			// groupBox36
			// 
			this.groupBox36.Controls.Add(this.label94);
			this.groupBox36.Controls.Add(this.label93);
			this.groupBox36.Controls.Add(this.groWeatherFdiTextBox90);
			this.groupBox36.Controls.Add(this.button36);
			this.groupBox36.Controls.Add(this.fdiTextBox49);
			this.groupBox36.Controls.Add(this.button35);
			this.groupBox36.Controls.Add(this.groWeatherFdiTextBox89);
			this.groupBox36.Controls.Add(this.fdiTextBox48);
			this.groupBox36.Controls.Add(this.groWeatherFdiTextBox88);
			this.groupBox36.Controls.Add(this.button34);
			resources.ApplyResources(this.groupBox36, "groupBox36");
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.TabStop = false;
			// 
			// label94
			// 
			resources.ApplyResources(this.label94, "label94");
			this.label94.Name = "label94";
			// 
			// label93
			// 
			resources.ApplyResources(this.label93, "label93");
			this.label93.Name = "label93";
			// 
			// groWeatherFdiTextBox90
			// 
			this.groWeatherFdiTextBox90.BackColor = System.Drawing.SystemColors.Control;
			this.groWeatherFdiTextBox90.BarometerOffset = 0;
			this.groWeatherFdiTextBox90.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox90.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox90.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox90.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox90.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier45.BlockId = 0;
			fieldParameterSpecifier45.BlockLength = 0;
			fieldParameterSpecifier45.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier45.DataNibbleLength = 0;
			fieldParameterSpecifier45.DataStartPosition = 0;
			fieldParameterSpecifier45.DataType = CommHelpers.DataTypeConstant.DATE;
			fieldParameterSpecifier45.Description = "current time";
			fieldParameterSpecifier45.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier45.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier45.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier45.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier45.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier45.Iof = null;
			fieldParameterSpecifier45.KeyName = null;
			fieldParameterSpecifier45.PipeOffsetReceive = 12;
			fieldParameterSpecifier45.PipeOffsetSend = 0;
			fieldParameterSpecifier45.RawData = null;
			fieldParameterSpecifier45.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox90.FieldParms.Add(fieldParameterSpecifier45);
			this.groWeatherFdiTextBox90.HumidityOffset = 0;
			this.groWeatherFdiTextBox90.IncludeInComm = true;
			this.groWeatherFdiTextBox90.IncludeInLoad = false;
			this.groWeatherFdiTextBox90.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox90, "groWeatherFdiTextBox90");
			this.groWeatherFdiTextBox90.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox90.Name = "groWeatherFdiTextBox90";
			this.groWeatherFdiTextBox90.PipeByteCount = 0;
			this.groWeatherFdiTextBox90.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox90.PipeCrcLength = 0;
			this.groWeatherFdiTextBox90.PipeCrcStart = 0;
			this.groWeatherFdiTextBox90.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox90.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox90.PipeName = "whCurrentTime";
			this.groWeatherFdiTextBox90.PipeQuery = null;
			this.groWeatherFdiTextBox90.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox90.PipeQueryType = CommHelpers.PipeQueryType.SEND;
			this.groWeatherFdiTextBox90.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox90.PipeTimeOut = 0;
			this.groWeatherFdiTextBox90.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox90.PresentationMethod_WriteIn = "presentCampbellDate";
			this.groWeatherFdiTextBox90.RainClickFactor = 0;
			this.groWeatherFdiTextBox90.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox90.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox90.TempOffset = 0;
			// 
			// button36
			// 
			resources.ApplyResources(this.button36, "button36");
			this.button36.Name = "button36";
			this.button36.Click += new System.EventHandler(this.button36_Click);
			// 
			// fdiTextBox49
			// 
			this.fdiTextBox49.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox49.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox49.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier46.BlockId = 0;
			fieldParameterSpecifier46.BlockLength = 0;
			fieldParameterSpecifier46.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier46.DataNibbleLength = 0;
			fieldParameterSpecifier46.DataStartPosition = 0;
			fieldParameterSpecifier46.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier46.Description = null;
			fieldParameterSpecifier46.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier46.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier46.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier46.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier46.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier46.Iof = null;
			fieldParameterSpecifier46.KeyName = null;
			fieldParameterSpecifier46.PipeOffsetReceive = 0;
			fieldParameterSpecifier46.PipeOffsetSend = 0;
			fieldParameterSpecifier46.RawData = null;
			fieldParameterSpecifier46.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox49.FieldParms.Add(fieldParameterSpecifier46);
			this.fdiTextBox49.IncludeInComm = true;
			this.fdiTextBox49.IncludeInLoad = false;
			this.fdiTextBox49.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox49, "fdiTextBox49");
			this.fdiTextBox49.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox49.Name = "fdiTextBox49";
			this.fdiTextBox49.PipeByteCount = 255;
			this.fdiTextBox49.PipeChildDirection = CommHelpers.PipeChildDirection.BOTH;
			this.fdiTextBox49.PipeCrcLength = 0;
			this.fdiTextBox49.PipeCrcStart = 0;
			this.fdiTextBox49.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox49.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox49.PipeName = "whTimeDelta";
			this.fdiTextBox49.PipeQuery = "";
			this.fdiTextBox49.PipeQueryRetry = 0;
			this.fdiTextBox49.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox49.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox49.PipeTimeOut = 5;
			this.fdiTextBox49.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox49.PresentationMethod_WriteIn = null;
			this.fdiTextBox49.ReadOnly = true;
			this.fdiTextBox49.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox49.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// button35
			// 
			resources.ApplyResources(this.button35, "button35");
			this.button35.Name = "button35";
			this.button35.Click += new System.EventHandler(this.button35_Click);
			// 
			// groWeatherFdiTextBox89
			// 
			this.groWeatherFdiTextBox89.BarometerOffset = 0;
			this.groWeatherFdiTextBox89.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox89.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox89.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox89.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox89.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier47.BlockId = 0;
			fieldParameterSpecifier47.BlockLength = 0;
			fieldParameterSpecifier47.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier47.DataNibbleLength = 8;
			fieldParameterSpecifier47.DataStartPosition = 0;
			fieldParameterSpecifier47.DataType = CommHelpers.DataTypeConstant.DATE;
			fieldParameterSpecifier47.Description = "current time";
			fieldParameterSpecifier47.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier47.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier47.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier47.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier47.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier47.Iof = null;
			fieldParameterSpecifier47.KeyName = null;
			fieldParameterSpecifier47.PipeOffsetReceive = 12;
			fieldParameterSpecifier47.PipeOffsetSend = 0;
			fieldParameterSpecifier47.RawData = null;
			fieldParameterSpecifier47.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox89.FieldParms.Add(fieldParameterSpecifier47);
			this.groWeatherFdiTextBox89.HumidityOffset = 0;
			this.groWeatherFdiTextBox89.IncludeInComm = true;
			this.groWeatherFdiTextBox89.IncludeInLoad = false;
			this.groWeatherFdiTextBox89.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox89, "groWeatherFdiTextBox89");
			this.groWeatherFdiTextBox89.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox89.Name = "groWeatherFdiTextBox89";
			this.groWeatherFdiTextBox89.PipeByteCount = 0;
			this.groWeatherFdiTextBox89.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox89.PipeCrcLength = 0;
			this.groWeatherFdiTextBox89.PipeCrcStart = 0;
			this.groWeatherFdiTextBox89.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox89.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox89.PipeName = "whCurrentTime,whTimeDelta";
			this.groWeatherFdiTextBox89.PipeQuery = null;
			this.groWeatherFdiTextBox89.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox89.PipeQueryType = CommHelpers.PipeQueryType.SEND;
			this.groWeatherFdiTextBox89.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox89.PipeTimeOut = 0;
			this.groWeatherFdiTextBox89.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_NONE_STRING;
			this.groWeatherFdiTextBox89.PresentationMethod_WriteIn = "";
			this.groWeatherFdiTextBox89.RainClickFactor = 0;
			this.groWeatherFdiTextBox89.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox89.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox89.TempOffset = 0;
			// 
			// fdiTextBox48
			// 
			this.fdiTextBox48.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.fdiTextBox48.CommAction = ((CommHelpers.CommAction)(0));
			this.fdiTextBox48.CommSelection = ((CommHelpers.CommSelection)(0));
			fieldParameterSpecifier48.BlockId = 0;
			fieldParameterSpecifier48.BlockLength = 0;
			fieldParameterSpecifier48.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier48.DataNibbleLength = 0;
			fieldParameterSpecifier48.DataStartPosition = 0;
			fieldParameterSpecifier48.DataType = CommHelpers.DataTypeConstant.INTEGER;
			fieldParameterSpecifier48.Description = null;
			fieldParameterSpecifier48.Encoding1 = CommHelpers.ParameterEncoding.LOW_BYTE_FIRST;
			fieldParameterSpecifier48.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier48.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier48.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier48.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier48.Iof = null;
			fieldParameterSpecifier48.KeyName = null;
			fieldParameterSpecifier48.PipeOffsetReceive = 0;
			fieldParameterSpecifier48.PipeOffsetSend = 0;
			fieldParameterSpecifier48.RawData = null;
			fieldParameterSpecifier48.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.fdiTextBox48.FieldParms.Add(fieldParameterSpecifier48);
			this.fdiTextBox48.IncludeInComm = true;
			this.fdiTextBox48.IncludeInLoad = false;
			this.fdiTextBox48.IncludeInStore = false;
			resources.ApplyResources(this.fdiTextBox48, "fdiTextBox48");
			this.fdiTextBox48.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox48.Name = "fdiTextBox48";
			this.fdiTextBox48.PipeByteCount = 255;
			this.fdiTextBox48.PipeChildDirection = CommHelpers.PipeChildDirection.RECEIVE_CHILD;
			this.fdiTextBox48.PipeCrcLength = 0;
			this.fdiTextBox48.PipeCrcStart = 0;
			this.fdiTextBox48.PipeCrcType = CommHelpers.PipeCrcType.ESCAPED_CRLF;
			this.fdiTextBox48.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DOUBLED_CR;
			this.fdiTextBox48.PipeName = "whCurrentTime";
			this.fdiTextBox48.PipeQuery = "";
			this.fdiTextBox48.PipeQueryRetry = 0;
			this.fdiTextBox48.PipeQueryType = CommHelpers.PipeQueryType.SEND_RECEIVE;
			this.fdiTextBox48.PipeResponseValidationMethod = "validateTurfWeather";
			this.fdiTextBox48.PipeTimeOut = 5;
			this.fdiTextBox48.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_RAW;
			this.fdiTextBox48.PresentationMethod_WriteIn = null;
			this.fdiTextBox48.ReadOnly = true;
			this.fdiTextBox48.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.fdiTextBox48.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			// 
			// groWeatherFdiTextBox88
			// 
			this.groWeatherFdiTextBox88.BackColor = System.Drawing.SystemColors.Control;
			this.groWeatherFdiTextBox88.BarometerOffset = 0;
			this.groWeatherFdiTextBox88.BlockType = ((CommHelpers.BlockTypeInput)(8));
			this.groWeatherFdiTextBox88.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groWeatherFdiTextBox88.CommAction = ((CommHelpers.CommAction)(0));
			this.groWeatherFdiTextBox88.CommSelection = ((CommHelpers.CommSelection)(0));
			this.groWeatherFdiTextBox88.ConversionMethod = AppControls.ConversionMethod.DECIMAL;
			fieldParameterSpecifier49.BlockId = 0;
			fieldParameterSpecifier49.BlockLength = 0;
			fieldParameterSpecifier49.CoalesceAcross = CommHelpers.CoalesceType.NONE;
			fieldParameterSpecifier49.DataNibbleLength = 0;
			fieldParameterSpecifier49.DataStartPosition = 0;
			fieldParameterSpecifier49.DataType = CommHelpers.DataTypeConstant.DATE;
			fieldParameterSpecifier49.Description = "current time";
			fieldParameterSpecifier49.Encoding1 = CommHelpers.ParameterEncoding.HEX_ASCII_BIG_ENDIAN;
			fieldParameterSpecifier49.Encoding2 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier49.Encoding3 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier49.Encoding4 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier49.Encoding5 = CommHelpers.ParameterEncoding.NO_ENCODING;
			fieldParameterSpecifier49.Iof = null;
			fieldParameterSpecifier49.KeyName = null;
			fieldParameterSpecifier49.PipeOffsetReceive = 12;
			fieldParameterSpecifier49.PipeOffsetSend = 0;
			fieldParameterSpecifier49.RawData = null;
			fieldParameterSpecifier49.ValidateMethod = CommHelpers.ParmameterValidateMethod.NO_ACTION;
			this.groWeatherFdiTextBox88.FieldParms.Add(fieldParameterSpecifier49);
			this.groWeatherFdiTextBox88.HumidityOffset = 0;
			this.groWeatherFdiTextBox88.IncludeInComm = true;
			this.groWeatherFdiTextBox88.IncludeInLoad = false;
			this.groWeatherFdiTextBox88.IncludeInStore = false;
			resources.ApplyResources(this.groWeatherFdiTextBox88, "groWeatherFdiTextBox88");
			this.groWeatherFdiTextBox88.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox88.Name = "groWeatherFdiTextBox88";
			this.groWeatherFdiTextBox88.PipeByteCount = 0;
			this.groWeatherFdiTextBox88.PipeChildDirection = CommHelpers.PipeChildDirection.SEND;
			this.groWeatherFdiTextBox88.PipeCrcLength = 0;
			this.groWeatherFdiTextBox88.PipeCrcStart = 0;
			this.groWeatherFdiTextBox88.PipeCrcType = CommHelpers.PipeCrcType.NONE_DEFINED;
			this.groWeatherFdiTextBox88.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NO_ENCODING;
			this.groWeatherFdiTextBox88.PipeName = "whCurrentTime";
			this.groWeatherFdiTextBox88.PipeQuery = null;
			this.groWeatherFdiTextBox88.PipeQueryRetry = 0;
			this.groWeatherFdiTextBox88.PipeQueryType = CommHelpers.PipeQueryType.SEND;
			this.groWeatherFdiTextBox88.PipeResponseValidationMethod = null;
			this.groWeatherFdiTextBox88.PipeTimeOut = 0;
			this.groWeatherFdiTextBox88.PresentationMethod = FieldDataItemLibrary.PresentationMethod.METHOD_WRITE_IN;
			this.groWeatherFdiTextBox88.PresentationMethod_WriteIn = "presentCampbellDate";
			this.groWeatherFdiTextBox88.RainClickFactor = 0;
			this.groWeatherFdiTextBox88.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NO_VALIDATION;
			this.groWeatherFdiTextBox88.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NONE;
			this.groWeatherFdiTextBox88.TempOffset = 0;
			// 
			// button34
			// 
			resources.ApplyResources(this.button34, "button34");
			this.button34.Name = "button34";
			this.button34.Click += new System.EventHandler(this.button34_Click);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.gridControl1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gridControl1
			// 
			this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
			resources.ApplyResources(this.gridControl1, "gridControl1");
			this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
			this.gridControl1.Name = "gridControl1";
			// 
			// dataRowTemplate1
			// 
			resources.ApplyResources(this.dataRowTemplate1, "dataRowTemplate1");
			this.dataRowTemplate1.RowSelector.AccessibleDefaultActionDescription = resources.GetString("dataRowTemplate1.RowSelector.AccessibleDefaultActionDescription");
			this.dataRowTemplate1.RowSelector.AccessibleDescription = resources.GetString("dataRowTemplate1.RowSelector.AccessibleDescription");
			this.dataRowTemplate1.RowSelector.AccessibleName = resources.GetString("dataRowTemplate1.RowSelector.AccessibleName");
			// 
			// columnManagerRow1
			// 
			resources.ApplyResources(this.columnManagerRow1, "columnManagerRow1");
			this.columnManagerRow1.RowSelector.AccessibleDefaultActionDescription = resources.GetString("columnManagerRow1.RowSelector.AccessibleDefaultActionDescription");
			this.columnManagerRow1.RowSelector.AccessibleDescription = resources.GetString("columnManagerRow1.RowSelector.AccessibleDescription");
			this.columnManagerRow1.RowSelector.AccessibleName = resources.GetString("columnManagerRow1.RowSelector.AccessibleName");
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			resources.ApplyResources(this.errorProvider1, "errorProvider1");
			// 
			// smartToolBar1
			// 
			this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool1,
            this.tool2});
			this.smartToolBar1.ItemsImageList = this.imageList1;
			resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
			this.smartToolBar1.Name = "smartToolBar1";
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
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem2,
            this.menuItem3});
			this.menuItem1.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
			resources.ApplyResources(this.menuItem1, "menuItem1");
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			resources.ApplyResources(this.menuItem2, "menuItem2");
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			resources.ApplyResources(this.menuItem3, "menuItem3");
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// frmET106
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tabControl3);
			this.Controls.Add(this.smartToolBar1);
			this.Menu = this.mainMenu1;
			this.Name = "frmET106";
			this.tabControl3.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.groupBox34.ResumeLayout(false);
			this.groupBox34.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox41.ResumeLayout(false);
			this.groupBox41.PerformLayout();
			this.groupBox40.ResumeLayout(false);
			this.groupBox40.PerformLayout();
			this.groupBox39.ResumeLayout(false);
			this.groupBox39.PerformLayout();
			this.groupBox38.ResumeLayout(false);
			this.groupBox38.PerformLayout();
			this.groupBox37.ResumeLayout(false);
			this.groupBox37.PerformLayout();
			this.groupBox42.ResumeLayout(false);
			this.groupBox42.PerformLayout();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.groupBox35.ResumeLayout(false);
			this.groupBox35.PerformLayout();
			this.groupBox36.ResumeLayout(false);
			this.groupBox36.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
