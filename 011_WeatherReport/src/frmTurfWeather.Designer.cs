// -- FILE ------------------------------------------------------------------
// Name    : frmTurfWeather.Designer.cs
// Project : Greensmaster Tool
// Created : 09/17/2009
// --------------------------------------------------------------------------
#region Using directives

using System;
using FieldDataItemLibrary;
using CommHelpers;

#endregion

namespace WeatherReport
{
    partial class frmTurfWeather
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        // --------------------------------------------------------------------------
        /// <summary>
        /// designer initialize component
        /// </summary>
        // --------------------------------------------------------------------------
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTurfWeather));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier2 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 23);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier5 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier6 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier7 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier8 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier9 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier10 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier11 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier12 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 87);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier13 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier14 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier15 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier16 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier17 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier18 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier19 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier20 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier21 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier22 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier23 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier24 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier25 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 23);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier26 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier27 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier28 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier29 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier30 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier31 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier32 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier33 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier34 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier35 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier36 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 19);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier37 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier38 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 23);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier108 = new CommHelpers.FieldParameterSpecifier(1, 22, 0, 0, 0, 1);
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox40 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox27 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.fdiTextBox4 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox79 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label84 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox78 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label83 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox77 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label82 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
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
            this.fdiTextBox56 = new FieldDataItemLibrary.FdiTextBox();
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
            this.groupBox38 = new System.Windows.Forms.GroupBox();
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
            this.button42 = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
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
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox101 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiTextBox61 = new FieldDataItemLibrary.FdiTextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.groWeatherFdiTextBox97 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label103 = new System.Windows.Forms.Label();
            this.fdiTextBox58 = new FieldDataItemLibrary.FdiTextBox();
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
            this.groWeatherFdiTextBox82 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label87 = new System.Windows.Forms.Label();
            this.fdiTextBox42 = new FieldDataItemLibrary.FdiTextBox();
            this.button32 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.panel8 = new System.Windows.Forms.Panel();
            this.fdiTextBox41 = new FieldDataItemLibrary.FdiTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool();
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.tabControl3.SuspendLayout();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox34.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.panel8.SuspendLayout();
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
            this.tabPage12.Controls.Add(this.pictureBox1);
            this.tabPage12.Controls.Add(this.lblStation);
            this.tabPage12.Controls.Add(this.groupBox34);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblStation
            // 
            resources.ApplyResources(this.lblStation, "lblStation");
            this.lblStation.Name = "lblStation";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.groupBox42);
            this.groupBox34.Controls.Add(this.groupBox41);
            this.groupBox34.Controls.Add(this.groupBox40);
            this.groupBox34.Controls.Add(this.groupBox39);
            this.groupBox34.Controls.Add(this.fdiTextBox56);
            this.groupBox34.Controls.Add(this.groupBox37);
            this.groupBox34.Controls.Add(this.groupBox38);
            this.groupBox34.Controls.Add(this.button42);
            resources.ApplyResources(this.groupBox34, "groupBox34");
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.TabStop = false;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.label52);
            this.groupBox42.Controls.Add(this.groWeatherFdiTextBox40);
            this.groupBox42.Controls.Add(this.groWeatherFdiTextBox27);
            this.groupBox42.Controls.Add(this.label19);
            this.groupBox42.Controls.Add(this.fdiTextBox4);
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
            this.groWeatherFdiTextBox40.BarometerOffset = 0D;
            this.groWeatherFdiTextBox40.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox40.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox40.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox40.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox40.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier1.DataNibbleLength = 8;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier1.Description = "Battery";
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = null;
            fieldParameterSpecifier1.PipeOffsetReceive = 12;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox40.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier1});
            this.groWeatherFdiTextBox40.HumidityOffset = 0D;
            this.groWeatherFdiTextBox40.IncludeInComm = true;
            this.groWeatherFdiTextBox40.IncludeInLoad = false;
            this.groWeatherFdiTextBox40.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox40, "groWeatherFdiTextBox40");
            this.groWeatherFdiTextBox40.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox40.Name = "groWeatherFdiTextBox40";
            this.groWeatherFdiTextBox40.PipeByteCount = 0;
            this.groWeatherFdiTextBox40.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox40.PipeCrcLength = 0;
            this.groWeatherFdiTextBox40.PipeCrcStart = 0;
            this.groWeatherFdiTextBox40.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox40.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox40.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox40.PipeQuery = null;
            this.groWeatherFdiTextBox40.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox40.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox40.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox40.PipeTimeOut = 0;
            this.groWeatherFdiTextBox40.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox40.PresentationMethod_WriteIn = "presentCampbellVoltage";
            this.groWeatherFdiTextBox40.RainClickFactor = 0D;
            this.groWeatherFdiTextBox40.ReadOnly = true;
            this.groWeatherFdiTextBox40.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox40.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox40.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox27
            // 
            this.groWeatherFdiTextBox27.BarometerOffset = 0D;
            this.groWeatherFdiTextBox27.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox27.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox27.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox27.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier2.BlockId = 0;
            fieldParameterSpecifier2.BlockLength = 0;
            fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier2.DataNibbleLength = 0;
            fieldParameterSpecifier2.DataStartPosition = 0;
            fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.HexInt;
            fieldParameterSpecifier2.Description = "Station Time";
            fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Iof = null;
            fieldParameterSpecifier2.KeyName = null;
            fieldParameterSpecifier2.PipeOffsetReceive = 12;
            fieldParameterSpecifier2.PipeOffsetSend = 0;
            fieldParameterSpecifier2.RawData = null;
            fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox27.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier2});
            this.groWeatherFdiTextBox27.HumidityOffset = 0D;
            this.groWeatherFdiTextBox27.IncludeInComm = true;
            this.groWeatherFdiTextBox27.IncludeInLoad = false;
            this.groWeatherFdiTextBox27.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox27, "groWeatherFdiTextBox27");
            this.groWeatherFdiTextBox27.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox27.Name = "groWeatherFdiTextBox27";
            this.groWeatherFdiTextBox27.PipeByteCount = 0;
            this.groWeatherFdiTextBox27.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox27.PipeCrcLength = 0;
            this.groWeatherFdiTextBox27.PipeCrcStart = 0;
            this.groWeatherFdiTextBox27.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox27.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox27.PipeName = "whzCurrentTime";
            this.groWeatherFdiTextBox27.PipeQuery = null;
            this.groWeatherFdiTextBox27.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox27.PipeQueryType = CommHelpers.PipeQueryType.PipeResponse;
            this.groWeatherFdiTextBox27.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox27.PipeTimeOut = 0;
            this.groWeatherFdiTextBox27.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox27.PresentationMethod_WriteIn = "presentCampbellDate";
            this.groWeatherFdiTextBox27.RainClickFactor = 0D;
            this.groWeatherFdiTextBox27.ReadOnly = true;
            this.groWeatherFdiTextBox27.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox27.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox27.TempOffset = 0D;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // fdiTextBox4
            // 
            this.fdiTextBox4.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox4.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox4.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier3.DataNibbleLength = 0;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier3.Description = null;
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Iof = null;
            fieldParameterSpecifier3.KeyName = null;
            fieldParameterSpecifier3.PipeOffsetReceive = 0;
            fieldParameterSpecifier3.PipeOffsetSend = 0;
            fieldParameterSpecifier3.RawData = null;
            fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox4.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier3});
            this.fdiTextBox4.IncludeInComm = true;
            this.fdiTextBox4.IncludeInLoad = false;
            this.fdiTextBox4.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox4, "fdiTextBox4");
            this.fdiTextBox4.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox4.Name = "fdiTextBox4";
            this.fdiTextBox4.PipeByteCount = 255;
            this.fdiTextBox4.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.fdiTextBox4.PipeCrcLength = 0;
            this.fdiTextBox4.PipeCrcStart = 0;
            this.fdiTextBox4.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox4.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox4.PipeName = "whzCurrentTime";
            this.fdiTextBox4.PipeQuery = "";
            this.fdiTextBox4.PipeQueryRetry = 0;
            this.fdiTextBox4.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox4.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox4.PipeTimeOut = 4;
            this.fdiTextBox4.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox4.PresentationMethod_WriteIn = null;
            this.fdiTextBox4.ReadOnly = true;
            this.fdiTextBox4.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox4.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.groWeatherFdiTextBox79);
            this.groupBox41.Controls.Add(this.label84);
            this.groupBox41.Controls.Add(this.groWeatherFdiTextBox78);
            this.groupBox41.Controls.Add(this.label83);
            this.groupBox41.Controls.Add(this.groWeatherFdiTextBox77);
            this.groupBox41.Controls.Add(this.label82);
            resources.ApplyResources(this.groupBox41, "groupBox41");
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.TabStop = false;
            // 
            // groWeatherFdiTextBox79
            // 
            this.groWeatherFdiTextBox79.BarometerOffset = 0D;
            this.groWeatherFdiTextBox79.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox79.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox79.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox79.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox79.ConversionMethod = AppControls.ConversionMethod.PressurePsiToInceses;
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier4.DataNibbleLength = 8;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier4.Description = "Barometer";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = null;
            fieldParameterSpecifier4.PipeOffsetReceive = 28;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox79.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier4});
            this.groWeatherFdiTextBox79.HumidityOffset = 0D;
            this.groWeatherFdiTextBox79.IncludeInComm = true;
            this.groWeatherFdiTextBox79.IncludeInLoad = false;
            this.groWeatherFdiTextBox79.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox79, "groWeatherFdiTextBox79");
            this.groWeatherFdiTextBox79.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox79.Name = "groWeatherFdiTextBox79";
            this.groWeatherFdiTextBox79.PipeByteCount = 0;
            this.groWeatherFdiTextBox79.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox79.PipeCrcLength = 0;
            this.groWeatherFdiTextBox79.PipeCrcStart = 0;
            this.groWeatherFdiTextBox79.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox79.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox79.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox79.PipeQuery = null;
            this.groWeatherFdiTextBox79.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox79.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox79.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox79.PipeTimeOut = 0;
            this.groWeatherFdiTextBox79.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox79.PresentationMethod_WriteIn = "presentCampbellBarometerInInches";
            this.groWeatherFdiTextBox79.RainClickFactor = 0D;
            this.groWeatherFdiTextBox79.ReadOnly = true;
            this.groWeatherFdiTextBox79.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox79.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox79.TempOffset = 0D;
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // groWeatherFdiTextBox78
            // 
            this.groWeatherFdiTextBox78.BarometerOffset = 0D;
            this.groWeatherFdiTextBox78.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox78.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox78.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox78.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox78.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier5.BlockId = 0;
            fieldParameterSpecifier5.BlockLength = 0;
            fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier5.DataNibbleLength = 8;
            fieldParameterSpecifier5.DataStartPosition = 0;
            fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier5.Description = "Humidity";
            fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Iof = null;
            fieldParameterSpecifier5.KeyName = null;
            fieldParameterSpecifier5.PipeOffsetReceive = 24;
            fieldParameterSpecifier5.PipeOffsetSend = 0;
            fieldParameterSpecifier5.RawData = null;
            fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox78.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier5});
            this.groWeatherFdiTextBox78.HumidityOffset = 0D;
            this.groWeatherFdiTextBox78.IncludeInComm = true;
            this.groWeatherFdiTextBox78.IncludeInLoad = false;
            this.groWeatherFdiTextBox78.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox78, "groWeatherFdiTextBox78");
            this.groWeatherFdiTextBox78.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox78.Name = "groWeatherFdiTextBox78";
            this.groWeatherFdiTextBox78.PipeByteCount = 0;
            this.groWeatherFdiTextBox78.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox78.PipeCrcLength = 0;
            this.groWeatherFdiTextBox78.PipeCrcStart = 0;
            this.groWeatherFdiTextBox78.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox78.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox78.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox78.PipeQuery = null;
            this.groWeatherFdiTextBox78.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox78.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox78.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox78.PipeTimeOut = 0;
            this.groWeatherFdiTextBox78.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox78.PresentationMethod_WriteIn = "presentCampbellHumidity";
            this.groWeatherFdiTextBox78.RainClickFactor = 0D;
            this.groWeatherFdiTextBox78.ReadOnly = true;
            this.groWeatherFdiTextBox78.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox78.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox78.TempOffset = 0D;
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // groWeatherFdiTextBox77
            // 
            this.groWeatherFdiTextBox77.BarometerOffset = 0D;
            this.groWeatherFdiTextBox77.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox77.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox77.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox77.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox77.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier6.BlockId = 0;
            fieldParameterSpecifier6.BlockLength = 0;
            fieldParameterSpecifier6.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier6.DataNibbleLength = 8;
            fieldParameterSpecifier6.DataStartPosition = 0;
            fieldParameterSpecifier6.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier6.Description = "Solar";
            fieldParameterSpecifier6.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier6.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier6.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier6.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Iof = null;
            fieldParameterSpecifier6.KeyName = null;
            fieldParameterSpecifier6.PipeOffsetReceive = 16;
            fieldParameterSpecifier6.PipeOffsetSend = 0;
            fieldParameterSpecifier6.RawData = null;
            fieldParameterSpecifier6.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox77.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier6});
            this.groWeatherFdiTextBox77.HumidityOffset = 0D;
            this.groWeatherFdiTextBox77.IncludeInComm = true;
            this.groWeatherFdiTextBox77.IncludeInLoad = false;
            this.groWeatherFdiTextBox77.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox77, "groWeatherFdiTextBox77");
            this.groWeatherFdiTextBox77.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox77.Name = "groWeatherFdiTextBox77";
            this.groWeatherFdiTextBox77.PipeByteCount = 0;
            this.groWeatherFdiTextBox77.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox77.PipeCrcLength = 0;
            this.groWeatherFdiTextBox77.PipeCrcStart = 0;
            this.groWeatherFdiTextBox77.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox77.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox77.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox77.PipeQuery = null;
            this.groWeatherFdiTextBox77.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox77.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox77.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox77.PipeTimeOut = 0;
            this.groWeatherFdiTextBox77.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox77.PresentationMethod_WriteIn = "presentCampbellSolarRad";
            this.groWeatherFdiTextBox77.RainClickFactor = 0D;
            this.groWeatherFdiTextBox77.ReadOnly = true;
            this.groWeatherFdiTextBox77.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox77.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox77.TempOffset = 0D;
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.groWeatherFdiTextBox80);
            this.groupBox40.Controls.Add(this.label85);
            this.groupBox40.Controls.Add(this.groWeatherFdiTextBox81);
            this.groupBox40.Controls.Add(this.label86);
            resources.ApplyResources(this.groupBox40, "groupBox40");
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.TabStop = false;
            // 
            // groWeatherFdiTextBox80
            // 
            this.groWeatherFdiTextBox80.BarometerOffset = 0D;
            this.groWeatherFdiTextBox80.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox80.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox80.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox80.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox80.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier7.BlockId = 0;
            fieldParameterSpecifier7.BlockLength = 0;
            fieldParameterSpecifier7.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier7.DataNibbleLength = 8;
            fieldParameterSpecifier7.DataStartPosition = 0;
            fieldParameterSpecifier7.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier7.Description = "Wind Direction";
            fieldParameterSpecifier7.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier7.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier7.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier7.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Iof = null;
            fieldParameterSpecifier7.KeyName = null;
            fieldParameterSpecifier7.PipeOffsetReceive = 36;
            fieldParameterSpecifier7.PipeOffsetSend = 0;
            fieldParameterSpecifier7.RawData = null;
            fieldParameterSpecifier7.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox80.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier7});
            this.groWeatherFdiTextBox80.HumidityOffset = 0D;
            this.groWeatherFdiTextBox80.IncludeInComm = true;
            this.groWeatherFdiTextBox80.IncludeInLoad = false;
            this.groWeatherFdiTextBox80.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox80, "groWeatherFdiTextBox80");
            this.groWeatherFdiTextBox80.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox80.Name = "groWeatherFdiTextBox80";
            this.groWeatherFdiTextBox80.PipeByteCount = 0;
            this.groWeatherFdiTextBox80.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox80.PipeCrcLength = 0;
            this.groWeatherFdiTextBox80.PipeCrcStart = 0;
            this.groWeatherFdiTextBox80.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox80.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox80.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox80.PipeQuery = null;
            this.groWeatherFdiTextBox80.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox80.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox80.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox80.PipeTimeOut = 0;
            this.groWeatherFdiTextBox80.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox80.PresentationMethod_WriteIn = "presentCampbellWindDirection";
            this.groWeatherFdiTextBox80.RainClickFactor = 0D;
            this.groWeatherFdiTextBox80.ReadOnly = true;
            this.groWeatherFdiTextBox80.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox80.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox80.TempOffset = 0D;
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // groWeatherFdiTextBox81
            // 
            this.groWeatherFdiTextBox81.BarometerOffset = 0D;
            this.groWeatherFdiTextBox81.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox81.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox81.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox81.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox81.ConversionMethod = AppControls.ConversionMethod.SpeedMetersPerSecToKnots;
            fieldParameterSpecifier8.BlockId = 0;
            fieldParameterSpecifier8.BlockLength = 0;
            fieldParameterSpecifier8.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier8.DataNibbleLength = 8;
            fieldParameterSpecifier8.DataStartPosition = 0;
            fieldParameterSpecifier8.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier8.Description = "Wind Speed";
            fieldParameterSpecifier8.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier8.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier8.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier8.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Iof = null;
            fieldParameterSpecifier8.KeyName = null;
            fieldParameterSpecifier8.PipeOffsetReceive = 32;
            fieldParameterSpecifier8.PipeOffsetSend = 0;
            fieldParameterSpecifier8.RawData = null;
            fieldParameterSpecifier8.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox81.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier8});
            this.groWeatherFdiTextBox81.HumidityOffset = 0D;
            this.groWeatherFdiTextBox81.IncludeInComm = true;
            this.groWeatherFdiTextBox81.IncludeInLoad = false;
            this.groWeatherFdiTextBox81.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox81, "groWeatherFdiTextBox81");
            this.groWeatherFdiTextBox81.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox81.Name = "groWeatherFdiTextBox81";
            this.groWeatherFdiTextBox81.PipeByteCount = 0;
            this.groWeatherFdiTextBox81.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox81.PipeCrcLength = 0;
            this.groWeatherFdiTextBox81.PipeCrcStart = 0;
            this.groWeatherFdiTextBox81.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox81.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox81.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox81.PipeQuery = null;
            this.groWeatherFdiTextBox81.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox81.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox81.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox81.PipeTimeOut = 0;
            this.groWeatherFdiTextBox81.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox81.PresentationMethod_WriteIn = "presentCampbellWindSpeedFromMetersPerSecBase";
            this.groWeatherFdiTextBox81.RainClickFactor = 0D;
            this.groWeatherFdiTextBox81.ReadOnly = true;
            this.groWeatherFdiTextBox81.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox81.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox81.TempOffset = 0D;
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
            this.groWeatherFdiTextBox87.BarometerOffset = 0D;
            this.groWeatherFdiTextBox87.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox87.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox87.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox87.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox87.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier9.DataNibbleLength = 8;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier9.Description = "ET - Since Top of Hour";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = null;
            fieldParameterSpecifier9.PipeOffsetReceive = 56;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox87.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier9});
            this.groWeatherFdiTextBox87.HumidityOffset = 0D;
            this.groWeatherFdiTextBox87.IncludeInComm = true;
            this.groWeatherFdiTextBox87.IncludeInLoad = false;
            this.groWeatherFdiTextBox87.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox87, "groWeatherFdiTextBox87");
            this.groWeatherFdiTextBox87.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox87.Name = "groWeatherFdiTextBox87";
            this.groWeatherFdiTextBox87.PipeByteCount = 0;
            this.groWeatherFdiTextBox87.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox87.PipeCrcLength = 0;
            this.groWeatherFdiTextBox87.PipeCrcStart = 0;
            this.groWeatherFdiTextBox87.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox87.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox87.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox87.PipeQuery = null;
            this.groWeatherFdiTextBox87.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox87.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox87.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox87.PipeTimeOut = 0;
            this.groWeatherFdiTextBox87.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox87.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.groWeatherFdiTextBox87.RainClickFactor = 0D;
            this.groWeatherFdiTextBox87.ReadOnly = true;
            this.groWeatherFdiTextBox87.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox87.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox87.TempOffset = 0D;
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
            this.tbEtValue.BarometerOffset = 0D;
            this.tbEtValue.BlockType = CommHelpers.BlockTypeInput.Default;
            this.tbEtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbEtValue.CommAction = CommHelpers.CommAction.Transmit;
            this.tbEtValue.CommSelection = CommHelpers.CommSelection.NoChange;
            this.tbEtValue.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier10.DataNibbleLength = 8;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier10.Description = "ET - Yesterday";
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = null;
            fieldParameterSpecifier10.PipeOffsetReceive = 64;
            fieldParameterSpecifier10.PipeOffsetSend = 0;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.tbEtValue.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier10});
            this.tbEtValue.HumidityOffset = 0D;
            this.tbEtValue.IncludeInComm = true;
            this.tbEtValue.IncludeInLoad = false;
            this.tbEtValue.IncludeInStore = false;
            resources.ApplyResources(this.tbEtValue, "tbEtValue");
            this.tbEtValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbEtValue.Name = "tbEtValue";
            this.tbEtValue.PipeByteCount = 0;
            this.tbEtValue.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.tbEtValue.PipeCrcLength = 0;
            this.tbEtValue.PipeCrcStart = 0;
            this.tbEtValue.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.tbEtValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.tbEtValue.PipeName = "whMeasArray";
            this.tbEtValue.PipeQuery = null;
            this.tbEtValue.PipeQueryRetry = 0;
            this.tbEtValue.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.tbEtValue.PipeResponseValidationMethod = null;
            this.tbEtValue.PipeTimeOut = 0;
            this.tbEtValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.tbEtValue.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.tbEtValue.RainClickFactor = 0D;
            this.tbEtValue.ReadOnly = true;
            this.tbEtValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbEtValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.tbEtValue.TempOffset = 0D;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // groWeatherFdiTextBox100
            // 
            this.groWeatherFdiTextBox100.BarometerOffset = 0D;
            this.groWeatherFdiTextBox100.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox100.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox100.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox100.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox100.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier11.DataNibbleLength = 8;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier11.Description = "ET - Day";
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = null;
            fieldParameterSpecifier11.PipeOffsetReceive = 60;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox100.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier11});
            this.groWeatherFdiTextBox100.HumidityOffset = 0D;
            this.groWeatherFdiTextBox100.IncludeInComm = true;
            this.groWeatherFdiTextBox100.IncludeInLoad = false;
            this.groWeatherFdiTextBox100.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox100, "groWeatherFdiTextBox100");
            this.groWeatherFdiTextBox100.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox100.Name = "groWeatherFdiTextBox100";
            this.groWeatherFdiTextBox100.PipeByteCount = 0;
            this.groWeatherFdiTextBox100.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox100.PipeCrcLength = 0;
            this.groWeatherFdiTextBox100.PipeCrcStart = 0;
            this.groWeatherFdiTextBox100.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox100.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox100.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox100.PipeQuery = null;
            this.groWeatherFdiTextBox100.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox100.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox100.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox100.PipeTimeOut = 0;
            this.groWeatherFdiTextBox100.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox100.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.groWeatherFdiTextBox100.RainClickFactor = 0D;
            this.groWeatherFdiTextBox100.ReadOnly = true;
            this.groWeatherFdiTextBox100.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox100.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox100.TempOffset = 0D;
            // 
            // fdiTextBox56
            // 
            this.fdiTextBox56.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox56.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox56.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier12.DataNibbleLength = 0;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier12.Description = null;
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = null;
            fieldParameterSpecifier12.PipeOffsetReceive = 0;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox56.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier12});
            this.fdiTextBox56.IncludeInComm = true;
            this.fdiTextBox56.IncludeInLoad = false;
            this.fdiTextBox56.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox56, "fdiTextBox56");
            this.fdiTextBox56.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox56.Name = "fdiTextBox56";
            this.fdiTextBox56.PipeByteCount = 255;
            this.fdiTextBox56.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.fdiTextBox56.PipeCrcLength = 0;
            this.fdiTextBox56.PipeCrcStart = 0;
            this.fdiTextBox56.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox56.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox56.PipeName = "whMeasArray";
            this.fdiTextBox56.PipeQuery = "";
            this.fdiTextBox56.PipeQueryRetry = 2;
            this.fdiTextBox56.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox56.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox56.PipeTimeOut = 10;
            this.fdiTextBox56.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox56.PresentationMethod_WriteIn = null;
            this.fdiTextBox56.ReadOnly = true;
            this.fdiTextBox56.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox56.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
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
            this.tbRainValue.BarometerOffset = 0D;
            this.tbRainValue.BlockType = CommHelpers.BlockTypeInput.Default;
            this.tbRainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRainValue.CommAction = CommHelpers.CommAction.Transmit;
            this.tbRainValue.CommSelection = CommHelpers.CommSelection.NoChange;
            this.tbRainValue.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier13.BlockId = 0;
            fieldParameterSpecifier13.BlockLength = 0;
            fieldParameterSpecifier13.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier13.DataNibbleLength = 8;
            fieldParameterSpecifier13.DataStartPosition = 0;
            fieldParameterSpecifier13.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier13.Description = "Rain - Yesterday";
            fieldParameterSpecifier13.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier13.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier13.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier13.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Iof = null;
            fieldParameterSpecifier13.KeyName = null;
            fieldParameterSpecifier13.PipeOffsetReceive = 52;
            fieldParameterSpecifier13.PipeOffsetSend = 0;
            fieldParameterSpecifier13.RawData = null;
            fieldParameterSpecifier13.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.tbRainValue.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier13});
            this.tbRainValue.HumidityOffset = 0D;
            this.tbRainValue.IncludeInComm = true;
            this.tbRainValue.IncludeInLoad = false;
            this.tbRainValue.IncludeInStore = false;
            resources.ApplyResources(this.tbRainValue, "tbRainValue");
            this.tbRainValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbRainValue.Name = "tbRainValue";
            this.tbRainValue.PipeByteCount = 0;
            this.tbRainValue.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.tbRainValue.PipeCrcLength = 0;
            this.tbRainValue.PipeCrcStart = 0;
            this.tbRainValue.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.tbRainValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.tbRainValue.PipeName = "whMeasArray";
            this.tbRainValue.PipeQuery = null;
            this.tbRainValue.PipeQueryRetry = 0;
            this.tbRainValue.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.tbRainValue.PipeResponseValidationMethod = null;
            this.tbRainValue.PipeTimeOut = 0;
            this.tbRainValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.tbRainValue.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.tbRainValue.RainClickFactor = 0D;
            this.tbRainValue.ReadOnly = true;
            this.tbRainValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbRainValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.tbRainValue.TempOffset = 0D;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // groWeatherFdiTextBox92
            // 
            this.groWeatherFdiTextBox92.BarometerOffset = 0D;
            this.groWeatherFdiTextBox92.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox92.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox92.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox92.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox92.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier14.BlockId = 0;
            fieldParameterSpecifier14.BlockLength = 0;
            fieldParameterSpecifier14.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier14.DataNibbleLength = 8;
            fieldParameterSpecifier14.DataStartPosition = 0;
            fieldParameterSpecifier14.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier14.Description = "Rain - Day";
            fieldParameterSpecifier14.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier14.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier14.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier14.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Iof = null;
            fieldParameterSpecifier14.KeyName = null;
            fieldParameterSpecifier14.PipeOffsetReceive = 48;
            fieldParameterSpecifier14.PipeOffsetSend = 0;
            fieldParameterSpecifier14.RawData = null;
            fieldParameterSpecifier14.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox92.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier14});
            this.groWeatherFdiTextBox92.HumidityOffset = 0D;
            this.groWeatherFdiTextBox92.IncludeInComm = true;
            this.groWeatherFdiTextBox92.IncludeInLoad = false;
            this.groWeatherFdiTextBox92.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox92, "groWeatherFdiTextBox92");
            this.groWeatherFdiTextBox92.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox92.Name = "groWeatherFdiTextBox92";
            this.groWeatherFdiTextBox92.PipeByteCount = 0;
            this.groWeatherFdiTextBox92.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox92.PipeCrcLength = 0;
            this.groWeatherFdiTextBox92.PipeCrcStart = 0;
            this.groWeatherFdiTextBox92.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox92.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox92.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox92.PipeQuery = null;
            this.groWeatherFdiTextBox92.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox92.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox92.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox92.PipeTimeOut = 0;
            this.groWeatherFdiTextBox92.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox92.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.groWeatherFdiTextBox92.RainClickFactor = 0D;
            this.groWeatherFdiTextBox92.ReadOnly = true;
            this.groWeatherFdiTextBox92.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox92.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox92.TempOffset = 0D;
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
            this.groWeatherFdiTextBox91.BarometerOffset = 0D;
            this.groWeatherFdiTextBox91.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox91.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox91.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox91.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox91.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier15.BlockId = 0;
            fieldParameterSpecifier15.BlockLength = 0;
            fieldParameterSpecifier15.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier15.DataNibbleLength = 8;
            fieldParameterSpecifier15.DataStartPosition = 0;
            fieldParameterSpecifier15.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier15.Description = "Rain - Since Top of Hour";
            fieldParameterSpecifier15.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier15.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier15.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier15.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Iof = null;
            fieldParameterSpecifier15.KeyName = null;
            fieldParameterSpecifier15.PipeOffsetReceive = 44;
            fieldParameterSpecifier15.PipeOffsetSend = 0;
            fieldParameterSpecifier15.RawData = null;
            fieldParameterSpecifier15.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox91.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier15});
            this.groWeatherFdiTextBox91.HumidityOffset = 0D;
            this.groWeatherFdiTextBox91.IncludeInComm = true;
            this.groWeatherFdiTextBox91.IncludeInLoad = false;
            this.groWeatherFdiTextBox91.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox91, "groWeatherFdiTextBox91");
            this.groWeatherFdiTextBox91.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox91.Name = "groWeatherFdiTextBox91";
            this.groWeatherFdiTextBox91.PipeByteCount = 0;
            this.groWeatherFdiTextBox91.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox91.PipeCrcLength = 0;
            this.groWeatherFdiTextBox91.PipeCrcStart = 0;
            this.groWeatherFdiTextBox91.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox91.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox91.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox91.PipeQuery = null;
            this.groWeatherFdiTextBox91.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox91.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox91.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox91.PipeTimeOut = 0;
            this.groWeatherFdiTextBox91.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox91.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.groWeatherFdiTextBox91.RainClickFactor = 0D;
            this.groWeatherFdiTextBox91.ReadOnly = true;
            this.groWeatherFdiTextBox91.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox91.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox91.TempOffset = 0D;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.ImageList = this.imageList1;
            this.label91.Name = "label91";
            // 
            // groWeatherFdiTextBox86
            // 
            this.groWeatherFdiTextBox86.BarometerOffset = 0D;
            this.groWeatherFdiTextBox86.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox86.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox86.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox86.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox86.ConversionMethod = AppControls.ConversionMethod.RainMillimetersToInches;
            fieldParameterSpecifier16.BlockId = 0;
            fieldParameterSpecifier16.BlockLength = 0;
            fieldParameterSpecifier16.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier16.DataNibbleLength = 8;
            fieldParameterSpecifier16.DataStartPosition = 0;
            fieldParameterSpecifier16.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier16.Description = "Rain - Past 10 Sec";
            fieldParameterSpecifier16.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier16.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier16.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier16.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Iof = null;
            fieldParameterSpecifier16.KeyName = null;
            fieldParameterSpecifier16.PipeOffsetReceive = 40;
            fieldParameterSpecifier16.PipeOffsetSend = 0;
            fieldParameterSpecifier16.RawData = null;
            fieldParameterSpecifier16.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox86.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier16});
            this.groWeatherFdiTextBox86.HumidityOffset = 0D;
            this.groWeatherFdiTextBox86.IncludeInComm = true;
            this.groWeatherFdiTextBox86.IncludeInLoad = false;
            this.groWeatherFdiTextBox86.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox86, "groWeatherFdiTextBox86");
            this.groWeatherFdiTextBox86.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox86.Name = "groWeatherFdiTextBox86";
            this.groWeatherFdiTextBox86.PipeByteCount = 0;
            this.groWeatherFdiTextBox86.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox86.PipeCrcLength = 0;
            this.groWeatherFdiTextBox86.PipeCrcStart = 0;
            this.groWeatherFdiTextBox86.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox86.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox86.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox86.PipeQuery = null;
            this.groWeatherFdiTextBox86.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox86.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox86.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox86.PipeTimeOut = 0;
            this.groWeatherFdiTextBox86.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox86.PresentationMethod_WriteIn = "presentCampbellTotalRainOrETFromMMBase";
            this.groWeatherFdiTextBox86.RainClickFactor = 0D;
            this.groWeatherFdiTextBox86.ReadOnly = true;
            this.groWeatherFdiTextBox86.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox86.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox86.TempOffset = 0D;
            // 
            // groupBox38
            // 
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
            // groWeatherFdiTextBox76
            // 
            this.groWeatherFdiTextBox76.BarometerOffset = 0D;
            this.groWeatherFdiTextBox76.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox76.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox76.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox76.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox76.ConversionMethod = AppControls.ConversionMethod.TempCelciusToFahrenheit;
            fieldParameterSpecifier17.BlockId = 0;
            fieldParameterSpecifier17.BlockLength = 0;
            fieldParameterSpecifier17.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier17.DataNibbleLength = 8;
            fieldParameterSpecifier17.DataStartPosition = 0;
            fieldParameterSpecifier17.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier17.Description = "Temp";
            fieldParameterSpecifier17.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier17.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier17.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier17.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Iof = null;
            fieldParameterSpecifier17.KeyName = null;
            fieldParameterSpecifier17.PipeOffsetReceive = 20;
            fieldParameterSpecifier17.PipeOffsetSend = 0;
            fieldParameterSpecifier17.RawData = null;
            fieldParameterSpecifier17.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox76.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier17});
            this.groWeatherFdiTextBox76.HumidityOffset = 0D;
            this.groWeatherFdiTextBox76.IncludeInComm = true;
            this.groWeatherFdiTextBox76.IncludeInLoad = false;
            this.groWeatherFdiTextBox76.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox76, "groWeatherFdiTextBox76");
            this.groWeatherFdiTextBox76.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox76.Name = "groWeatherFdiTextBox76";
            this.groWeatherFdiTextBox76.PipeByteCount = 0;
            this.groWeatherFdiTextBox76.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox76.PipeCrcLength = 0;
            this.groWeatherFdiTextBox76.PipeCrcStart = 0;
            this.groWeatherFdiTextBox76.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox76.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox76.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox76.PipeQuery = null;
            this.groWeatherFdiTextBox76.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox76.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox76.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox76.PipeTimeOut = 0;
            this.groWeatherFdiTextBox76.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox76.PresentationMethod_WriteIn = "presentCampbellTempFromCelciusBase";
            this.groWeatherFdiTextBox76.RainClickFactor = 0D;
            this.groWeatherFdiTextBox76.ReadOnly = true;
            this.groWeatherFdiTextBox76.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox76.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox76.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox98
            // 
            this.groWeatherFdiTextBox98.BarometerOffset = 0D;
            this.groWeatherFdiTextBox98.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox98.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox98.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox98.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox98.ConversionMethod = AppControls.ConversionMethod.TempCelciusToFahrenheit;
            fieldParameterSpecifier18.BlockId = 0;
            fieldParameterSpecifier18.BlockLength = 0;
            fieldParameterSpecifier18.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier18.DataNibbleLength = 8;
            fieldParameterSpecifier18.DataStartPosition = 0;
            fieldParameterSpecifier18.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier18.Description = "Lo Temp Yesterday";
            fieldParameterSpecifier18.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier18.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier18.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier18.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Iof = null;
            fieldParameterSpecifier18.KeyName = null;
            fieldParameterSpecifier18.PipeOffsetReceive = 80;
            fieldParameterSpecifier18.PipeOffsetSend = 0;
            fieldParameterSpecifier18.RawData = null;
            fieldParameterSpecifier18.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox98.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier18});
            this.groWeatherFdiTextBox98.HumidityOffset = 0D;
            this.groWeatherFdiTextBox98.IncludeInComm = true;
            this.groWeatherFdiTextBox98.IncludeInLoad = false;
            this.groWeatherFdiTextBox98.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox98, "groWeatherFdiTextBox98");
            this.groWeatherFdiTextBox98.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox98.Name = "groWeatherFdiTextBox98";
            this.groWeatherFdiTextBox98.PipeByteCount = 0;
            this.groWeatherFdiTextBox98.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox98.PipeCrcLength = 0;
            this.groWeatherFdiTextBox98.PipeCrcStart = 0;
            this.groWeatherFdiTextBox98.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox98.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox98.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox98.PipeQuery = null;
            this.groWeatherFdiTextBox98.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox98.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox98.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox98.PipeTimeOut = 0;
            this.groWeatherFdiTextBox98.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox98.PresentationMethod_WriteIn = "presentCampbellTempFromCelciusBase";
            this.groWeatherFdiTextBox98.RainClickFactor = 0D;
            this.groWeatherFdiTextBox98.ReadOnly = true;
            this.groWeatherFdiTextBox98.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox98.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox98.TempOffset = 0D;
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // groWeatherFdiTextBox94
            // 
            this.groWeatherFdiTextBox94.BarometerOffset = 0D;
            this.groWeatherFdiTextBox94.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox94.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox94.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox94.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox94.ConversionMethod = AppControls.ConversionMethod.TempCelciusToFahrenheit;
            fieldParameterSpecifier19.BlockId = 0;
            fieldParameterSpecifier19.BlockLength = 0;
            fieldParameterSpecifier19.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier19.DataNibbleLength = 8;
            fieldParameterSpecifier19.DataStartPosition = 0;
            fieldParameterSpecifier19.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier19.Description = "Hi Temp Yesterday";
            fieldParameterSpecifier19.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier19.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier19.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier19.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Iof = null;
            fieldParameterSpecifier19.KeyName = null;
            fieldParameterSpecifier19.PipeOffsetReceive = 76;
            fieldParameterSpecifier19.PipeOffsetSend = 0;
            fieldParameterSpecifier19.RawData = null;
            fieldParameterSpecifier19.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox94.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier19});
            this.groWeatherFdiTextBox94.HumidityOffset = 0D;
            this.groWeatherFdiTextBox94.IncludeInComm = true;
            this.groWeatherFdiTextBox94.IncludeInLoad = false;
            this.groWeatherFdiTextBox94.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox94, "groWeatherFdiTextBox94");
            this.groWeatherFdiTextBox94.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox94.Name = "groWeatherFdiTextBox94";
            this.groWeatherFdiTextBox94.PipeByteCount = 0;
            this.groWeatherFdiTextBox94.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox94.PipeCrcLength = 0;
            this.groWeatherFdiTextBox94.PipeCrcStart = 0;
            this.groWeatherFdiTextBox94.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox94.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox94.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox94.PipeQuery = null;
            this.groWeatherFdiTextBox94.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox94.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox94.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox94.PipeTimeOut = 0;
            this.groWeatherFdiTextBox94.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox94.PresentationMethod_WriteIn = "presentCampbellTempFromCelciusBase";
            this.groWeatherFdiTextBox94.RainClickFactor = 0D;
            this.groWeatherFdiTextBox94.ReadOnly = true;
            this.groWeatherFdiTextBox94.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox94.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox94.TempOffset = 0D;
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // groWeatherFdiTextBox95
            // 
            this.groWeatherFdiTextBox95.BarometerOffset = 0D;
            this.groWeatherFdiTextBox95.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox95.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox95.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox95.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox95.ConversionMethod = AppControls.ConversionMethod.TempCelciusToFahrenheit;
            fieldParameterSpecifier20.BlockId = 0;
            fieldParameterSpecifier20.BlockLength = 0;
            fieldParameterSpecifier20.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier20.DataNibbleLength = 8;
            fieldParameterSpecifier20.DataStartPosition = 0;
            fieldParameterSpecifier20.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier20.Description = "Lo Temp";
            fieldParameterSpecifier20.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier20.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier20.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier20.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier20.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier20.Iof = null;
            fieldParameterSpecifier20.KeyName = null;
            fieldParameterSpecifier20.PipeOffsetReceive = 72;
            fieldParameterSpecifier20.PipeOffsetSend = 0;
            fieldParameterSpecifier20.RawData = null;
            fieldParameterSpecifier20.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox95.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier20});
            this.groWeatherFdiTextBox95.HumidityOffset = 0D;
            this.groWeatherFdiTextBox95.IncludeInComm = true;
            this.groWeatherFdiTextBox95.IncludeInLoad = false;
            this.groWeatherFdiTextBox95.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox95, "groWeatherFdiTextBox95");
            this.groWeatherFdiTextBox95.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox95.Name = "groWeatherFdiTextBox95";
            this.groWeatherFdiTextBox95.PipeByteCount = 0;
            this.groWeatherFdiTextBox95.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox95.PipeCrcLength = 0;
            this.groWeatherFdiTextBox95.PipeCrcStart = 0;
            this.groWeatherFdiTextBox95.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox95.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox95.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox95.PipeQuery = null;
            this.groWeatherFdiTextBox95.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox95.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox95.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox95.PipeTimeOut = 0;
            this.groWeatherFdiTextBox95.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox95.PresentationMethod_WriteIn = "presentCampbellTempFromCelciusBase";
            this.groWeatherFdiTextBox95.RainClickFactor = 0D;
            this.groWeatherFdiTextBox95.ReadOnly = true;
            this.groWeatherFdiTextBox95.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox95.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox95.TempOffset = 0D;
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
            this.groWeatherFdiTextBox96.BarometerOffset = 0D;
            this.groWeatherFdiTextBox96.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox96.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox96.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox96.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox96.ConversionMethod = AppControls.ConversionMethod.TempCelciusToFahrenheit;
            fieldParameterSpecifier21.BlockId = 0;
            fieldParameterSpecifier21.BlockLength = 0;
            fieldParameterSpecifier21.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier21.DataNibbleLength = 8;
            fieldParameterSpecifier21.DataStartPosition = 0;
            fieldParameterSpecifier21.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier21.Description = "Hi Temp";
            fieldParameterSpecifier21.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier21.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier21.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier21.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Iof = null;
            fieldParameterSpecifier21.KeyName = null;
            fieldParameterSpecifier21.PipeOffsetReceive = 68;
            fieldParameterSpecifier21.PipeOffsetSend = 0;
            fieldParameterSpecifier21.RawData = null;
            fieldParameterSpecifier21.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox96.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier21});
            this.groWeatherFdiTextBox96.HumidityOffset = 0D;
            this.groWeatherFdiTextBox96.IncludeInComm = true;
            this.groWeatherFdiTextBox96.IncludeInLoad = false;
            this.groWeatherFdiTextBox96.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox96, "groWeatherFdiTextBox96");
            this.groWeatherFdiTextBox96.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox96.Name = "groWeatherFdiTextBox96";
            this.groWeatherFdiTextBox96.PipeByteCount = 0;
            this.groWeatherFdiTextBox96.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.groWeatherFdiTextBox96.PipeCrcLength = 0;
            this.groWeatherFdiTextBox96.PipeCrcStart = 0;
            this.groWeatherFdiTextBox96.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox96.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox96.PipeName = "whMeasArray";
            this.groWeatherFdiTextBox96.PipeQuery = null;
            this.groWeatherFdiTextBox96.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox96.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox96.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox96.PipeTimeOut = 0;
            this.groWeatherFdiTextBox96.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox96.PresentationMethod_WriteIn = "presentCampbellTempFromCelciusBase";
            this.groWeatherFdiTextBox96.RainClickFactor = 0D;
            this.groWeatherFdiTextBox96.ReadOnly = true;
            this.groWeatherFdiTextBox96.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox96.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox96.TempOffset = 0D;
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // button42
            // 
            resources.ApplyResources(this.button42, "button42");
            this.button42.Name = "button42";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox36);
            this.tabPage13.Controls.Add(this.groupBox35);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.UseVisualStyleBackColor = true;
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
            this.groWeatherFdiTextBox90.BarometerOffset = 0D;
            this.groWeatherFdiTextBox90.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox90.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox90.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox90.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox90.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier22.BlockId = 0;
            fieldParameterSpecifier22.BlockLength = 0;
            fieldParameterSpecifier22.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier22.DataNibbleLength = 0;
            fieldParameterSpecifier22.DataStartPosition = 0;
            fieldParameterSpecifier22.DataType = CommHelpers.DataTypeConstant.HexInt;
            fieldParameterSpecifier22.Description = "current time";
            fieldParameterSpecifier22.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier22.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier22.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier22.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier22.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier22.Iof = null;
            fieldParameterSpecifier22.KeyName = null;
            fieldParameterSpecifier22.PipeOffsetReceive = 12;
            fieldParameterSpecifier22.PipeOffsetSend = 0;
            fieldParameterSpecifier22.RawData = null;
            fieldParameterSpecifier22.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox90.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier22});
            this.groWeatherFdiTextBox90.HumidityOffset = 0D;
            this.groWeatherFdiTextBox90.IncludeInComm = true;
            this.groWeatherFdiTextBox90.IncludeInLoad = false;
            this.groWeatherFdiTextBox90.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox90, "groWeatherFdiTextBox90");
            this.groWeatherFdiTextBox90.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox90.Name = "groWeatherFdiTextBox90";
            this.groWeatherFdiTextBox90.PipeByteCount = 0;
            this.groWeatherFdiTextBox90.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox90.PipeCrcLength = 0;
            this.groWeatherFdiTextBox90.PipeCrcStart = 0;
            this.groWeatherFdiTextBox90.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox90.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox90.PipeName = "whzCurrentTime";
            this.groWeatherFdiTextBox90.PipeQuery = null;
            this.groWeatherFdiTextBox90.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox90.PipeQueryType = CommHelpers.PipeQueryType.PipeResponse;
            this.groWeatherFdiTextBox90.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox90.PipeTimeOut = 0;
            this.groWeatherFdiTextBox90.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox90.PresentationMethod_WriteIn = "presentCampbellDate";
            this.groWeatherFdiTextBox90.RainClickFactor = 0D;
            this.groWeatherFdiTextBox90.ReadOnly = true;
            this.groWeatherFdiTextBox90.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox90.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox90.TempOffset = 0D;
            // 
            // button36
            // 
            resources.ApplyResources(this.button36, "button36");
            this.button36.Name = "button36";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // fdiTextBox49
            // 
            this.fdiTextBox49.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox49.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox49.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier23.BlockId = 0;
            fieldParameterSpecifier23.BlockLength = 0;
            fieldParameterSpecifier23.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier23.DataNibbleLength = 0;
            fieldParameterSpecifier23.DataStartPosition = 0;
            fieldParameterSpecifier23.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier23.Description = null;
            fieldParameterSpecifier23.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier23.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier23.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier23.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier23.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier23.Iof = null;
            fieldParameterSpecifier23.KeyName = null;
            fieldParameterSpecifier23.PipeOffsetReceive = 0;
            fieldParameterSpecifier23.PipeOffsetSend = 0;
            fieldParameterSpecifier23.RawData = null;
            fieldParameterSpecifier23.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox49.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier23});
            this.fdiTextBox49.IncludeInComm = true;
            this.fdiTextBox49.IncludeInLoad = false;
            this.fdiTextBox49.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox49, "fdiTextBox49");
            this.fdiTextBox49.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox49.Name = "fdiTextBox49";
            this.fdiTextBox49.PipeByteCount = 255;
            this.fdiTextBox49.PipeChildDirection = CommHelpers.PipeChildDirection.send;
            this.fdiTextBox49.PipeCrcLength = 0;
            this.fdiTextBox49.PipeCrcStart = 0;
            this.fdiTextBox49.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox49.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox49.PipeName = "whTimeDelta";
            this.fdiTextBox49.PipeQuery = "";
            this.fdiTextBox49.PipeQueryRetry = 0;
            this.fdiTextBox49.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox49.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox49.PipeTimeOut = 4;
            this.fdiTextBox49.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox49.PresentationMethod_WriteIn = null;
            this.fdiTextBox49.ReadOnly = true;
            this.fdiTextBox49.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox49.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // button35
            // 
            resources.ApplyResources(this.button35, "button35");
            this.button35.Name = "button35";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // groWeatherFdiTextBox89
            // 
            this.groWeatherFdiTextBox89.BarometerOffset = 0D;
            this.groWeatherFdiTextBox89.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox89.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox89.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox89.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox89.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier24.BlockId = 0;
            fieldParameterSpecifier24.BlockLength = 0;
            fieldParameterSpecifier24.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier24.DataNibbleLength = 8;
            fieldParameterSpecifier24.DataStartPosition = 0;
            fieldParameterSpecifier24.DataType = CommHelpers.DataTypeConstant.HexInt;
            fieldParameterSpecifier24.Description = "current time";
            fieldParameterSpecifier24.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier24.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier24.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier24.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier24.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier24.Iof = null;
            fieldParameterSpecifier24.KeyName = null;
            fieldParameterSpecifier24.PipeOffsetReceive = 12;
            fieldParameterSpecifier24.PipeOffsetSend = 0;
            fieldParameterSpecifier24.RawData = null;
            fieldParameterSpecifier24.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox89.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier24});
            this.groWeatherFdiTextBox89.HumidityOffset = 0D;
            this.groWeatherFdiTextBox89.IncludeInComm = true;
            this.groWeatherFdiTextBox89.IncludeInLoad = false;
            this.groWeatherFdiTextBox89.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox89, "groWeatherFdiTextBox89");
            this.groWeatherFdiTextBox89.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox89.Name = "groWeatherFdiTextBox89";
            this.groWeatherFdiTextBox89.PipeByteCount = 0;
            this.groWeatherFdiTextBox89.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox89.PipeCrcLength = 0;
            this.groWeatherFdiTextBox89.PipeCrcStart = 0;
            this.groWeatherFdiTextBox89.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox89.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox89.PipeName = "whzCurrentTime,whTimeDelta";
            this.groWeatherFdiTextBox89.PipeQuery = null;
            this.groWeatherFdiTextBox89.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox89.PipeQueryType = CommHelpers.PipeQueryType.PipeResponse;
            this.groWeatherFdiTextBox89.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox89.PipeTimeOut = 0;
            this.groWeatherFdiTextBox89.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Scalar;
            this.groWeatherFdiTextBox89.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox89.RainClickFactor = 0D;
            this.groWeatherFdiTextBox89.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox89.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox89.TempOffset = 0D;
            // 
            // fdiTextBox48
            // 
            this.fdiTextBox48.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox48.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox48.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier25.BlockId = 0;
            fieldParameterSpecifier25.BlockLength = 0;
            fieldParameterSpecifier25.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier25.DataNibbleLength = 0;
            fieldParameterSpecifier25.DataStartPosition = 0;
            fieldParameterSpecifier25.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier25.Description = null;
            fieldParameterSpecifier25.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier25.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier25.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier25.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier25.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier25.Iof = null;
            fieldParameterSpecifier25.KeyName = null;
            fieldParameterSpecifier25.PipeOffsetReceive = 0;
            fieldParameterSpecifier25.PipeOffsetSend = 0;
            fieldParameterSpecifier25.RawData = null;
            fieldParameterSpecifier25.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox48.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier25});
            this.fdiTextBox48.IncludeInComm = true;
            this.fdiTextBox48.IncludeInLoad = false;
            this.fdiTextBox48.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox48, "fdiTextBox48");
            this.fdiTextBox48.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox48.Name = "fdiTextBox48";
            this.fdiTextBox48.PipeByteCount = 255;
            this.fdiTextBox48.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.fdiTextBox48.PipeCrcLength = 0;
            this.fdiTextBox48.PipeCrcStart = 0;
            this.fdiTextBox48.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox48.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox48.PipeName = "whzCurrentTime";
            this.fdiTextBox48.PipeQuery = "";
            this.fdiTextBox48.PipeQueryRetry = 0;
            this.fdiTextBox48.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox48.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox48.PipeTimeOut = 4;
            this.fdiTextBox48.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox48.PresentationMethod_WriteIn = null;
            this.fdiTextBox48.ReadOnly = true;
            this.fdiTextBox48.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox48.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // groWeatherFdiTextBox88
            // 
            this.groWeatherFdiTextBox88.BarometerOffset = 0D;
            this.groWeatherFdiTextBox88.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox88.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox88.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox88.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox88.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier26.BlockId = 0;
            fieldParameterSpecifier26.BlockLength = 0;
            fieldParameterSpecifier26.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier26.DataNibbleLength = 0;
            fieldParameterSpecifier26.DataStartPosition = 0;
            fieldParameterSpecifier26.DataType = CommHelpers.DataTypeConstant.HexInt;
            fieldParameterSpecifier26.Description = "current time";
            fieldParameterSpecifier26.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier26.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Iof = null;
            fieldParameterSpecifier26.KeyName = null;
            fieldParameterSpecifier26.PipeOffsetReceive = 12;
            fieldParameterSpecifier26.PipeOffsetSend = 0;
            fieldParameterSpecifier26.RawData = null;
            fieldParameterSpecifier26.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox88.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier26});
            this.groWeatherFdiTextBox88.HumidityOffset = 0D;
            this.groWeatherFdiTextBox88.IncludeInComm = true;
            this.groWeatherFdiTextBox88.IncludeInLoad = false;
            this.groWeatherFdiTextBox88.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox88, "groWeatherFdiTextBox88");
            this.groWeatherFdiTextBox88.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox88.Name = "groWeatherFdiTextBox88";
            this.groWeatherFdiTextBox88.PipeByteCount = 0;
            this.groWeatherFdiTextBox88.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox88.PipeCrcLength = 0;
            this.groWeatherFdiTextBox88.PipeCrcStart = 0;
            this.groWeatherFdiTextBox88.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox88.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox88.PipeName = "whzCurrentTime";
            this.groWeatherFdiTextBox88.PipeQuery = null;
            this.groWeatherFdiTextBox88.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox88.PipeQueryType = CommHelpers.PipeQueryType.PipeResponse;
            this.groWeatherFdiTextBox88.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox88.PipeTimeOut = 0;
            this.groWeatherFdiTextBox88.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox88.PresentationMethod_WriteIn = "presentCampbellDate";
            this.groWeatherFdiTextBox88.RainClickFactor = 0D;
            this.groWeatherFdiTextBox88.ReadOnly = true;
            this.groWeatherFdiTextBox88.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox88.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox88.TempOffset = 0D;
            // 
            // button34
            // 
            resources.ApplyResources(this.button34, "button34");
            this.button34.Name = "button34";
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.groupBox43);
            this.groupBox35.Controls.Add(this.groWeatherFdiTextBox97);
            this.groupBox35.Controls.Add(this.label103);
            this.groupBox35.Controls.Add(this.fdiTextBox58);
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
            this.groupBox35.Controls.Add(this.groWeatherFdiTextBox82);
            this.groupBox35.Controls.Add(this.label87);
            this.groupBox35.Controls.Add(this.fdiTextBox42);
            this.groupBox35.Controls.Add(this.button32);
            resources.ApplyResources(this.groupBox35, "groupBox35");
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.TabStop = false;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.groWeatherFdiTextBox101);
            this.groupBox43.Controls.Add(this.fdiTextBox61);
            this.groupBox43.Controls.Add(this.button37);
            resources.ApplyResources(this.groupBox43, "groupBox43");
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.TabStop = false;
            // 
            // groWeatherFdiTextBox101
            // 
            this.groWeatherFdiTextBox101.BarometerOffset = 0D;
            this.groWeatherFdiTextBox101.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox101.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox101.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox101.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox101.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier27.BlockId = 0;
            fieldParameterSpecifier27.BlockLength = 0;
            fieldParameterSpecifier27.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier27.DataNibbleLength = 8;
            fieldParameterSpecifier27.DataStartPosition = 0;
            fieldParameterSpecifier27.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier27.Description = "elevation";
            fieldParameterSpecifier27.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier27.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier27.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier27.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier27.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier27.Iof = null;
            fieldParameterSpecifier27.KeyName = null;
            fieldParameterSpecifier27.PipeOffsetReceive = 12;
            fieldParameterSpecifier27.PipeOffsetSend = 0;
            fieldParameterSpecifier27.RawData = null;
            fieldParameterSpecifier27.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox101.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier27});
            this.groWeatherFdiTextBox101.HumidityOffset = 0D;
            this.groWeatherFdiTextBox101.IncludeInComm = true;
            this.groWeatherFdiTextBox101.IncludeInLoad = false;
            this.groWeatherFdiTextBox101.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox101, "groWeatherFdiTextBox101");
            this.groWeatherFdiTextBox101.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox101.Name = "groWeatherFdiTextBox101";
            this.groWeatherFdiTextBox101.PipeByteCount = 0;
            this.groWeatherFdiTextBox101.PipeChildDirection = CommHelpers.PipeChildDirection.send;
            this.groWeatherFdiTextBox101.PipeCrcLength = 0;
            this.groWeatherFdiTextBox101.PipeCrcStart = 0;
            this.groWeatherFdiTextBox101.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox101.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox101.PipeName = "whSaveSite";
            this.groWeatherFdiTextBox101.PipeQuery = null;
            this.groWeatherFdiTextBox101.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox101.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox101.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox101.PipeTimeOut = 0;
            this.groWeatherFdiTextBox101.PresentationMethod = FieldDataItemLibrary.PresentationMethod.StringToInteger;
            this.groWeatherFdiTextBox101.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox101.RainClickFactor = 0D;
            this.groWeatherFdiTextBox101.ReadOnly = true;
            this.groWeatherFdiTextBox101.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox101.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox101.TempOffset = 0D;
            // 
            // fdiTextBox61
            // 
            this.fdiTextBox61.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox61.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox61.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier28.BlockId = 0;
            fieldParameterSpecifier28.BlockLength = 0;
            fieldParameterSpecifier28.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier28.DataNibbleLength = 0;
            fieldParameterSpecifier28.DataStartPosition = 0;
            fieldParameterSpecifier28.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier28.Description = null;
            fieldParameterSpecifier28.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier28.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Iof = null;
            fieldParameterSpecifier28.KeyName = null;
            fieldParameterSpecifier28.PipeOffsetReceive = 0;
            fieldParameterSpecifier28.PipeOffsetSend = 0;
            fieldParameterSpecifier28.RawData = null;
            fieldParameterSpecifier28.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox61.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier28});
            this.fdiTextBox61.IncludeInComm = true;
            this.fdiTextBox61.IncludeInLoad = false;
            this.fdiTextBox61.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox61, "fdiTextBox61");
            this.fdiTextBox61.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox61.Name = "fdiTextBox61";
            this.fdiTextBox61.PipeByteCount = 255;
            this.fdiTextBox61.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.fdiTextBox61.PipeCrcLength = 0;
            this.fdiTextBox61.PipeCrcStart = 0;
            this.fdiTextBox61.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox61.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox61.PipeName = "whSaveSite";
            this.fdiTextBox61.PipeQuery = "";
            this.fdiTextBox61.PipeQueryRetry = 0;
            this.fdiTextBox61.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox61.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox61.PipeTimeOut = 2;
            this.fdiTextBox61.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox61.PresentationMethod_WriteIn = null;
            this.fdiTextBox61.ReadOnly = true;
            this.fdiTextBox61.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox61.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // button37
            // 
            resources.ApplyResources(this.button37, "button37");
            this.button37.Name = "button37";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // groWeatherFdiTextBox97
            // 
            this.groWeatherFdiTextBox97.BarometerOffset = 0D;
            this.groWeatherFdiTextBox97.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox97.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox97.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox97.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox97.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier29.BlockId = 0;
            fieldParameterSpecifier29.BlockLength = 0;
            fieldParameterSpecifier29.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier29.DataNibbleLength = 8;
            fieldParameterSpecifier29.DataStartPosition = 0;
            fieldParameterSpecifier29.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier29.Description = "";
            fieldParameterSpecifier29.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier29.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier29.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier29.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier29.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier29.Iof = null;
            fieldParameterSpecifier29.KeyName = null;
            fieldParameterSpecifier29.PipeOffsetReceive = 12;
            fieldParameterSpecifier29.PipeOffsetSend = 0;
            fieldParameterSpecifier29.RawData = null;
            fieldParameterSpecifier29.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox97.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier29});
            this.groWeatherFdiTextBox97.HumidityOffset = 0D;
            this.groWeatherFdiTextBox97.IncludeInComm = true;
            this.groWeatherFdiTextBox97.IncludeInLoad = false;
            this.groWeatherFdiTextBox97.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox97, "groWeatherFdiTextBox97");
            this.groWeatherFdiTextBox97.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox97.Name = "groWeatherFdiTextBox97";
            this.groWeatherFdiTextBox97.PipeByteCount = 0;
            this.groWeatherFdiTextBox97.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox97.PipeCrcLength = 0;
            this.groWeatherFdiTextBox97.PipeCrcStart = 0;
            this.groWeatherFdiTextBox97.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox97.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox97.PipeName = "whBPOffset";
            this.groWeatherFdiTextBox97.PipeQuery = null;
            this.groWeatherFdiTextBox97.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox97.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox97.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox97.PipeTimeOut = 0;
            this.groWeatherFdiTextBox97.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox97.PresentationMethod_WriteIn = "presentCampbellBarometerInInches";
            this.groWeatherFdiTextBox97.RainClickFactor = 0D;
            this.groWeatherFdiTextBox97.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox97.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox97.TempOffset = 0D;
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // fdiTextBox58
            // 
            this.fdiTextBox58.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox58.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox58.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier30.BlockId = 0;
            fieldParameterSpecifier30.BlockLength = 0;
            fieldParameterSpecifier30.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier30.DataNibbleLength = 0;
            fieldParameterSpecifier30.DataStartPosition = 0;
            fieldParameterSpecifier30.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier30.Description = null;
            fieldParameterSpecifier30.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier30.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Iof = null;
            fieldParameterSpecifier30.KeyName = null;
            fieldParameterSpecifier30.PipeOffsetReceive = 0;
            fieldParameterSpecifier30.PipeOffsetSend = 0;
            fieldParameterSpecifier30.RawData = null;
            fieldParameterSpecifier30.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox58.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier30});
            this.fdiTextBox58.IncludeInComm = false;
            this.fdiTextBox58.IncludeInLoad = false;
            this.fdiTextBox58.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox58, "fdiTextBox58");
            this.fdiTextBox58.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox58.Name = "fdiTextBox58";
            this.fdiTextBox58.PipeByteCount = 255;
            this.fdiTextBox58.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.fdiTextBox58.PipeCrcLength = 0;
            this.fdiTextBox58.PipeCrcStart = 0;
            this.fdiTextBox58.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox58.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox58.PipeName = "whBPOffset";
            this.fdiTextBox58.PipeQuery = "";
            this.fdiTextBox58.PipeQueryRetry = 0;
            this.fdiTextBox58.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox58.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox58.PipeTimeOut = 4;
            this.fdiTextBox58.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox58.PresentationMethod_WriteIn = null;
            this.fdiTextBox58.ReadOnly = true;
            this.fdiTextBox58.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox58.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // button33
            // 
            resources.ApplyResources(this.button33, "button33");
            this.button33.Name = "button33";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // groWeatherFdiTextBox85
            // 
            this.groWeatherFdiTextBox85.BarometerOffset = 0D;
            this.groWeatherFdiTextBox85.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox85.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox85.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox85.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox85.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier31.BlockId = 0;
            fieldParameterSpecifier31.BlockLength = 0;
            fieldParameterSpecifier31.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier31.DataNibbleLength = 8;
            fieldParameterSpecifier31.DataStartPosition = 0;
            fieldParameterSpecifier31.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier31.Description = "elevation";
            fieldParameterSpecifier31.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier31.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier31.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier31.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier31.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier31.Iof = null;
            fieldParameterSpecifier31.KeyName = null;
            fieldParameterSpecifier31.PipeOffsetReceive = 12;
            fieldParameterSpecifier31.PipeOffsetSend = 0;
            fieldParameterSpecifier31.RawData = null;
            fieldParameterSpecifier31.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox85.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier31});
            this.groWeatherFdiTextBox85.HumidityOffset = 0D;
            this.groWeatherFdiTextBox85.IncludeInComm = true;
            this.groWeatherFdiTextBox85.IncludeInLoad = false;
            this.groWeatherFdiTextBox85.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox85, "groWeatherFdiTextBox85");
            this.groWeatherFdiTextBox85.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox85.Name = "groWeatherFdiTextBox85";
            this.groWeatherFdiTextBox85.PipeByteCount = 0;
            this.groWeatherFdiTextBox85.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox85.PipeCrcLength = 0;
            this.groWeatherFdiTextBox85.PipeCrcStart = 0;
            this.groWeatherFdiTextBox85.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox85.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox85.PipeName = "whElev";
            this.groWeatherFdiTextBox85.PipeQuery = null;
            this.groWeatherFdiTextBox85.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox85.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox85.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox85.PipeTimeOut = 0;
            this.groWeatherFdiTextBox85.PresentationMethod = FieldDataItemLibrary.PresentationMethod.StringToInteger;
            this.groWeatherFdiTextBox85.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox85.RainClickFactor = 0D;
            this.groWeatherFdiTextBox85.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox85.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox85.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox84
            // 
            this.groWeatherFdiTextBox84.BarometerOffset = 0D;
            this.groWeatherFdiTextBox84.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox84.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox84.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox84.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox84.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier32.BlockId = 0;
            fieldParameterSpecifier32.BlockLength = 0;
            fieldParameterSpecifier32.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier32.DataNibbleLength = 8;
            fieldParameterSpecifier32.DataStartPosition = 0;
            fieldParameterSpecifier32.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier32.Description = "battery voltage";
            fieldParameterSpecifier32.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier32.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier32.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier32.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier32.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier32.Iof = null;
            fieldParameterSpecifier32.KeyName = null;
            fieldParameterSpecifier32.PipeOffsetReceive = 12;
            fieldParameterSpecifier32.PipeOffsetSend = 0;
            fieldParameterSpecifier32.RawData = null;
            fieldParameterSpecifier32.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox84.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier32});
            this.groWeatherFdiTextBox84.HumidityOffset = 0D;
            this.groWeatherFdiTextBox84.IncludeInComm = true;
            this.groWeatherFdiTextBox84.IncludeInLoad = false;
            this.groWeatherFdiTextBox84.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox84, "groWeatherFdiTextBox84");
            this.groWeatherFdiTextBox84.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox84.Name = "groWeatherFdiTextBox84";
            this.groWeatherFdiTextBox84.PipeByteCount = 0;
            this.groWeatherFdiTextBox84.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox84.PipeCrcLength = 0;
            this.groWeatherFdiTextBox84.PipeCrcStart = 0;
            this.groWeatherFdiTextBox84.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox84.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox84.PipeName = "whLong";
            this.groWeatherFdiTextBox84.PipeQuery = null;
            this.groWeatherFdiTextBox84.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox84.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox84.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox84.PipeTimeOut = 0;
            this.groWeatherFdiTextBox84.PresentationMethod = FieldDataItemLibrary.PresentationMethod.StringToInteger;
            this.groWeatherFdiTextBox84.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox84.RainClickFactor = 0D;
            this.groWeatherFdiTextBox84.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox84.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox84.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox83
            // 
            this.groWeatherFdiTextBox83.BarometerOffset = 0D;
            this.groWeatherFdiTextBox83.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox83.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox83.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox83.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox83.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier33.BlockId = 0;
            fieldParameterSpecifier33.BlockLength = 0;
            fieldParameterSpecifier33.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier33.DataNibbleLength = 8;
            fieldParameterSpecifier33.DataStartPosition = 0;
            fieldParameterSpecifier33.DataType = CommHelpers.DataTypeConstant.FloatingPoint;
            fieldParameterSpecifier33.Description = "battery voltage";
            fieldParameterSpecifier33.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier33.Encoding2 = CommHelpers.ParameterEncoding.ReverseBytes;
            fieldParameterSpecifier33.Encoding3 = CommHelpers.ParameterEncoding.IeeeFloat;
            fieldParameterSpecifier33.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier33.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier33.Iof = null;
            fieldParameterSpecifier33.KeyName = null;
            fieldParameterSpecifier33.PipeOffsetReceive = 12;
            fieldParameterSpecifier33.PipeOffsetSend = 0;
            fieldParameterSpecifier33.RawData = null;
            fieldParameterSpecifier33.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox83.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier33});
            this.groWeatherFdiTextBox83.HumidityOffset = 0D;
            this.groWeatherFdiTextBox83.IncludeInComm = true;
            this.groWeatherFdiTextBox83.IncludeInLoad = false;
            this.groWeatherFdiTextBox83.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox83, "groWeatherFdiTextBox83");
            this.groWeatherFdiTextBox83.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox83.Name = "groWeatherFdiTextBox83";
            this.groWeatherFdiTextBox83.PipeByteCount = 0;
            this.groWeatherFdiTextBox83.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox83.PipeCrcLength = 0;
            this.groWeatherFdiTextBox83.PipeCrcStart = 0;
            this.groWeatherFdiTextBox83.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox83.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox83.PipeName = "whLat";
            this.groWeatherFdiTextBox83.PipeQuery = null;
            this.groWeatherFdiTextBox83.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox83.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.groWeatherFdiTextBox83.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox83.PipeTimeOut = 0;
            this.groWeatherFdiTextBox83.PresentationMethod = FieldDataItemLibrary.PresentationMethod.StringToInteger;
            this.groWeatherFdiTextBox83.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox83.RainClickFactor = 0D;
            this.groWeatherFdiTextBox83.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox83.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox83.TempOffset = 0D;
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
            this.fdiTextBox45.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox45.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox45.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier34.BlockId = 0;
            fieldParameterSpecifier34.BlockLength = 0;
            fieldParameterSpecifier34.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier34.DataNibbleLength = 0;
            fieldParameterSpecifier34.DataStartPosition = 0;
            fieldParameterSpecifier34.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier34.Description = null;
            fieldParameterSpecifier34.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier34.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Iof = null;
            fieldParameterSpecifier34.KeyName = null;
            fieldParameterSpecifier34.PipeOffsetReceive = 0;
            fieldParameterSpecifier34.PipeOffsetSend = 0;
            fieldParameterSpecifier34.RawData = null;
            fieldParameterSpecifier34.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox45.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier34});
            this.fdiTextBox45.IncludeInComm = true;
            this.fdiTextBox45.IncludeInLoad = false;
            this.fdiTextBox45.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox45, "fdiTextBox45");
            this.fdiTextBox45.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox45.Name = "fdiTextBox45";
            this.fdiTextBox45.PipeByteCount = 255;
            this.fdiTextBox45.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.fdiTextBox45.PipeCrcLength = 0;
            this.fdiTextBox45.PipeCrcStart = 0;
            this.fdiTextBox45.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox45.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox45.PipeName = "whElev";
            this.fdiTextBox45.PipeQuery = "";
            this.fdiTextBox45.PipeQueryRetry = 0;
            this.fdiTextBox45.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox45.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox45.PipeTimeOut = 4;
            this.fdiTextBox45.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox45.PresentationMethod_WriteIn = null;
            this.fdiTextBox45.ReadOnly = true;
            this.fdiTextBox45.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox45.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox45.TextChanged += new System.EventHandler(this.fdiTextBox45_TextChanged);
            // 
            // fdiTextBox44
            // 
            this.fdiTextBox44.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox44.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox44.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier35.BlockId = 0;
            fieldParameterSpecifier35.BlockLength = 0;
            fieldParameterSpecifier35.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier35.DataNibbleLength = 0;
            fieldParameterSpecifier35.DataStartPosition = 0;
            fieldParameterSpecifier35.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier35.Description = null;
            fieldParameterSpecifier35.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier35.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Iof = null;
            fieldParameterSpecifier35.KeyName = null;
            fieldParameterSpecifier35.PipeOffsetReceive = 0;
            fieldParameterSpecifier35.PipeOffsetSend = 0;
            fieldParameterSpecifier35.RawData = null;
            fieldParameterSpecifier35.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox44.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier35});
            this.fdiTextBox44.IncludeInComm = true;
            this.fdiTextBox44.IncludeInLoad = false;
            this.fdiTextBox44.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox44, "fdiTextBox44");
            this.fdiTextBox44.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox44.Name = "fdiTextBox44";
            this.fdiTextBox44.PipeByteCount = 255;
            this.fdiTextBox44.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.fdiTextBox44.PipeCrcLength = 0;
            this.fdiTextBox44.PipeCrcStart = 0;
            this.fdiTextBox44.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox44.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox44.PipeName = "whLong";
            this.fdiTextBox44.PipeQuery = "";
            this.fdiTextBox44.PipeQueryRetry = 0;
            this.fdiTextBox44.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox44.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox44.PipeTimeOut = 4;
            this.fdiTextBox44.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox44.PresentationMethod_WriteIn = null;
            this.fdiTextBox44.ReadOnly = true;
            this.fdiTextBox44.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox44.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox44.TextChanged += new System.EventHandler(this.fdiTextBox44_TextChanged);
            // 
            // fdiTextBox43
            // 
            this.fdiTextBox43.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox43.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox43.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier36.BlockId = 0;
            fieldParameterSpecifier36.BlockLength = 0;
            fieldParameterSpecifier36.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier36.DataNibbleLength = 0;
            fieldParameterSpecifier36.DataStartPosition = 0;
            fieldParameterSpecifier36.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier36.Description = null;
            fieldParameterSpecifier36.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier36.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Iof = null;
            fieldParameterSpecifier36.KeyName = null;
            fieldParameterSpecifier36.PipeOffsetReceive = 0;
            fieldParameterSpecifier36.PipeOffsetSend = 0;
            fieldParameterSpecifier36.RawData = null;
            fieldParameterSpecifier36.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox43.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier36});
            this.fdiTextBox43.IncludeInComm = true;
            this.fdiTextBox43.IncludeInLoad = false;
            this.fdiTextBox43.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox43, "fdiTextBox43");
            this.fdiTextBox43.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox43.Name = "fdiTextBox43";
            this.fdiTextBox43.PipeByteCount = 255;
            this.fdiTextBox43.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.fdiTextBox43.PipeCrcLength = 0;
            this.fdiTextBox43.PipeCrcStart = 0;
            this.fdiTextBox43.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox43.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox43.PipeName = "whLat";
            this.fdiTextBox43.PipeQuery = "";
            this.fdiTextBox43.PipeQueryRetry = 0;
            this.fdiTextBox43.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox43.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox43.PipeTimeOut = 4;
            this.fdiTextBox43.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox43.PresentationMethod_WriteIn = null;
            this.fdiTextBox43.ReadOnly = true;
            this.fdiTextBox43.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox43.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox43.TextChanged += new System.EventHandler(this.fdiTextBox43_TextChanged);
            // 
            // groWeatherFdiTextBox82
            // 
            this.groWeatherFdiTextBox82.BarometerOffset = 0D;
            this.groWeatherFdiTextBox82.BlockType = CommHelpers.BlockTypeInput.Default;
            this.groWeatherFdiTextBox82.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox82.CommAction = CommHelpers.CommAction.Transmit;
            this.groWeatherFdiTextBox82.CommSelection = CommHelpers.CommSelection.NoChange;
            this.groWeatherFdiTextBox82.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier37.BlockId = 0;
            fieldParameterSpecifier37.BlockLength = 0;
            fieldParameterSpecifier37.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier37.DataNibbleLength = 0;
            fieldParameterSpecifier37.DataStartPosition = 0;
            fieldParameterSpecifier37.DataType = CommHelpers.DataTypeConstant.HexInt;
            fieldParameterSpecifier37.Description = "current time";
            fieldParameterSpecifier37.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier37.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Iof = null;
            fieldParameterSpecifier37.KeyName = null;
            fieldParameterSpecifier37.PipeOffsetReceive = 12;
            fieldParameterSpecifier37.PipeOffsetSend = 0;
            fieldParameterSpecifier37.RawData = null;
            fieldParameterSpecifier37.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox82.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier37});
            this.groWeatherFdiTextBox82.HumidityOffset = 0D;
            this.groWeatherFdiTextBox82.IncludeInComm = true;
            this.groWeatherFdiTextBox82.IncludeInLoad = false;
            this.groWeatherFdiTextBox82.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox82, "groWeatherFdiTextBox82");
            this.groWeatherFdiTextBox82.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox82.Name = "groWeatherFdiTextBox82";
            this.groWeatherFdiTextBox82.PipeByteCount = 0;
            this.groWeatherFdiTextBox82.PipeChildDirection = CommHelpers.PipeChildDirection.both;
            this.groWeatherFdiTextBox82.PipeCrcLength = 0;
            this.groWeatherFdiTextBox82.PipeCrcStart = 0;
            this.groWeatherFdiTextBox82.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.groWeatherFdiTextBox82.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox82.PipeName = "whzCurrentTime";
            this.groWeatherFdiTextBox82.PipeQuery = null;
            this.groWeatherFdiTextBox82.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox82.PipeQueryType = CommHelpers.PipeQueryType.PipeResponse;
            this.groWeatherFdiTextBox82.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox82.PipeTimeOut = 0;
            this.groWeatherFdiTextBox82.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateToString;
            this.groWeatherFdiTextBox82.PresentationMethod_WriteIn = "presentCampbellDate";
            this.groWeatherFdiTextBox82.RainClickFactor = 0D;
            this.groWeatherFdiTextBox82.ReadOnly = true;
            this.groWeatherFdiTextBox82.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox82.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox82.TempOffset = 0D;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // fdiTextBox42
            // 
            this.fdiTextBox42.BlockType = CommHelpers.BlockTypeInput.Default;
            this.fdiTextBox42.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox42.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier38.BlockId = 0;
            fieldParameterSpecifier38.BlockLength = 0;
            fieldParameterSpecifier38.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier38.DataNibbleLength = 0;
            fieldParameterSpecifier38.DataStartPosition = 0;
            fieldParameterSpecifier38.DataType = CommHelpers.DataTypeConstant.output;
            fieldParameterSpecifier38.Description = null;
            fieldParameterSpecifier38.Encoding1 = CommHelpers.ParameterEncoding.OutputString;
            fieldParameterSpecifier38.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Iof = null;
            fieldParameterSpecifier38.KeyName = null;
            fieldParameterSpecifier38.PipeOffsetReceive = 0;
            fieldParameterSpecifier38.PipeOffsetSend = 0;
            fieldParameterSpecifier38.RawData = null;
            fieldParameterSpecifier38.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox42.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier38});
            this.fdiTextBox42.IncludeInComm = true;
            this.fdiTextBox42.IncludeInLoad = false;
            this.fdiTextBox42.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox42, "fdiTextBox42");
            this.fdiTextBox42.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox42.Name = "fdiTextBox42";
            this.fdiTextBox42.PipeByteCount = 255;
            this.fdiTextBox42.PipeChildDirection = CommHelpers.PipeChildDirection.receive;
            this.fdiTextBox42.PipeCrcLength = 0;
            this.fdiTextBox42.PipeCrcStart = 0;
            this.fdiTextBox42.PipeCrcType = CommHelpers.PipeCrcType.TurfWeather;
            this.fdiTextBox42.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.TurfConnect;
            this.fdiTextBox42.PipeName = "whzCurrentTime";
            this.fdiTextBox42.PipeQuery = "";
            this.fdiTextBox42.PipeQueryRetry = 0;
            this.fdiTextBox42.PipeQueryType = CommHelpers.PipeQueryType.Value;
            this.fdiTextBox42.PipeResponseValidationMethod = "validateTurfWeather";
            this.fdiTextBox42.PipeTimeOut = 4;
            this.fdiTextBox42.PresentationMethod = FieldDataItemLibrary.PresentationMethod.OutputString;
            this.fdiTextBox42.PresentationMethod_WriteIn = null;
            this.fdiTextBox42.ReadOnly = true;
            this.fdiTextBox42.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox42.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // button32
            // 
            resources.ApplyResources(this.button32, "button32");
            this.button32.Name = "button32";
            this.button32.Click += new System.EventHandler(this.button32_Click);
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
            // panel8
            // 
            this.panel8.Controls.Add(this.fdiTextBox41);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // fdiTextBox41
            // 
            this.fdiTextBox41.BlockType = CommHelpers.BlockTypeInput.Query;
            this.fdiTextBox41.CommAction = CommHelpers.CommAction.Transmit;
            this.fdiTextBox41.CommSelection = CommHelpers.CommSelection.NoChange;
            fieldParameterSpecifier108.BlockId = 0;
            fieldParameterSpecifier108.BlockLength = 0;
            fieldParameterSpecifier108.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier108.DataNibbleLength = 0;
            fieldParameterSpecifier108.DataStartPosition = 0;
            fieldParameterSpecifier108.DataType = CommHelpers.DataTypeConstant.asciiChar;
            fieldParameterSpecifier108.Description = "";
            fieldParameterSpecifier108.Encoding1 = CommHelpers.ParameterEncoding.HexString;
            fieldParameterSpecifier108.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier108.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier108.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier108.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier108.Iof = null;
            fieldParameterSpecifier108.KeyName = null;
            fieldParameterSpecifier108.PipeOffsetReceive = 0;
            fieldParameterSpecifier108.PipeOffsetSend = 0;
            fieldParameterSpecifier108.RawData = null;
            fieldParameterSpecifier108.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox41.FieldParms.AddRange(new CommHelpers.FieldParameterSpecifier[] {
            fieldParameterSpecifier108});
            this.fdiTextBox41.IncludeInComm = true;
            this.fdiTextBox41.IncludeInLoad = false;
            this.fdiTextBox41.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox41, "fdiTextBox41");
            this.fdiTextBox41.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox41.Name = "fdiTextBox41";
            this.fdiTextBox41.PipeByteCount = 0;
            this.fdiTextBox41.PipeChildDirection = CommHelpers.PipeChildDirection.none;
            this.fdiTextBox41.PipeCrcLength = 0;
            this.fdiTextBox41.PipeCrcStart = 0;
            this.fdiTextBox41.PipeCrcType = CommHelpers.PipeCrcType.Simple;
            this.fdiTextBox41.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox41.PipeName = null;
            this.fdiTextBox41.PipeQuery = null;
            this.fdiTextBox41.PipeQueryRetry = 0;
            this.fdiTextBox41.PipeQueryType = CommHelpers.PipeQueryType.NoQuery;
            this.fdiTextBox41.PipeResponseValidationMethod = null;
            this.fdiTextBox41.PipeTimeOut = 0;
            this.fdiTextBox41.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Scalar;
            this.fdiTextBox41.PresentationMethod_WriteIn = null;
            this.fdiTextBox41.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox41.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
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
            // frmTurfWeather
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.smartToolBar1);
            this.Menu = this.mainMenu1;
            this.Name = "frmTurfWeather";
            this.tabControl3.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
