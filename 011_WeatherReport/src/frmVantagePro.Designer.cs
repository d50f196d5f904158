using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.CSharp;
using System.ComponentModel;
using Microsoft.Win32;


using CommHelpers;
using DataBeans;
using AppControls;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace WeatherReport
{
    public partial class frmVantagePro : System.Windows.Forms.Form, FieldDataItemLibrary.ICommunication
    {

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.GroupBox groupBox27;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox15;
        private System.Windows.Forms.Label label17;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox10;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox16;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox22;
        private System.Windows.Forms.Label label24;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label22;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox20;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label30;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox28;
        private System.Windows.Forms.Label label26;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox24;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox42;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox8;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label21;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox21;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox29;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// The rain boxes, including this one, set RainClickFactor to 0.01. The boxes for other
        /// readings leave it at 0.
        /// </summary>
        private AppControls.GroWeatherFdiTextBox tbRainValue;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtEtYear;
        private System.Windows.Forms.TextBox txtEtMonth;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// etYear and etMonth set no BackColor, while every other reading box sets
        /// SystemColors.Control.
        /// </summary>
        private AppControls.GroWeatherFdiTextBox etYear;
        private AppControls.GroWeatherFdiTextBox etMonth;
        private AppControls.GroWeatherFdiTextBox etDaily;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox6;
        /// <summary>
        /// Unlike the other readings on "vpdata", this box has IncludeInComm set to false, and its
        /// presentation is DateTimeFormat rather than BestFit.
        /// </summary>
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox26;
        private System.Windows.Forms.Label label28;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox25;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Sends "SLOOP 1\n" over "vpdata" as a Gated query, with a byte count of 101, one retry, a
        /// timeout of 20 and the "validateDavis" response check. It is the only box that sets these
        /// values.
        /// </summary>
        private FieldDataItemLibrary.FdiTextBox fdiTextBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// This box has no pipe name and its query type is None, so it takes no part in the
        /// "vpdata" exchange.
        /// </summary>
        private FieldDataItemLibrary.FdiTextBox fdiTextBox29;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStation;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Xceed.Grid.GridControl gridControl1;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;

        /// <summary>
        /// Builds every control and applies its localized resources. Every data box names the pipe
        /// "vpdata"; only fdiTextBox1 sets a query, and the rest have a null query with Direct
        /// query type. Renaming the pipe on one box alone separates it from the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVantagePro));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 0);
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox15 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox18 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox16 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox22 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox14 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox20 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox28 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox24 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox42 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox19 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox21 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox29 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.tbRainValue = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox37 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtEtYear = new System.Windows.Forms.TextBox();
            this.txtEtMonth = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.etYear = new AppControls.GroWeatherFdiTextBox(this.components);
            this.etMonth = new AppControls.GroWeatherFdiTextBox(this.components);
            this.etDaily = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox26 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox31 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox25 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fdiTextBox1 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox29 = new FieldDataItemLibrary.FdiTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive", 0);
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Station Properties", 2);
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Excel");
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.groupBox27.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.groWeatherFdiTextBox15);
            this.groupBox27.Controls.Add(label17);
            this.groupBox27.Controls.Add(this.groWeatherFdiTextBox18);
            this.groupBox27.Controls.Add(label20);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // groWeatherFdiTextBox15
            // 
            this.groWeatherFdiTextBox15.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox15.BarometerOffset = 0;
            this.groWeatherFdiTextBox15.BlockType = CommHelpers.BlockTypeInput.Graphic;
            this.groWeatherFdiTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox15.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox15.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox15.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox15.HumidityOffset = 0;
            this.groWeatherFdiTextBox15.IncludeInComm = true;
            this.groWeatherFdiTextBox15.IncludeInLoad = false;
            this.groWeatherFdiTextBox15.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox15, "groWeatherFdiTextBox15");
            this.groWeatherFdiTextBox15.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox15.Name = "groWeatherFdiTextBox15";
            this.groWeatherFdiTextBox15.PipeByteCount = 0;
            this.groWeatherFdiTextBox15.PipeChildDirection = CommHelpers.PipeChildDirection.Left;
            this.groWeatherFdiTextBox15.PipeCrcLength = 0;
            this.groWeatherFdiTextBox15.PipeCrcStart = 0;
            this.groWeatherFdiTextBox15.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox15.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox15.PipeName = "vpdata";
            this.groWeatherFdiTextBox15.PipeQuery = null;
            this.groWeatherFdiTextBox15.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox15.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox15.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox15.PipeTimeOut = 0;
            this.groWeatherFdiTextBox15.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox15.PresentationMethod_WriteIn = "presentGroWeatherUV";
            this.groWeatherFdiTextBox15.RainClickFactor = 0;
            this.groWeatherFdiTextBox15.ReadOnly = true;
            this.groWeatherFdiTextBox15.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox15.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox15.TempOffset = 0;
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // groWeatherFdiTextBox18
            // 
            this.groWeatherFdiTextBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox18.BarometerOffset = 0;
            this.groWeatherFdiTextBox18.BlockType = CommHelpers.BlockTypeInput.Graphic;
            this.groWeatherFdiTextBox18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox18.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox18.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox18.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox18.HumidityOffset = 0;
            this.groWeatherFdiTextBox18.IncludeInComm = true;
            this.groWeatherFdiTextBox18.IncludeInLoad = false;
            this.groWeatherFdiTextBox18.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox18, "groWeatherFdiTextBox18");
            this.groWeatherFdiTextBox18.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox18.Name = "groWeatherFdiTextBox18";
            this.groWeatherFdiTextBox18.PipeByteCount = 0;
            this.groWeatherFdiTextBox18.PipeChildDirection = CommHelpers.PipeChildDirection.Left;
            this.groWeatherFdiTextBox18.PipeCrcLength = 0;
            this.groWeatherFdiTextBox18.PipeCrcStart = 0;
            this.groWeatherFdiTextBox18.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox18.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox18.PipeName = "vpdata";
            this.groWeatherFdiTextBox18.PipeQuery = null;
            this.groWeatherFdiTextBox18.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox18.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox18.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox18.PipeTimeOut = 0;
            this.groWeatherFdiTextBox18.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox18.PresentationMethod_WriteIn = "presentGroWeatherSolarRadiation";
            this.groWeatherFdiTextBox18.RainClickFactor = 0;
            this.groWeatherFdiTextBox18.ReadOnly = true;
            this.groWeatherFdiTextBox18.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox18.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox18.TempOffset = 0;
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox16);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox22);
            this.groupBox10.Controls.Add(label24);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox14);
            this.groupBox10.Controls.Add(label4);
            this.groupBox10.Controls.Add(label22);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox20);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groWeatherFdiTextBox16
            // 
            this.groWeatherFdiTextBox16.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox16.BarometerOffset = 0;
            this.groWeatherFdiTextBox16.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox16.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox16.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox16.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox16.HumidityOffset = 0;
            this.groWeatherFdiTextBox16.IncludeInComm = true;
            this.groWeatherFdiTextBox16.IncludeInLoad = false;
            this.groWeatherFdiTextBox16.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox16, "groWeatherFdiTextBox16");
            this.groWeatherFdiTextBox16.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox16.Name = "groWeatherFdiTextBox16";
            this.groWeatherFdiTextBox16.PipeByteCount = 0;
            this.groWeatherFdiTextBox16.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox16.PipeCrcLength = 0;
            this.groWeatherFdiTextBox16.PipeCrcStart = 0;
            this.groWeatherFdiTextBox16.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox16.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox16.PipeName = "vpdata";
            this.groWeatherFdiTextBox16.PipeQuery = null;
            this.groWeatherFdiTextBox16.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox16.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox16.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox16.PipeTimeOut = 0;
            this.groWeatherFdiTextBox16.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox16.PresentationMethod_WriteIn = "presentVantageBarometricTrend";
            this.groWeatherFdiTextBox16.RainClickFactor = 0;
            this.groWeatherFdiTextBox16.ReadOnly = true;
            this.groWeatherFdiTextBox16.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox16.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox16.TempOffset = 0;
            // 
            // groWeatherFdiTextBox22
            // 
            this.groWeatherFdiTextBox22.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox22.BarometerOffset = 0;
            this.groWeatherFdiTextBox22.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox22.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox22.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox22.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox22.HumidityOffset = 0;
            this.groWeatherFdiTextBox22.IncludeInComm = true;
            this.groWeatherFdiTextBox22.IncludeInLoad = false;
            this.groWeatherFdiTextBox22.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox22, "groWeatherFdiTextBox22");
            this.groWeatherFdiTextBox22.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox22.Name = "groWeatherFdiTextBox22";
            this.groWeatherFdiTextBox22.PipeByteCount = 0;
            this.groWeatherFdiTextBox22.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox22.PipeCrcLength = 0;
            this.groWeatherFdiTextBox22.PipeCrcStart = 0;
            this.groWeatherFdiTextBox22.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox22.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox22.PipeName = "vpdata";
            this.groWeatherFdiTextBox22.PipeQuery = null;
            this.groWeatherFdiTextBox22.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox22.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox22.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox22.PipeTimeOut = 0;
            this.groWeatherFdiTextBox22.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox22.PresentationMethod_WriteIn = "presentGroWeatherBarometer";
            this.groWeatherFdiTextBox22.RainClickFactor = 0;
            this.groWeatherFdiTextBox22.ReadOnly = true;
            this.groWeatherFdiTextBox22.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox22.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox22.TempOffset = 0;
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // groWeatherFdiTextBox14
            // 
            this.groWeatherFdiTextBox14.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox14.BarometerOffset = 0;
            this.groWeatherFdiTextBox14.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox14.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox14.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox14.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox14.HumidityOffset = 0;
            this.groWeatherFdiTextBox14.IncludeInComm = true;
            this.groWeatherFdiTextBox14.IncludeInLoad = false;
            this.groWeatherFdiTextBox14.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox14, "groWeatherFdiTextBox14");
            this.groWeatherFdiTextBox14.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox14.Name = "groWeatherFdiTextBox14";
            this.groWeatherFdiTextBox14.PipeByteCount = 0;
            this.groWeatherFdiTextBox14.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox14.PipeCrcLength = 0;
            this.groWeatherFdiTextBox14.PipeCrcStart = 0;
            this.groWeatherFdiTextBox14.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox14.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox14.PipeName = "vpdata";
            this.groWeatherFdiTextBox14.PipeQuery = null;
            this.groWeatherFdiTextBox14.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox14.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox14.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox14.PipeTimeOut = 0;
            this.groWeatherFdiTextBox14.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox14.PresentationMethod_WriteIn = "presentGroWeatherHumidity";
            this.groWeatherFdiTextBox14.RainClickFactor = 0;
            this.groWeatherFdiTextBox14.ReadOnly = true;
            this.groWeatherFdiTextBox14.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox14.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox14.TempOffset = 0;
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // groWeatherFdiTextBox20
            // 
            this.groWeatherFdiTextBox20.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox20.BarometerOffset = 0;
            this.groWeatherFdiTextBox20.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox20.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox20.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox20.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox20.HumidityOffset = 0;
            this.groWeatherFdiTextBox20.IncludeInComm = true;
            this.groWeatherFdiTextBox20.IncludeInLoad = false;
            this.groWeatherFdiTextBox20.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox20, "groWeatherFdiTextBox20");
            this.groWeatherFdiTextBox20.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox20.Name = "groWeatherFdiTextBox20";
            this.groWeatherFdiTextBox20.PipeByteCount = 0;
            this.groWeatherFdiTextBox20.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox20.PipeCrcLength = 0;
            this.groWeatherFdiTextBox20.PipeCrcStart = 0;
            this.groWeatherFdiTextBox20.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox20.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox20.PipeName = "vpdata";
            this.groWeatherFdiTextBox20.PipeQuery = null;
            this.groWeatherFdiTextBox20.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox20.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox20.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox20.PipeTimeOut = 0;
            this.groWeatherFdiTextBox20.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox20.PresentationMethod_WriteIn = "presentGroWeatherHumidity";
            this.groWeatherFdiTextBox20.RainClickFactor = 0;
            this.groWeatherFdiTextBox20.ReadOnly = true;
            this.groWeatherFdiTextBox20.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox20.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox20.TempOffset = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(label30);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox28);
            this.groupBox9.Controls.Add(label26);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox24);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox42);
            this.groupBox9.Controls.Add(label25);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // groWeatherFdiTextBox28
            // 
            this.groWeatherFdiTextBox28.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox28.BarometerOffset = 0;
            this.groWeatherFdiTextBox28.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox28.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox28.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox28.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox28.HumidityOffset = 0;
            this.groWeatherFdiTextBox28.IncludeInComm = true;
            this.groWeatherFdiTextBox28.IncludeInLoad = false;
            this.groWeatherFdiTextBox28.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox28, "groWeatherFdiTextBox28");
            this.groWeatherFdiTextBox28.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox28.Name = "groWeatherFdiTextBox28";
            this.groWeatherFdiTextBox28.PipeByteCount = 0;
            this.groWeatherFdiTextBox28.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox28.PipeCrcLength = 0;
            this.groWeatherFdiTextBox28.PipeCrcStart = 0;
            this.groWeatherFdiTextBox28.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox28.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox28.PipeName = "vpdata";
            this.groWeatherFdiTextBox28.PipeQuery = null;
            this.groWeatherFdiTextBox28.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox28.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox28.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox28.PipeTimeOut = 0;
            this.groWeatherFdiTextBox28.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox28.PresentationMethod_WriteIn = "presentGroWeatherWindSpeed";
            this.groWeatherFdiTextBox28.RainClickFactor = 0;
            this.groWeatherFdiTextBox28.ReadOnly = true;
            this.groWeatherFdiTextBox28.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox28.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox28.TempOffset = 0;
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // groWeatherFdiTextBox24
            // 
            this.groWeatherFdiTextBox24.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox24.BarometerOffset = 0;
            this.groWeatherFdiTextBox24.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox24.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox24.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox24.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox24.HumidityOffset = 0;
            this.groWeatherFdiTextBox24.IncludeInComm = true;
            this.groWeatherFdiTextBox24.IncludeInLoad = false;
            this.groWeatherFdiTextBox24.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox24, "groWeatherFdiTextBox24");
            this.groWeatherFdiTextBox24.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox24.Name = "groWeatherFdiTextBox24";
            this.groWeatherFdiTextBox24.PipeByteCount = 0;
            this.groWeatherFdiTextBox24.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox24.PipeCrcLength = 0;
            this.groWeatherFdiTextBox24.PipeCrcStart = 0;
            this.groWeatherFdiTextBox24.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox24.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox24.PipeName = "vpdata";
            this.groWeatherFdiTextBox24.PipeQuery = null;
            this.groWeatherFdiTextBox24.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox24.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox24.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox24.PipeTimeOut = 0;
            this.groWeatherFdiTextBox24.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox24.PresentationMethod_WriteIn = "presentGroWeatherWindSpeed";
            this.groWeatherFdiTextBox24.RainClickFactor = 0;
            this.groWeatherFdiTextBox24.ReadOnly = true;
            this.groWeatherFdiTextBox24.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox24.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox24.TempOffset = 0;
            // 
            // groWeatherFdiTextBox42
            // 
            this.groWeatherFdiTextBox42.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox42.BarometerOffset = 0;
            this.groWeatherFdiTextBox42.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox42.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox42.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox42.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox42.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox42.HumidityOffset = 0;
            this.groWeatherFdiTextBox42.IncludeInComm = true;
            this.groWeatherFdiTextBox42.IncludeInLoad = false;
            this.groWeatherFdiTextBox42.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox42, "groWeatherFdiTextBox42");
            this.groWeatherFdiTextBox42.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox42.Name = "groWeatherFdiTextBox42";
            this.groWeatherFdiTextBox42.PipeByteCount = 0;
            this.groWeatherFdiTextBox42.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox42.PipeCrcLength = 0;
            this.groWeatherFdiTextBox42.PipeCrcStart = 0;
            this.groWeatherFdiTextBox42.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox42.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox42.PipeName = "vpdata";
            this.groWeatherFdiTextBox42.PipeQuery = null;
            this.groWeatherFdiTextBox42.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox42.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox42.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox42.PipeTimeOut = 0;
            this.groWeatherFdiTextBox42.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox42.PresentationMethod_WriteIn = "presentGroWeatherWindDirection";
            this.groWeatherFdiTextBox42.RainClickFactor = 0;
            this.groWeatherFdiTextBox42.ReadOnly = true;
            this.groWeatherFdiTextBox42.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox42.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox42.TempOffset = 0;
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox19);
            this.groupBox8.Controls.Add(label31);
            this.groupBox8.Controls.Add(label21);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox21);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox29);
            this.groupBox8.Controls.Add(label23);
            this.groupBox8.Controls.Add(this.tbRainValue);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox37);
            this.groupBox8.Controls.Add(label33);
            this.groupBox8.Controls.Add(label32);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groWeatherFdiTextBox19
            // 
            this.groWeatherFdiTextBox19.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox19.BarometerOffset = 0;
            this.groWeatherFdiTextBox19.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox19.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox19.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox19.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox19.HumidityOffset = 0;
            this.groWeatherFdiTextBox19.IncludeInComm = true;
            this.groWeatherFdiTextBox19.IncludeInLoad = false;
            this.groWeatherFdiTextBox19.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox19, "groWeatherFdiTextBox19");
            this.groWeatherFdiTextBox19.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox19.Name = "groWeatherFdiTextBox19";
            this.groWeatherFdiTextBox19.PipeByteCount = 0;
            this.groWeatherFdiTextBox19.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox19.PipeCrcLength = 0;
            this.groWeatherFdiTextBox19.PipeCrcStart = 0;
            this.groWeatherFdiTextBox19.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox19.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox19.PipeName = "vpdata";
            this.groWeatherFdiTextBox19.PipeQuery = null;
            this.groWeatherFdiTextBox19.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox19.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox19.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox19.PipeTimeOut = 0;
            this.groWeatherFdiTextBox19.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox19.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox19.RainClickFactor = 0.01;
            this.groWeatherFdiTextBox19.ReadOnly = true;
            this.groWeatherFdiTextBox19.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox19.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox19.TempOffset = 0;
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // groWeatherFdiTextBox21
            // 
            this.groWeatherFdiTextBox21.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox21.BarometerOffset = 0;
            this.groWeatherFdiTextBox21.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox21.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox21.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox21.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox21.HumidityOffset = 0;
            this.groWeatherFdiTextBox21.IncludeInComm = true;
            this.groWeatherFdiTextBox21.IncludeInLoad = false;
            this.groWeatherFdiTextBox21.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox21, "groWeatherFdiTextBox21");
            this.groWeatherFdiTextBox21.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox21.Name = "groWeatherFdiTextBox21";
            this.groWeatherFdiTextBox21.PipeByteCount = 0;
            this.groWeatherFdiTextBox21.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox21.PipeCrcLength = 0;
            this.groWeatherFdiTextBox21.PipeCrcStart = 0;
            this.groWeatherFdiTextBox21.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox21.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox21.PipeName = "vpdata";
            this.groWeatherFdiTextBox21.PipeQuery = null;
            this.groWeatherFdiTextBox21.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox21.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox21.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox21.PipeTimeOut = 0;
            this.groWeatherFdiTextBox21.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox21.PresentationMethod_WriteIn = "presentVPRainRate";
            this.groWeatherFdiTextBox21.RainClickFactor = 0.01;
            this.groWeatherFdiTextBox21.ReadOnly = true;
            this.groWeatherFdiTextBox21.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox21.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox21.TempOffset = 0;
            // 
            // groWeatherFdiTextBox29
            // 
            this.groWeatherFdiTextBox29.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox29.BarometerOffset = 0;
            this.groWeatherFdiTextBox29.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox29.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox29.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox29.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox29.HumidityOffset = 0;
            this.groWeatherFdiTextBox29.IncludeInComm = true;
            this.groWeatherFdiTextBox29.IncludeInLoad = false;
            this.groWeatherFdiTextBox29.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox29, "groWeatherFdiTextBox29");
            this.groWeatherFdiTextBox29.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox29.Name = "groWeatherFdiTextBox29";
            this.groWeatherFdiTextBox29.PipeByteCount = 0;
            this.groWeatherFdiTextBox29.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox29.PipeCrcLength = 0;
            this.groWeatherFdiTextBox29.PipeCrcStart = 0;
            this.groWeatherFdiTextBox29.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox29.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox29.PipeName = "vpdata";
            this.groWeatherFdiTextBox29.PipeQuery = null;
            this.groWeatherFdiTextBox29.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox29.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox29.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox29.PipeTimeOut = 0;
            this.groWeatherFdiTextBox29.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox29.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox29.RainClickFactor = 0.01;
            this.groWeatherFdiTextBox29.ReadOnly = true;
            this.groWeatherFdiTextBox29.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox29.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox29.TempOffset = 0;
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // tbRainValue
            // 
            this.tbRainValue.BackColor = System.Drawing.SystemColors.Control;
            this.tbRainValue.BarometerOffset = 0;
            this.tbRainValue.BlockType = CommHelpers.BlockTypeInput.Graphic;
            this.tbRainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRainValue.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.tbRainValue.CommSelection = CommHelpers.CommSelection.Read;
            this.tbRainValue.ConversionMethod = AppControls.ConversionMethod.None;
            this.tbRainValue.HumidityOffset = 0;
            this.tbRainValue.IncludeInComm = true;
            this.tbRainValue.IncludeInLoad = false;
            this.tbRainValue.IncludeInStore = false;
            resources.ApplyResources(this.tbRainValue, "tbRainValue");
            this.tbRainValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbRainValue.Name = "tbRainValue";
            this.tbRainValue.PipeByteCount = 0;
            this.tbRainValue.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.tbRainValue.PipeCrcLength = 0;
            this.tbRainValue.PipeCrcStart = 0;
            this.tbRainValue.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.tbRainValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.tbRainValue.PipeName = "vpdata";
            this.tbRainValue.PipeQuery = null;
            this.tbRainValue.PipeQueryRetry = 0;
            this.tbRainValue.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.tbRainValue.PipeResponseValidationMethod = null;
            this.tbRainValue.PipeTimeOut = 0;
            this.tbRainValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.tbRainValue.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.tbRainValue.RainClickFactor = 0.01;
            this.tbRainValue.ReadOnly = true;
            this.tbRainValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.tbRainValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.tbRainValue.TempOffset = 0;
            // 
            // groWeatherFdiTextBox37
            // 
            this.groWeatherFdiTextBox37.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox37.BarometerOffset = 0;
            this.groWeatherFdiTextBox37.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox37.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox37.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox37.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox37.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox37.HumidityOffset = 0;
            this.groWeatherFdiTextBox37.IncludeInComm = true;
            this.groWeatherFdiTextBox37.IncludeInLoad = false;
            this.groWeatherFdiTextBox37.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox37, "groWeatherFdiTextBox37");
            this.groWeatherFdiTextBox37.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox37.Name = "groWeatherFdiTextBox37";
            this.groWeatherFdiTextBox37.PipeByteCount = 0;
            this.groWeatherFdiTextBox37.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox37.PipeCrcLength = 0;
            this.groWeatherFdiTextBox37.PipeCrcStart = 0;
            this.groWeatherFdiTextBox37.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox37.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox37.PipeName = "vpdata";
            this.groWeatherFdiTextBox37.PipeQuery = null;
            this.groWeatherFdiTextBox37.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox37.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox37.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox37.PipeTimeOut = 0;
            this.groWeatherFdiTextBox37.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox37.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox37.RainClickFactor = 0.01;
            this.groWeatherFdiTextBox37.ReadOnly = true;
            this.groWeatherFdiTextBox37.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox37.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox37.TempOffset = 0;
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.ImageList = this.imageList1;
            label32.Name = "label32";
            label32.Click += new System.EventHandler(this.label32_Click);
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
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtEtYear);
            this.groupBox7.Controls.Add(this.txtEtMonth);
            this.groupBox7.Controls.Add(label35);
            this.groupBox7.Controls.Add(label34);
            this.groupBox7.Controls.Add(this.etYear);
            this.groupBox7.Controls.Add(this.etMonth);
            this.groupBox7.Controls.Add(this.etDaily);
            this.groupBox7.Controls.Add(label18);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // txtEtYear
            // 
            this.txtEtYear.BackColor = System.Drawing.SystemColors.Control;
            this.txtEtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtEtYear, "txtEtYear");
            this.txtEtYear.Name = "txtEtYear";
            this.txtEtYear.ReadOnly = true;
            // 
            // txtEtMonth
            // 
            this.txtEtMonth.BackColor = System.Drawing.SystemColors.Control;
            this.txtEtMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtEtMonth, "txtEtMonth");
            this.txtEtMonth.Name = "txtEtMonth";
            this.txtEtMonth.ReadOnly = true;
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // etYear
            // 
            this.etYear.BarometerOffset = 0;
            this.etYear.BlockType = CommHelpers.BlockTypeInput.Text;
            this.etYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etYear.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.etYear.CommSelection = CommHelpers.CommSelection.Read;
            this.etYear.ConversionMethod = AppControls.ConversionMethod.None;
            this.etYear.HumidityOffset = 0;
            this.etYear.IncludeInComm = true;
            this.etYear.IncludeInLoad = false;
            this.etYear.IncludeInStore = false;
            resources.ApplyResources(this.etYear, "etYear");
            this.etYear.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etYear.Name = "etYear";
            this.etYear.PipeByteCount = 0;
            this.etYear.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.etYear.PipeCrcLength = 0;
            this.etYear.PipeCrcStart = 0;
            this.etYear.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etYear.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etYear.PipeName = "vpdata";
            this.etYear.PipeQuery = null;
            this.etYear.PipeQueryRetry = 0;
            this.etYear.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.etYear.PipeResponseValidationMethod = null;
            this.etYear.PipeTimeOut = 0;
            this.etYear.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.etYear.PresentationMethod_WriteIn = "presentGroWeatherTotalET";
            this.etYear.RainClickFactor = 0;
            this.etYear.ReadOnly = true;
            this.etYear.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etYear.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.etYear.TempOffset = 0;
            // 
            // etMonth
            // 
            this.etMonth.BarometerOffset = 0;
            this.etMonth.BlockType = CommHelpers.BlockTypeInput.Text;
            this.etMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etMonth.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.etMonth.CommSelection = CommHelpers.CommSelection.Read;
            this.etMonth.ConversionMethod = AppControls.ConversionMethod.None;
            this.etMonth.HumidityOffset = 0;
            this.etMonth.IncludeInComm = true;
            this.etMonth.IncludeInLoad = false;
            this.etMonth.IncludeInStore = false;
            resources.ApplyResources(this.etMonth, "etMonth");
            this.etMonth.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etMonth.Name = "etMonth";
            this.etMonth.PipeByteCount = 0;
            this.etMonth.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.etMonth.PipeCrcLength = 0;
            this.etMonth.PipeCrcStart = 0;
            this.etMonth.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etMonth.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etMonth.PipeName = "vpdata";
            this.etMonth.PipeQuery = null;
            this.etMonth.PipeQueryRetry = 0;
            this.etMonth.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.etMonth.PipeResponseValidationMethod = null;
            this.etMonth.PipeTimeOut = 0;
            this.etMonth.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.etMonth.PresentationMethod_WriteIn = "presentGroWeatherTotalET";
            this.etMonth.RainClickFactor = 0;
            this.etMonth.ReadOnly = true;
            this.etMonth.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etMonth.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.etMonth.TempOffset = 0;
            // 
            // etDaily
            // 
            this.etDaily.BackColor = System.Drawing.SystemColors.Control;
            this.etDaily.BarometerOffset = 0;
            this.etDaily.BlockType = CommHelpers.BlockTypeInput.Text;
            this.etDaily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etDaily.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.etDaily.CommSelection = CommHelpers.CommSelection.Read;
            this.etDaily.ConversionMethod = AppControls.ConversionMethod.None;
            this.etDaily.HumidityOffset = 0;
            this.etDaily.IncludeInComm = true;
            this.etDaily.IncludeInLoad = false;
            this.etDaily.IncludeInStore = false;
            resources.ApplyResources(this.etDaily, "etDaily");
            this.etDaily.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etDaily.Name = "etDaily";
            this.etDaily.PipeByteCount = 0;
            this.etDaily.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.etDaily.PipeCrcLength = 0;
            this.etDaily.PipeCrcStart = 0;
            this.etDaily.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etDaily.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etDaily.PipeName = "vpdata";
            this.etDaily.PipeQuery = null;
            this.etDaily.PipeQueryRetry = 0;
            this.etDaily.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.etDaily.PipeResponseValidationMethod = null;
            this.etDaily.PipeTimeOut = 0;
            this.etDaily.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.etDaily.PresentationMethod_WriteIn = "presentVantageDailyET";
            this.etDaily.RainClickFactor = 0;
            this.etDaily.ReadOnly = true;
            this.etDaily.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.etDaily.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.etDaily.TempOffset = 0;
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox26);
            this.groupBox6.Controls.Add(label28);
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox31);
            this.groupBox6.Controls.Add(label29);
            this.groupBox6.Controls.Add(label27);
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox25);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groWeatherFdiTextBox26
            // 
            this.groWeatherFdiTextBox26.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox26.BarometerOffset = 0;
            this.groWeatherFdiTextBox26.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox26.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox26.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox26.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox26.HumidityOffset = 0;
            this.groWeatherFdiTextBox26.IncludeInComm = false;
            this.groWeatherFdiTextBox26.IncludeInLoad = false;
            this.groWeatherFdiTextBox26.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox26, "groWeatherFdiTextBox26");
            this.groWeatherFdiTextBox26.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox26.Name = "groWeatherFdiTextBox26";
            this.groWeatherFdiTextBox26.PipeByteCount = 0;
            this.groWeatherFdiTextBox26.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox26.PipeCrcLength = 0;
            this.groWeatherFdiTextBox26.PipeCrcStart = 0;
            this.groWeatherFdiTextBox26.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox26.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox26.PipeName = "vpdata";
            this.groWeatherFdiTextBox26.PipeQuery = null;
            this.groWeatherFdiTextBox26.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox26.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox26.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox26.PipeTimeOut = 0;
            this.groWeatherFdiTextBox26.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateTimeFormat;
            this.groWeatherFdiTextBox26.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox26.RainClickFactor = 0;
            this.groWeatherFdiTextBox26.ReadOnly = true;
            this.groWeatherFdiTextBox26.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox26.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox26.TempOffset = 0;
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // groWeatherFdiTextBox31
            // 
            this.groWeatherFdiTextBox31.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox31.BarometerOffset = 0;
            this.groWeatherFdiTextBox31.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox31.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox31.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox31.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox31.HumidityOffset = 0;
            this.groWeatherFdiTextBox31.IncludeInComm = true;
            this.groWeatherFdiTextBox31.IncludeInLoad = false;
            this.groWeatherFdiTextBox31.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox31, "groWeatherFdiTextBox31");
            this.groWeatherFdiTextBox31.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox31.Name = "groWeatherFdiTextBox31";
            this.groWeatherFdiTextBox31.PipeByteCount = 0;
            this.groWeatherFdiTextBox31.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox31.PipeCrcLength = 0;
            this.groWeatherFdiTextBox31.PipeCrcStart = 0;
            this.groWeatherFdiTextBox31.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox31.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox31.PipeName = "vpdata";
            this.groWeatherFdiTextBox31.PipeQuery = null;
            this.groWeatherFdiTextBox31.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox31.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox31.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox31.PipeTimeOut = 0;
            this.groWeatherFdiTextBox31.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox31.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox31.RainClickFactor = 0;
            this.groWeatherFdiTextBox31.ReadOnly = true;
            this.groWeatherFdiTextBox31.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox31.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox31.TempOffset = 0;
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // groWeatherFdiTextBox25
            // 
            this.groWeatherFdiTextBox25.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox25.BarometerOffset = 0;
            this.groWeatherFdiTextBox25.BlockType = CommHelpers.BlockTypeInput.Text;
            this.groWeatherFdiTextBox25.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox25.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.groWeatherFdiTextBox25.CommSelection = CommHelpers.CommSelection.Read;
            this.groWeatherFdiTextBox25.ConversionMethod = AppControls.ConversionMethod.None;
            this.groWeatherFdiTextBox25.HumidityOffset = 0;
            this.groWeatherFdiTextBox25.IncludeInComm = true;
            this.groWeatherFdiTextBox25.IncludeInLoad = false;
            this.groWeatherFdiTextBox25.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox25, "groWeatherFdiTextBox25");
            this.groWeatherFdiTextBox25.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox25.Name = "groWeatherFdiTextBox25";
            this.groWeatherFdiTextBox25.PipeByteCount = 0;
            this.groWeatherFdiTextBox25.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.groWeatherFdiTextBox25.PipeCrcLength = 0;
            this.groWeatherFdiTextBox25.PipeCrcStart = 0;
            this.groWeatherFdiTextBox25.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox25.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox25.PipeName = "vpdata";
            this.groWeatherFdiTextBox25.PipeQuery = null;
            this.groWeatherFdiTextBox25.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox25.PipeQueryType = CommHelpers.PipeQueryType.Direct;
            this.groWeatherFdiTextBox25.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox25.PipeTimeOut = 0;
            this.groWeatherFdiTextBox25.PresentationMethod = FieldDataItemLibrary.PresentationMethod.BestFit;
            this.groWeatherFdiTextBox25.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox25.RainClickFactor = 0;
            this.groWeatherFdiTextBox25.ReadOnly = true;
            this.groWeatherFdiTextBox25.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox25.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox25.TempOffset = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fdiTextBox1);
            this.groupBox1.Controls.Add(this.fdiTextBox29);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // fdiTextBox1
            // 
            this.fdiTextBox1.BlockType = CommHelpers.BlockTypeInput.Graphic;
            this.fdiTextBox1.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.fdiTextBox1.CommSelection = CommHelpers.CommSelection.Read;
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.Not;
            fieldParameterSpecifier1.DataNibbleLength = 0;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.Float;
            fieldParameterSpecifier1.Description = null;
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.Graphic;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.Skip;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.Skip;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.Skip;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.Skip;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = null;
            fieldParameterSpecifier1.PipeOffsetReceive = 0;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox1.FieldParms.Add(fieldParameterSpecifier1);
            this.fdiTextBox1.IncludeInComm = true;
            this.fdiTextBox1.IncludeInLoad = false;
            this.fdiTextBox1.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox1, "fdiTextBox1");
            this.fdiTextBox1.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox1.Name = "fdiTextBox1";
            this.fdiTextBox1.PipeByteCount = 101;
            this.fdiTextBox1.PipeChildDirection = CommHelpers.PipeChildDirection.Right;
            this.fdiTextBox1.PipeCrcLength = 0;
            this.fdiTextBox1.PipeCrcStart = 0;
            this.fdiTextBox1.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox1.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox1.PipeName = "vpdata";
            this.fdiTextBox1.PipeQuery = "SLOOP 1\n";
            this.fdiTextBox1.PipeQueryRetry = 1;
            this.fdiTextBox1.PipeQueryType = CommHelpers.PipeQueryType.Gated;
            this.fdiTextBox1.PipeResponseValidationMethod = "validateDavis";
            this.fdiTextBox1.PipeTimeOut = 20;
            this.fdiTextBox1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateTimeFormat;
            this.fdiTextBox1.PresentationMethod_WriteIn = null;
            this.fdiTextBox1.ReadOnly = true;
            this.fdiTextBox1.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox1.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // fdiTextBox29
            // 
            this.fdiTextBox29.BlockType = CommHelpers.BlockTypeInput.Text;
            this.fdiTextBox29.CommAction = CommHelpers.CommAction.BuildBlockComm;
            this.fdiTextBox29.CommSelection = CommHelpers.CommSelection.Read;
            this.fdiTextBox29.IncludeInComm = true;
            this.fdiTextBox29.IncludeInLoad = false;
            this.fdiTextBox29.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBox29, "fdiTextBox29");
            this.fdiTextBox29.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox29.Name = "fdiTextBox29";
            this.fdiTextBox29.PipeByteCount = 0;
            this.fdiTextBox29.PipeChildDirection = CommHelpers.PipeChildDirection.Left;
            this.fdiTextBox29.PipeCrcLength = 0;
            this.fdiTextBox29.PipeCrcStart = 0;
            this.fdiTextBox29.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox29.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox29.PipeName = null;
            this.fdiTextBox29.PipeQuery = null;
            this.fdiTextBox29.PipeQueryRetry = 0;
            this.fdiTextBox29.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox29.PipeResponseValidationMethod = null;
            this.fdiTextBox29.PipeTimeOut = 0;
            this.fdiTextBox29.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hour;
            this.fdiTextBox29.PresentationMethod_WriteIn = null;
            this.fdiTextBox29.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox29.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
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
            // smartToolBar1
            // 
            this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool1,
            this.tool2,
            this.tool3});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.OpenOffice;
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
            this.tool3.Name = "tool3";
            resources.ApplyResources(this.tool3, "tool3");
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox27);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.lblStation);
            this.tabPage1.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            // 
            // frmVantagePro
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.smartToolBar1);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "frmVantagePro";
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
