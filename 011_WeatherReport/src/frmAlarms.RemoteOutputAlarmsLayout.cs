/*
 * Sets up read-only date and time fields, a hidden yes/no field, and the numbered alarm checkbox
 * grid on the alarms form.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FieldDataItemLibrary;
using CommHelpers;
using FormUtility;
using Utility;




namespace WeatherReport
{
    public partial class frmAlarms : System.Windows.Forms.Form, ICommunication, IGroupCommunication
    {
        /// <summary>
        /// Parameters go into each field's FieldParms in the order month, day, year, or hours,
        /// minutes.
        /// </summary>
        private void InitializeComponentPart2()
        {
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier83 = new CommHelpers.FieldParameterSpecifier(9, 19, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier84 = new CommHelpers.FieldParameterSpecifier(9, 20, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier85 = new CommHelpers.FieldParameterSpecifier(9, 18, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier10 = new CommHelpers.FieldParameterSpecifier(9, 11, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier11 = new CommHelpers.FieldParameterSpecifier(9, 12, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier12 = new CommHelpers.FieldParameterSpecifier(9, 10, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier18 = new CommHelpers.FieldParameterSpecifier(9, 14, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier19 = new CommHelpers.FieldParameterSpecifier(9, 15, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier51 = new CommHelpers.FieldParameterSpecifier(11, 47, 0, 0, 0, 1);
            // 
            // fieldParameterSpecifier83
            // 
            fieldParameterSpecifier83.BlockId = 0;
            fieldParameterSpecifier83.BlockLength = 0;
            fieldParameterSpecifier83.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier83.DataNibbleLength = 0;
            fieldParameterSpecifier83.DataStartPosition = 0;
            fieldParameterSpecifier83.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier83.Description = "month";
            fieldParameterSpecifier83.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier83.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier83.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier83.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier83.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier83.Iof = null;
            fieldParameterSpecifier83.KeyName = "month";
            fieldParameterSpecifier83.PipeOffsetReceive = 0;
            fieldParameterSpecifier83.PipeOffsetSend = 0;
            fieldParameterSpecifier83.RawData = null;
            fieldParameterSpecifier83.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fieldParameterSpecifier84
            // 
            fieldParameterSpecifier84.BlockId = 0;
            fieldParameterSpecifier84.BlockLength = 0;
            fieldParameterSpecifier84.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier84.DataNibbleLength = 0;
            fieldParameterSpecifier84.DataStartPosition = 0;
            fieldParameterSpecifier84.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier84.Description = "day";
            fieldParameterSpecifier84.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier84.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier84.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier84.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier84.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier84.Iof = null;
            fieldParameterSpecifier84.KeyName = "day";
            fieldParameterSpecifier84.PipeOffsetReceive = 0;
            fieldParameterSpecifier84.PipeOffsetSend = 0;
            fieldParameterSpecifier84.RawData = null;
            fieldParameterSpecifier84.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fieldParameterSpecifier85
            // 
            fieldParameterSpecifier85.BlockId = 0;
            fieldParameterSpecifier85.BlockLength = 0;
            fieldParameterSpecifier85.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier85.DataNibbleLength = 0;
            fieldParameterSpecifier85.DataStartPosition = 0;
            fieldParameterSpecifier85.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier85.Description = "year";
            fieldParameterSpecifier85.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier85.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier85.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier85.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier85.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier85.Iof = null;
            fieldParameterSpecifier85.KeyName = "year";
            fieldParameterSpecifier85.PipeOffsetReceive = 0;
            fieldParameterSpecifier85.PipeOffsetSend = 0;
            fieldParameterSpecifier85.RawData = null;
            fieldParameterSpecifier85.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fdiTextBox12
            // 
            this.fdiTextBox12.FieldParms.Add(fieldParameterSpecifier83);
            this.fdiTextBox12.FieldParms.Add(fieldParameterSpecifier84);
            this.fdiTextBox12.FieldParms.Add(fieldParameterSpecifier85);
            this.fdiTextBox12.IncludeInComm = true;
            this.fdiTextBox12.IncludeInLoad = false;
            this.fdiTextBox12.IncludeInStore = false;
            this.fdiTextBox12.Location = new System.Drawing.Point(262, 38);
            this.fdiTextBox12.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox12.Name = "fdiTextBox12";
            this.fdiTextBox12.PipeByteCount = 0;
            this.fdiTextBox12.PipeChildDirection = CommHelpers.PipeChildDirection.Forward;
            this.fdiTextBox12.PipeCrcLength = 0;
            this.fdiTextBox12.PipeCrcStart = 0;
            this.fdiTextBox12.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox12.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox12.PipeName = null;
            this.fdiTextBox12.PipeQuery = null;
            this.fdiTextBox12.PipeQueryRetry = 0;
            this.fdiTextBox12.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox12.PipeResponseValidationMethod = null;
            this.fdiTextBox12.PipeTimeOut = 0;
            this.fdiTextBox12.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateAndTimeWDOW;
            this.fdiTextBox12.PresentationMethod_WriteIn = null;
            this.fdiTextBox12.ReadOnly = true;
            this.fdiTextBox12.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox12.Size = new System.Drawing.Size(72, 13);
            this.fdiTextBox12.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox12.TabIndex = 211;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(8, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 16);
            this.label6.TabIndex = 213;
            this.label6.Text = "Last Power On @";
            // 
            // fieldParameterSpecifier10
            // 
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier10.DataNibbleLength = 0;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier10.Description = "month";
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = "month";
            fieldParameterSpecifier10.PipeOffsetReceive = 0;
            fieldParameterSpecifier10.PipeOffsetSend = 0;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fieldParameterSpecifier11
            // 
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier11.DataNibbleLength = 0;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier11.Description = "day";
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = "day";
            fieldParameterSpecifier11.PipeOffsetReceive = 0;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fieldParameterSpecifier12
            // 
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier12.DataNibbleLength = 0;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier12.Description = "year";
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = "year";
            fieldParameterSpecifier12.PipeOffsetReceive = 0;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fdiTextBox9
            // 
            this.fdiTextBox9.BlockType = CommHelpers.BlockTypeInput.CommMode;
            this.fdiTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fdiTextBox9.CommAction = CommHelpers.CommAction.ReadGASF;
            this.fdiTextBox9.CommSelection = CommHelpers.CommSelection.DontTouch;
            this.fdiTextBox9.FieldParms.Add(fieldParameterSpecifier10);
            this.fdiTextBox9.FieldParms.Add(fieldParameterSpecifier11);
            this.fdiTextBox9.FieldParms.Add(fieldParameterSpecifier12);
            this.fdiTextBox9.IncludeInComm = true;
            this.fdiTextBox9.IncludeInLoad = false;
            this.fdiTextBox9.IncludeInStore = false;
            this.fdiTextBox9.Location = new System.Drawing.Point(262, 64);
            this.fdiTextBox9.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox9.Name = "fdiTextBox9";
            this.fdiTextBox9.PipeByteCount = 0;
            this.fdiTextBox9.PipeChildDirection = CommHelpers.PipeChildDirection.Forward;
            this.fdiTextBox9.PipeCrcLength = 0;
            this.fdiTextBox9.PipeCrcStart = 0;
            this.fdiTextBox9.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox9.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox9.PipeName = null;
            this.fdiTextBox9.PipeQuery = null;
            this.fdiTextBox9.PipeQueryRetry = 0;
            this.fdiTextBox9.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox9.PipeResponseValidationMethod = null;
            this.fdiTextBox9.PipeTimeOut = 0;
            this.fdiTextBox9.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DateAndTimeWDOW;
            this.fdiTextBox9.PresentationMethod_WriteIn = null;
            this.fdiTextBox9.ReadOnly = true;
            this.fdiTextBox9.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox9.Size = new System.Drawing.Size(72, 13);
            this.fdiTextBox9.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox9.TabIndex = 209;
            // 
            // fieldParameterSpecifier18
            // 
            fieldParameterSpecifier18.BlockId = 0;
            fieldParameterSpecifier18.BlockLength = 0;
            fieldParameterSpecifier18.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier18.DataNibbleLength = 0;
            fieldParameterSpecifier18.DataStartPosition = 0;
            fieldParameterSpecifier18.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier18.Description = "time hours";
            fieldParameterSpecifier18.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier18.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier18.Iof = null;
            fieldParameterSpecifier18.KeyName = "hours";
            fieldParameterSpecifier18.PipeOffsetReceive = 0;
            fieldParameterSpecifier18.PipeOffsetSend = 0;
            fieldParameterSpecifier18.RawData = null;
            fieldParameterSpecifier18.ValidateMethod = CommHelpers.ParmameterValidateMethod.UCTOnly;
            // 
            // fieldParameterSpecifier19
            // 
            fieldParameterSpecifier19.BlockId = 0;
            fieldParameterSpecifier19.BlockLength = 0;
            fieldParameterSpecifier19.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier19.DataNibbleLength = 0;
            fieldParameterSpecifier19.DataStartPosition = 0;
            fieldParameterSpecifier19.DataType = CommHelpers.DataTypeConstant.Integer;
            fieldParameterSpecifier19.Description = "time minutes";
            fieldParameterSpecifier19.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier19.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier19.Iof = null;
            fieldParameterSpecifier19.KeyName = "minutes";
            fieldParameterSpecifier19.PipeOffsetReceive = 0;
            fieldParameterSpecifier19.PipeOffsetSend = 0;
            fieldParameterSpecifier19.RawData = null;
            fieldParameterSpecifier19.ValidateMethod = CommHelpers.ParmameterValidateMethod.Minutes;
            // 
            // fdiTextBox8
            // 
            this.fdiTextBox8.BlockType = CommHelpers.BlockTypeInput.CommMode;
            this.fdiTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fdiTextBox8.CommAction = CommHelpers.CommAction.ReadGASF;
            this.fdiTextBox8.CommSelection = CommHelpers.CommSelection.DontTouch;
            this.fdiTextBox8.FieldParms.Add(fieldParameterSpecifier18);
            this.fdiTextBox8.FieldParms.Add(fieldParameterSpecifier19);
            this.fdiTextBox8.IncludeInComm = true;
            this.fdiTextBox8.IncludeInLoad = false;
            this.fdiTextBox8.IncludeInStore = false;
            this.fdiTextBox8.Location = new System.Drawing.Point(184, 64);
            this.fdiTextBox8.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox8.Name = "fdiTextBox8";
            this.fdiTextBox8.PipeByteCount = 0;
            this.fdiTextBox8.PipeChildDirection = CommHelpers.PipeChildDirection.Forward;
            this.fdiTextBox8.PipeCrcLength = 0;
            this.fdiTextBox8.PipeCrcStart = 0;
            this.fdiTextBox8.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox8.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox8.PipeName = null;
            this.fdiTextBox8.PipeQuery = null;
            this.fdiTextBox8.PipeQueryRetry = 0;
            this.fdiTextBox8.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox8.PipeResponseValidationMethod = null;
            this.fdiTextBox8.PipeTimeOut = 0;
            this.fdiTextBox8.PresentationMethod = FieldDataItemLibrary.PresentationMethod.TimeOfDay;
            this.fdiTextBox8.PresentationMethod_WriteIn = null;
            this.fdiTextBox8.ReadOnly = true;
            this.fdiTextBox8.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox8.Size = new System.Drawing.Size(72, 13);
            this.fdiTextBox8.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox8.TabIndex = 208;
            // 
            // fieldParameterSpecifier51
            // 
            fieldParameterSpecifier51.BlockId = 0;
            fieldParameterSpecifier51.BlockLength = 0;
            fieldParameterSpecifier51.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier51.DataNibbleLength = 0;
            fieldParameterSpecifier51.DataStartPosition = 0;
            fieldParameterSpecifier51.DataType = CommHelpers.DataTypeConstant.YesNo;
            fieldParameterSpecifier51.Description = "Power Fail Alarm";
            fieldParameterSpecifier51.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            fieldParameterSpecifier51.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier51.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier51.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier51.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier51.Iof = null;
            fieldParameterSpecifier51.KeyName = "";
            fieldParameterSpecifier51.PipeOffsetReceive = 0;
            fieldParameterSpecifier51.PipeOffsetSend = 0;
            fieldParameterSpecifier51.RawData = null;
            fieldParameterSpecifier51.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            // 
            // fdiTextBox3
            // 
            this.fdiTextBox3.BlockType = CommHelpers.BlockTypeInput.Standard;
            this.fdiTextBox3.CommAction = CommHelpers.CommAction.ReadGASF;
            this.fdiTextBox3.CommSelection = CommHelpers.CommSelection.DontTouch;
            this.fdiTextBox3.FieldParms.Add(fieldParameterSpecifier51);
            this.fdiTextBox3.IncludeInComm = true;
            this.fdiTextBox3.IncludeInLoad = false;
            this.fdiTextBox3.IncludeInStore = false;
            this.fdiTextBox3.Location = new System.Drawing.Point(0, 8);
            this.fdiTextBox3.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox3.Name = "fdiTextBox3";
            this.fdiTextBox3.PipeByteCount = 0;
            this.fdiTextBox3.PipeChildDirection = CommHelpers.PipeChildDirection.Forward;
            this.fdiTextBox3.PipeCrcLength = 0;
            this.fdiTextBox3.PipeCrcStart = 0;
            this.fdiTextBox3.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox3.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox3.PipeName = null;
            this.fdiTextBox3.PipeQuery = null;
            this.fdiTextBox3.PipeQueryRetry = 0;
            this.fdiTextBox3.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox3.PipeResponseValidationMethod = null;
            this.fdiTextBox3.PipeTimeOut = 0;
            this.fdiTextBox3.PresentationMethod = FieldDataItemLibrary.PresentationMethod.YesOrNo;
            this.fdiTextBox3.PresentationMethod_WriteIn = null;
            this.fdiTextBox3.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.None;
            this.fdiTextBox3.Size = new System.Drawing.Size(32, 20);
            this.fdiTextBox3.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiTextBox3.TabIndex = 197;
            this.fdiTextBox3.Visible = false;

            // 
            // tabRemoteOutputAlarms
            // 
            this.tabRemoteOutputAlarms.Controls.Add(this.groupBox2);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca0);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca95);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca96);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca94);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca92);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca93);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca91);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca89);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca90);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca88);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca86);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca87);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca85);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca83);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca84);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca82);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca80);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca81);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca79);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca77);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca78);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca76);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca74);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca75);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca73);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca71);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca72);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca70);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca68);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca69);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca67);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca65);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca66);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca64);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca62);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca63);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca61);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca59);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca60);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca58);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca56);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca57);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca55);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca53);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca54);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca52);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca50);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca51);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca49);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca47);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca48);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca46);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca44);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca45);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca43);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca41);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca42);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca40);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca38);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca39);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca37);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca35);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca36);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca34);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca32);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca33);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca31);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca29);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca30);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca28);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca26);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca27);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca25);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca23);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca24);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca22);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca20);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca21);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca19);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca17);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca18);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca16);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca14);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca15);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca13);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca11);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca12);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca10);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca8);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca9);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca7);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca5);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca6);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca4);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca2);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca3);
            this.tabRemoteOutputAlarms.Controls.Add(this.cbmca1);
            this.tabRemoteOutputAlarms.Controls.Add(this.button3);
            this.tabRemoteOutputAlarms.Controls.Add(this.fdiTextBox2);
            this.tabRemoteOutputAlarms.Location = new System.Drawing.Point(4, 23);
            this.tabRemoteOutputAlarms.Name = "tabRemoteOutputAlarms";
            this.tabRemoteOutputAlarms.Size = new System.Drawing.Size(594, 312);
            this.tabRemoteOutputAlarms.TabIndex = 2;
            this.tabRemoteOutputAlarms.Text = "Remote Output Alarms";
            
            // groupBox2
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.cbWobSample);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cb2WireSample);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbMapSample);
            this.groupBox2.Location = new System.Drawing.Point(8, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 40);
            this.groupBox2.TabIndex = 498;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Key";

            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(370, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 16);
            this.label9.TabIndex = 497;
            this.label9.Text = "Wireless Outputs";

            this.cbWobSample.BackColor = System.Drawing.Color.Blue;
            this.cbWobSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbWobSample.Enabled = false;
            this.cbWobSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbWobSample.Location = new System.Drawing.Point(326, 15);
            this.cbWobSample.Name = "cbWobSample";
            this.cbWobSample.Size = new System.Drawing.Size(38, 16);
            this.cbWobSample.TabIndex = 496;
            this.cbWobSample.UseVisualStyleBackColor = false;

            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(245, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 16);
            this.label3.TabIndex = 494;
            this.label3.Text = "2-Wire";

            this.cb2WireSample.BackColor = System.Drawing.Color.Salmon;
            this.cb2WireSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb2WireSample.Enabled = false;
            this.cb2WireSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cb2WireSample.Location = new System.Drawing.Point(201, 15);
            this.cb2WireSample.Name = "cb2WireSample";
            this.cb2WireSample.Size = new System.Drawing.Size(38, 16);
            this.cb2WireSample.TabIndex = 493;
            this.cb2WireSample.UseVisualStyleBackColor = false;

            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(64, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 16);
            this.label4.TabIndex = 492;
            this.label4.Text = "Map To Universal";

            this.cbMapSample.BackColor = System.Drawing.Color.White;
            this.cbMapSample.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbMapSample.Enabled = false;
            this.cbMapSample.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbMapSample.Location = new System.Drawing.Point(16, 16);
            this.cbMapSample.Name = "cbMapSample";
            this.cbMapSample.Size = new System.Drawing.Size(38, 16);
            this.cbMapSample.TabIndex = 491;
            this.cbMapSample.UseVisualStyleBackColor = false;

			// 
			// cbmca0
			// 
			this.cbmca0.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca0.Location = new System.Drawing.Point(23, 48);
			this.cbmca0.Name = "cbmca0";
			this.cbmca0.Size = new System.Drawing.Size(101, 16);
			this.cbmca0.TabIndex = 491;
			this.cbmca0.Text = "Master";
			// 
			// cbmca95
			// 
			this.cbmca95.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca95.Location = new System.Drawing.Point(406, 240);
			this.cbmca95.Name = "cbmca95";
			this.cbmca95.Size = new System.Drawing.Size(39, 16);
			this.cbmca95.TabIndex = 488;
			this.cbmca95.Text = "95";
			this.cbmca95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca96
			// 
			this.cbmca96.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca96.Location = new System.Drawing.Point(449, 240);
			this.cbmca96.Name = "cbmca96";
			this.cbmca96.Size = new System.Drawing.Size(39, 16);
			this.cbmca96.TabIndex = 487;
			this.cbmca96.Text = "96";
			this.cbmca96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca94
			// 
			this.cbmca94.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca94.Location = new System.Drawing.Point(367, 240);
			this.cbmca94.Name = "cbmca94";
			this.cbmca94.Size = new System.Drawing.Size(39, 16);
			this.cbmca94.TabIndex = 486;
			this.cbmca94.Text = "94";
			this.cbmca94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca92
			// 
			this.cbmca92.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca92.Location = new System.Drawing.Point(289, 240);
			this.cbmca92.Name = "cbmca92";
			this.cbmca92.Size = new System.Drawing.Size(39, 16);
			this.cbmca92.TabIndex = 485;
			this.cbmca92.Text = "92";
			this.cbmca92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca93
			// 
			this.cbmca93.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca93.Location = new System.Drawing.Point(328, 240);
			this.cbmca93.Name = "cbmca93";
			this.cbmca93.Size = new System.Drawing.Size(39, 16);
			this.cbmca93.TabIndex = 484;
			this.cbmca93.Text = "93";
			this.cbmca93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca91
			// 
			this.cbmca91.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca91.Location = new System.Drawing.Point(248, 240);
			this.cbmca91.Name = "cbmca91";
			this.cbmca91.Size = new System.Drawing.Size(39, 16);
			this.cbmca91.TabIndex = 483;
			this.cbmca91.Text = "91";
			this.cbmca91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca89
			// 
			this.cbmca89.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca89.Location = new System.Drawing.Point(168, 240);
			this.cbmca89.Name = "cbmca89";
			this.cbmca89.Size = new System.Drawing.Size(39, 16);
			this.cbmca89.TabIndex = 482;
			this.cbmca89.Text = "89";
			this.cbmca89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca90
			// 
			this.cbmca90.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca90.Location = new System.Drawing.Point(208, 240);
			this.cbmca90.Name = "cbmca90";
			this.cbmca90.Size = new System.Drawing.Size(39, 16);
			this.cbmca90.TabIndex = 481;
			this.cbmca90.Text = "90";
			this.cbmca90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca88
			// 
			this.cbmca88.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca88.Location = new System.Drawing.Point(128, 240);
			this.cbmca88.Name = "cbmca88";
			this.cbmca88.Size = new System.Drawing.Size(39, 16);
			this.cbmca88.TabIndex = 480;
			this.cbmca88.Text = "88";
			this.cbmca88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca86
			// 
			this.cbmca86.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca86.Location = new System.Drawing.Point(48, 240);
			this.cbmca86.Name = "cbmca86";
			this.cbmca86.Size = new System.Drawing.Size(39, 16);
			this.cbmca86.TabIndex = 479;
			this.cbmca86.Text = "86";
			this.cbmca86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca87
			// 
			this.cbmca87.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca87.Location = new System.Drawing.Point(88, 240);
			this.cbmca87.Name = "cbmca87";
			this.cbmca87.Size = new System.Drawing.Size(39, 16);
			this.cbmca87.TabIndex = 478;
			this.cbmca87.Text = "87";
			this.cbmca87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca85
			// 
			this.cbmca85.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca85.Location = new System.Drawing.Point(8, 240);
			this.cbmca85.Name = "cbmca85";
			this.cbmca85.Size = new System.Drawing.Size(39, 16);
			this.cbmca85.TabIndex = 477;
			this.cbmca85.Text = "85";
			this.cbmca85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca83
			// 
			this.cbmca83.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca83.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca83.Location = new System.Drawing.Point(406, 216);
			this.cbmca83.Name = "cbmca83";
			this.cbmca83.Size = new System.Drawing.Size(39, 16);
			this.cbmca83.TabIndex = 476;
			this.cbmca83.Text = "83";
			this.cbmca83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca84
			// 
			this.cbmca84.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca84.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca84.Location = new System.Drawing.Point(449, 216);
			this.cbmca84.Name = "cbmca84";
			this.cbmca84.Size = new System.Drawing.Size(39, 16);
			this.cbmca84.TabIndex = 475;
			this.cbmca84.Text = "84";
			this.cbmca84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca82
			// 
			this.cbmca82.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca82.Location = new System.Drawing.Point(367, 216);
			this.cbmca82.Name = "cbmca82";
			this.cbmca82.Size = new System.Drawing.Size(39, 16);
			this.cbmca82.TabIndex = 474;
			this.cbmca82.Text = "82";
			this.cbmca82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca80
			// 
			this.cbmca80.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca80.Location = new System.Drawing.Point(289, 216);
			this.cbmca80.Name = "cbmca80";
			this.cbmca80.Size = new System.Drawing.Size(39, 16);
			this.cbmca80.TabIndex = 473;
			this.cbmca80.Text = "80";
			this.cbmca80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca81
			// 
			this.cbmca81.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca81.Location = new System.Drawing.Point(328, 216);
			this.cbmca81.Name = "cbmca81";
			this.cbmca81.Size = new System.Drawing.Size(39, 16);
			this.cbmca81.TabIndex = 472;
			this.cbmca81.Text = "81";
			this.cbmca81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca79
			// 
			this.cbmca79.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca79.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca79.Location = new System.Drawing.Point(248, 216);
			this.cbmca79.Name = "cbmca79";
			this.cbmca79.Size = new System.Drawing.Size(39, 16);
			this.cbmca79.TabIndex = 471;
			this.cbmca79.Text = "79";
			this.cbmca79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca77
			// 
			this.cbmca77.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca77.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca77.Location = new System.Drawing.Point(168, 216);
			this.cbmca77.Name = "cbmca77";
			this.cbmca77.Size = new System.Drawing.Size(39, 16);
			this.cbmca77.TabIndex = 470;
			this.cbmca77.Text = "77";
			this.cbmca77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca78
			// 
			this.cbmca78.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca78.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca78.Location = new System.Drawing.Point(208, 216);
			this.cbmca78.Name = "cbmca78";
			this.cbmca78.Size = new System.Drawing.Size(39, 16);
			this.cbmca78.TabIndex = 469;
			this.cbmca78.Text = "78";
			this.cbmca78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca76
			// 
			this.cbmca76.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca76.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca76.Location = new System.Drawing.Point(128, 216);
			this.cbmca76.Name = "cbmca76";
			this.cbmca76.Size = new System.Drawing.Size(39, 16);
			this.cbmca76.TabIndex = 468;
			this.cbmca76.Text = "76";
			this.cbmca76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca74
			// 
			this.cbmca74.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca74.Location = new System.Drawing.Point(48, 216);
			this.cbmca74.Name = "cbmca74";
			this.cbmca74.Size = new System.Drawing.Size(39, 16);
			this.cbmca74.TabIndex = 467;
			this.cbmca74.Text = "74";
			this.cbmca74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca75
			// 
			this.cbmca75.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca75.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca75.Location = new System.Drawing.Point(88, 216);
			this.cbmca75.Name = "cbmca75";
			this.cbmca75.Size = new System.Drawing.Size(39, 16);
			this.cbmca75.TabIndex = 466;
			this.cbmca75.Text = "75";
			this.cbmca75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca73
			// 
			this.cbmca73.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca73.Location = new System.Drawing.Point(8, 216);
			this.cbmca73.Name = "cbmca73";
			this.cbmca73.Size = new System.Drawing.Size(39, 16);
			this.cbmca73.TabIndex = 465;
			this.cbmca73.Text = "73";
			this.cbmca73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca71
			// 
			this.cbmca71.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca71.Location = new System.Drawing.Point(406, 192);
			this.cbmca71.Name = "cbmca71";
			this.cbmca71.Size = new System.Drawing.Size(39, 16);
			this.cbmca71.TabIndex = 464;
			this.cbmca71.Text = "71";
			this.cbmca71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca72
			// 
			this.cbmca72.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca72.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca72.Location = new System.Drawing.Point(449, 192);
			this.cbmca72.Name = "cbmca72";
			this.cbmca72.Size = new System.Drawing.Size(39, 16);
			this.cbmca72.TabIndex = 463;
			this.cbmca72.Text = "72";
			this.cbmca72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca70
			// 
			this.cbmca70.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca70.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca70.Location = new System.Drawing.Point(367, 192);
			this.cbmca70.Name = "cbmca70";
			this.cbmca70.Size = new System.Drawing.Size(39, 16);
			this.cbmca70.TabIndex = 462;
			this.cbmca70.Text = "70";
			this.cbmca70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca68
			// 
			this.cbmca68.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca68.Location = new System.Drawing.Point(289, 192);
			this.cbmca68.Name = "cbmca68";
			this.cbmca68.Size = new System.Drawing.Size(39, 16);
			this.cbmca68.TabIndex = 461;
			this.cbmca68.Text = "68";
			this.cbmca68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca69
			// 
			this.cbmca69.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca69.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca69.Location = new System.Drawing.Point(328, 192);
			this.cbmca69.Name = "cbmca69";
			this.cbmca69.Size = new System.Drawing.Size(39, 16);
			this.cbmca69.TabIndex = 460;
			this.cbmca69.Text = "69";
			this.cbmca69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca67
			// 
			this.cbmca67.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca67.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca67.Location = new System.Drawing.Point(248, 192);
			this.cbmca67.Name = "cbmca67";
			this.cbmca67.Size = new System.Drawing.Size(39, 16);
			this.cbmca67.TabIndex = 459;
			this.cbmca67.Text = "67";
			this.cbmca67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca65
			// 
			this.cbmca65.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca65.Location = new System.Drawing.Point(168, 192);
			this.cbmca65.Name = "cbmca65";
			this.cbmca65.Size = new System.Drawing.Size(39, 16);
			this.cbmca65.TabIndex = 458;
			this.cbmca65.Text = "65";
			this.cbmca65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca66
			// 
			this.cbmca66.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca66.Location = new System.Drawing.Point(208, 192);
			this.cbmca66.Name = "cbmca66";
			this.cbmca66.Size = new System.Drawing.Size(39, 16);
			this.cbmca66.TabIndex = 457;
			this.cbmca66.Text = "66";
			this.cbmca66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca64
			// 
			this.cbmca64.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca64.Location = new System.Drawing.Point(128, 192);
			this.cbmca64.Name = "cbmca64";
			this.cbmca64.Size = new System.Drawing.Size(39, 16);
			this.cbmca64.TabIndex = 456;
			this.cbmca64.Text = "64";
			this.cbmca64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca62
			// 
			this.cbmca62.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca62.Location = new System.Drawing.Point(48, 192);
			this.cbmca62.Name = "cbmca62";
			this.cbmca62.Size = new System.Drawing.Size(39, 16);
			this.cbmca62.TabIndex = 455;
			this.cbmca62.Text = "62";
			this.cbmca62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca63
			// 
			this.cbmca63.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca63.Location = new System.Drawing.Point(88, 192);
			this.cbmca63.Name = "cbmca63";
			this.cbmca63.Size = new System.Drawing.Size(39, 16);
			this.cbmca63.TabIndex = 454;
			this.cbmca63.Text = "63";
			this.cbmca63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca61
			// 
			this.cbmca61.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca61.Location = new System.Drawing.Point(8, 192);
			this.cbmca61.Name = "cbmca61";
			this.cbmca61.Size = new System.Drawing.Size(39, 16);
			this.cbmca61.TabIndex = 453;
			this.cbmca61.Text = "61";
			this.cbmca61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca59
			// 
			this.cbmca59.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca59.Location = new System.Drawing.Point(406, 168);
			this.cbmca59.Name = "cbmca59";
			this.cbmca59.Size = new System.Drawing.Size(39, 16);
			this.cbmca59.TabIndex = 452;
			this.cbmca59.Text = "59";
			this.cbmca59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca60
			// 
			this.cbmca60.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca60.Location = new System.Drawing.Point(449, 168);
			this.cbmca60.Name = "cbmca60";
			this.cbmca60.Size = new System.Drawing.Size(39, 16);
			this.cbmca60.TabIndex = 451;
			this.cbmca60.Text = "60";
			this.cbmca60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca58
			// 
			this.cbmca58.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca58.Location = new System.Drawing.Point(367, 168);
			this.cbmca58.Name = "cbmca58";
			this.cbmca58.Size = new System.Drawing.Size(39, 16);
			this.cbmca58.TabIndex = 450;
			this.cbmca58.Text = "58";
			this.cbmca58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca56
			// 
			this.cbmca56.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca56.Location = new System.Drawing.Point(289, 168);
			this.cbmca56.Name = "cbmca56";
			this.cbmca56.Size = new System.Drawing.Size(39, 16);
			this.cbmca56.TabIndex = 449;
			this.cbmca56.Text = "56";
			this.cbmca56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca57
			// 
			this.cbmca57.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca57.Location = new System.Drawing.Point(328, 168);
			this.cbmca57.Name = "cbmca57";
			this.cbmca57.Size = new System.Drawing.Size(39, 16);
			this.cbmca57.TabIndex = 448;
			this.cbmca57.Text = "57";
			this.cbmca57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca55
			// 
			this.cbmca55.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca55.Location = new System.Drawing.Point(248, 168);
			this.cbmca55.Name = "cbmca55";
			this.cbmca55.Size = new System.Drawing.Size(39, 16);
			this.cbmca55.TabIndex = 447;
			this.cbmca55.Text = "55";
			this.cbmca55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca53
			// 
			this.cbmca53.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca53.Location = new System.Drawing.Point(168, 168);
			this.cbmca53.Name = "cbmca53";
			this.cbmca53.Size = new System.Drawing.Size(39, 16);
			this.cbmca53.TabIndex = 446;
			this.cbmca53.Text = "53";
			this.cbmca53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca54
			// 
			this.cbmca54.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca54.Location = new System.Drawing.Point(208, 168);
			this.cbmca54.Name = "cbmca54";
			this.cbmca54.Size = new System.Drawing.Size(39, 16);
			this.cbmca54.TabIndex = 445;
			this.cbmca54.Text = "54";
			this.cbmca54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca52
			// 
			this.cbmca52.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca52.Location = new System.Drawing.Point(128, 168);
			this.cbmca52.Name = "cbmca52";
			this.cbmca52.Size = new System.Drawing.Size(39, 16);
			this.cbmca52.TabIndex = 444;
			this.cbmca52.Text = "52";
			this.cbmca52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca50
			// 
			this.cbmca50.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca50.Location = new System.Drawing.Point(48, 168);
			this.cbmca50.Name = "cbmca50";
			this.cbmca50.Size = new System.Drawing.Size(39, 16);
			this.cbmca50.TabIndex = 443;
			this.cbmca50.Text = "50";
			this.cbmca50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca51
			// 
			this.cbmca51.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca51.Location = new System.Drawing.Point(88, 168);
			this.cbmca51.Name = "cbmca51";
			this.cbmca51.Size = new System.Drawing.Size(39, 16);
			this.cbmca51.TabIndex = 442;
			this.cbmca51.Text = "51";
			this.cbmca51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca49
			// 
			this.cbmca49.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca49.Location = new System.Drawing.Point(8, 168);
			this.cbmca49.Name = "cbmca49";
			this.cbmca49.Size = new System.Drawing.Size(39, 16);
			this.cbmca49.TabIndex = 441;
			this.cbmca49.Text = "49";
			this.cbmca49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca47
			// 
			this.cbmca47.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca47.Location = new System.Drawing.Point(406, 144);
			this.cbmca47.Name = "cbmca47";
			this.cbmca47.Size = new System.Drawing.Size(39, 16);
			this.cbmca47.TabIndex = 440;
			this.cbmca47.Text = "47";
			this.cbmca47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca48
			// 
			this.cbmca48.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca48.Location = new System.Drawing.Point(448, 144);
			this.cbmca48.Name = "cbmca48";
			this.cbmca48.Size = new System.Drawing.Size(39, 16);
			this.cbmca48.TabIndex = 439;
			this.cbmca48.Text = "48";
			this.cbmca48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca46
			// 
			this.cbmca46.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca46.Location = new System.Drawing.Point(367, 144);
			this.cbmca46.Name = "cbmca46";
			this.cbmca46.Size = new System.Drawing.Size(39, 16);
			this.cbmca46.TabIndex = 438;
			this.cbmca46.Text = "46";
			this.cbmca46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca44
			// 
			this.cbmca44.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca44.Location = new System.Drawing.Point(289, 144);
			this.cbmca44.Name = "cbmca44";
			this.cbmca44.Size = new System.Drawing.Size(39, 16);
			this.cbmca44.TabIndex = 437;
			this.cbmca44.Text = "44";
			this.cbmca44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca45
			// 
			this.cbmca45.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca45.Location = new System.Drawing.Point(328, 144);
			this.cbmca45.Name = "cbmca45";
			this.cbmca45.Size = new System.Drawing.Size(39, 16);
			this.cbmca45.TabIndex = 436;
			this.cbmca45.Text = "45";
			this.cbmca45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca43
			// 
			this.cbmca43.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca43.Location = new System.Drawing.Point(248, 144);
			this.cbmca43.Name = "cbmca43";
			this.cbmca43.Size = new System.Drawing.Size(39, 16);
			this.cbmca43.TabIndex = 435;
			this.cbmca43.Text = "43";
			this.cbmca43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca41
			// 
			this.cbmca41.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca41.Location = new System.Drawing.Point(168, 144);
			this.cbmca41.Name = "cbmca41";
			this.cbmca41.Size = new System.Drawing.Size(39, 16);
			this.cbmca41.TabIndex = 434;
			this.cbmca41.Text = "41";
			this.cbmca41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca42
			// 
			this.cbmca42.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca42.Location = new System.Drawing.Point(208, 144);
			this.cbmca42.Name = "cbmca42";
			this.cbmca42.Size = new System.Drawing.Size(39, 16);
			this.cbmca42.TabIndex = 433;
			this.cbmca42.Text = "42";
			this.cbmca42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca40
			// 
			this.cbmca40.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca40.Location = new System.Drawing.Point(128, 144);
			this.cbmca40.Name = "cbmca40";
			this.cbmca40.Size = new System.Drawing.Size(39, 16);
			this.cbmca40.TabIndex = 432;
			this.cbmca40.Text = "40";
			this.cbmca40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca38
			// 
			this.cbmca38.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca38.Location = new System.Drawing.Point(48, 144);
			this.cbmca38.Name = "cbmca38";
			this.cbmca38.Size = new System.Drawing.Size(39, 16);
			this.cbmca38.TabIndex = 431;
			this.cbmca38.Text = "38";
			this.cbmca38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca39
			// 
			this.cbmca39.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca39.Location = new System.Drawing.Point(88, 144);
			this.cbmca39.Name = "cbmca39";
			this.cbmca39.Size = new System.Drawing.Size(39, 16);
			this.cbmca39.TabIndex = 430;
			this.cbmca39.Text = "39";
			this.cbmca39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca37
			// 
			this.cbmca37.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca37.Location = new System.Drawing.Point(8, 144);
			this.cbmca37.Name = "cbmca37";
			this.cbmca37.Size = new System.Drawing.Size(39, 16);
			this.cbmca37.TabIndex = 429;
			this.cbmca37.Text = "37";
			this.cbmca37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca35
			// 
			this.cbmca35.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca35.Location = new System.Drawing.Point(406, 120);
			this.cbmca35.Name = "cbmca35";
			this.cbmca35.Size = new System.Drawing.Size(39, 16);
			this.cbmca35.TabIndex = 428;
			this.cbmca35.Text = "35";
			this.cbmca35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca36
			// 
			this.cbmca36.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca36.Location = new System.Drawing.Point(448, 118);
			this.cbmca36.Name = "cbmca36";
			this.cbmca36.Size = new System.Drawing.Size(39, 16);
			this.cbmca36.TabIndex = 427;
			this.cbmca36.Text = "36";
			this.cbmca36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca34
			// 
			this.cbmca34.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca34.Location = new System.Drawing.Point(367, 120);
			this.cbmca34.Name = "cbmca34";
			this.cbmca34.Size = new System.Drawing.Size(39, 16);
			this.cbmca34.TabIndex = 426;
			this.cbmca34.Text = "34";
			this.cbmca34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca32
			// 
			this.cbmca32.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca32.Location = new System.Drawing.Point(289, 120);
			this.cbmca32.Name = "cbmca32";
			this.cbmca32.Size = new System.Drawing.Size(39, 16);
			this.cbmca32.TabIndex = 425;
			this.cbmca32.Text = "32";
			this.cbmca32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca33
			// 
			this.cbmca33.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca33.Location = new System.Drawing.Point(328, 120);
			this.cbmca33.Name = "cbmca33";
			this.cbmca33.Size = new System.Drawing.Size(39, 16);
			this.cbmca33.TabIndex = 424;
			this.cbmca33.Text = "33";
			this.cbmca33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca31
			// 
			this.cbmca31.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca31.Location = new System.Drawing.Point(248, 120);
			this.cbmca31.Name = "cbmca31";
			this.cbmca31.Size = new System.Drawing.Size(39, 16);
			this.cbmca31.TabIndex = 423;
			this.cbmca31.Text = "31";
			this.cbmca31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca29
			// 
			this.cbmca29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca29.Location = new System.Drawing.Point(168, 120);
			this.cbmca29.Name = "cbmca29";
			this.cbmca29.Size = new System.Drawing.Size(39, 16);
			this.cbmca29.TabIndex = 422;
			this.cbmca29.Text = "29";
			this.cbmca29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbmca30
			// 
			this.cbmca30.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbmca30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.cbmca30.Location = new System.Drawing.Point(208, 120);
			this.cbmca30.Name = "cbmca30";
			this.cbmca30.Size = new System.Drawing.Size(39, 16);
		}
    }
}
