/*
 * Sets up form controls, binding each readout box to a named pipe and its decoding parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FieldDataItemLibrary;
using FormUtility;
using DataBeans;
using CommHelpers;
using AppControls;

namespace WeatherReport {
    public partial class frmWeatherReach : Form, ICommunication {

        /// <summary>
        /// Controls sharing a PipeName are configured together.
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeatherReach));
            this.button13.Name = "button13";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // fdiTextBox15
            // 
            resources.ApplyResources(this.fdiTextBox15, "fdiTextBox15");
            this.fdiTextBox15.BlockType = CommHelpers.BlockTypeInput.common;
            this.fdiTextBox15.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox15.CommSelection = CommHelpers.CommSelection.Normal;
            errorProvider1.SetError(this.fdiTextBox15, resources.GetString("fdiTextBox15.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier22 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            fieldParameterSpecifier22.BlockId = 0;
            fieldParameterSpecifier22.BlockLength = 0;
            fieldParameterSpecifier22.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier22.DataNibbleLength = 0;
            fieldParameterSpecifier22.DataStartPosition = 0;
            fieldParameterSpecifier22.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier22.Description = "";
            fieldParameterSpecifier22.Encoding1 = CommHelpers.ParameterEncoding.Ascii;
            fieldParameterSpecifier22.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier22.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier22.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier22.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier22.Iof = null;
            fieldParameterSpecifier22.KeyName = null;
            fieldParameterSpecifier22.PipeOffsetReceive = 0;
            fieldParameterSpecifier22.PipeOffsetSend = 0;
            fieldParameterSpecifier22.RawData = null;
            fieldParameterSpecifier22.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.fdiTextBox15.FieldParms.Add(fieldParameterSpecifier22);
            errorProvider1.SetIconAlignment(this.fdiTextBox15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox15.IconAlignment"))));
            errorProvider1.SetIconPadding(this.fdiTextBox15, ((int)(resources.GetObject("fdiTextBox15.IconPadding"))));
            this.fdiTextBox15.IncludeInComm = false;
            this.fdiTextBox15.IncludeInLoad = false;
            this.fdiTextBox15.IncludeInStore = false;
            this.fdiTextBox15.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox15.Name = "fdiTextBox15";
            this.fdiTextBox15.PipeByteCount = 12;
            this.fdiTextBox15.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox15.PipeCrcLength = 0;
            this.fdiTextBox15.PipeCrcStart = 0;
            this.fdiTextBox15.PipeCrcType = CommHelpers.PipeCrcType.CrcCalculated;
            this.fdiTextBox15.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.fdiTextBox15.PipeName = "wrETLastHour";
            this.fdiTextBox15.PipeQuery = "";
            this.fdiTextBox15.PipeQueryRetry = 0;
            this.fdiTextBox15.PipeQueryType = CommHelpers.PipeQueryType.Literal;
            this.fdiTextBox15.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox15.PipeTimeOut = 10;
            this.fdiTextBox15.PresentationMethod = FieldDataItemLibrary.PresentationMethod.etOffset;
            this.fdiTextBox15.PresentationMethod_WriteIn = null;
            this.fdiTextBox15.ReadOnly = true;
            this.fdiTextBox15.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox15.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            // 
            // groWeatherFdiTextBox30
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox30, "groWeatherFdiTextBox30");
            this.groWeatherFdiTextBox30.BarometerOffset = 0;
            this.groWeatherFdiTextBox30.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox30.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox30.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox30.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox30.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox30, resources.GetString("groWeatherFdiTextBox30.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier1.DataNibbleLength = 4;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.Fixed;
            fieldParameterSpecifier1.Description = "ET Last Hour";
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.Bcd;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.HighOrder;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = null;
            fieldParameterSpecifier1.PipeOffsetReceive = 2;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox30.FieldParms.Add(fieldParameterSpecifier1);
            this.groWeatherFdiTextBox30.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox30, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox30.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox30, ((int)(resources.GetObject("groWeatherFdiTextBox30.IconPadding"))));
            this.groWeatherFdiTextBox30.IncludeInComm = false;
            this.groWeatherFdiTextBox30.IncludeInLoad = false;
            this.groWeatherFdiTextBox30.IncludeInStore = false;
            this.groWeatherFdiTextBox30.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox30.Name = "groWeatherFdiTextBox30";
            this.groWeatherFdiTextBox30.PipeByteCount = 0;
            this.groWeatherFdiTextBox30.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox30.PipeCrcLength = 0;
            this.groWeatherFdiTextBox30.PipeCrcStart = 0;
            this.groWeatherFdiTextBox30.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox30.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox30.PipeName = "wrETLastHour";
            this.groWeatherFdiTextBox30.PipeQuery = null;
            this.groWeatherFdiTextBox30.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox30.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox30.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox30.PipeTimeOut = 0;
            this.groWeatherFdiTextBox30.PresentationMethod = FieldDataItemLibrary.PresentationMethod.writeIn;
            this.groWeatherFdiTextBox30.PresentationMethod_WriteIn = "presentWeatherReachTotalRainOrET";
            this.groWeatherFdiTextBox30.RainClickFactor = 0;
            this.groWeatherFdiTextBox30.ReadOnly = true;
            this.groWeatherFdiTextBox30.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox30.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox30.TempOffset = 0;
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.groupBox6);
            this.groupBox11.Controls.Add(this.label40);
            this.groupBox11.Controls.Add(this.fdiTextBox8);
            this.groupBox11.Controls.Add(this.groWeatherFdiTextBox47);
            this.groupBox11.Controls.Add(this.button16);
            this.groupBox11.Controls.Add(this.groWeatherFdiTextBox48);
            this.groupBox11.Controls.Add(this.label41);
            this.groupBox11.Controls.Add(this.fdiTextBox9);
            this.groupBox11.Controls.Add(this.groWeatherFdiTextBox35);
            this.groupBox11.Controls.Add(this.groWeatherFdiTextBox38);
            this.groupBox11.Controls.Add(this.label56);
            this.groupBox11.Controls.Add(this.fdiTextBox19);
            errorProvider1.SetError(this.groupBox11, resources.GetString("groupBox11.Error"));
            errorProvider1.SetIconAlignment(this.groupBox11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox11.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groupBox11, ((int)(resources.GetObject("groupBox11.IconPadding"))));
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.checkBox1);
            this.groupBox6.Controls.Add(this.checkBox2);
            errorProvider1.SetError(this.groupBox6, resources.GetString("groupBox6.Error"));
            errorProvider1.SetIconAlignment(this.groupBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox6.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groupBox6, ((int)(resources.GetObject("groupBox6.IconPadding"))));
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.AutoCheck = false;
            errorProvider1.SetError(this.checkBox1, resources.GetString("checkBox1.Error"));
            errorProvider1.SetIconAlignment(this.checkBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBox1.IconAlignment"))));
            errorProvider1.SetIconPadding(this.checkBox1, ((int)(resources.GetObject("checkBox1.IconPadding"))));
            this.checkBox1.Name = "checkBox1";
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.AutoCheck = false;
            errorProvider1.SetError(this.checkBox2, resources.GetString("checkBox2.Error"));
            errorProvider1.SetIconAlignment(this.checkBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBox2.IconAlignment"))));
            errorProvider1.SetIconPadding(this.checkBox2, ((int)(resources.GetObject("checkBox2.IconPadding"))));
            this.checkBox2.Name = "checkBox2";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            errorProvider1.SetError(this.label40, resources.GetString("label40.Error"));
            errorProvider1.SetIconAlignment(this.label40, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label40.IconAlignment"))));
            errorProvider1.SetIconPadding(this.label40, ((int)(resources.GetObject("label40.IconPadding"))));
            this.label40.Name = "label40";
            // 
            // fdiTextBox8
            // 
            resources.ApplyResources(this.fdiTextBox8, "fdiTextBox8");
            this.fdiTextBox8.BlockType = CommHelpers.BlockTypeInput.common;
            this.fdiTextBox8.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox8.CommSelection = CommHelpers.CommSelection.Normal;
            errorProvider1.SetError(this.fdiTextBox8, resources.GetString("fdiTextBox8.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier23 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            fieldParameterSpecifier23.BlockId = 0;
            fieldParameterSpecifier23.BlockLength = 0;
            fieldParameterSpecifier23.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier23.DataNibbleLength = 0;
            fieldParameterSpecifier23.DataStartPosition = 0;
            fieldParameterSpecifier23.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier23.Description = null;
            fieldParameterSpecifier23.Encoding1 = CommHelpers.ParameterEncoding.Ascii;
            fieldParameterSpecifier23.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier23.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier23.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier23.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier23.Iof = null;
            fieldParameterSpecifier23.KeyName = null;
            fieldParameterSpecifier23.PipeOffsetReceive = 0;
            fieldParameterSpecifier23.PipeOffsetSend = 0;
            fieldParameterSpecifier23.RawData = null;
            fieldParameterSpecifier23.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.fdiTextBox8.FieldParms.Add(fieldParameterSpecifier23);
            errorProvider1.SetIconAlignment(this.fdiTextBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox8.IconAlignment"))));
            errorProvider1.SetIconPadding(this.fdiTextBox8, ((int)(resources.GetObject("fdiTextBox8.IconPadding"))));
            this.fdiTextBox8.IncludeInComm = true;
            this.fdiTextBox8.IncludeInLoad = false;
            this.fdiTextBox8.IncludeInStore = false;
            this.fdiTextBox8.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox8.Name = "fdiTextBox8";
            this.fdiTextBox8.PipeByteCount = 12;
            this.fdiTextBox8.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox8.PipeCrcLength = 0;
            this.fdiTextBox8.PipeCrcStart = 0;
            this.fdiTextBox8.PipeCrcType = CommHelpers.PipeCrcType.CrcCalculated;
            this.fdiTextBox8.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.fdiTextBox8.PipeName = "wrCurrentTime";
            this.fdiTextBox8.PipeQuery = "";
            this.fdiTextBox8.PipeQueryRetry = 0;
            this.fdiTextBox8.PipeQueryType = CommHelpers.PipeQueryType.Literal;
            this.fdiTextBox8.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox8.PipeTimeOut = 10;
            this.fdiTextBox8.PresentationMethod = FieldDataItemLibrary.PresentationMethod.etOffset;
            this.fdiTextBox8.PresentationMethod_WriteIn = null;
            this.fdiTextBox8.ReadOnly = true;
            this.fdiTextBox8.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox8.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            // 
            // groWeatherFdiTextBox47
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox47, "groWeatherFdiTextBox47");
            this.groWeatherFdiTextBox47.BarometerOffset = 0;
            this.groWeatherFdiTextBox47.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox47.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox47.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox47.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox47.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox47, resources.GetString("groWeatherFdiTextBox47.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier2 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            fieldParameterSpecifier2.BlockId = 0;
            fieldParameterSpecifier2.BlockLength = 0;
            fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier2.DataNibbleLength = 0;
            fieldParameterSpecifier2.DataStartPosition = 0;
            fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.Time;
            fieldParameterSpecifier2.Description = "Station Time";
            fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.HighOrder;
            fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier2.Iof = null;
            fieldParameterSpecifier2.KeyName = null;
            fieldParameterSpecifier2.PipeOffsetReceive = 2;
            fieldParameterSpecifier2.PipeOffsetSend = 0;
            fieldParameterSpecifier2.RawData = null;
            fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox47.FieldParms.Add(fieldParameterSpecifier2);
            this.groWeatherFdiTextBox47.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox47, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox47.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox47, ((int)(resources.GetObject("groWeatherFdiTextBox47.IconPadding"))));
            this.groWeatherFdiTextBox47.IncludeInComm = true;
            this.groWeatherFdiTextBox47.IncludeInLoad = false;
            this.groWeatherFdiTextBox47.IncludeInStore = false;
            this.groWeatherFdiTextBox47.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox47.Name = "groWeatherFdiTextBox47";
            this.groWeatherFdiTextBox47.PipeByteCount = 0;
            this.groWeatherFdiTextBox47.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox47.PipeCrcLength = 0;
            this.groWeatherFdiTextBox47.PipeCrcStart = 0;
            this.groWeatherFdiTextBox47.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox47.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox47.PipeName = "wrCurrentTime";
            this.groWeatherFdiTextBox47.PipeQuery = null;
            this.groWeatherFdiTextBox47.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox47.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox47.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox47.PipeTimeOut = 0;
            this.groWeatherFdiTextBox47.PresentationMethod = FieldDataItemLibrary.PresentationMethod.writeIn;
            this.groWeatherFdiTextBox47.PresentationMethod_WriteIn = "presentWeatherReachDate";
            this.groWeatherFdiTextBox47.RainClickFactor = 0;
            this.groWeatherFdiTextBox47.ReadOnly = true;
            this.groWeatherFdiTextBox47.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox47.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox47.TempOffset = 0;
            // 
            // button16
            // 
            resources.ApplyResources(this.button16, "button16");
            errorProvider1.SetError(this.button16, resources.GetString("button16.Error"));
            errorProvider1.SetIconAlignment(this.button16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("button16.IconAlignment"))));
            errorProvider1.SetIconPadding(this.button16, ((int)(resources.GetObject("button16.IconPadding"))));
            this.button16.Name = "button16";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // groWeatherFdiTextBox48
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox48, "groWeatherFdiTextBox48");
            this.groWeatherFdiTextBox48.BarometerOffset = 0;
            this.groWeatherFdiTextBox48.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox48.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox48.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox48.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox48.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox48, resources.GetString("groWeatherFdiTextBox48.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 4);
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier3.DataNibbleLength = 8;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.Time;
            fieldParameterSpecifier3.Description = "last braodcast time";
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.HighOrder;
            fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier3.Iof = null;
            fieldParameterSpecifier3.KeyName = null;
            fieldParameterSpecifier3.PipeOffsetReceive = 2;
            fieldParameterSpecifier3.PipeOffsetSend = 0;
            fieldParameterSpecifier3.RawData = null;
            fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox48.FieldParms.Add(fieldParameterSpecifier3);
            this.groWeatherFdiTextBox48.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox48, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox48.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox48, ((int)(resources.GetObject("groWeatherFdiTextBox48.IconPadding"))));
            this.groWeatherFdiTextBox48.IncludeInComm = true;
            this.groWeatherFdiTextBox48.IncludeInLoad = false;
            this.groWeatherFdiTextBox48.IncludeInStore = false;
            this.groWeatherFdiTextBox48.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox48.Name = "groWeatherFdiTextBox48";
            this.groWeatherFdiTextBox48.PipeByteCount = 0;
            this.groWeatherFdiTextBox48.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox48.PipeCrcLength = 0;
            this.groWeatherFdiTextBox48.PipeCrcStart = 0;
            this.groWeatherFdiTextBox48.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox48.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox48.PipeName = "wrLastBroadcast";
            this.groWeatherFdiTextBox48.PipeQuery = null;
            this.groWeatherFdiTextBox48.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox48.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox48.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox48.PipeTimeOut = 0;
            this.groWeatherFdiTextBox48.PresentationMethod = FieldDataItemLibrary.PresentationMethod.writeIn;
            this.groWeatherFdiTextBox48.PresentationMethod_WriteIn = "presentWeatherReachLastBroadcastDate";
            this.groWeatherFdiTextBox48.RainClickFactor = 0;
            this.groWeatherFdiTextBox48.ReadOnly = true;
            this.groWeatherFdiTextBox48.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox48.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox48.TempOffset = 0;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            errorProvider1.SetError(this.label41, resources.GetString("label41.Error"));
            errorProvider1.SetIconAlignment(this.label41, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label41.IconAlignment"))));
            errorProvider1.SetIconPadding(this.label41, ((int)(resources.GetObject("label41.IconPadding"))));
            this.label41.Name = "label41";
            // 
            // fdiTextBox9
            // 
            resources.ApplyResources(this.fdiTextBox9, "fdiTextBox9");
            this.fdiTextBox9.BlockType = CommHelpers.BlockTypeInput.common;
            this.fdiTextBox9.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox9.CommSelection = CommHelpers.CommSelection.Normal;
            errorProvider1.SetError(this.fdiTextBox9, resources.GetString("fdiTextBox9.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier24 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            fieldParameterSpecifier24.BlockId = 0;
            fieldParameterSpecifier24.BlockLength = 0;
            fieldParameterSpecifier24.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier24.DataNibbleLength = 0;
            fieldParameterSpecifier24.DataStartPosition = 0;
            fieldParameterSpecifier24.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier24.Description = null;
            fieldParameterSpecifier24.Encoding1 = CommHelpers.ParameterEncoding.Ascii;
            fieldParameterSpecifier24.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier24.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier24.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier24.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier24.Iof = null;
            fieldParameterSpecifier24.KeyName = null;
            fieldParameterSpecifier24.PipeOffsetReceive = 0;
            fieldParameterSpecifier24.PipeOffsetSend = 0;
            fieldParameterSpecifier24.RawData = null;
            fieldParameterSpecifier24.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.fdiTextBox9.FieldParms.Add(fieldParameterSpecifier24);
            errorProvider1.SetIconAlignment(this.fdiTextBox9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox9.IconAlignment"))));
            errorProvider1.SetIconPadding(this.fdiTextBox9, ((int)(resources.GetObject("fdiTextBox9.IconPadding"))));
            this.fdiTextBox9.IncludeInComm = true;
            this.fdiTextBox9.IncludeInLoad = false;
            this.fdiTextBox9.IncludeInStore = false;
            this.fdiTextBox9.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox9.Name = "fdiTextBox9";
            this.fdiTextBox9.PipeByteCount = 12;
            this.fdiTextBox9.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox9.PipeCrcLength = 0;
            this.fdiTextBox9.PipeCrcStart = 0;
            this.fdiTextBox9.PipeCrcType = CommHelpers.PipeCrcType.CrcCalculated;
            this.fdiTextBox9.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.fdiTextBox9.PipeName = "wrLastBroadcast";
            this.fdiTextBox9.PipeQuery = "";
            this.fdiTextBox9.PipeQueryRetry = 0;
            this.fdiTextBox9.PipeQueryType = CommHelpers.PipeQueryType.Literal;
            this.fdiTextBox9.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox9.PipeTimeOut = 10;
            this.fdiTextBox9.PresentationMethod = FieldDataItemLibrary.PresentationMethod.etOffset;
            this.fdiTextBox9.PresentationMethod_WriteIn = null;
            this.fdiTextBox9.ReadOnly = true;
            this.fdiTextBox9.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox9.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            // 
            // groWeatherFdiTextBox35
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox35, "groWeatherFdiTextBox35");
            this.groWeatherFdiTextBox35.BarometerOffset = 0;
            this.groWeatherFdiTextBox35.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox35.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox35.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox35.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox35, resources.GetString("groWeatherFdiTextBox35.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier4.DataNibbleLength = 4;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier4.Description = "Alerts";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.HighOrder;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.HexAscii;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = null;
            fieldParameterSpecifier4.PipeOffsetReceive = 6;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox35.FieldParms.Add(fieldParameterSpecifier4);
            this.groWeatherFdiTextBox35.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox35, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox35.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox35, ((int)(resources.GetObject("groWeatherFdiTextBox35.IconPadding"))));
            this.groWeatherFdiTextBox35.IncludeInComm = true;
            this.groWeatherFdiTextBox35.IncludeInLoad = false;
            this.groWeatherFdiTextBox35.IncludeInStore = false;
            this.groWeatherFdiTextBox35.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox35.Name = "groWeatherFdiTextBox35";
            this.groWeatherFdiTextBox35.PipeByteCount = 0;
            this.groWeatherFdiTextBox35.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox35.PipeCrcLength = 0;
            this.groWeatherFdiTextBox35.PipeCrcStart = 0;
            this.groWeatherFdiTextBox35.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox35.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox35.PipeName = "wrStatus";
            this.groWeatherFdiTextBox35.PipeQuery = null;
            this.groWeatherFdiTextBox35.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox35.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox35.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox35.PipeTimeOut = 0;
            this.groWeatherFdiTextBox35.PresentationMethod = FieldDataItemLibrary.PresentationMethod.bitGrid;
            this.groWeatherFdiTextBox35.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox35.RainClickFactor = 0;
            this.groWeatherFdiTextBox35.ReadOnly = true;
            this.groWeatherFdiTextBox35.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox35.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox35.TempOffset = 0;
            // 
            // groWeatherFdiTextBox38
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox38, "groWeatherFdiTextBox38");
            this.groWeatherFdiTextBox38.BarometerOffset = 0;
            this.groWeatherFdiTextBox38.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox38.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox38.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox38.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox38.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox38, resources.GetString("groWeatherFdiTextBox38.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier5 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            fieldParameterSpecifier5.BlockId = 0;
            fieldParameterSpecifier5.BlockLength = 0;
            fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier5.DataNibbleLength = 0;
            fieldParameterSpecifier5.DataStartPosition = 0;
            fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.Fixed;
            fieldParameterSpecifier5.Description = "Missed Data";
            fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.Bcd;
            fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.HighOrder;
            fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier5.Iof = null;
            fieldParameterSpecifier5.KeyName = null;
            fieldParameterSpecifier5.PipeOffsetReceive = 2;
            fieldParameterSpecifier5.PipeOffsetSend = 0;
            fieldParameterSpecifier5.RawData = null;
            fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox38.FieldParms.Add(fieldParameterSpecifier5);
            this.groWeatherFdiTextBox38.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox38, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox38.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox38, ((int)(resources.GetObject("groWeatherFdiTextBox38.IconPadding"))));
            this.groWeatherFdiTextBox38.IncludeInComm = true;
            this.groWeatherFdiTextBox38.IncludeInLoad = false;
            this.groWeatherFdiTextBox38.IncludeInStore = false;
            this.groWeatherFdiTextBox38.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox38.Name = "groWeatherFdiTextBox38";
            this.groWeatherFdiTextBox38.PipeByteCount = 0;
            this.groWeatherFdiTextBox38.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox38.PipeCrcLength = 0;
            this.groWeatherFdiTextBox38.PipeCrcStart = 0;
            this.groWeatherFdiTextBox38.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox38.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox38.PipeName = "wrStatus";
            this.groWeatherFdiTextBox38.PipeQuery = null;
            this.groWeatherFdiTextBox38.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox38.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox38.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox38.PipeTimeOut = 0;
            this.groWeatherFdiTextBox38.PresentationMethod = FieldDataItemLibrary.PresentationMethod.text;
            this.groWeatherFdiTextBox38.PresentationMethod_WriteIn = "";
            this.groWeatherFdiTextBox38.RainClickFactor = 0;
            this.groWeatherFdiTextBox38.ReadOnly = true;
            this.groWeatherFdiTextBox38.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox38.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox38.TempOffset = 0;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            errorProvider1.SetError(this.label56, resources.GetString("label56.Error"));
            errorProvider1.SetIconAlignment(this.label56, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label56.IconAlignment"))));
            errorProvider1.SetIconPadding(this.label56, ((int)(resources.GetObject("label56.IconPadding"))));
            this.label56.Name = "label56";
            // 
            // fdiTextBox19
            // 
            resources.ApplyResources(this.fdiTextBox19, "fdiTextBox19");
            this.fdiTextBox19.BlockType = CommHelpers.BlockTypeInput.common;
            this.fdiTextBox19.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox19.CommSelection = CommHelpers.CommSelection.Normal;
            errorProvider1.SetError(this.fdiTextBox19, resources.GetString("fdiTextBox19.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier31 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            fieldParameterSpecifier31.BlockId = 0;
            fieldParameterSpecifier31.BlockLength = 0;
            fieldParameterSpecifier31.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier31.DataNibbleLength = 0;
            fieldParameterSpecifier31.DataStartPosition = 0;
            fieldParameterSpecifier31.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier31.Description = "";
            fieldParameterSpecifier31.Encoding1 = CommHelpers.ParameterEncoding.Ascii;
            fieldParameterSpecifier31.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier31.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier31.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier31.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier31.Iof = null;
            fieldParameterSpecifier31.KeyName = null;
            fieldParameterSpecifier31.PipeOffsetReceive = 0;
            fieldParameterSpecifier31.PipeOffsetSend = 0;
            fieldParameterSpecifier31.RawData = null;
            fieldParameterSpecifier31.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.fdiTextBox19.FieldParms.Add(fieldParameterSpecifier31);
            errorProvider1.SetIconAlignment(this.fdiTextBox19, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox19.IconAlignment"))));
            errorProvider1.SetIconPadding(this.fdiTextBox19, ((int)(resources.GetObject("fdiTextBox19.IconPadding"))));
            this.fdiTextBox19.IncludeInComm = true;
            this.fdiTextBox19.IncludeInLoad = false;
            this.fdiTextBox19.IncludeInStore = false;
            this.fdiTextBox19.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox19.Name = "fdiTextBox19";
            this.fdiTextBox19.PipeByteCount = 12;
            this.fdiTextBox19.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiTextBox19.PipeCrcLength = 0;
            this.fdiTextBox19.PipeCrcStart = 0;
            this.fdiTextBox19.PipeCrcType = CommHelpers.PipeCrcType.CrcCalculated;
            this.fdiTextBox19.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.fdiTextBox19.PipeName = "wrStatus";
            this.fdiTextBox19.PipeQuery = "";
            this.fdiTextBox19.PipeQueryRetry = 0;
            this.fdiTextBox19.PipeQueryType = CommHelpers.PipeQueryType.Literal;
            this.fdiTextBox19.PipeResponseValidationMethod = "validateWeatherReach";
            this.fdiTextBox19.PipeTimeOut = 10;
            this.fdiTextBox19.PresentationMethod = FieldDataItemLibrary.PresentationMethod.etOffset;
            this.fdiTextBox19.PresentationMethod_WriteIn = null;
            this.fdiTextBox19.ReadOnly = true;
            this.fdiTextBox19.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox19.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.button18);
            this.groupBox3.Controls.Add(this.groWeatherFdiTextBox53);
            this.groupBox3.Controls.Add(this.groWeatherFdiTextBox54);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.fdiTextBox11);
            errorProvider1.SetError(this.groupBox3, resources.GetString("groupBox3.Error"));
            errorProvider1.SetIconAlignment(this.groupBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox3.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groupBox3, ((int)(resources.GetObject("groupBox3.IconPadding"))));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            errorProvider1.SetError(this.radioButton2, resources.GetString("radioButton2.Error"));
            errorProvider1.SetIconAlignment(this.radioButton2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButton2.IconAlignment"))));
            errorProvider1.SetIconPadding(this.radioButton2, ((int)(resources.GetObject("radioButton2.IconPadding"))));
            this.radioButton2.Name = "radioButton2";
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            errorProvider1.SetError(this.radioButton1, resources.GetString("radioButton1.Error"));
            errorProvider1.SetIconAlignment(this.radioButton1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButton1.IconAlignment"))));
            errorProvider1.SetIconPadding(this.radioButton1, ((int)(resources.GetObject("radioButton1.IconPadding"))));
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            // 
            // button18
            // 
            resources.ApplyResources(this.button18, "button18");
            errorProvider1.SetError(this.button18, resources.GetString("button18.Error"));
            errorProvider1.SetIconAlignment(this.button18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("button18.IconAlignment"))));
            errorProvider1.SetIconPadding(this.button18, ((int)(resources.GetObject("button18.IconPadding"))));
            this.button18.Name = "button18";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // groWeatherFdiTextBox53
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox53, "groWeatherFdiTextBox53");
            this.groWeatherFdiTextBox53.BarometerOffset = 0;
            this.groWeatherFdiTextBox53.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox53.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox53.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox53.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox53, resources.GetString("groWeatherFdiTextBox53.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier6 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            fieldParameterSpecifier6.BlockId = 0;
            fieldParameterSpecifier6.BlockLength = 0;
            fieldParameterSpecifier6.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier6.DataNibbleLength = 4;
            fieldParameterSpecifier6.DataStartPosition = 0;
            fieldParameterSpecifier6.DataType = CommHelpers.DataTypeConstant.Fixed;
            fieldParameterSpecifier6.Description = "Rain - Last 7 Days";
            fieldParameterSpecifier6.Encoding1 = CommHelpers.ParameterEncoding.Bcd;
            fieldParameterSpecifier6.Encoding2 = CommHelpers.ParameterEncoding.RemoveFirstNybbleOfSix;
            fieldParameterSpecifier6.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier6.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier6.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier6.Iof = null;
            fieldParameterSpecifier6.KeyName = null;
            fieldParameterSpecifier6.PipeOffsetReceive = 2;
            fieldParameterSpecifier6.PipeOffsetSend = 0;
            fieldParameterSpecifier6.RawData = null;
            fieldParameterSpecifier6.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox53.FieldParms.Add(fieldParameterSpecifier6);
            this.groWeatherFdiTextBox53.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox53, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox53.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox53, ((int)(resources.GetObject("groWeatherFdiTextBox53.IconPadding"))));
            this.groWeatherFdiTextBox53.IncludeInComm = true;
            this.groWeatherFdiTextBox53.IncludeInLoad = false;
            this.groWeatherFdiTextBox53.IncludeInStore = false;
            this.groWeatherFdiTextBox53.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox53.Name = "groWeatherFdiTextBox53";
            this.groWeatherFdiTextBox53.PipeByteCount = 0;
            this.groWeatherFdiTextBox53.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox53.PipeCrcLength = 0;
            this.groWeatherFdiTextBox53.PipeCrcStart = 0;
            this.groWeatherFdiTextBox53.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox53.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox53.PipeName = "wrRain";
            this.groWeatherFdiTextBox53.PipeQuery = null;
            this.groWeatherFdiTextBox53.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox53.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox53.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox53.PipeTimeOut = 0;
            this.groWeatherFdiTextBox53.PresentationMethod = FieldDataItemLibrary.PresentationMethod.writeIn;
            this.groWeatherFdiTextBox53.PresentationMethod_WriteIn = "presentWeatherReachTotalRainOrET";
            this.groWeatherFdiTextBox53.RainClickFactor = 0;
            this.groWeatherFdiTextBox53.ReadOnly = true;
            this.groWeatherFdiTextBox53.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox53.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox53.TempOffset = 0;
            // 
            // groWeatherFdiTextBox54
            // 
            resources.ApplyResources(this.groWeatherFdiTextBox54, "groWeatherFdiTextBox54");
            this.groWeatherFdiTextBox54.BarometerOffset = 0;
            this.groWeatherFdiTextBox54.BlockType = CommHelpers.BlockTypeInput.common;
            this.groWeatherFdiTextBox54.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox54.CommAction = CommHelpers.CommAction.Receive;
            this.groWeatherFdiTextBox54.CommSelection = CommHelpers.CommSelection.Normal;
            this.groWeatherFdiTextBox54.ConversionMethod = AppControls.ConversionMethod.None;
            errorProvider1.SetError(this.groWeatherFdiTextBox54, resources.GetString("groWeatherFdiTextBox54.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier7 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            fieldParameterSpecifier7.BlockId = 0;
            fieldParameterSpecifier7.BlockLength = 0;
            fieldParameterSpecifier7.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier7.DataNibbleLength = 4;
            fieldParameterSpecifier7.DataStartPosition = 0;
            fieldParameterSpecifier7.DataType = CommHelpers.DataTypeConstant.Fixed;
            fieldParameterSpecifier7.Description = "Rain - Last 24 Hrs";
            fieldParameterSpecifier7.Encoding1 = CommHelpers.ParameterEncoding.Bcd;
            fieldParameterSpecifier7.Encoding2 = CommHelpers.ParameterEncoding.RemoveFirstNybbleOfSix;
            fieldParameterSpecifier7.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier7.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier7.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier7.Iof = null;
            fieldParameterSpecifier7.KeyName = null;
            fieldParameterSpecifier7.PipeOffsetReceive = 2;
            fieldParameterSpecifier7.PipeOffsetSend = 0;
            fieldParameterSpecifier7.RawData = null;
            fieldParameterSpecifier7.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.groWeatherFdiTextBox54.FieldParms.Add(fieldParameterSpecifier7);
            this.groWeatherFdiTextBox54.HumidityOffset = 0;
            errorProvider1.SetIconAlignment(this.groWeatherFdiTextBox54, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groWeatherFdiTextBox54.IconAlignment"))));
            errorProvider1.SetIconPadding(this.groWeatherFdiTextBox54, ((int)(resources.GetObject("groWeatherFdiTextBox54.IconPadding"))));
            this.groWeatherFdiTextBox54.IncludeInComm = true;
            this.groWeatherFdiTextBox54.IncludeInLoad = false;
            this.groWeatherFdiTextBox54.IncludeInStore = false;
            this.groWeatherFdiTextBox54.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox54.Name = "groWeatherFdiTextBox54";
            this.groWeatherFdiTextBox54.PipeByteCount = 0;
            this.groWeatherFdiTextBox54.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.groWeatherFdiTextBox54.PipeCrcLength = 0;
            this.groWeatherFdiTextBox54.PipeCrcStart = 0;
            this.groWeatherFdiTextBox54.PipeCrcType = CommHelpers.PipeCrcType.NoCrC;
            this.groWeatherFdiTextBox54.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.NoDeEscape;
            this.groWeatherFdiTextBox54.PipeName = "wrRain";
            this.groWeatherFdiTextBox54.PipeQuery = null;
            this.groWeatherFdiTextBox54.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox54.PipeQueryType = CommHelpers.PipeQueryType.Request;
            this.groWeatherFdiTextBox54.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox54.PipeTimeOut = 0;
            this.groWeatherFdiTextBox54.PresentationMethod = FieldDataItemLibrary.PresentationMethod.writeIn;
            this.groWeatherFdiTextBox54.PresentationMethod_WriteIn = "presentWeatherReachTotalRainOrET";
            this.groWeatherFdiTextBox54.RainClickFactor = 0;
            this.groWeatherFdiTextBox54.ReadOnly = true;
            this.groWeatherFdiTextBox54.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.groWeatherFdiTextBox54.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.SofTransformNone;
            this.groWeatherFdiTextBox54.TempOffset = 0;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            errorProvider1.SetError(this.label45, resources.GetString("label45.Error"));
            errorProvider1.SetIconAlignment(this.label45, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label45.IconAlignment"))));
            errorProvider1.SetIconPadding(this.label45, ((int)(resources.GetObject("label45.IconPadding"))));
            this.label45.Name = "label45";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            errorProvider1.SetError(this.label47, resources.GetString("label47.Error"));
            errorProvider1.SetIconAlignment(this.label47, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label47.IconAlignment"))));
            errorProvider1.SetIconPadding(this.label47, ((int)(resources.GetObject("label47.IconPadding"))));
            this.label47.Name = "label47";
            // 
            // fdiTextBox11
            // 
            resources.ApplyResources(this.fdiTextBox11, "fdiTextBox11");
            this.fdiTextBox11.BlockType = CommHelpers.BlockTypeInput.common;
            this.fdiTextBox11.CommAction = CommHelpers.CommAction.Receive;
            this.fdiTextBox11.CommSelection = CommHelpers.CommSelection.Normal;
            errorProvider1.SetError(this.fdiTextBox11, resources.GetString("fdiTextBox11.Error"));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier8 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 12);
            fieldParameterSpecifier8.BlockId = 0;
            fieldParameterSpecifier8.BlockLength = 0;
            fieldParameterSpecifier8.CoalesceAcross = CommHelpers.CoalesceType.NoCoalesce;
            fieldParameterSpecifier8.DataNibbleLength = 0;
            fieldParameterSpecifier8.DataStartPosition = 0;
            fieldParameterSpecifier8.DataType = CommHelpers.DataTypeConstant.PipeReceive;
            fieldParameterSpecifier8.Description = "";
            fieldParameterSpecifier8.Encoding1 = CommHelpers.ParameterEncoding.Ascii;
            fieldParameterSpecifier8.Encoding2 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier8.Encoding3 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier8.Encoding4 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier8.Encoding5 = CommHelpers.ParameterEncoding.StandardOrder;
            fieldParameterSpecifier8.Iof = null;
            fieldParameterSpecifier8.KeyName = null;
            fieldParameterSpecifier8.PipeOffsetReceive = 0;
            fieldParameterSpecifier8.PipeOffsetSend = 0;
            fieldParameterSpecifier8.RawData = null;
            fieldParameterSpecifier8.ValidateMethod = CommHelpers.ParmameterValidateMethod.Standard;
            this.fdiTextBox11.FieldParms.Add(fieldParameterSpecifier8);
            errorProvider1.SetIconAlignment(this.fdiTextBox11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("fdiTextBox11.IconAlignment"))));
            errorProvider1.SetIconPadding(this.fdiTextBox11, ((int)(resources.GetObject("fdiTextBox11.IconPadding"))));
            this.fdiTextBox11.IncludeInComm = true;
            this.fdiTextBox11.IncludeInLoad = false;
            this.fdiTextBox11.IncludeInStore = false;
            this.fdiTextBox11.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoValidation;
            this.fdiTextBox11.Name = "fdiTextBox11";
            this.fdiTextBox11.PipeByteCount = 12;
        }
    }
}
