using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Xceed.Grid;

using FormUtility;
using AppControls;
using FormUtility.Utility;
using DataBeans;

namespace WeatherReport
{
    public partial class frmWeatherReach : Form, FieldDataItemLibrary.ICommunication
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager
                    (typeof(frmWeatherReach));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 =
                new CommHelpers.FieldParameterSpecifier(1, 22, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier2 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier5 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier6 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier7 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier8 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier9 =
                new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.button21 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.fdiTextBox33 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox59 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox60 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox61 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.fdiTextBox13 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox50 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox49 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox51 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.fdiTextBox10 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox46 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox45 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox44 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.fdiTextBox7 = new FieldDataItemLibrary.FdiTextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.button17 = new System.Windows.Forms.Button();
            this.groWeatherFdiTextBox39 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox56 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.fdiTextBox23 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox12 = new FieldDataItemLibrary.FdiTextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox34 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.tbEtValue = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.fdiTextBox18 = new FieldDataItemLibrary.FdiTextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.fdiTextBox15 = new FieldDataItemLibrary.FdiTextBox();
            this.groWeatherFdiTextBox30 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.fdiTextBox8 = new FieldDataItemLibrary.FdiTextBox();
            this.groWeatherFdiTextBox47 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.button16 = new System.Windows.Forms.Button();
            this.groWeatherFdiTextBox48 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label41 = new System.Windows.Forms.Label();
            this.fdiTextBox9 = new FieldDataItemLibrary.FdiTextBox();
            this.groWeatherFdiTextBox35 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox38 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label56 = new System.Windows.Forms.Label();
            this.fdiTextBox19 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button18 = new System.Windows.Forms.Button();
            this.groWeatherFdiTextBox53 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox54 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.fdiTextBox11 = new FieldDataItemLibrary.FdiTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.fdiTextBox31 = new FieldDataItemLibrary.FdiTextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.button23 = new System.Windows.Forms.Button();
            this.panelStationSetup = new System.Windows.Forms.Panel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rbMetricEnglishNoAssert = new System.Windows.Forms.RadioButton();
            this.rbMetricEnglishAssert = new System.Windows.Forms.RadioButton();
            this.groWeatherFdiTextBox66 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox67 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiTextBox21 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox75 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.panelEnglish = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox58 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox73 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label72 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox69 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label65 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox70 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox71 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label66 = new System.Windows.Forms.Label();
            this.panelMetric = new System.Windows.Forms.Panel();
            this.groWeatherFdiTextBox57 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label70 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox74 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label73 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox72 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label67 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox65 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox36 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label59 = new System.Windows.Forms.Label();
            this.fdiTextBox27 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox26 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox25 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox24 = new FieldDataItemLibrary.FdiTextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.fdiTextBox17 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox22 = new FieldDataItemLibrary.FdiTextBox();
            this.groWeatherFdiTextBox41 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox52 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label57 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.fdiTextBox20 = new FieldDataItemLibrary.FdiTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Recibir ", 0);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Propiedades de estación", 2);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panelStationSetup.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panelEnglish.SuspendLayout();
            this.panelMetric.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage1);
            this.errorProvider1.SetError(this.tabControl2, resources.GetString("tabControl2.Error"));
            this.errorProvider1.SetIconAlignment(this.tabControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabControl2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabControl2, ((int)(resources.GetObject("tabControl2.IconPadding"))));
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage7
            // 
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Controls.Add(this.button21);
            this.tabPage7.Controls.Add(this.panel2);
            this.tabPage7.Controls.Add(this.groupBox18);
            this.tabPage7.Controls.Add(this.groupBox4);
            this.tabPage7.Controls.Add(this.groupBox11);
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Controls.Add(this.pictureBox1);
            this.errorProvider1.SetError(this.tabPage7, resources.GetString("tabPage7.Error"));
            this.errorProvider1.SetIconAlignment(this.tabPage7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPage7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabPage7, ((int)(resources.GetObject("tabPage7.IconPadding"))));
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            resources.ApplyResources(this.button21, "button21");
            this.errorProvider1.SetError(this.button21, resources.GetString("button21.Error"));
            this.errorProvider1.SetIconAlignment(this.button21, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("button21.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.button21, ((int)(resources.GetObject("button21.IconPadding"))));
            this.button21.Name = "button21";
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.fdiTextBox33);
            this.errorProvider1.SetError(this.panel2, resources.GetString("panel2.Error"));
            this.errorProvider1.SetIconAlignment(this.panel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.panel2, ((int)(resources.GetObject("panel2.IconPadding"))));
            this.panel2.Name = "panel2";
            // 
            // fdiTextBox33
            // 
            resources.ApplyResources(this.fdiTextBox33, "fdiTextBox33");
            this.fdiTextBox33.BlockType = CommHelpers.BlockTypeInput.Reach2WindHistory;
            this.fdiTextBox33.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox33.CommSelection = CommHelpers.CommSelection.Enabled;
            this.errorProvider1.SetError(this.fdiTextBox33, resources.GetString("fdiTextBox33.Error"));
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier1.DataNibbleLength = 0;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier1.Description = "";
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.BINARY;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = null;
            fieldParameterSpecifier1.PipeOffsetReceive = 0;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox33.FieldParms.Add(fieldParameterSpecifier1);
            this.errorProvider1.SetIconAlignment(this.fdiTextBox33, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox33.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.fdiTextBox33, ((int)(resources.GetObject("fdiTextBox33.IconPadding"))));
            this.fdiTextBox33.IncludeInComm = true;
            this.fdiTextBox33.IncludeInLoad = false;
            this.fdiTextBox33.IncludeInStore = false;
            this.fdiTextBox33.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.fdiTextBox33.Name = "fdiTextBox33";
            this.fdiTextBox33.PipeByteCount = 0;
            this.fdiTextBox33.PipeChildDirection = CommHelpers.PipeChildDirection.Send;
            this.fdiTextBox33.PipeCrcLength = 0;
            this.fdiTextBox33.PipeCrcStart = 0;
            this.fdiTextBox33.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox33.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox33.PipeName = null;
            this.fdiTextBox33.PipeQuery = null;
            this.fdiTextBox33.PipeQueryRetry = 0;
            this.fdiTextBox33.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox33.PipeResponseValidationMethod = null;
            this.fdiTextBox33.PipeTimeOut = 0;
            this.fdiTextBox33.PresentationMethod = FieldDataItemLibrary.PresentationMethod.LabelsUpAndAcross;
            this.fdiTextBox33.PresentationMethod_WriteIn = null;
            this.fdiTextBox33.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.fdiTextBox33.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.groupBox5);
            this.groupBox18.Controls.Add(this.groupBox2);
            this.groupBox18.Controls.Add(this.groupBox1);
            this.errorProvider1.SetError(this.groupBox18, resources.GetString("groupBox18.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox18.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox18, ((int)(resources.GetObject("groupBox18.IconPadding"))));
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.groWeatherFdiTextBox59);
            this.groupBox5.Controls.Add(this.groWeatherFdiTextBox60);
            this.groupBox5.Controls.Add(this.groWeatherFdiTextBox61);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.fdiTextBox13);
            this.errorProvider1.SetError(this.groupBox5, resources.GetString("groupBox5.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox5.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox5, ((int)(resources.GetObject("groupBox5.IconPadding"))));
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groWeatherFdiTextBox59
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox59, "groWeatherFdiTextBox59");
            this.groWeatherFdiTextBox59.BarometerOffset = 0;
            this.groWeatherFdiTextBox59.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox59.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox59.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox59.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox59.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox59, resources.GetString("groWeatherFdiTextBox59.Error"));
            fieldParameterSpecifier2.BlockId = 0;
            fieldParameterSpecifier2.BlockLength = 0;
            fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier2.DataNibbleLength = 4;
            fieldParameterSpecifier2.DataStartPosition = 0;
            fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier2.Description = "Lo Humidity";
            fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier2.Iof = null;
            fieldParameterSpecifier2.KeyName = null;
            fieldParameterSpecifier2.PipeOffsetReceive = 6;
            fieldParameterSpecifier2.PipeOffsetSend = 0;
            fieldParameterSpecifier2.RawData = null;
            fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox59.FieldParms.Add(fieldParameterSpecifier2);
            this.groWeatherFdiTextBox59.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox59, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox59.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox59, ((int)(resources.GetObject("groWeatherFdiTextBox59.IconPadding"))));
            this.groWeatherFdiTextBox59.IncludeInComm = true;
            this.groWeatherFdiTextBox59.IncludeInLoad = false;
            this.groWeatherFdiTextBox59.IncludeInStore = false;
            this.groWeatherFdiTextBox59.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox59.Name = "groWeatherFdiTextBox59";
            this.groWeatherFdiTextBox59.PipeByteCount = 0;
            this.groWeatherFdiTextBox59.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox59.PipeCrcLength = 0;
            this.groWeatherFdiTextBox59.PipeCrcStart = 0;
            this.groWeatherFdiTextBox59.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox59.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox59.PipeName = "wrHumidity";
            this.groWeatherFdiTextBox59.PipeQuery = null;
            this.groWeatherFdiTextBox59.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox59.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox59.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox59.PipeTimeOut = 0;
            this.groWeatherFdiTextBox59.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox59.PresentationMethod_WriteIn = "presentWeatherReachHumidity";
            this.groWeatherFdiTextBox59.RainClickFactor = 0;
            this.groWeatherFdiTextBox59.ReadOnly = true;
            this.groWeatherFdiTextBox59.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox59.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox59.TempOffset = 0;
            // 
            // groWeatherFdiTextBox60
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox60, "groWeatherFdiTextBox60");
            this.groWeatherFdiTextBox60.BarometerOffset = 0;
            this.groWeatherFdiTextBox60.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox60.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox60.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox60.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox60.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox60, resources.GetString("groWeatherFdiTextBox60.Error"));
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier3.DataNibbleLength = 4;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier3.Description = "Hi Humidity";
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier3.Iof = null;
            fieldParameterSpecifier3.KeyName = null;
            fieldParameterSpecifier3.PipeOffsetReceive = 4;
            fieldParameterSpecifier3.PipeOffsetSend = 0;
            fieldParameterSpecifier3.RawData = null;
            fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox60.FieldParms.Add(fieldParameterSpecifier3);
            this.groWeatherFdiTextBox60.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox60, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox60.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox60, ((int)(resources.GetObject("groWeatherFdiTextBox60.IconPadding"))));
            this.groWeatherFdiTextBox60.IncludeInComm = true;
            this.groWeatherFdiTextBox60.IncludeInLoad = false;
            this.groWeatherFdiTextBox60.IncludeInStore = false;
            this.groWeatherFdiTextBox60.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox60.Name = "groWeatherFdiTextBox60";
            this.groWeatherFdiTextBox60.PipeByteCount = 0;
            this.groWeatherFdiTextBox60.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox60.PipeCrcLength = 0;
            this.groWeatherFdiTextBox60.PipeCrcStart = 0;
            this.groWeatherFdiTextBox60.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox60.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox60.PipeName = "wrHumidity";
            this.groWeatherFdiTextBox60.PipeQuery = null;
            this.groWeatherFdiTextBox60.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox60.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox60.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox60.PipeTimeOut = 0;
            this.groWeatherFdiTextBox60.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox60.PresentationMethod_WriteIn = "presentWeatherReachHumidity";
            this.groWeatherFdiTextBox60.RainClickFactor = 0;
            this.groWeatherFdiTextBox60.ReadOnly = true;
            this.groWeatherFdiTextBox60.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox60.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox60.TempOffset = 0;
            // 
            // groWeatherFdiTextBox61
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox61, "groWeatherFdiTextBox61");
            this.groWeatherFdiTextBox61.BarometerOffset = 0;
            this.groWeatherFdiTextBox61.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox61.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox61.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox61.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox61.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox61, resources.GetString("groWeatherFdiTextBox61.Error"));
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier4.DataNibbleLength = 4;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier4.Description = "Humidity";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = null;
            fieldParameterSpecifier4.PipeOffsetReceive = 2;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox61.FieldParms.Add(fieldParameterSpecifier4);
            this.groWeatherFdiTextBox61.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox61, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox61.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox61, ((int)(resources.GetObject("groWeatherFdiTextBox61.IconPadding"))));
            this.groWeatherFdiTextBox61.IncludeInComm = true;
            this.groWeatherFdiTextBox61.IncludeInLoad = false;
            this.groWeatherFdiTextBox61.IncludeInStore = false;
            this.groWeatherFdiTextBox61.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox61.Name = "groWeatherFdiTextBox61";
            this.groWeatherFdiTextBox61.PipeByteCount = 0;
            this.groWeatherFdiTextBox61.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox61.PipeCrcLength = 0;
            this.groWeatherFdiTextBox61.PipeCrcStart = 0;
            this.groWeatherFdiTextBox61.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox61.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox61.PipeName = "wrHumidity";
            this.groWeatherFdiTextBox61.PipeQuery = null;
            this.groWeatherFdiTextBox61.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox61.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox61.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox61.PipeTimeOut = 0;
            this.groWeatherFdiTextBox61.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox61.PresentationMethod_WriteIn = "presentWeatherReachHumidity";
            this.groWeatherFdiTextBox61.RainClickFactor = 0;
            this.groWeatherFdiTextBox61.ReadOnly = true;
            this.groWeatherFdiTextBox61.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox61.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox61.TempOffset = 0;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.errorProvider1.SetError(this.label49, resources.GetString("label49.Error"));
            this.errorProvider1.SetIconAlignment(this.label49, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label49.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label49, ((int)(resources.GetObject("label49.IconPadding"))));
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.errorProvider1.SetError(this.label50, resources.GetString("label50.Error"));
            this.errorProvider1.SetIconAlignment(this.label50, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label50.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label50, ((int)(resources.GetObject("label50.IconPadding"))));
            this.label50.Name = "label50";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.errorProvider1.SetError(this.label51, resources.GetString("label51.Error"));
            this.errorProvider1.SetIconAlignment(this.label51, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label51.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label51, ((int)(resources.GetObject("label51.IconPadding"))));
            this.label51.Name = "label51";
            // 
            // fdiTextBox13
            // 
            resources.ApplyResources(this.fdiTextBox13, "fdiTextBox13");
            this.fdiTextBox13.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.fdiTextBox13.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox13.CommSelection = CommHelpers.CommSelection.Enabled;
            this.errorProvider1.SetError(this.fdiTextBox13, resources.GetString("fdiTextBox13.Error"));
            fieldParameterSpecifier5.BlockId = 0;
            fieldParameterSpecifier5.BlockLength = 0;
            fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier5.DataNibbleLength = 0;
            fieldParameterSpecifier5.DataStartPosition = 0;
            fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.Header;
            fieldParameterSpecifier5.Description = "";
            fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.ASCII;
            fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier5.Iof = null;
            fieldParameterSpecifier5.KeyName = null;
            fieldParameterSpecifier5.PipeOffsetReceive = 0;
            fieldParameterSpecifier5.PipeOffsetSend = 0;
            fieldParameterSpecifier5.RawData = null;
            fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox13.FieldParms.Add(fieldParameterSpecifier5);
            this.errorProvider1.SetIconAlignment(this.fdiTextBox13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox13.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.fdiTextBox13, ((int)(resources.GetObject("fdiTextBox13.IconPadding"))));
            this.fdiTextBox13.IncludeInComm = true;
            this.fdiTextBox13.IncludeInLoad = false;
            this.fdiTextBox13.IncludeInStore = false;
            this.fdiTextBox13.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.fdiTextBox13.Name = "fdiTextBox13";
            this.fdiTextBox13.PipeByteCount = 12;
            this.fdiTextBox13.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox13.PipeCrcLength = 0;
            this.fdiTextBox13.PipeCrcStart = 0;
            this.fdiTextBox13.PipeCrcType = CommHelpers.PipeCrcType.TypeC;
            this.fdiTextBox13.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox13.PipeName = "wrHumidity";
            this.fdiTextBox13.PipeQuery = "";
            this.fdiTextBox13.PipeQueryRetry = 0;
            this.fdiTextBox13.PipeQueryType = CommHelpers.PipeQueryType.HeaderOnly;
            this.fdiTextBox13.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox13.PipeTimeOut = 10;
            this.fdiTextBox13.PresentationMethod = FieldDataItemLibrary.PresentationMethod.NotDisplayed;
            this.fdiTextBox13.PresentationMethod_WriteIn = null;
            this.fdiTextBox13.ReadOnly = true;
            this.fdiTextBox13.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.fdiTextBox13.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.groWeatherFdiTextBox50);
            this.groupBox2.Controls.Add(this.groWeatherFdiTextBox49);
            this.groupBox2.Controls.Add(this.groWeatherFdiTextBox51);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.fdiTextBox10);
            this.errorProvider1.SetError(this.groupBox2, resources.GetString("groupBox2.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox2.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox2, ((int)(resources.GetObject("groupBox2.IconPadding"))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groWeatherFdiTextBox50
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox50, "groWeatherFdiTextBox50");
            this.groWeatherFdiTextBox50.BarometerOffset = 0;
            this.groWeatherFdiTextBox50.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox50.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox50.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox50.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox50.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox50, resources.GetString("groWeatherFdiTextBox50.Error"));
            fieldParameterSpecifier6.BlockId = 0;
            fieldParameterSpecifier6.BlockLength = 0;
            fieldParameterSpecifier6.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier6.DataNibbleLength = 4;
            fieldParameterSpecifier6.DataStartPosition = 0;
            fieldParameterSpecifier6.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier6.Description = "Hi Wind";
            fieldParameterSpecifier6.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier6.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier6.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier6.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier6.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier6.Iof = null;
            fieldParameterSpecifier6.KeyName = null;
            fieldParameterSpecifier6.PipeOffsetReceive = 4;
            fieldParameterSpecifier6.PipeOffsetSend = 0;
            fieldParameterSpecifier6.RawData = null;
            fieldParameterSpecifier6.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox50.FieldParms.Add(fieldParameterSpecifier6);
            this.groWeatherFdiTextBox50.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox50, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox50.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox50, ((int)(resources.GetObject("groWeatherFdiTextBox50.IconPadding"))));
            this.groWeatherFdiTextBox50.IncludeInComm = true;
            this.groWeatherFdiTextBox50.IncludeInLoad = false;
            this.groWeatherFdiTextBox50.IncludeInStore = false;
            this.groWeatherFdiTextBox50.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox50.Name = "groWeatherFdiTextBox50";
            this.groWeatherFdiTextBox50.PipeByteCount = 0;
            this.groWeatherFdiTextBox50.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox50.PipeCrcLength = 0;
            this.groWeatherFdiTextBox50.PipeCrcStart = 0;
            this.groWeatherFdiTextBox50.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox50.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox50.PipeName = "wrWindSpeed";
            this.groWeatherFdiTextBox50.PipeQuery = null;
            this.groWeatherFdiTextBox50.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox50.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox50.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox50.PipeTimeOut = 0;
            this.groWeatherFdiTextBox50.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox50.PresentationMethod_WriteIn = "presentWeatherReachWindSpeed";
            this.groWeatherFdiTextBox50.RainClickFactor = 0;
            this.groWeatherFdiTextBox50.ReadOnly = true;
            this.groWeatherFdiTextBox50.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox50.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox50.TempOffset = 0;
            // 
            // groWeatherFdiTextBox49
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox49, "groWeatherFdiTextBox49");
            this.groWeatherFdiTextBox49.BarometerOffset = 0;
            this.groWeatherFdiTextBox49.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox49.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox49.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox49.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox49.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox49, resources.GetString("groWeatherFdiTextBox49.Error"));
            fieldParameterSpecifier7.BlockId = 0;
            fieldParameterSpecifier7.BlockLength = 0;
            fieldParameterSpecifier7.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier7.DataNibbleLength = 4;
            fieldParameterSpecifier7.DataStartPosition = 0;
            fieldParameterSpecifier7.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier7.Description = "Lo Wind";
            fieldParameterSpecifier7.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier7.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier7.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier7.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier7.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier7.Iof = null;
            fieldParameterSpecifier7.KeyName = null;
            fieldParameterSpecifier7.PipeOffsetReceive = 6;
            fieldParameterSpecifier7.PipeOffsetSend = 0;
            fieldParameterSpecifier7.RawData = null;
            fieldParameterSpecifier7.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox49.FieldParms.Add(fieldParameterSpecifier7);
            this.groWeatherFdiTextBox49.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox49, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox49.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox49, ((int)(resources.GetObject("groWeatherFdiTextBox49.IconPadding"))));
            this.groWeatherFdiTextBox49.IncludeInComm = true;
            this.groWeatherFdiTextBox49.IncludeInLoad = false;
            this.groWeatherFdiTextBox49.IncludeInStore = false;
            this.groWeatherFdiTextBox49.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox49.Name = "groWeatherFdiTextBox49";
            this.groWeatherFdiTextBox49.PipeByteCount = 0;
            this.groWeatherFdiTextBox49.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox49.PipeCrcLength = 0;
            this.groWeatherFdiTextBox49.PipeCrcStart = 0;
            this.groWeatherFdiTextBox49.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox49.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox49.PipeName = "wrWindSpeed";
            this.groWeatherFdiTextBox49.PipeQuery = null;
            this.groWeatherFdiTextBox49.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox49.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox49.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox49.PipeTimeOut = 0;
            this.groWeatherFdiTextBox49.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox49.PresentationMethod_WriteIn = "presentWeatherReachWindSpeed";
            this.groWeatherFdiTextBox49.RainClickFactor = 0;
            this.groWeatherFdiTextBox49.ReadOnly = true;
            this.groWeatherFdiTextBox49.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox49.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox49.TempOffset = 0;
            // 
            // groWeatherFdiTextBox51
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox51, "groWeatherFdiTextBox51");
            this.groWeatherFdiTextBox51.BarometerOffset = 0;
            this.groWeatherFdiTextBox51.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.groWeatherFdiTextBox51.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox51.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox51.CommSelection = CommHelpers.CommSelection.Enabled;
            this.groWeatherFdiTextBox51.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox51, resources.GetString("groWeatherFdiTextBox51.Error"));
            fieldParameterSpecifier8.BlockId = 0;
            fieldParameterSpecifier8.BlockLength = 0;
            fieldParameterSpecifier8.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier8.DataNibbleLength = 4;
            fieldParameterSpecifier8.DataStartPosition = 0;
            fieldParameterSpecifier8.DataType = CommHelpers.DataTypeConstant.FieldData;
            fieldParameterSpecifier8.Description = "Wind Speed";
            fieldParameterSpecifier8.Encoding1 = CommHelpers.ParameterEncoding.NEGATIVEDIVIDEBYTEN;
            fieldParameterSpecifier8.Encoding2 = CommHelpers.ParameterEncoding.PERCENTAGE;
            fieldParameterSpecifier8.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier8.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier8.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier8.Iof = null;
            fieldParameterSpecifier8.KeyName = null;
            fieldParameterSpecifier8.PipeOffsetReceive = 2;
            fieldParameterSpecifier8.PipeOffsetSend = 0;
            fieldParameterSpecifier8.RawData = null;
            fieldParameterSpecifier8.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox51.FieldParms.Add(fieldParameterSpecifier8);
            this.groWeatherFdiTextBox51.HumidityOffset = 0;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox51, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox51.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox51, ((int)(resources.GetObject("groWeatherFdiTextBox51.IconPadding"))));
            this.groWeatherFdiTextBox51.IncludeInComm = true;
            this.groWeatherFdiTextBox51.IncludeInLoad = false;
            this.groWeatherFdiTextBox51.IncludeInStore = false;
            this.groWeatherFdiTextBox51.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox51.Name = "groWeatherFdiTextBox51";
            this.groWeatherFdiTextBox51.PipeByteCount = 0;
            this.groWeatherFdiTextBox51.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox51.PipeCrcLength = 0;
            this.groWeatherFdiTextBox51.PipeCrcStart = 0;
            this.groWeatherFdiTextBox51.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox51.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox51.PipeName = "wrWindSpeed";
            this.groWeatherFdiTextBox51.PipeQuery = null;
            this.groWeatherFdiTextBox51.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox51.PipeQueryType = CommHelpers.PipeQueryType.Child;
            this.groWeatherFdiTextBox51.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox51.PipeTimeOut = 0;
            this.groWeatherFdiTextBox51.PresentationMethod = FieldDataItemLibrary.PresentationMethod.WritesIn;
            this.groWeatherFdiTextBox51.PresentationMethod_WriteIn = "presentWeatherReachWindSpeed";
            this.groWeatherFdiTextBox51.RainClickFactor = 0;
            this.groWeatherFdiTextBox51.ReadOnly = true;
            this.groWeatherFdiTextBox51.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.groWeatherFdiTextBox51.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.none;
            this.groWeatherFdiTextBox51.TempOffset = 0;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.errorProvider1.SetError(this.label42, resources.GetString("label42.Error"));
            this.errorProvider1.SetIconAlignment(this.label42, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label42.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label42, ((int)(resources.GetObject("label42.IconPadding"))));
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.errorProvider1.SetError(this.label43, resources.GetString("label43.Error"));
            this.errorProvider1.SetIconAlignment(this.label43, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label43.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label43, ((int)(resources.GetObject("label43.IconPadding"))));
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.errorProvider1.SetError(this.label44, resources.GetString("label44.Error"));
            this.errorProvider1.SetIconAlignment(this.label44, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label44.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label44, ((int)(resources.GetObject("label44.IconPadding"))));
            this.label44.Name = "label44";
            // 
            // fdiTextBox10
            // 
            resources.ApplyResources(this.fdiTextBox10, "fdiTextBox10");
            this.fdiTextBox10.BlockType = CommHelpers.BlockTypeInput.ReachHourHistory;
            this.fdiTextBox10.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox10.CommSelection = CommHelpers.CommSelection.Enabled;
            this.errorProvider1.SetError(this.fdiTextBox10, resources.GetString("fdiTextBox10.Error"));
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier9.DataNibbleLength = 0;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.Header;
            fieldParameterSpecifier9.Description = "";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.ASCII;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.NONE;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = null;
            fieldParameterSpecifier9.PipeOffsetReceive = 0;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox10.FieldParms.Add(fieldParameterSpecifier9);
            this.errorProvider1.SetIconAlignment(this.fdiTextBox10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox10.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.fdiTextBox10, ((int)(resources.GetObject("fdiTextBox10.IconPadding"))));
            this.fdiTextBox10.IncludeInComm = true;
            this.fdiTextBox10.IncludeInLoad = false;
            this.fdiTextBox10.IncludeInStore = false;
            this.fdiTextBox10.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.none;
            this.fdiTextBox10.Name = "fdiTextBox10";
            this.fdiTextBox10.PipeByteCount = 12;
            this.fdiTextBox10.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox10.PipeCrcLength = 0;
            this.fdiTextBox10.PipeCrcStart = 0;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
