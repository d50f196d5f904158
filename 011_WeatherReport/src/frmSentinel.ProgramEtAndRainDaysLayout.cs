using System;
using System.ComponentModel;
using System.Windows.Forms;

using CommHelpers;
using Utility;
using AppControls;
using FieldDataItemLibrary;

namespace WeatherReport
{
    public partial class frmSentinel : System.Windows.Forms.Form, ICommunication, IGroupCommunication
    {
        #region Window Form Designer generated code

        /// <summary>
        /// Method provide in installer generated code to hold additional winform parameters.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeatherReport.frmSentinel));
            FieldParameterSpecifier fieldParameterSpecifier1 = new FieldParameterSpecifier(5, 24, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier2 = new FieldParameterSpecifier(3, 24, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier3 = new FieldParameterSpecifier(4, 24, 0, 3, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier4 = new FieldParameterSpecifier(3, 24, 0, 1, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier5 = new FieldParameterSpecifier(4, 24, 0, 2, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier6 = new FieldParameterSpecifier(3, 24, 0, 2, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier7 = new FieldParameterSpecifier(4, 24, 0, 1, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier8 = new FieldParameterSpecifier(3, 24, 0, 3, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier9 = new FieldParameterSpecifier(4, 24, 0, 0, 0, 2);
            FieldParameterSpecifier fieldParameterSpecifier10 = new FieldParameterSpecifier(8, 3, 3, 0, 3, 1);
            FieldParameterSpecifier fieldParameterSpecifier11 = new FieldParameterSpecifier(8, 3, 2, 0, 3, 1);
            FieldParameterSpecifier fieldParameterSpecifier12 = new FieldParameterSpecifier(8, 3, 1, 0, 3, 1);
            FieldParameterSpecifier fieldParameterSpecifier13 = new FieldParameterSpecifier(8, 3, 0, 0, 3, 1);
            FieldParameterSpecifier fieldParameterSpecifier14 = new FieldParameterSpecifier(8, 3, 3, 0, 2, 1);
            FieldParameterSpecifier fieldParameterSpecifier15 = new FieldParameterSpecifier(8, 3, 2, 0, 2, 1);
            FieldParameterSpecifier fieldParameterSpecifier16 = new FieldParameterSpecifier(8, 3, 1, 0, 2, 1);

            // 
            // fdiETP4
            // 
            this.fdiETP4.PipeName = null;
            this.fdiETP4.PipeQuery = null;
            this.fdiETP4.PipeQueryRetry = 0;
            this.fdiETP4.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP4.PipeResponseValidationMethod = null;
            this.fdiETP4.PipeTimeOut = 0;
            this.fdiETP4.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP4.PresentationMethod_WriteIn = null;
            this.fdiETP4.RainClickFactor = 0D;
            this.fdiETP4.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP4.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP4.TempOffset = 0D;
            // 
            // fdiETP13
            // 
            this.fdiETP13.BarometerOffset = 0D;
            this.fdiETP13.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP13.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP13.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP13.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier1.DataNibbleLength = 4;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier1.Description = "ET_Acc";
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = "";
            fieldParameterSpecifier1.PipeOffsetReceive = 0;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP13.FieldParms.Add(fieldParameterSpecifier1);
            this.fdiETP13.HumidityOffset = 0D;
            this.fdiETP13.IncludeInComm = true;
            this.fdiETP13.IncludeInLoad = false;
            this.fdiETP13.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP13, "fdiETP13");
            this.fdiETP13.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP13.Name = "fdiETP13";
            this.fdiETP13.PipeByteCount = 0;
            this.fdiETP13.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP13.PipeCrcLength = 0;
            this.fdiETP13.PipeCrcStart = 0;
            this.fdiETP13.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP13.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP13.PipeName = null;
            this.fdiETP13.PipeQuery = null;
            this.fdiETP13.PipeQueryRetry = 0;
            this.fdiETP13.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP13.PipeResponseValidationMethod = null;
            this.fdiETP13.PipeTimeOut = 0;
            this.fdiETP13.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP13.PresentationMethod_WriteIn = null;
            this.fdiETP13.RainClickFactor = 0D;
            this.fdiETP13.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP13.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP13.TempOffset = 0D;
            // 
            // fdiETP5
            // 
            this.fdiETP5.BarometerOffset = 0D;
            this.fdiETP5.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP5.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP5.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP5.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier2.BlockId = 0;
            fieldParameterSpecifier2.BlockLength = 0;
            fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier2.DataNibbleLength = 4;
            fieldParameterSpecifier2.DataStartPosition = 0;
            fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier2.Description = "ET_Acc";
            fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier2.Iof = null;
            fieldParameterSpecifier2.KeyName = "";
            fieldParameterSpecifier2.PipeOffsetReceive = 0;
            fieldParameterSpecifier2.PipeOffsetSend = 0;
            fieldParameterSpecifier2.RawData = null;
            fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP5.FieldParms.Add(fieldParameterSpecifier2);
            this.fdiETP5.HumidityOffset = 0D;
            this.fdiETP5.IncludeInComm = true;
            this.fdiETP5.IncludeInLoad = false;
            this.fdiETP5.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP5, "fdiETP5");
            this.fdiETP5.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP5.Name = "fdiETP5";
            this.fdiETP5.PipeByteCount = 0;
            this.fdiETP5.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP5.PipeCrcLength = 0;
            this.fdiETP5.PipeCrcStart = 0;
            this.fdiETP5.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP5.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP5.PipeName = null;
            this.fdiETP5.PipeQuery = null;
            this.fdiETP5.PipeQueryRetry = 0;
            this.fdiETP5.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP5.PipeResponseValidationMethod = null;
            this.fdiETP5.PipeTimeOut = 0;
            this.fdiETP5.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP5.PresentationMethod_WriteIn = null;
            this.fdiETP5.RainClickFactor = 0D;
            this.fdiETP5.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP5.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP5.TempOffset = 0D;
            // 
            // fdiETP12
            // 
            this.fdiETP12.BarometerOffset = 0D;
            this.fdiETP12.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP12.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP12.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP12.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier3.DataNibbleLength = 4;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier3.Description = "ET_Acc";
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier3.Iof = null;
            fieldParameterSpecifier3.KeyName = "";
            fieldParameterSpecifier3.PipeOffsetReceive = 0;
            fieldParameterSpecifier3.PipeOffsetSend = 0;
            fieldParameterSpecifier3.RawData = null;
            fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP12.FieldParms.Add(fieldParameterSpecifier3);
            this.fdiETP12.HumidityOffset = 0D;
            this.fdiETP12.IncludeInComm = true;
            this.fdiETP12.IncludeInLoad = false;
            this.fdiETP12.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP12, "fdiETP12");
            this.fdiETP12.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP12.Name = "fdiETP12";
            this.fdiETP12.PipeByteCount = 0;
            this.fdiETP12.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP12.PipeCrcLength = 0;
            this.fdiETP12.PipeCrcStart = 0;
            this.fdiETP12.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP12.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP12.PipeName = null;
            this.fdiETP12.PipeQuery = null;
            this.fdiETP12.PipeQueryRetry = 0;
            this.fdiETP12.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP12.PipeResponseValidationMethod = null;
            this.fdiETP12.PipeTimeOut = 0;
            this.fdiETP12.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP12.PresentationMethod_WriteIn = null;
            this.fdiETP12.RainClickFactor = 0D;
            this.fdiETP12.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP12.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP12.TempOffset = 0D;
            // 
            // fdiETP6
            // 
            this.fdiETP6.BarometerOffset = 0D;
            this.fdiETP6.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP6.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP6.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP6.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier4.DataNibbleLength = 4;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier4.Description = "ET_Acc";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = "";
            fieldParameterSpecifier4.PipeOffsetReceive = 0;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP6.FieldParms.Add(fieldParameterSpecifier4);
            this.fdiETP6.HumidityOffset = 0D;
            this.fdiETP6.IncludeInComm = true;
            this.fdiETP6.IncludeInLoad = false;
            this.fdiETP6.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP6, "fdiETP6");
            this.fdiETP6.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP6.Name = "fdiETP6";
            this.fdiETP6.PipeByteCount = 0;
            this.fdiETP6.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP6.PipeCrcLength = 0;
            this.fdiETP6.PipeCrcStart = 0;
            this.fdiETP6.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP6.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP6.PipeName = null;
            this.fdiETP6.PipeQuery = null;
            this.fdiETP6.PipeQueryRetry = 0;
            this.fdiETP6.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP6.PipeResponseValidationMethod = null;
            this.fdiETP6.PipeTimeOut = 0;
            this.fdiETP6.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP6.PresentationMethod_WriteIn = null;
            this.fdiETP6.RainClickFactor = 0D;
            this.fdiETP6.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP6.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP6.TempOffset = 0D;
            // 
            // fdiETP11
            // 
            this.fdiETP11.BarometerOffset = 0D;
            this.fdiETP11.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP11.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP11.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP11.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier5.BlockId = 0;
            fieldParameterSpecifier5.BlockLength = 0;
            fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier5.DataNibbleLength = 4;
            fieldParameterSpecifier5.DataStartPosition = 0;
            fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier5.Description = "ET_Acc";
            fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier5.Iof = null;
            fieldParameterSpecifier5.KeyName = "";
            fieldParameterSpecifier5.PipeOffsetReceive = 0;
            fieldParameterSpecifier5.PipeOffsetSend = 0;
            fieldParameterSpecifier5.RawData = null;
            fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP11.FieldParms.Add(fieldParameterSpecifier5);
            this.fdiETP11.HumidityOffset = 0D;
            this.fdiETP11.IncludeInComm = true;
            this.fdiETP11.IncludeInLoad = false;
            this.fdiETP11.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP11, "fdiETP11");
            this.fdiETP11.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP11.Name = "fdiETP11";
            this.fdiETP11.PipeByteCount = 0;
            this.fdiETP11.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP11.PipeCrcLength = 0;
            this.fdiETP11.PipeCrcStart = 0;
            this.fdiETP11.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP11.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP11.PipeName = null;
            this.fdiETP11.PipeQuery = null;
            this.fdiETP11.PipeQueryRetry = 0;
            this.fdiETP11.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP11.PipeResponseValidationMethod = null;
            this.fdiETP11.PipeTimeOut = 0;
            this.fdiETP11.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP11.PresentationMethod_WriteIn = null;
            this.fdiETP11.RainClickFactor = 0D;
            this.fdiETP11.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP11.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP11.TempOffset = 0D;
            // 
            // fdiETP7
            // 
            this.fdiETP7.BarometerOffset = 0D;
            this.fdiETP7.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP7.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP7.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP7.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier6.BlockId = 0;
            fieldParameterSpecifier6.BlockLength = 0;
            fieldParameterSpecifier6.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier6.DataNibbleLength = 4;
            fieldParameterSpecifier6.DataStartPosition = 0;
            fieldParameterSpecifier6.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier6.Description = "ET_Acc";
            fieldParameterSpecifier6.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier6.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier6.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier6.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier6.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier6.Iof = null;
            fieldParameterSpecifier6.KeyName = "";
            fieldParameterSpecifier6.PipeOffsetReceive = 0;
            fieldParameterSpecifier6.PipeOffsetSend = 0;
            fieldParameterSpecifier6.RawData = null;
            fieldParameterSpecifier6.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP7.FieldParms.Add(fieldParameterSpecifier6);
            this.fdiETP7.HumidityOffset = 0D;
            this.fdiETP7.IncludeInComm = true;
            this.fdiETP7.IncludeInLoad = false;
            this.fdiETP7.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP7, "fdiETP7");
            this.fdiETP7.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP7.Name = "fdiETP7";
            this.fdiETP7.PipeByteCount = 0;
            this.fdiETP7.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP7.PipeCrcLength = 0;
            this.fdiETP7.PipeCrcStart = 0;
            this.fdiETP7.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP7.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP7.PipeName = null;
            this.fdiETP7.PipeQuery = null;
            this.fdiETP7.PipeQueryRetry = 0;
            this.fdiETP7.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP7.PipeResponseValidationMethod = null;
            this.fdiETP7.PipeTimeOut = 0;
            this.fdiETP7.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP7.PresentationMethod_WriteIn = null;
            this.fdiETP7.RainClickFactor = 0D;
            this.fdiETP7.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP7.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP7.TempOffset = 0D;
            // 
            // fdiETP10
            // 
            this.fdiETP10.BarometerOffset = 0D;
            this.fdiETP10.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP10.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP10.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP10.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier7.BlockId = 0;
            fieldParameterSpecifier7.BlockLength = 0;
            fieldParameterSpecifier7.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier7.DataNibbleLength = 4;
            fieldParameterSpecifier7.DataStartPosition = 0;
            fieldParameterSpecifier7.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier7.Description = "ET_Acc";
            fieldParameterSpecifier7.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier7.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier7.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier7.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier7.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier7.Iof = null;
            fieldParameterSpecifier7.KeyName = "";
            fieldParameterSpecifier7.PipeOffsetReceive = 0;
            fieldParameterSpecifier7.PipeOffsetSend = 0;
            fieldParameterSpecifier7.RawData = null;
            fieldParameterSpecifier7.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP10.FieldParms.Add(fieldParameterSpecifier7);
            this.fdiETP10.HumidityOffset = 0D;
            this.fdiETP10.IncludeInComm = true;
            this.fdiETP10.IncludeInLoad = false;
            this.fdiETP10.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP10, "fdiETP10");
            this.fdiETP10.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP10.Name = "fdiETP10";
            this.fdiETP10.PipeByteCount = 0;
            this.fdiETP10.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP10.PipeCrcLength = 0;
            this.fdiETP10.PipeCrcStart = 0;
            this.fdiETP10.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP10.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP10.PipeName = null;
            this.fdiETP10.PipeQuery = null;
            this.fdiETP10.PipeQueryRetry = 0;
            this.fdiETP10.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP10.PipeResponseValidationMethod = null;
            this.fdiETP10.PipeTimeOut = 0;
            this.fdiETP10.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP10.PresentationMethod_WriteIn = null;
            this.fdiETP10.RainClickFactor = 0D;
            this.fdiETP10.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP10.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP10.TempOffset = 0D;
            // 
            // fdiETP8
            // 
            this.fdiETP8.BarometerOffset = 0D;
            this.fdiETP8.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP8.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP8.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP8.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier8.BlockId = 0;
            fieldParameterSpecifier8.BlockLength = 0;
            fieldParameterSpecifier8.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier8.DataNibbleLength = 4;
            fieldParameterSpecifier8.DataStartPosition = 0;
            fieldParameterSpecifier8.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier8.Description = "ET_Acc";
            fieldParameterSpecifier8.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier8.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier8.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier8.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier8.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier8.Iof = null;
            fieldParameterSpecifier8.KeyName = "";
            fieldParameterSpecifier8.PipeOffsetReceive = 0;
            fieldParameterSpecifier8.PipeOffsetSend = 0;
            fieldParameterSpecifier8.RawData = null;
            fieldParameterSpecifier8.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP8.FieldParms.Add(fieldParameterSpecifier8);
            this.fdiETP8.HumidityOffset = 0D;
            this.fdiETP8.IncludeInComm = true;
            this.fdiETP8.IncludeInLoad = false;
            this.fdiETP8.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP8, "fdiETP8");
            this.fdiETP8.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP8.Name = "fdiETP8";
            this.fdiETP8.PipeByteCount = 0;
            this.fdiETP8.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP8.PipeCrcLength = 0;
            this.fdiETP8.PipeCrcStart = 0;
            this.fdiETP8.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP8.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP8.PipeName = null;
            this.fdiETP8.PipeQuery = null;
            this.fdiETP8.PipeQueryRetry = 0;
            this.fdiETP8.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP8.PipeResponseValidationMethod = null;
            this.fdiETP8.PipeTimeOut = 0;
            this.fdiETP8.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP8.PresentationMethod_WriteIn = null;
            this.fdiETP8.RainClickFactor = 0D;
            this.fdiETP8.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP8.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP8.TempOffset = 0D;
            // 
            // fdiETP9
            // 
            this.fdiETP9.BarometerOffset = 0D;
            this.fdiETP9.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiETP9.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiETP9.CommSelection = CommHelpers.CommSelection.Hardware;
            this.fdiETP9.ConversionMethod = AppControls.ConversionMethod.NoConversion;
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.NY_N;
            fieldParameterSpecifier9.DataNibbleLength = 4;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier9.Description = "ET_Acc";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = "";
            fieldParameterSpecifier9.PipeOffsetReceive = 0;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiETP9.FieldParms.Add(fieldParameterSpecifier9);
            this.fdiETP9.HumidityOffset = 0D;
            this.fdiETP9.IncludeInComm = true;
            this.fdiETP9.IncludeInLoad = false;
            this.fdiETP9.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP9, "fdiETP9");
            this.fdiETP9.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP9.Name = "fdiETP9";
            this.fdiETP9.PipeByteCount = 0;
            this.fdiETP9.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiETP9.PipeCrcLength = 0;
            this.fdiETP9.PipeCrcStart = 0;
            this.fdiETP9.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiETP9.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiETP9.PipeName = null;
            this.fdiETP9.PipeQuery = null;
            this.fdiETP9.PipeQueryRetry = 0;
            this.fdiETP9.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiETP9.PipeResponseValidationMethod = null;
            this.fdiETP9.PipeTimeOut = 0;
            this.fdiETP9.PresentationMethod = FieldDataItemLibrary.PresentationMethod.UserSelect1;
            this.fdiETP9.PresentationMethod_WriteIn = null;
            this.fdiETP9.RainClickFactor = 0D;
            this.fdiETP9.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiETP9.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            this.fdiETP9.TempOffset = 0D;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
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
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 1;
            resources.ApplyResources(this.menuItem3, "menuItem3");
            // 
            // gbRainDaysRemaining
            // 
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP16);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP15);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP14);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP13);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP12);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP11);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP10);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP9);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP8);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP7);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP6);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP5);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP4);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP3);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP2);
            this.gbRainDaysRemaining.Controls.Add(this.fdiRainDaysP1);
            resources.ApplyResources(this.gbRainDaysRemaining, "gbRainDaysRemaining");
            this.gbRainDaysRemaining.Name = "gbRainDaysRemaining";
            this.gbRainDaysRemaining.TabStop = false;
            // 
            // fdiRainDaysP16
            // 
            this.fdiRainDaysP16.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP16.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP16.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier10.DataNibbleLength = 0;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier10.Description = null;
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = null;
            fieldParameterSpecifier10.PipeOffsetReceive = 0;
            fieldParameterSpecifier10.PipeOffsetSend = 0;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP16.FieldParms.Add(fieldParameterSpecifier10);
            this.fdiRainDaysP16.IncludeInComm = true;
            this.fdiRainDaysP16.IncludeInLoad = false;
            this.fdiRainDaysP16.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP16, "fdiRainDaysP16");
            this.fdiRainDaysP16.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP16.Name = "fdiRainDaysP16";
            this.fdiRainDaysP16.PipeByteCount = 0;
            this.fdiRainDaysP16.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP16.PipeCrcLength = 0;
            this.fdiRainDaysP16.PipeCrcStart = 0;
            this.fdiRainDaysP16.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP16.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP16.PipeName = null;
            this.fdiRainDaysP16.PipeQuery = null;
            this.fdiRainDaysP16.PipeQueryRetry = 0;
            this.fdiRainDaysP16.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP16.PipeResponseValidationMethod = null;
            this.fdiRainDaysP16.PipeTimeOut = 0;
            this.fdiRainDaysP16.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP16.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP16.ReadOnly = true;
            this.fdiRainDaysP16.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP16.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP15
            // 
            this.fdiRainDaysP15.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP15.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP15.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier11.DataNibbleLength = 0;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier11.Description = null;
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = null;
            fieldParameterSpecifier11.PipeOffsetReceive = 0;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP15.FieldParms.Add(fieldParameterSpecifier11);
            this.fdiRainDaysP15.IncludeInComm = true;
            this.fdiRainDaysP15.IncludeInLoad = false;
            this.fdiRainDaysP15.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP15, "fdiRainDaysP15");
            this.fdiRainDaysP15.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP15.Name = "fdiRainDaysP15";
            this.fdiRainDaysP15.PipeByteCount = 0;
            this.fdiRainDaysP15.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP15.PipeCrcLength = 0;
            this.fdiRainDaysP15.PipeCrcStart = 0;
            this.fdiRainDaysP15.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP15.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP15.PipeName = null;
            this.fdiRainDaysP15.PipeQuery = null;
            this.fdiRainDaysP15.PipeQueryRetry = 0;
            this.fdiRainDaysP15.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP15.PipeResponseValidationMethod = null;
            this.fdiRainDaysP15.PipeTimeOut = 0;
            this.fdiRainDaysP15.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP15.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP15.ReadOnly = true;
            this.fdiRainDaysP15.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP15.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP14
            // 
            this.fdiRainDaysP14.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP14.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP14.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier12.DataNibbleLength = 0;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier12.Description = null;
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = null;
            fieldParameterSpecifier12.PipeOffsetReceive = 0;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP14.FieldParms.Add(fieldParameterSpecifier12);
            this.fdiRainDaysP14.IncludeInComm = true;
            this.fdiRainDaysP14.IncludeInLoad = false;
            this.fdiRainDaysP14.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP14, "fdiRainDaysP14");
            this.fdiRainDaysP14.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP14.Name = "fdiRainDaysP14";
            this.fdiRainDaysP14.PipeByteCount = 0;
            this.fdiRainDaysP14.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP14.PipeCrcLength = 0;
            this.fdiRainDaysP14.PipeCrcStart = 0;
            this.fdiRainDaysP14.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP14.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP14.PipeName = null;
            this.fdiRainDaysP14.PipeQuery = null;
            this.fdiRainDaysP14.PipeQueryRetry = 0;
            this.fdiRainDaysP14.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP14.PipeResponseValidationMethod = null;
            this.fdiRainDaysP14.PipeTimeOut = 0;
            this.fdiRainDaysP14.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP14.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP14.ReadOnly = true;
            this.fdiRainDaysP14.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP14.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP13
            // 
            this.fdiRainDaysP13.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP13.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP13.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier13.BlockId = 0;
            fieldParameterSpecifier13.BlockLength = 0;
            fieldParameterSpecifier13.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier13.DataNibbleLength = 0;
            fieldParameterSpecifier13.DataStartPosition = 0;
            fieldParameterSpecifier13.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier13.Description = null;
            fieldParameterSpecifier13.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier13.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier13.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier13.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier13.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier13.Iof = null;
            fieldParameterSpecifier13.KeyName = null;
            fieldParameterSpecifier13.PipeOffsetReceive = 0;
            fieldParameterSpecifier13.PipeOffsetSend = 0;
            fieldParameterSpecifier13.RawData = null;
            fieldParameterSpecifier13.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP13.FieldParms.Add(fieldParameterSpecifier13);
            this.fdiRainDaysP13.IncludeInComm = true;
            this.fdiRainDaysP13.IncludeInLoad = false;
            this.fdiRainDaysP13.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP13, "fdiRainDaysP13");
            this.fdiRainDaysP13.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP13.Name = "fdiRainDaysP13";
            this.fdiRainDaysP13.PipeByteCount = 0;
            this.fdiRainDaysP13.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP13.PipeCrcLength = 0;
            this.fdiRainDaysP13.PipeCrcStart = 0;
            this.fdiRainDaysP13.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP13.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP13.PipeName = null;
            this.fdiRainDaysP13.PipeQuery = null;
            this.fdiRainDaysP13.PipeQueryRetry = 0;
            this.fdiRainDaysP13.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP13.PipeResponseValidationMethod = null;
            this.fdiRainDaysP13.PipeTimeOut = 0;
            this.fdiRainDaysP13.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP13.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP13.ReadOnly = true;
            this.fdiRainDaysP13.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP13.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP12
            // 
            this.fdiRainDaysP12.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP12.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP12.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier14.BlockId = 0;
            fieldParameterSpecifier14.BlockLength = 0;
            fieldParameterSpecifier14.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier14.DataNibbleLength = 0;
            fieldParameterSpecifier14.DataStartPosition = 0;
            fieldParameterSpecifier14.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier14.Description = null;
            fieldParameterSpecifier14.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier14.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier14.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier14.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier14.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier14.Iof = null;
            fieldParameterSpecifier14.KeyName = null;
            fieldParameterSpecifier14.PipeOffsetReceive = 0;
            fieldParameterSpecifier14.PipeOffsetSend = 0;
            fieldParameterSpecifier14.RawData = null;
            fieldParameterSpecifier14.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP12.FieldParms.Add(fieldParameterSpecifier14);
            this.fdiRainDaysP12.IncludeInComm = true;
            this.fdiRainDaysP12.IncludeInLoad = false;
            this.fdiRainDaysP12.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP12, "fdiRainDaysP12");
            this.fdiRainDaysP12.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP12.Name = "fdiRainDaysP12";
            this.fdiRainDaysP12.PipeByteCount = 0;
            this.fdiRainDaysP12.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP12.PipeCrcLength = 0;
            this.fdiRainDaysP12.PipeCrcStart = 0;
            this.fdiRainDaysP12.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP12.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP12.PipeName = null;
            this.fdiRainDaysP12.PipeQuery = null;
            this.fdiRainDaysP12.PipeQueryRetry = 0;
            this.fdiRainDaysP12.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP12.PipeResponseValidationMethod = null;
            this.fdiRainDaysP12.PipeTimeOut = 0;
            this.fdiRainDaysP12.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP12.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP12.ReadOnly = true;
            this.fdiRainDaysP12.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP12.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP11
            // 
            this.fdiRainDaysP11.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP11.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP11.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier15.BlockId = 0;
            fieldParameterSpecifier15.BlockLength = 0;
            fieldParameterSpecifier15.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier15.DataNibbleLength = 0;
            fieldParameterSpecifier15.DataStartPosition = 0;
            fieldParameterSpecifier15.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier15.Description = null;
            fieldParameterSpecifier15.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier15.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier15.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier15.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier15.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier15.Iof = null;
            fieldParameterSpecifier15.KeyName = null;
            fieldParameterSpecifier15.PipeOffsetReceive = 0;
            fieldParameterSpecifier15.PipeOffsetSend = 0;
            fieldParameterSpecifier15.RawData = null;
            fieldParameterSpecifier15.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP11.FieldParms.Add(fieldParameterSpecifier15);
            this.fdiRainDaysP11.IncludeInComm = true;
            this.fdiRainDaysP11.IncludeInLoad = false;
            this.fdiRainDaysP11.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP11, "fdiRainDaysP11");
            this.fdiRainDaysP11.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP11.Name = "fdiRainDaysP11";
            this.fdiRainDaysP11.PipeByteCount = 0;
            this.fdiRainDaysP11.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP11.PipeCrcLength = 0;
            this.fdiRainDaysP11.PipeCrcStart = 0;
            this.fdiRainDaysP11.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP11.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP11.PipeName = null;
            this.fdiRainDaysP11.PipeQuery = null;
            this.fdiRainDaysP11.PipeQueryRetry = 0;
            this.fdiRainDaysP11.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP11.PipeResponseValidationMethod = null;
            this.fdiRainDaysP11.PipeTimeOut = 0;
            this.fdiRainDaysP11.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP11.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP11.ReadOnly = true;
            this.fdiRainDaysP11.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP11.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
            // 
            // fdiRainDaysP10
            // 
            this.fdiRainDaysP10.BlockType = CommHelpers.BlockTypeInput.DontAcceptBlocks;
            this.fdiRainDaysP10.CommAction = CommHelpers.CommAction.DataRegurgitate;
            this.fdiRainDaysP10.CommSelection = CommHelpers.CommSelection.Hardware;
            fieldParameterSpecifier16.BlockId = 0;
            fieldParameterSpecifier16.BlockLength = 0;
            fieldParameterSpecifier16.CoalesceAcross = CommHelpers.CoalesceType.YY_N;
            fieldParameterSpecifier16.DataNibbleLength = 0;
            fieldParameterSpecifier16.DataStartPosition = 0;
            fieldParameterSpecifier16.DataType = CommHelpers.DataTypeConstant.UnsignedInt;
            fieldParameterSpecifier16.Description = null;
            fieldParameterSpecifier16.Encoding1 = CommHelpers.ParameterEncoding.bcd;
            fieldParameterSpecifier16.Encoding2 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier16.Encoding3 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier16.Encoding4 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier16.Encoding5 = CommHelpers.ParameterEncoding.NoConversion;
            fieldParameterSpecifier16.Iof = null;
            fieldParameterSpecifier16.KeyName = null;
            fieldParameterSpecifier16.PipeOffsetReceive = 0;
            fieldParameterSpecifier16.PipeOffsetSend = 0;
            fieldParameterSpecifier16.RawData = null;
            fieldParameterSpecifier16.ValidateMethod = CommHelpers.ParmameterValidateMethod.NoaSofZeroCheck;
            this.fdiRainDaysP10.FieldParms.Add(fieldParameterSpecifier16);
            this.fdiRainDaysP10.IncludeInComm = true;
            this.fdiRainDaysP10.IncludeInLoad = false;
            this.fdiRainDaysP10.IncludeInStore = false;
            resources.ApplyResources(this.fdiRainDaysP10, "fdiRainDaysP10");
            this.fdiRainDaysP10.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP10.Name = "fdiRainDaysP10";
            this.fdiRainDaysP10.PipeByteCount = 0;
            this.fdiRainDaysP10.PipeChildDirection = CommHelpers.PipeChildDirection.Receive;
            this.fdiRainDaysP10.PipeCrcLength = 0;
            this.fdiRainDaysP10.PipeCrcStart = 0;
            this.fdiRainDaysP10.PipeCrcType = CommHelpers.PipeCrcType.NoCrc;
            this.fdiRainDaysP10.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.DoNot;
            this.fdiRainDaysP10.PipeName = null;
            this.fdiRainDaysP10.PipeQuery = null;
            this.fdiRainDaysP10.PipeQueryRetry = 0;
            this.fdiRainDaysP10.PipeQueryType = CommHelpers.PipeQueryType.UsingStartEndChars;
            this.fdiRainDaysP10.PipeResponseValidationMethod = null;
            this.fdiRainDaysP10.PipeTimeOut = 0;
            this.fdiRainDaysP10.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Hex;
            this.fdiRainDaysP10.PresentationMethod_WriteIn = null;
            this.fdiRainDaysP10.ReadOnly = true;
            this.fdiRainDaysP10.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.IfNumeric;
            this.fdiRainDaysP10.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.Noop;
        }
        #endregion
    }
}
