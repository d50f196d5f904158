/*
 * Lays out the station setup tab: applies localized resources and error-icon settings, nests its
 * controls, and binds field boxes to named pipes.
 */
using MDBUpdater;
using FieldUnitUtility;
using AppControls;
using DataBeans;
using FormUtility;
using FieldDataItemLibrary;
using CommHelpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Management;
using Utility;
using Microsoft.Win32.SafeHandles;
using SatComm;

namespace WeatherReport
{
    public partial class frmWeatherReach : Form, ICommunication
    {


        /// <summary>
        /// Each of the nine specifiers created here is filled in below and added to one text box's
        /// FieldParms.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager version_resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeatherReach));
            FieldParameterSpecifier fieldParameterSpecifier9 = new FieldParameterSpecifier(1, 22, 0, 0, 0, 1);
            FieldParameterSpecifier fieldParameterSpecifier10 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            FieldParameterSpecifier fieldParameterSpecifier11 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            FieldParameterSpecifier fieldParameterSpecifier12 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            FieldParameterSpecifier fieldParameterSpecifier13 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            FieldParameterSpecifier fieldParameterSpecifier14 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier15 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier16 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier17 = new FieldParameterSpecifier(0, 0, 0, 0, 0, 1);

            this.fdiTextBox11.PipeChildDirection = CommHelpers.PipeChildDirection.Incoming;
            this.fdiTextBox11.PipeCrcLength = 0;
            this.fdiTextBox11.PipeCrcStart = 0;
            this.fdiTextBox11.PipeCrcType = CommHelpers.PipeCrcType.ModbusCrc;
            this.fdiTextBox11.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.fdiTextBox11.PipeName = "wrRain";
            this.fdiTextBox11.PipeQuery = "";
            this.fdiTextBox11.PipeQueryRetry = 0;
            this.fdiTextBox11.PipeQueryType = CommHelpers.PipeQueryType.Query;
            this.fdiTextBox11.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox11.PipeTimeOut = 160;
            this.fdiTextBox11.PresentationMethod = FieldDataItemLibrary.PresentationMethod.PresentRawHex;
            this.fdiTextBox11.PresentationMethod_WriteIn = null;
            this.fdiTextBox11.ReadOnly = true;
            this.fdiTextBox11.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox11.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            version_resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.errorProvider1.SetError(this.pictureBox1, version_resources.GetString("pictureBox1.Error"));
            this.errorProvider1.SetIconAlignment(this.pictureBox1, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("pictureBox1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.pictureBox1, ((int)(version_resources.GetObject("pictureBox1.IconPadding"))));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            version_resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Controls.Add(this.fdiTextBox31);
            this.tabPage8.Controls.Add(this.label75);
            this.tabPage8.Controls.Add(this.groupBox13);
            this.tabPage8.Controls.Add(this.groupBox12);
            // No error icon settings for tabPage8: Mono's ErrorProvider puts a control's icon window in
            // its parent, and the tab control refuses anything but pages.
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // fdiTextBox31
            // 
            version_resources.ApplyResources(this.fdiTextBox31, "fdiTextBox31");
            this.fdiTextBox31.BlockType = CommHelpers.BlockTypeInput.None;
            this.fdiTextBox31.CommAction = CommHelpers.CommAction.None;
            this.fdiTextBox31.CommSelection = CommHelpers.CommSelection.Secondary;
            this.errorProvider1.SetError(this.fdiTextBox31, version_resources.GetString("fdiTextBox31.Error"));
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier9.DataNibbleLength = 0;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier9.Description = "";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.Dec;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = null;
            fieldParameterSpecifier9.PipeOffsetReceive = 0;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.fdiTextBox31.FieldParms.Add(fieldParameterSpecifier9);
            this.errorProvider1.SetIconAlignment(this.fdiTextBox31, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("fdiTextBox31.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.fdiTextBox31, ((int)(version_resources.GetObject("fdiTextBox31.IconPadding"))));
            this.fdiTextBox31.IncludeInComm = true;
            this.fdiTextBox31.IncludeInLoad = false;
            this.fdiTextBox31.IncludeInStore = false;
            this.fdiTextBox31.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox31.Name = "fdiTextBox31";
            this.fdiTextBox31.PipeByteCount = 0;
            this.fdiTextBox31.PipeChildDirection = CommHelpers.PipeChildDirection.NoChildren;
            this.fdiTextBox31.PipeCrcLength = 0;
            this.fdiTextBox31.PipeCrcStart = 0;
            this.fdiTextBox31.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox31.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.fdiTextBox31.PipeName = null;
            this.fdiTextBox31.PipeQuery = null;
            this.fdiTextBox31.PipeQueryRetry = 0;
            this.fdiTextBox31.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.fdiTextBox31.PipeResponseValidationMethod = null;
            this.fdiTextBox31.PipeTimeOut = 0;
            this.fdiTextBox31.PresentationMethod = FieldDataItemLibrary.PresentationMethod.PresentLongValueDec;
            this.fdiTextBox31.PresentationMethod_WriteIn = null;
            this.fdiTextBox31.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox31.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // label75
            // 
            version_resources.ApplyResources(this.label75, "label75");
            this.errorProvider1.SetError(this.label75, version_resources.GetString("label75.Error"));
            this.errorProvider1.SetIconAlignment(this.label75, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label75.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label75, ((int)(version_resources.GetObject("label75.IconPadding"))));
            this.label75.Name = "label75";
            // 
            // groupBox13
            // 
            version_resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.button23);
            this.groupBox13.Controls.Add(this.panelStationSetup);
            this.errorProvider1.SetError(this.groupBox13, version_resources.GetString("groupBox13.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox13, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groupBox13.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox13, ((int)(version_resources.GetObject("groupBox13.IconPadding"))));
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // button23
            // 
            version_resources.ApplyResources(this.button23, "button23");
            this.errorProvider1.SetError(this.button23, version_resources.GetString("button23.Error"));
            this.errorProvider1.SetIconAlignment(this.button23, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("button23.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.button23, ((int)(version_resources.GetObject("button23.IconPadding"))));
            this.button23.Name = "button23";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // panelStationSetup
            // 
            version_resources.ApplyResources(this.panelStationSetup, "panelStationSetup");
            this.panelStationSetup.Controls.Add(this.groupBox17);
            this.panelStationSetup.Controls.Add(this.groupBox16);
            this.panelStationSetup.Controls.Add(this.groupBox15);
            this.panelStationSetup.Controls.Add(this.groWeatherFdiTextBox66);
            this.panelStationSetup.Controls.Add(this.label61);
            this.panelStationSetup.Controls.Add(this.label63);
            this.panelStationSetup.Controls.Add(this.groWeatherFdiTextBox67);
            this.panelStationSetup.Controls.Add(this.fdiTextBox21);
            this.errorProvider1.SetError(this.panelStationSetup, version_resources.GetString("panelStationSetup.Error"));
            this.errorProvider1.SetIconAlignment(this.panelStationSetup, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("panelStationSetup.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.panelStationSetup, ((int)(version_resources.GetObject("panelStationSetup.IconPadding"))));
            this.panelStationSetup.Name = "panelStationSetup";
            // 
            // groupBox17
            // 
            version_resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.radioButton7);
            this.groupBox17.Controls.Add(this.radioButton8);
            this.errorProvider1.SetError(this.groupBox17, version_resources.GetString("groupBox17.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox17, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groupBox17.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox17, ((int)(version_resources.GetObject("groupBox17.IconPadding"))));
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // radioButton7
            // 
            version_resources.ApplyResources(this.radioButton7, "radioButton7");
            this.errorProvider1.SetError(this.radioButton7, version_resources.GetString("radioButton7.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButton7, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("radioButton7.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButton7, ((int)(version_resources.GetObject("radioButton7.IconPadding"))));
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            version_resources.ApplyResources(this.radioButton8, "radioButton8");
            this.errorProvider1.SetError(this.radioButton8, version_resources.GetString("radioButton8.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButton8, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("radioButton8.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButton8, ((int)(version_resources.GetObject("radioButton8.IconPadding"))));
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // groupBox16
            // 
            version_resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.radioButton3);
            this.groupBox16.Controls.Add(this.radioButton4);
            this.errorProvider1.SetError(this.groupBox16, version_resources.GetString("groupBox16.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox16, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groupBox16.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox16, ((int)(version_resources.GetObject("groupBox16.IconPadding"))));
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // radioButton3
            // 
            version_resources.ApplyResources(this.radioButton3, "radioButton3");
            this.errorProvider1.SetError(this.radioButton3, version_resources.GetString("radioButton3.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButton3, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("radioButton3.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButton3, ((int)(version_resources.GetObject("radioButton3.IconPadding"))));
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            version_resources.ApplyResources(this.radioButton4, "radioButton4");
            this.errorProvider1.SetError(this.radioButton4, version_resources.GetString("radioButton4.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButton4, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("radioButton4.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButton4, ((int)(version_resources.GetObject("radioButton4.IconPadding"))));
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // groupBox15
            // 
            version_resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.rbMetricEnglishNoAssert);
            this.groupBox15.Controls.Add(this.rbMetricEnglishAssert);
            this.errorProvider1.SetError(this.groupBox15, version_resources.GetString("groupBox15.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox15, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groupBox15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox15, ((int)(version_resources.GetObject("groupBox15.IconPadding"))));
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // rbMetricEnglishNoAssert
            // 
            version_resources.ApplyResources(this.rbMetricEnglishNoAssert, "rbMetricEnglishNoAssert");
            this.errorProvider1.SetError(this.rbMetricEnglishNoAssert, version_resources.GetString("rbMetricEnglishNoAssert.Error"));
            this.errorProvider1.SetIconAlignment(this.rbMetricEnglishNoAssert, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("rbMetricEnglishNoAssert.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.rbMetricEnglishNoAssert, ((int)(version_resources.GetObject("rbMetricEnglishNoAssert.IconPadding"))));
            this.rbMetricEnglishNoAssert.Name = "rbMetricEnglishNoAssert";
            this.rbMetricEnglishNoAssert.CheckedChanged += new System.EventHandler(this.rbMetricEnglishNoAssert_CheckedChanged);
            // 
            // rbMetricEnglishAssert
            // 
            version_resources.ApplyResources(this.rbMetricEnglishAssert, "rbMetricEnglishAssert");
            this.errorProvider1.SetError(this.rbMetricEnglishAssert, version_resources.GetString("rbMetricEnglishAssert.Error"));
            this.errorProvider1.SetIconAlignment(this.rbMetricEnglishAssert, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("rbMetricEnglishAssert.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.rbMetricEnglishAssert, ((int)(version_resources.GetObject("rbMetricEnglishAssert.IconPadding"))));
            this.rbMetricEnglishAssert.Name = "rbMetricEnglishAssert";
            this.rbMetricEnglishAssert.CheckedChanged += new System.EventHandler(this.rbMetricEnglishAssert_CheckedChanged);
            // 
            // groWeatherFdiTextBox66
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox66, "groWeatherFdiTextBox66");
            this.groWeatherFdiTextBox66.BarometerOffset = 0D;
            this.groWeatherFdiTextBox66.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox66.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox66.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox66.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox66.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox66, version_resources.GetString("groWeatherFdiTextBox66.Error"));
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier10.DataNibbleLength = 0;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier10.Description = "weather region";
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.Dec;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = null;
            fieldParameterSpecifier10.PipeOffsetReceive = 3;
            fieldParameterSpecifier10.PipeOffsetSend = 1;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox66.FieldParms.Add(fieldParameterSpecifier10);
            this.groWeatherFdiTextBox66.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox66, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox66.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox66, ((int)(version_resources.GetObject("groWeatherFdiTextBox66.IconPadding"))));
            this.groWeatherFdiTextBox66.IncludeInComm = true;
            this.groWeatherFdiTextBox66.IncludeInLoad = false;
            this.groWeatherFdiTextBox66.IncludeInStore = false;
            this.groWeatherFdiTextBox66.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox66.Name = "groWeatherFdiTextBox66";
            this.groWeatherFdiTextBox66.PipeByteCount = 0;
            this.groWeatherFdiTextBox66.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;
            this.groWeatherFdiTextBox66.PipeCrcLength = 0;
            this.groWeatherFdiTextBox66.PipeCrcStart = 0;
            this.groWeatherFdiTextBox66.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox66.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox66.PipeName = "wrStationSetup";
            this.groWeatherFdiTextBox66.PipeQuery = null;
            this.groWeatherFdiTextBox66.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox66.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox66.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox66.PipeTimeOut = 0;
            this.groWeatherFdiTextBox66.PresentationMethod = FieldDataItemLibrary.PresentationMethod.PresentLongValueDec;
            this.groWeatherFdiTextBox66.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox66.RainClickFactor = 0D;
            this.groWeatherFdiTextBox66.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox66.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox66.TempOffset = 0D;
            // 
            // label61
            // 
            version_resources.ApplyResources(this.label61, "label61");
            this.errorProvider1.SetError(this.label61, version_resources.GetString("label61.Error"));
            this.errorProvider1.SetIconAlignment(this.label61, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label61.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label61, ((int)(version_resources.GetObject("label61.IconPadding"))));
            this.label61.Name = "label61";
            // 
            // label63
            // 
            version_resources.ApplyResources(this.label63, "label63");
            this.errorProvider1.SetError(this.label63, version_resources.GetString("label63.Error"));
            this.errorProvider1.SetIconAlignment(this.label63, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label63.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label63, ((int)(version_resources.GetObject("label63.IconPadding"))));
            this.label63.Name = "label63";
            // 
            // groWeatherFdiTextBox67
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox67, "groWeatherFdiTextBox67");
            this.groWeatherFdiTextBox67.BarometerOffset = 0D;
            this.groWeatherFdiTextBox67.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox67.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox67.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox67.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox67.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox67, version_resources.GetString("groWeatherFdiTextBox67.Error"));
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier11.DataNibbleLength = 0;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.DataTypeBinary;
            fieldParameterSpecifier11.Description = "options flags";
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.Dec;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = null;
            fieldParameterSpecifier11.PipeOffsetReceive = 2;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox67.FieldParms.Add(fieldParameterSpecifier11);
            this.groWeatherFdiTextBox67.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox67, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox67.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox67, ((int)(version_resources.GetObject("groWeatherFdiTextBox67.IconPadding"))));
            this.groWeatherFdiTextBox67.IncludeInComm = true;
            this.groWeatherFdiTextBox67.IncludeInLoad = false;
            this.groWeatherFdiTextBox67.IncludeInStore = false;
            this.groWeatherFdiTextBox67.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox67.Name = "groWeatherFdiTextBox67";
            this.groWeatherFdiTextBox67.PipeByteCount = 0;
            this.groWeatherFdiTextBox67.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;
            this.groWeatherFdiTextBox67.PipeCrcLength = 0;
            this.groWeatherFdiTextBox67.PipeCrcStart = 0;
            this.groWeatherFdiTextBox67.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox67.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox67.PipeName = "wrStationSetup";
            this.groWeatherFdiTextBox67.PipeQuery = null;
            this.groWeatherFdiTextBox67.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox67.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox67.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox67.PipeTimeOut = 0;
            this.groWeatherFdiTextBox67.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DisplayAsOptionsString;
            this.groWeatherFdiTextBox67.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox67.RainClickFactor = 0D;
            this.groWeatherFdiTextBox67.ReadOnly = true;
            this.groWeatherFdiTextBox67.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox67.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox67.TempOffset = 0D;
            // 
            // fdiTextBox21
            // 
            version_resources.ApplyResources(this.fdiTextBox21, "fdiTextBox21");
            this.fdiTextBox21.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.fdiTextBox21.CommAction = CommHelpers.CommAction.None;
            this.fdiTextBox21.CommSelection = CommHelpers.CommSelection.Secondary;
            this.errorProvider1.SetError(this.fdiTextBox21, version_resources.GetString("fdiTextBox21.Error"));
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier12.DataNibbleLength = 0;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.DataTypeBinary;
            fieldParameterSpecifier12.Description = "";
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.VariableLengthDec;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = null;
            fieldParameterSpecifier12.PipeOffsetReceive = 0;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.fdiTextBox21.FieldParms.Add(fieldParameterSpecifier12);
            this.errorProvider1.SetIconAlignment(this.fdiTextBox21, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("fdiTextBox21.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.fdiTextBox21, ((int)(version_resources.GetObject("fdiTextBox21.IconPadding"))));
            this.fdiTextBox21.IncludeInComm = true;
            this.fdiTextBox21.IncludeInLoad = false;
            this.fdiTextBox21.IncludeInStore = false;
            this.fdiTextBox21.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox21.Name = "fdiTextBox21";
            this.fdiTextBox21.PipeByteCount = 12;
            this.fdiTextBox21.PipeChildDirection = CommHelpers.PipeChildDirection.NoChildren;
            this.fdiTextBox21.PipeCrcLength = 7;
            this.fdiTextBox21.PipeCrcStart = 2;
            this.fdiTextBox21.PipeCrcType = CommHelpers.PipeCrcType.ModbusCrc;
            this.fdiTextBox21.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.fdiTextBox21.PipeName = "wrStationSetup";
            this.fdiTextBox21.PipeQuery = "";
            this.fdiTextBox21.PipeQueryRetry = 0;
            this.fdiTextBox21.PipeQueryType = CommHelpers.PipeQueryType.Query;
            this.fdiTextBox21.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox21.PipeTimeOut = 10;
            this.fdiTextBox21.PresentationMethod = FieldDataItemLibrary.PresentationMethod.PresentRawHex;
            this.fdiTextBox21.PresentationMethod_WriteIn = null;
            this.fdiTextBox21.ReadOnly = true;
            this.fdiTextBox21.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox21.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // groupBox12
            // 
            version_resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.groWeatherFdiTextBox75);
            this.groupBox12.Controls.Add(this.panelEnglish);
            this.groupBox12.Controls.Add(this.panelMetric);
            this.groupBox12.Controls.Add(this.fdiTextBox27);
            this.groupBox12.Controls.Add(this.fdiTextBox26);
            this.groupBox12.Controls.Add(this.fdiTextBox25);
            this.groupBox12.Controls.Add(this.fdiTextBox24);
            this.groupBox12.Controls.Add(this.button24);
            this.groupBox12.Controls.Add(this.fdiTextBox17);
            this.groupBox12.Controls.Add(this.fdiTextBox22);
            this.groupBox12.Controls.Add(this.groWeatherFdiTextBox41);
            this.groupBox12.Controls.Add(this.groWeatherFdiTextBox52);
            this.groupBox12.Controls.Add(this.label57);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.fdiTextBox20);
            this.errorProvider1.SetError(this.groupBox12, version_resources.GetString("groupBox12.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBox12, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groupBox12.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBox12, ((int)(version_resources.GetObject("groupBox12.IconPadding"))));
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // groWeatherFdiTextBox75
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox75, "groWeatherFdiTextBox75");
            this.groWeatherFdiTextBox75.BarometerOffset = 0D;
            this.groWeatherFdiTextBox75.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox75.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox75.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox75.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox75.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox75, version_resources.GetString("groWeatherFdiTextBox75.Error"));
            fieldParameterSpecifier13.BlockId = 0;
            fieldParameterSpecifier13.BlockLength = 0;
            fieldParameterSpecifier13.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier13.DataNibbleLength = 0;
            fieldParameterSpecifier13.DataStartPosition = 0;
            fieldParameterSpecifier13.DataType = CommHelpers.DataTypeConstant.DataTypeBinary;
            fieldParameterSpecifier13.Description = "options flags";
            fieldParameterSpecifier13.Encoding1 = CommHelpers.ParameterEncoding.Dec;
            fieldParameterSpecifier13.Encoding2 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier13.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Iof = null;
            fieldParameterSpecifier13.KeyName = null;
            fieldParameterSpecifier13.PipeOffsetReceive = 2;
            fieldParameterSpecifier13.PipeOffsetSend = 0;
            fieldParameterSpecifier13.RawData = null;
            fieldParameterSpecifier13.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox75.FieldParms.Add(fieldParameterSpecifier13);
            this.groWeatherFdiTextBox75.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox75, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox75.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox75, ((int)(version_resources.GetObject("groWeatherFdiTextBox75.IconPadding"))));
            this.groWeatherFdiTextBox75.IncludeInComm = true;
            this.groWeatherFdiTextBox75.IncludeInLoad = false;
            this.groWeatherFdiTextBox75.IncludeInStore = false;
            this.groWeatherFdiTextBox75.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox75.Name = "groWeatherFdiTextBox75";
            this.groWeatherFdiTextBox75.PipeByteCount = 0;
            this.groWeatherFdiTextBox75.PipeChildDirection = CommHelpers.PipeChildDirection.Incoming;
            this.groWeatherFdiTextBox75.PipeCrcLength = 0;
            this.groWeatherFdiTextBox75.PipeCrcStart = 0;
            this.groWeatherFdiTextBox75.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox75.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox75.PipeName = "wrRainSetup";
            this.groWeatherFdiTextBox75.PipeQuery = null;
            this.groWeatherFdiTextBox75.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox75.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox75.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox75.PipeTimeOut = 0;
            this.groWeatherFdiTextBox75.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DisplayAsOptionsString;
            this.groWeatherFdiTextBox75.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox75.RainClickFactor = 0D;
            this.groWeatherFdiTextBox75.ReadOnly = true;
            this.groWeatherFdiTextBox75.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox75.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox75.TempOffset = 0D;
            // 
            // panelEnglish
            // 
            version_resources.ApplyResources(this.panelEnglish, "panelEnglish");
            this.panelEnglish.Controls.Add(this.label71);
            this.panelEnglish.Controls.Add(this.groWeatherFdiTextBox58);
            this.panelEnglish.Controls.Add(this.groWeatherFdiTextBox73);
            this.panelEnglish.Controls.Add(this.label72);
            this.panelEnglish.Controls.Add(this.label64);
            this.panelEnglish.Controls.Add(this.groWeatherFdiTextBox69);
            this.panelEnglish.Controls.Add(this.label65);
            this.panelEnglish.Controls.Add(this.groWeatherFdiTextBox70);
            this.panelEnglish.Controls.Add(this.groWeatherFdiTextBox71);
            this.panelEnglish.Controls.Add(this.label66);
            this.errorProvider1.SetError(this.panelEnglish, version_resources.GetString("panelEnglish.Error"));
            this.errorProvider1.SetIconAlignment(this.panelEnglish, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("panelEnglish.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.panelEnglish, ((int)(version_resources.GetObject("panelEnglish.IconPadding"))));
            this.panelEnglish.Name = "panelEnglish";
            // 
            // label71
            // 
            version_resources.ApplyResources(this.label71, "label71");
            this.errorProvider1.SetError(this.label71, version_resources.GetString("label71.Error"));
            this.errorProvider1.SetIconAlignment(this.label71, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label71.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label71, ((int)(version_resources.GetObject("label71.IconPadding"))));
            this.label71.Name = "label71";
            // 
            // groWeatherFdiTextBox58
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox58, "groWeatherFdiTextBox58");
            this.groWeatherFdiTextBox58.BarometerOffset = 0D;
            this.groWeatherFdiTextBox58.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox58.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox58.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox58.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox58.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox58, version_resources.GetString("groWeatherFdiTextBox58.Error"));
            fieldParameterSpecifier14.BlockId = 0;
            fieldParameterSpecifier14.BlockLength = 0;
            fieldParameterSpecifier14.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier14.DataNibbleLength = 0;
            fieldParameterSpecifier14.DataStartPosition = 0;
            fieldParameterSpecifier14.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier14.Description = "Start B when ET = inches";
            fieldParameterSpecifier14.Encoding1 = CommHelpers.ParameterEncoding.Inches;
            fieldParameterSpecifier14.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier14.Iof = null;
            fieldParameterSpecifier14.KeyName = null;
            fieldParameterSpecifier14.PipeOffsetReceive = 8;
            fieldParameterSpecifier14.PipeOffsetSend = 0;
            fieldParameterSpecifier14.RawData = null;
            fieldParameterSpecifier14.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox58.FieldParms.Add(fieldParameterSpecifier14);
            this.groWeatherFdiTextBox58.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox58, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox58.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox58, ((int)(version_resources.GetObject("groWeatherFdiTextBox58.IconPadding"))));
            this.groWeatherFdiTextBox58.IncludeInComm = false;
            this.groWeatherFdiTextBox58.IncludeInLoad = false;
            this.groWeatherFdiTextBox58.IncludeInStore = false;
            this.groWeatherFdiTextBox58.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox58.Name = "groWeatherFdiTextBox58";
            this.groWeatherFdiTextBox58.PipeByteCount = 0;
            this.groWeatherFdiTextBox58.PipeChildDirection = CommHelpers.PipeChildDirection.Incoming;
            this.groWeatherFdiTextBox58.PipeCrcLength = 0;
            this.groWeatherFdiTextBox58.PipeCrcStart = 0;
            this.groWeatherFdiTextBox58.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox58.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox58.PipeName = "wrEtThresholds";
            this.groWeatherFdiTextBox58.PipeQuery = null;
            this.groWeatherFdiTextBox58.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox58.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox58.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox58.PipeTimeOut = 0;
            this.groWeatherFdiTextBox58.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Custom;
            this.groWeatherFdiTextBox58.PresentationMethod_WriteIn = "presentWeatherReachDailyETInInches";
            this.groWeatherFdiTextBox58.RainClickFactor = 0D;
            this.groWeatherFdiTextBox58.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox58.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox58.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox73
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox73, "groWeatherFdiTextBox73");
            this.groWeatherFdiTextBox73.BarometerOffset = 0D;
            this.groWeatherFdiTextBox73.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox73.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox73.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox73.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox73.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox73, version_resources.GetString("groWeatherFdiTextBox73.Error"));
            fieldParameterSpecifier15.BlockId = 0;
            fieldParameterSpecifier15.BlockLength = 0;
            fieldParameterSpecifier15.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier15.DataNibbleLength = 4;
            fieldParameterSpecifier15.DataStartPosition = 0;
            fieldParameterSpecifier15.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier15.Description = "Start A when ET = inches";
            fieldParameterSpecifier15.Encoding1 = CommHelpers.ParameterEncoding.Inches;
            fieldParameterSpecifier15.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier15.Iof = null;
            fieldParameterSpecifier15.KeyName = null;
            fieldParameterSpecifier15.PipeOffsetReceive = 4;
            fieldParameterSpecifier15.PipeOffsetSend = 2;
            fieldParameterSpecifier15.RawData = null;
            fieldParameterSpecifier15.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox73.FieldParms.Add(fieldParameterSpecifier15);
            this.groWeatherFdiTextBox73.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox73, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox73.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox73, ((int)(version_resources.GetObject("groWeatherFdiTextBox73.IconPadding"))));
            this.groWeatherFdiTextBox73.IncludeInComm = true;
            this.groWeatherFdiTextBox73.IncludeInLoad = false;
            this.groWeatherFdiTextBox73.IncludeInStore = false;
            this.groWeatherFdiTextBox73.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox73.Name = "groWeatherFdiTextBox73";
            this.groWeatherFdiTextBox73.PipeByteCount = 0;
            this.groWeatherFdiTextBox73.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;
            this.groWeatherFdiTextBox73.PipeCrcLength = 0;
            this.groWeatherFdiTextBox73.PipeCrcStart = 0;
            this.groWeatherFdiTextBox73.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox73.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox73.PipeName = "wrEtThresholds,wrStartA";
            this.groWeatherFdiTextBox73.PipeQuery = null;
            this.groWeatherFdiTextBox73.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox73.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox73.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox73.PipeTimeOut = 0;
            this.groWeatherFdiTextBox73.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Custom;
            this.groWeatherFdiTextBox73.PresentationMethod_WriteIn = "presentWeatherReachDailyETInInches";
            this.groWeatherFdiTextBox73.RainClickFactor = 0D;
            this.groWeatherFdiTextBox73.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox73.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox73.TempOffset = 0D;
            // 
            // label72
            // 
            version_resources.ApplyResources(this.label72, "label72");
            this.errorProvider1.SetError(this.label72, version_resources.GetString("label72.Error"));
            this.errorProvider1.SetIconAlignment(this.label72, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label72.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label72, ((int)(version_resources.GetObject("label72.IconPadding"))));
            this.label72.Name = "label72";
            // 
            // label64
            // 
            version_resources.ApplyResources(this.label64, "label64");
            this.errorProvider1.SetError(this.label64, version_resources.GetString("label64.Error"));
            this.errorProvider1.SetIconAlignment(this.label64, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label64.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label64, ((int)(version_resources.GetObject("label64.IconPadding"))));
            this.label64.Name = "label64";
            // 
            // groWeatherFdiTextBox69
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox69, "groWeatherFdiTextBox69");
            this.groWeatherFdiTextBox69.BarometerOffset = 0D;
            this.groWeatherFdiTextBox69.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox69.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox69.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox69.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox69.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox69, version_resources.GetString("groWeatherFdiTextBox69.Error"));
            fieldParameterSpecifier16.BlockId = 0;
            fieldParameterSpecifier16.BlockLength = 0;
            fieldParameterSpecifier16.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier16.DataNibbleLength = 4;
            fieldParameterSpecifier16.DataStartPosition = 0;
            fieldParameterSpecifier16.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier16.Description = "default daily et inches";
            fieldParameterSpecifier16.Encoding1 = CommHelpers.ParameterEncoding.Inches;
            fieldParameterSpecifier16.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Iof = null;
            fieldParameterSpecifier16.KeyName = null;
            fieldParameterSpecifier16.PipeOffsetReceive = 6;
            fieldParameterSpecifier16.PipeOffsetSend = 2;
            fieldParameterSpecifier16.RawData = null;
            fieldParameterSpecifier16.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox69.FieldParms.Add(fieldParameterSpecifier16);
            this.groWeatherFdiTextBox69.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox69, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox69.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox69, ((int)(version_resources.GetObject("groWeatherFdiTextBox69.IconPadding"))));
            this.groWeatherFdiTextBox69.IncludeInComm = true;
            this.groWeatherFdiTextBox69.IncludeInLoad = false;
            this.groWeatherFdiTextBox69.IncludeInStore = false;
            this.groWeatherFdiTextBox69.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox69.Name = "groWeatherFdiTextBox69";
            this.groWeatherFdiTextBox69.PipeByteCount = 0;
            this.groWeatherFdiTextBox69.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;
            this.groWeatherFdiTextBox69.PipeCrcLength = 0;
            this.groWeatherFdiTextBox69.PipeCrcStart = 0;
            this.groWeatherFdiTextBox69.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox69.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox69.PipeName = "wrEtSetup,wrDailyEt";
            this.groWeatherFdiTextBox69.PipeQuery = null;
            this.groWeatherFdiTextBox69.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox69.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox69.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox69.PipeTimeOut = 0;
            this.groWeatherFdiTextBox69.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Custom;
            this.groWeatherFdiTextBox69.PresentationMethod_WriteIn = "presentWeatherReachDailyETInInches";
            this.groWeatherFdiTextBox69.RainClickFactor = 0D;
            this.groWeatherFdiTextBox69.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox69.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox69.TempOffset = 0D;
            // 
            // label65
            // 
            version_resources.ApplyResources(this.label65, "label65");
            this.errorProvider1.SetError(this.label65, version_resources.GetString("label65.Error"));
            this.errorProvider1.SetIconAlignment(this.label65, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("label65.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.label65, ((int)(version_resources.GetObject("label65.IconPadding"))));
            this.label65.Name = "label65";
            // 
            // groWeatherFdiTextBox70
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox70, "groWeatherFdiTextBox70");
            this.groWeatherFdiTextBox70.BarometerOffset = 0D;
            this.groWeatherFdiTextBox70.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
            this.groWeatherFdiTextBox70.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox70.CommAction = CommHelpers.CommAction.None;
            this.groWeatherFdiTextBox70.CommSelection = CommHelpers.CommSelection.Secondary;
            this.groWeatherFdiTextBox70.ConversionMethod = AppControls.ConversionMethod.None;
            this.errorProvider1.SetError(this.groWeatherFdiTextBox70, version_resources.GetString("groWeatherFdiTextBox70.Error"));
            fieldParameterSpecifier17.BlockId = 0;
            fieldParameterSpecifier17.BlockLength = 0;
            fieldParameterSpecifier17.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier17.DataNibbleLength = 0;
            fieldParameterSpecifier17.DataStartPosition = 0;
            fieldParameterSpecifier17.DataType = CommHelpers.DataTypeConstant.DataTypeAsciiString;
            fieldParameterSpecifier17.Description = "soil rain holding";
            fieldParameterSpecifier17.Encoding1 = CommHelpers.ParameterEncoding.Dec;
            fieldParameterSpecifier17.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Iof = null;
            fieldParameterSpecifier17.KeyName = null;
            fieldParameterSpecifier17.PipeOffsetReceive = 7;
            fieldParameterSpecifier17.PipeOffsetSend = 2;
            fieldParameterSpecifier17.RawData = null;
            fieldParameterSpecifier17.ValidateMethod = CommHelpers.ParmameterValidateMethod.VnoValidation;
            this.groWeatherFdiTextBox70.FieldParms.Add(fieldParameterSpecifier17);
            this.groWeatherFdiTextBox70.HumidityOffset = 0D;
            this.errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox70, ((System.Windows.Forms.ErrorIconAlignment)(version_resources.GetObject("groWeatherFdiTextBox70.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groWeatherFdiTextBox70, ((int)(version_resources.GetObject("groWeatherFdiTextBox70.IconPadding"))));
            this.groWeatherFdiTextBox70.IncludeInComm = true;
            this.groWeatherFdiTextBox70.IncludeInLoad = false;
            this.groWeatherFdiTextBox70.IncludeInStore = false;
            this.groWeatherFdiTextBox70.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox70.Name = "groWeatherFdiTextBox70";
            this.groWeatherFdiTextBox70.PipeByteCount = 0;
            this.groWeatherFdiTextBox70.PipeChildDirection = CommHelpers.PipeChildDirection.Bidirectional;
            this.groWeatherFdiTextBox70.PipeCrcLength = 0;
            this.groWeatherFdiTextBox70.PipeCrcStart = 0;
            this.groWeatherFdiTextBox70.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox70.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.none;
            this.groWeatherFdiTextBox70.PipeName = "wrRainSetup,wrMhrAndSrh";
            this.groWeatherFdiTextBox70.PipeQuery = null;
            this.groWeatherFdiTextBox70.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox70.PipeQueryType = CommHelpers.PipeQueryType.Null;
            this.groWeatherFdiTextBox70.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox70.PipeTimeOut = 0;
            this.groWeatherFdiTextBox70.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Custom;
            this.groWeatherFdiTextBox70.PresentationMethod_WriteIn = "presentWeatherReachDailyETInInches";
            this.groWeatherFdiTextBox70.RainClickFactor = 0D;
            this.groWeatherFdiTextBox70.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.groWeatherFdiTextBox70.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox70.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox71
            // 
            version_resources.ApplyResources(this.groWeatherFdiTextBox71, "groWeatherFdiTextBox71");
            this.groWeatherFdiTextBox71.BarometerOffset = 0D;
            this.groWeatherFdiTextBox71.BlockType = CommHelpers.BlockTypeInput.ThreeDig;
        }
    }
}
