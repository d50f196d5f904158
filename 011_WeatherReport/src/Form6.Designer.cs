namespace WeatherReport
{
    partial class Form6
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 0);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier16 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier17 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier21 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 100);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier25 = new CommHelpers.FieldParameterSpecifier(1, 22, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier26 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier27 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier28 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier29 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier30 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier31 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier32 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier33 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier34 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier35 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier36 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier37 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier38 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier9 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier10 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier11 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier12 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier13 = new CommHelpers.FieldParameterSpecifier(0, 0, 0, 0, 0, 0);
            this.fdiTextBox1 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox28 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox24 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox42 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fdiTextBox2 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox29 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtEtYear = new System.Windows.Forms.TextBox();
            this.txtEtMonth = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.etYear = new AppControls.GroWeatherFdiTextBox(this.components);
            this.etMonth = new AppControls.GroWeatherFdiTextBox(this.components);
            this.etDaily = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox15 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox18 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label20 = new System.Windows.Forms.Label();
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
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox26 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label28 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox31 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox25 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox16 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox22 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label24 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox14 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groWeatherFdiTextBox20 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groWeatherFdiTextBox1 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.groupBox9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // fdiTextBox1
            // 
            this.fdiTextBox1.BlockType = CommHelpers.BlockTypeInput.Na;
            this.fdiTextBox1.CommAction = CommHelpers.CommAction.Send;
            this.fdiTextBox1.CommSelection = CommHelpers.CommSelection.EE2;
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier3.DataNibbleLength = 0;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.Unsigned;
            fieldParameterSpecifier3.Description = "test";
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.None;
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
            this.fdiTextBox1.FieldParms.Add(fieldParameterSpecifier3);
            this.fdiTextBox1.IncludeInComm = false;
            this.fdiTextBox1.IncludeInLoad = false;
            this.fdiTextBox1.IncludeInStore = false;
            this.fdiTextBox1.Location = new System.Drawing.Point(85, 37);
            this.fdiTextBox1.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox1.Name = "fdiTextBox1";
            this.fdiTextBox1.PipeByteCount = 0;
            this.fdiTextBox1.PipeChildDirection = CommHelpers.PipeChildDirection.None;
            this.fdiTextBox1.PipeCrcLength = 0;
            this.fdiTextBox1.PipeCrcStart = 0;
            this.fdiTextBox1.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox1.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox1.PipeName = null;
            this.fdiTextBox1.PipeQuery = null;
            this.fdiTextBox1.PipeQueryRetry = 0;
            this.fdiTextBox1.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.fdiTextBox1.PipeResponseValidationMethod = null;
            this.fdiTextBox1.PipeTimeOut = 0;
            this.fdiTextBox1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Method_NONE;
            this.fdiTextBox1.PresentationMethod_WriteIn = null;
            this.fdiTextBox1.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox1.Size = new System.Drawing.Size(100, 20);
            this.fdiTextBox1.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.fdiTextBox1.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox28);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox24);
            this.groupBox9.Controls.Add(this.groWeatherFdiTextBox42);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Location = new System.Drawing.Point(87, 285);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(176, 80);
            this.groupBox9.TabIndex = 210;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Wind";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(8, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(101, 13);
            this.label30.TabIndex = 168;
            this.label30.Text = "10 Min Avg. Speed:";
            // 
            // groWeatherFdiTextBox28
            // 
            this.groWeatherFdiTextBox28.BarometerOffset = 0D;
            this.groWeatherFdiTextBox28.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox28.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox28.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox28.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier4.DataNibbleLength = 0;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier4.Description = "10 min avg wind speed";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.Byte;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = null;
            fieldParameterSpecifier4.PipeOffsetReceive = 16;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox28.FieldParms.Add(fieldParameterSpecifier4);
            this.groWeatherFdiTextBox28.HumidityOffset = 0D;
            this.groWeatherFdiTextBox28.IncludeInComm = true;
            this.groWeatherFdiTextBox28.IncludeInLoad = false;
            this.groWeatherFdiTextBox28.IncludeInStore = false;
            this.groWeatherFdiTextBox28.Location = new System.Drawing.Point(120, 24);
            this.groWeatherFdiTextBox28.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox28.Name = "groWeatherFdiTextBox28";
            this.groWeatherFdiTextBox28.PipeByteCount = 0;
            this.groWeatherFdiTextBox28.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox28.PipeCrcLength = 0;
            this.groWeatherFdiTextBox28.PipeCrcStart = 0;
            this.groWeatherFdiTextBox28.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox28.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox28.PipeName = "vpdata";
            this.groWeatherFdiTextBox28.PipeQuery = null;
            this.groWeatherFdiTextBox28.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox28.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox28.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox28.PipeTimeOut = 0;
            this.groWeatherFdiTextBox28.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox28.PresentationMethod_WriteIn = "presentGroWeatherWindSpeed";
            this.groWeatherFdiTextBox28.RainClickFactor = 0D;
            this.groWeatherFdiTextBox28.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox28.Size = new System.Drawing.Size(40, 13);
            this.groWeatherFdiTextBox28.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox28.TabIndex = 167;
            this.groWeatherFdiTextBox28.TempOffset = 0D;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(8, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(78, 13);
            this.label26.TabIndex = 139;
            this.label26.Text = "Current Speed:";
            // 
            // groWeatherFdiTextBox24
            // 
            this.groWeatherFdiTextBox24.BarometerOffset = 0D;
            this.groWeatherFdiTextBox24.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox24.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox24.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox24.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier16.BlockId = 0;
            fieldParameterSpecifier16.BlockLength = 0;
            fieldParameterSpecifier16.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier16.DataNibbleLength = 0;
            fieldParameterSpecifier16.DataStartPosition = 0;
            fieldParameterSpecifier16.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier16.Description = "Wind Speed";
            fieldParameterSpecifier16.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier16.Encoding2 = CommHelpers.ParameterEncoding.Byte;
            fieldParameterSpecifier16.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier16.Iof = null;
            fieldParameterSpecifier16.KeyName = null;
            fieldParameterSpecifier16.PipeOffsetReceive = 15;
            fieldParameterSpecifier16.PipeOffsetSend = 0;
            fieldParameterSpecifier16.RawData = null;
            fieldParameterSpecifier16.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox24.FieldParms.Add(fieldParameterSpecifier16);
            this.groWeatherFdiTextBox24.HumidityOffset = 0D;
            this.groWeatherFdiTextBox24.IncludeInComm = true;
            this.groWeatherFdiTextBox24.IncludeInLoad = false;
            this.groWeatherFdiTextBox24.IncludeInStore = false;
            this.groWeatherFdiTextBox24.Location = new System.Drawing.Point(120, 40);
            this.groWeatherFdiTextBox24.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox24.Name = "groWeatherFdiTextBox24";
            this.groWeatherFdiTextBox24.PipeByteCount = 0;
            this.groWeatherFdiTextBox24.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox24.PipeCrcLength = 0;
            this.groWeatherFdiTextBox24.PipeCrcStart = 0;
            this.groWeatherFdiTextBox24.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox24.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox24.PipeName = "vpdata";
            this.groWeatherFdiTextBox24.PipeQuery = null;
            this.groWeatherFdiTextBox24.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox24.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox24.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox24.PipeTimeOut = 0;
            this.groWeatherFdiTextBox24.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox24.PresentationMethod_WriteIn = "presentGroWeatherWindSpeed";
            this.groWeatherFdiTextBox24.RainClickFactor = 0D;
            this.groWeatherFdiTextBox24.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox24.Size = new System.Drawing.Size(40, 13);
            this.groWeatherFdiTextBox24.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox24.TabIndex = 152;
            this.groWeatherFdiTextBox24.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox42
            // 
            this.groWeatherFdiTextBox42.BarometerOffset = 0D;
            this.groWeatherFdiTextBox42.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox42.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox42.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox42.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox42.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier17.BlockId = 0;
            fieldParameterSpecifier17.BlockLength = 0;
            fieldParameterSpecifier17.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier17.DataNibbleLength = 3;
            fieldParameterSpecifier17.DataStartPosition = 0;
            fieldParameterSpecifier17.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier17.Description = "Wind Direction";
            fieldParameterSpecifier17.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier17.Encoding2 = CommHelpers.ParameterEncoding.Packed;
            fieldParameterSpecifier17.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier17.Iof = null;
            fieldParameterSpecifier17.KeyName = null;
            fieldParameterSpecifier17.PipeOffsetReceive = 17;
            fieldParameterSpecifier17.PipeOffsetSend = 0;
            fieldParameterSpecifier17.RawData = null;
            fieldParameterSpecifier17.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox42.FieldParms.Add(fieldParameterSpecifier17);
            this.groWeatherFdiTextBox42.HumidityOffset = 0D;
            this.groWeatherFdiTextBox42.IncludeInComm = true;
            this.groWeatherFdiTextBox42.IncludeInLoad = false;
            this.groWeatherFdiTextBox42.IncludeInStore = false;
            this.groWeatherFdiTextBox42.Location = new System.Drawing.Point(120, 56);
            this.groWeatherFdiTextBox42.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox42.Name = "groWeatherFdiTextBox42";
            this.groWeatherFdiTextBox42.PipeByteCount = 0;
            this.groWeatherFdiTextBox42.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox42.PipeCrcLength = 0;
            this.groWeatherFdiTextBox42.PipeCrcStart = 0;
            this.groWeatherFdiTextBox42.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox42.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox42.PipeName = "vpdata";
            this.groWeatherFdiTextBox42.PipeQuery = null;
            this.groWeatherFdiTextBox42.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox42.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox42.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox42.PipeTimeOut = 0;
            this.groWeatherFdiTextBox42.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox42.PresentationMethod_WriteIn = "presentGroWeatherWindDirection";
            this.groWeatherFdiTextBox42.RainClickFactor = 0D;
            this.groWeatherFdiTextBox42.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox42.Size = new System.Drawing.Size(40, 13);
            this.groWeatherFdiTextBox42.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox42.TabIndex = 153;
            this.groWeatherFdiTextBox42.TempOffset = 0D;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(8, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 140;
            this.label25.Text = "Direction:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fdiTextBox2);
            this.groupBox1.Controls.Add(this.fdiTextBox29);
            this.groupBox1.Location = new System.Drawing.Point(407, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(112, 48);
            this.groupBox1.TabIndex = 213;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // fdiTextBox2
            // 
            this.fdiTextBox2.BlockType = CommHelpers.BlockTypeInput.Write;
            this.fdiTextBox2.CommAction = CommHelpers.CommAction.Send;
            this.fdiTextBox2.CommSelection = CommHelpers.CommSelection.EE2;
            fieldParameterSpecifier21.BlockId = 0;
            fieldParameterSpecifier21.BlockLength = 0;
            fieldParameterSpecifier21.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier21.DataNibbleLength = 0;
            fieldParameterSpecifier21.DataStartPosition = 0;
            fieldParameterSpecifier21.DataType = CommHelpers.DataTypeConstant.Bit16;
            fieldParameterSpecifier21.Description = null;
            fieldParameterSpecifier21.Encoding1 = CommHelpers.ParameterEncoding.LowBits;
            fieldParameterSpecifier21.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier21.Iof = null;
            fieldParameterSpecifier21.KeyName = null;
            fieldParameterSpecifier21.PipeOffsetReceive = 0;
            fieldParameterSpecifier21.PipeOffsetSend = 0;
            fieldParameterSpecifier21.RawData = null;
            fieldParameterSpecifier21.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextBox2.FieldParms.Add(fieldParameterSpecifier21);
            this.fdiTextBox2.IncludeInComm = true;
            this.fdiTextBox2.IncludeInLoad = false;
            this.fdiTextBox2.IncludeInStore = false;
            this.fdiTextBox2.Location = new System.Drawing.Point(8, 24);
            this.fdiTextBox2.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox2.Name = "fdiTextBox2";
            this.fdiTextBox2.PipeByteCount = 100;
            this.fdiTextBox2.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.fdiTextBox2.PipeCrcLength = 0;
            this.fdiTextBox2.PipeCrcStart = 0;
            this.fdiTextBox2.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBox2.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBox2.PipeName = "vpdata";
            this.fdiTextBox2.PipeQuery = "LOOP 1\n";
            this.fdiTextBox2.PipeQueryRetry = 1;
            this.fdiTextBox2.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.fdiTextBox2.PipeResponseValidationMethod = "validateDavis";
            this.fdiTextBox2.PipeTimeOut = 10;
            this.fdiTextBox2.PresentationMethod = FieldDataItemLibrary.PresentationMethod.ContinuousRead;
            this.fdiTextBox2.PresentationMethod_WriteIn = null;
            this.fdiTextBox2.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox2.Size = new System.Drawing.Size(32, 20);
            this.fdiTextBox2.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.fdiTextBox2.TabIndex = 201;
            this.fdiTextBox2.Visible = false;
            // 
            // fdiTextBox29
            // 
            this.fdiTextBox29.BlockType = CommHelpers.BlockTypeInput.WriteOnly;
            this.fdiTextBox29.CommAction = CommHelpers.CommAction.Send;
            this.fdiTextBox29.CommSelection = CommHelpers.CommSelection.EE2;
            fieldParameterSpecifier25.BlockId = 0;
            fieldParameterSpecifier25.BlockLength = 0;
            fieldParameterSpecifier25.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier25.DataNibbleLength = 0;
            fieldParameterSpecifier25.DataStartPosition = 0;
            fieldParameterSpecifier25.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier25.Description = "";
            fieldParameterSpecifier25.Encoding1 = CommHelpers.ParameterEncoding.Byte;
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
            this.fdiTextBox29.FieldParms.Add(fieldParameterSpecifier25);
            this.fdiTextBox29.IncludeInComm = true;
            this.fdiTextBox29.IncludeInLoad = false;
            this.fdiTextBox29.IncludeInStore = false;
            this.fdiTextBox29.Location = new System.Drawing.Point(64, 22);
            this.fdiTextBox29.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox29.Name = "fdiTextBox29";
            this.fdiTextBox29.PipeByteCount = 0;
            this.fdiTextBox29.PipeChildDirection = CommHelpers.PipeChildDirection.None;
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
            this.fdiTextBox29.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroAckedWrite;
            this.fdiTextBox29.PresentationMethod_WriteIn = null;
            this.fdiTextBox29.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.fdiTextBox29.Size = new System.Drawing.Size(40, 20);
            this.fdiTextBox29.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.fdiTextBox29.TabIndex = 200;
            this.fdiTextBox29.Text = "5";
            this.fdiTextBox29.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtEtYear);
            this.groupBox7.Controls.Add(this.txtEtMonth);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.etYear);
            this.groupBox7.Controls.Add(this.etMonth);
            this.groupBox7.Controls.Add(this.etDaily);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(87, 213);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(176, 72);
            this.groupBox7.TabIndex = 208;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ET";
            // 
            // txtEtYear
            // 
            this.txtEtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEtYear.Location = new System.Drawing.Point(120, 48);
            this.txtEtYear.Name = "txtEtYear";
            this.txtEtYear.Size = new System.Drawing.Size(48, 13);
            this.txtEtYear.TabIndex = 184;
            // 
            // txtEtMonth
            // 
            this.txtEtMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEtMonth.Location = new System.Drawing.Point(120, 32);
            this.txtEtMonth.Name = "txtEtMonth";
            this.txtEtMonth.Size = new System.Drawing.Size(48, 13);
            this.txtEtMonth.TabIndex = 183;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(8, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 13);
            this.label35.TabIndex = 180;
            this.label35.Text = "Year:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(8, 32);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(40, 13);
            this.label34.TabIndex = 179;
            this.label34.Text = "Month:";
            // 
            // etYear
            // 
            this.etYear.BarometerOffset = 0D;
            this.etYear.BlockType = CommHelpers.BlockTypeInput.Write;
            this.etYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etYear.CommAction = CommHelpers.CommAction.Send;
            this.etYear.CommSelection = CommHelpers.CommSelection.EE2;
            this.etYear.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier26.BlockId = 0;
            fieldParameterSpecifier26.BlockLength = 0;
            fieldParameterSpecifier26.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier26.DataNibbleLength = 0;
            fieldParameterSpecifier26.DataStartPosition = 0;
            fieldParameterSpecifier26.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier26.Description = "ET - Year";
            fieldParameterSpecifier26.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier26.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier26.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier26.Iof = null;
            fieldParameterSpecifier26.KeyName = null;
            fieldParameterSpecifier26.PipeOffsetReceive = 61;
            fieldParameterSpecifier26.PipeOffsetSend = 0;
            fieldParameterSpecifier26.RawData = null;
            fieldParameterSpecifier26.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.etYear.FieldParms.Add(fieldParameterSpecifier26);
            this.etYear.HumidityOffset = 0D;
            this.etYear.IncludeInComm = true;
            this.etYear.IncludeInLoad = false;
            this.etYear.IncludeInStore = false;
            this.etYear.Location = new System.Drawing.Point(80, 56);
            this.etYear.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etYear.Name = "etYear";
            this.etYear.PipeByteCount = 0;
            this.etYear.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.etYear.PipeCrcLength = 0;
            this.etYear.PipeCrcStart = 0;
            this.etYear.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etYear.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etYear.PipeName = "vpdata";
            this.etYear.PipeQuery = null;
            this.etYear.PipeQueryRetry = 0;
            this.etYear.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.etYear.PipeResponseValidationMethod = null;
            this.etYear.PipeTimeOut = 0;
            this.etYear.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.etYear.PresentationMethod_WriteIn = "presentGroWeatherTotalET";
            this.etYear.RainClickFactor = 0D;
            this.etYear.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etYear.Size = new System.Drawing.Size(48, 13);
            this.etYear.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.etYear.TabIndex = 182;
            this.etYear.TempOffset = 0D;
            this.etYear.Visible = false;
            // 
            // etMonth
            // 
            this.etMonth.BarometerOffset = 0D;
            this.etMonth.BlockType = CommHelpers.BlockTypeInput.Write;
            this.etMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etMonth.CommAction = CommHelpers.CommAction.Send;
            this.etMonth.CommSelection = CommHelpers.CommSelection.EE2;
            this.etMonth.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier27.BlockId = 0;
            fieldParameterSpecifier27.BlockLength = 0;
            fieldParameterSpecifier27.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier27.DataNibbleLength = 0;
            fieldParameterSpecifier27.DataStartPosition = 0;
            fieldParameterSpecifier27.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier27.Description = "ET - Month";
            fieldParameterSpecifier27.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier27.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier27.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier27.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier27.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier27.Iof = null;
            fieldParameterSpecifier27.KeyName = null;
            fieldParameterSpecifier27.PipeOffsetReceive = 59;
            fieldParameterSpecifier27.PipeOffsetSend = 0;
            fieldParameterSpecifier27.RawData = null;
            fieldParameterSpecifier27.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.etMonth.FieldParms.Add(fieldParameterSpecifier27);
            this.etMonth.HumidityOffset = 0D;
            this.etMonth.IncludeInComm = true;
            this.etMonth.IncludeInLoad = false;
            this.etMonth.IncludeInStore = false;
            this.etMonth.Location = new System.Drawing.Point(64, 40);
            this.etMonth.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etMonth.Name = "etMonth";
            this.etMonth.PipeByteCount = 0;
            this.etMonth.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.etMonth.PipeCrcLength = 0;
            this.etMonth.PipeCrcStart = 0;
            this.etMonth.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etMonth.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etMonth.PipeName = "vpdata";
            this.etMonth.PipeQuery = null;
            this.etMonth.PipeQueryRetry = 0;
            this.etMonth.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.etMonth.PipeResponseValidationMethod = null;
            this.etMonth.PipeTimeOut = 0;
            this.etMonth.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.etMonth.PresentationMethod_WriteIn = "presentGroWeatherTotalET";
            this.etMonth.RainClickFactor = 0D;
            this.etMonth.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etMonth.Size = new System.Drawing.Size(48, 13);
            this.etMonth.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.etMonth.TabIndex = 181;
            this.etMonth.TempOffset = 0D;
            this.etMonth.Visible = false;
            // 
            // etDaily
            // 
            this.etDaily.BarometerOffset = 0D;
            this.etDaily.BlockType = CommHelpers.BlockTypeInput.Write;
            this.etDaily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etDaily.CommAction = CommHelpers.CommAction.Send;
            this.etDaily.CommSelection = CommHelpers.CommSelection.EE2;
            this.etDaily.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier28.BlockId = 0;
            fieldParameterSpecifier28.BlockLength = 0;
            fieldParameterSpecifier28.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier28.DataNibbleLength = 0;
            fieldParameterSpecifier28.DataStartPosition = 0;
            fieldParameterSpecifier28.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier28.Description = "ET - Day";
            fieldParameterSpecifier28.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier28.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier28.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier28.Iof = null;
            fieldParameterSpecifier28.KeyName = null;
            fieldParameterSpecifier28.PipeOffsetReceive = 57;
            fieldParameterSpecifier28.PipeOffsetSend = 0;
            fieldParameterSpecifier28.RawData = null;
            fieldParameterSpecifier28.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.etDaily.FieldParms.Add(fieldParameterSpecifier28);
            this.etDaily.HumidityOffset = 0D;
            this.etDaily.IncludeInComm = true;
            this.etDaily.IncludeInLoad = false;
            this.etDaily.IncludeInStore = false;
            this.etDaily.Location = new System.Drawing.Point(120, 19);
            this.etDaily.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etDaily.Name = "etDaily";
            this.etDaily.PipeByteCount = 0;
            this.etDaily.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.etDaily.PipeCrcLength = 0;
            this.etDaily.PipeCrcStart = 0;
            this.etDaily.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.etDaily.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.etDaily.PipeName = "vpdata";
            this.etDaily.PipeQuery = null;
            this.etDaily.PipeQueryRetry = 0;
            this.etDaily.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.etDaily.PipeResponseValidationMethod = null;
            this.etDaily.PipeTimeOut = 0;
            this.etDaily.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.etDaily.PresentationMethod_WriteIn = "presentVantageDailyET";
            this.etDaily.RainClickFactor = 0D;
            this.etDaily.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.etDaily.Size = new System.Drawing.Size(48, 13);
            this.etDaily.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.etDaily.TabIndex = 178;
            this.etDaily.TempOffset = 0D;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(8, 19);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 177;
            this.label18.Text = "Day:";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.groWeatherFdiTextBox15);
            this.groupBox27.Controls.Add(this.label17);
            this.groupBox27.Controls.Add(this.groWeatherFdiTextBox18);
            this.groupBox27.Controls.Add(this.label20);
            this.groupBox27.Location = new System.Drawing.Point(271, 285);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(280, 80);
            this.groupBox27.TabIndex = 212;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Solar";
            // 
            // groWeatherFdiTextBox15
            // 
            this.groWeatherFdiTextBox15.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox15.BarometerOffset = 0D;
            this.groWeatherFdiTextBox15.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox15.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox15.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox15.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier29.BlockId = 0;
            fieldParameterSpecifier29.BlockLength = 0;
            fieldParameterSpecifier29.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier29.DataNibbleLength = 0;
            fieldParameterSpecifier29.DataStartPosition = 0;
            fieldParameterSpecifier29.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier29.Description = "UV";
            fieldParameterSpecifier29.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier29.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier29.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier29.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier29.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier29.Iof = null;
            fieldParameterSpecifier29.KeyName = null;
            fieldParameterSpecifier29.PipeOffsetReceive = 44;
            fieldParameterSpecifier29.PipeOffsetSend = 0;
            fieldParameterSpecifier29.RawData = null;
            fieldParameterSpecifier29.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox15.FieldParms.Add(fieldParameterSpecifier29);
            this.groWeatherFdiTextBox15.HumidityOffset = 0D;
            this.groWeatherFdiTextBox15.IncludeInComm = true;
            this.groWeatherFdiTextBox15.IncludeInLoad = false;
            this.groWeatherFdiTextBox15.IncludeInStore = false;
            this.groWeatherFdiTextBox15.Location = new System.Drawing.Point(112, 48);
            this.groWeatherFdiTextBox15.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox15.Name = "groWeatherFdiTextBox15";
            this.groWeatherFdiTextBox15.PipeByteCount = 0;
            this.groWeatherFdiTextBox15.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox15.PipeCrcLength = 0;
            this.groWeatherFdiTextBox15.PipeCrcStart = 0;
            this.groWeatherFdiTextBox15.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox15.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox15.PipeName = "vpdata";
            this.groWeatherFdiTextBox15.PipeQuery = null;
            this.groWeatherFdiTextBox15.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox15.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox15.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox15.PipeTimeOut = 0;
            this.groWeatherFdiTextBox15.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox15.PresentationMethod_WriteIn = "presentGroWeatherUV";
            this.groWeatherFdiTextBox15.RainClickFactor = 0D;
            this.groWeatherFdiTextBox15.ReadOnly = true;
            this.groWeatherFdiTextBox15.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox15.Size = new System.Drawing.Size(86, 13);
            this.groWeatherFdiTextBox15.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox15.TabIndex = 187;
            this.groWeatherFdiTextBox15.TempOffset = 0D;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(8, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 13);
            this.label17.TabIndex = 186;
            this.label17.Text = "UV:";
            // 
            // groWeatherFdiTextBox18
            // 
            this.groWeatherFdiTextBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox18.BarometerOffset = 0D;
            this.groWeatherFdiTextBox18.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox18.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox18.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox18.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier30.BlockId = 0;
            fieldParameterSpecifier30.BlockLength = 0;
            fieldParameterSpecifier30.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier30.DataNibbleLength = 0;
            fieldParameterSpecifier30.DataStartPosition = 0;
            fieldParameterSpecifier30.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier30.Description = "Solar";
            fieldParameterSpecifier30.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier30.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier30.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier30.Iof = null;
            fieldParameterSpecifier30.KeyName = null;
            fieldParameterSpecifier30.PipeOffsetReceive = 45;
            fieldParameterSpecifier30.PipeOffsetSend = 0;
            fieldParameterSpecifier30.RawData = null;
            fieldParameterSpecifier30.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox18.FieldParms.Add(fieldParameterSpecifier30);
            this.groWeatherFdiTextBox18.HumidityOffset = 0D;
            this.groWeatherFdiTextBox18.IncludeInComm = true;
            this.groWeatherFdiTextBox18.IncludeInLoad = false;
            this.groWeatherFdiTextBox18.IncludeInStore = false;
            this.groWeatherFdiTextBox18.Location = new System.Drawing.Point(110, 24);
            this.groWeatherFdiTextBox18.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox18.Name = "groWeatherFdiTextBox18";
            this.groWeatherFdiTextBox18.PipeByteCount = 0;
            this.groWeatherFdiTextBox18.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox18.PipeCrcLength = 0;
            this.groWeatherFdiTextBox18.PipeCrcStart = 0;
            this.groWeatherFdiTextBox18.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox18.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox18.PipeName = "vpdata";
            this.groWeatherFdiTextBox18.PipeQuery = null;
            this.groWeatherFdiTextBox18.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox18.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox18.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox18.PipeTimeOut = 0;
            this.groWeatherFdiTextBox18.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox18.PresentationMethod_WriteIn = "presentGroWeatherSolarRadiation";
            this.groWeatherFdiTextBox18.RainClickFactor = 0D;
            this.groWeatherFdiTextBox18.ReadOnly = true;
            this.groWeatherFdiTextBox18.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox18.Size = new System.Drawing.Size(74, 13);
            this.groWeatherFdiTextBox18.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox18.TabIndex = 185;
            this.groWeatherFdiTextBox18.TempOffset = 0D;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(8, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 13);
            this.label20.TabIndex = 184;
            this.label20.Text = "Solar Radiation:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox19);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox21);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox29);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.tbRainValue);
            this.groupBox8.Controls.Add(this.groWeatherFdiTextBox37);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Location = new System.Drawing.Point(271, 133);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(280, 80);
            this.groupBox8.TabIndex = 209;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Rain";
            // 
            // groWeatherFdiTextBox19
            // 
            this.groWeatherFdiTextBox19.BarometerOffset = 0D;
            this.groWeatherFdiTextBox19.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox19.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox19.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox19.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier31.BlockId = 0;
            fieldParameterSpecifier31.BlockLength = 0;
            fieldParameterSpecifier31.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier31.DataNibbleLength = 0;
            fieldParameterSpecifier31.DataStartPosition = 0;
            fieldParameterSpecifier31.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier31.Description = "Rain - Day";
            fieldParameterSpecifier31.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier31.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier31.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier31.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier31.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier31.Iof = null;
            fieldParameterSpecifier31.KeyName = null;
            fieldParameterSpecifier31.PipeOffsetReceive = 51;
            fieldParameterSpecifier31.PipeOffsetSend = 0;
            fieldParameterSpecifier31.RawData = null;
            fieldParameterSpecifier31.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox19.FieldParms.Add(fieldParameterSpecifier31);
            this.groWeatherFdiTextBox19.HumidityOffset = 0D;
            this.groWeatherFdiTextBox19.IncludeInComm = true;
            this.groWeatherFdiTextBox19.IncludeInLoad = false;
            this.groWeatherFdiTextBox19.IncludeInStore = false;
            this.groWeatherFdiTextBox19.Location = new System.Drawing.Point(80, 56);
            this.groWeatherFdiTextBox19.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox19.Name = "groWeatherFdiTextBox19";
            this.groWeatherFdiTextBox19.PipeByteCount = 0;
            this.groWeatherFdiTextBox19.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox19.PipeCrcLength = 0;
            this.groWeatherFdiTextBox19.PipeCrcStart = 0;
            this.groWeatherFdiTextBox19.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox19.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox19.PipeName = "vpdata";
            this.groWeatherFdiTextBox19.PipeQuery = null;
            this.groWeatherFdiTextBox19.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox19.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox19.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox19.PipeTimeOut = 0;
            this.groWeatherFdiTextBox19.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox19.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox19.RainClickFactor = 0.01D;
            this.groWeatherFdiTextBox19.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox19.Size = new System.Drawing.Size(62, 13);
            this.groWeatherFdiTextBox19.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox19.TabIndex = 157;
            this.groWeatherFdiTextBox19.TempOffset = 0D;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(8, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 13);
            this.label31.TabIndex = 168;
            this.label31.Text = "Storm:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(8, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 144;
            this.label21.Text = "Day:";
            // 
            // groWeatherFdiTextBox21
            // 
            this.groWeatherFdiTextBox21.BarometerOffset = 0D;
            this.groWeatherFdiTextBox21.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox21.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox21.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox21.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier32.BlockId = 0;
            fieldParameterSpecifier32.BlockLength = 0;
            fieldParameterSpecifier32.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier32.DataNibbleLength = 0;
            fieldParameterSpecifier32.DataStartPosition = 0;
            fieldParameterSpecifier32.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier32.Description = "Rain Rate in/hr";
            fieldParameterSpecifier32.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier32.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier32.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier32.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier32.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier32.Iof = null;
            fieldParameterSpecifier32.KeyName = null;
            fieldParameterSpecifier32.PipeOffsetReceive = 42;
            fieldParameterSpecifier32.PipeOffsetSend = 0;
            fieldParameterSpecifier32.RawData = null;
            fieldParameterSpecifier32.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox21.FieldParms.Add(fieldParameterSpecifier32);
            this.groWeatherFdiTextBox21.HumidityOffset = 0D;
            this.groWeatherFdiTextBox21.IncludeInComm = true;
            this.groWeatherFdiTextBox21.IncludeInLoad = false;
            this.groWeatherFdiTextBox21.IncludeInStore = false;
            this.groWeatherFdiTextBox21.Location = new System.Drawing.Point(80, 24);
            this.groWeatherFdiTextBox21.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox21.Name = "groWeatherFdiTextBox21";
            this.groWeatherFdiTextBox21.PipeByteCount = 0;
            this.groWeatherFdiTextBox21.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox21.PipeCrcLength = 0;
            this.groWeatherFdiTextBox21.PipeCrcStart = 0;
            this.groWeatherFdiTextBox21.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox21.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox21.PipeName = "vpdata";
            this.groWeatherFdiTextBox21.PipeQuery = null;
            this.groWeatherFdiTextBox21.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox21.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox21.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox21.PipeTimeOut = 0;
            this.groWeatherFdiTextBox21.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox21.PresentationMethod_WriteIn = "presentVPRainRate";
            this.groWeatherFdiTextBox21.RainClickFactor = 0.01D;
            this.groWeatherFdiTextBox21.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox21.Size = new System.Drawing.Size(62, 13);
            this.groWeatherFdiTextBox21.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox21.TabIndex = 155;
            this.groWeatherFdiTextBox21.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox29
            // 
            this.groWeatherFdiTextBox29.BarometerOffset = 0D;
            this.groWeatherFdiTextBox29.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox29.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox29.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox29.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier33.BlockId = 0;
            fieldParameterSpecifier33.BlockLength = 0;
            fieldParameterSpecifier33.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier33.DataNibbleLength = 0;
            fieldParameterSpecifier33.DataStartPosition = 0;
            fieldParameterSpecifier33.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier33.Description = "Rain - Storm";
            fieldParameterSpecifier33.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier33.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier33.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier33.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier33.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier33.Iof = null;
            fieldParameterSpecifier33.KeyName = null;
            fieldParameterSpecifier33.PipeOffsetReceive = 47;
            fieldParameterSpecifier33.PipeOffsetSend = 0;
            fieldParameterSpecifier33.RawData = null;
            fieldParameterSpecifier33.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox29.FieldParms.Add(fieldParameterSpecifier33);
            this.groWeatherFdiTextBox29.HumidityOffset = 0D;
            this.groWeatherFdiTextBox29.IncludeInComm = true;
            this.groWeatherFdiTextBox29.IncludeInLoad = false;
            this.groWeatherFdiTextBox29.IncludeInStore = false;
            this.groWeatherFdiTextBox29.Location = new System.Drawing.Point(80, 40);
            this.groWeatherFdiTextBox29.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox29.Name = "groWeatherFdiTextBox29";
            this.groWeatherFdiTextBox29.PipeByteCount = 0;
            this.groWeatherFdiTextBox29.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox29.PipeCrcLength = 0;
            this.groWeatherFdiTextBox29.PipeCrcStart = 0;
            this.groWeatherFdiTextBox29.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox29.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox29.PipeName = "vpdata";
            this.groWeatherFdiTextBox29.PipeQuery = null;
            this.groWeatherFdiTextBox29.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox29.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox29.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox29.PipeTimeOut = 0;
            this.groWeatherFdiTextBox29.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox29.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox29.RainClickFactor = 0.01D;
            this.groWeatherFdiTextBox29.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox29.Size = new System.Drawing.Size(62, 13);
            this.groWeatherFdiTextBox29.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox29.TabIndex = 167;
            this.groWeatherFdiTextBox29.TempOffset = 0D;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(8, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(33, 13);
            this.label23.TabIndex = 142;
            this.label23.Text = "Rate:";
            // 
            // tbRainValue
            // 
            this.tbRainValue.BarometerOffset = 0D;
            this.tbRainValue.BlockType = CommHelpers.BlockTypeInput.Write;
            this.tbRainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRainValue.CommAction = CommHelpers.CommAction.Send;
            this.tbRainValue.CommSelection = CommHelpers.CommSelection.EE2;
            this.tbRainValue.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier34.BlockId = 0;
            fieldParameterSpecifier34.BlockLength = 0;
            fieldParameterSpecifier34.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier34.DataNibbleLength = 0;
            fieldParameterSpecifier34.DataStartPosition = 0;
            fieldParameterSpecifier34.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier34.Description = "Rain - Year";
            fieldParameterSpecifier34.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier34.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier34.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier34.Iof = null;
            fieldParameterSpecifier34.KeyName = null;
            fieldParameterSpecifier34.PipeOffsetReceive = 55;
            fieldParameterSpecifier34.PipeOffsetSend = 0;
            fieldParameterSpecifier34.RawData = null;
            fieldParameterSpecifier34.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.tbRainValue.FieldParms.Add(fieldParameterSpecifier34);
            this.tbRainValue.HumidityOffset = 0D;
            this.tbRainValue.IncludeInComm = true;
            this.tbRainValue.IncludeInLoad = false;
            this.tbRainValue.IncludeInStore = false;
            this.tbRainValue.Location = new System.Drawing.Point(222, 40);
            this.tbRainValue.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.tbRainValue.Name = "tbRainValue";
            this.tbRainValue.PipeByteCount = 0;
            this.tbRainValue.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.tbRainValue.PipeCrcLength = 0;
            this.tbRainValue.PipeCrcStart = 0;
            this.tbRainValue.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.tbRainValue.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.tbRainValue.PipeName = "vpdata";
            this.tbRainValue.PipeQuery = null;
            this.tbRainValue.PipeQueryRetry = 0;
            this.tbRainValue.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.tbRainValue.PipeResponseValidationMethod = null;
            this.tbRainValue.PipeTimeOut = 0;
            this.tbRainValue.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.tbRainValue.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.tbRainValue.RainClickFactor = 0.01D;
            this.tbRainValue.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.tbRainValue.Size = new System.Drawing.Size(48, 13);
            this.tbRainValue.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.tbRainValue.TabIndex = 172;
            this.tbRainValue.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox37
            // 
            this.groWeatherFdiTextBox37.BarometerOffset = 0D;
            this.groWeatherFdiTextBox37.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox37.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox37.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox37.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox37.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier35.BlockId = 0;
            fieldParameterSpecifier35.BlockLength = 0;
            fieldParameterSpecifier35.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier35.DataNibbleLength = 0;
            fieldParameterSpecifier35.DataStartPosition = 0;
            fieldParameterSpecifier35.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier35.Description = "Rain - Month";
            fieldParameterSpecifier35.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier35.Encoding2 = CommHelpers.ParameterEncoding.LeFloat4;
            fieldParameterSpecifier35.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier35.Iof = null;
            fieldParameterSpecifier35.KeyName = null;
            fieldParameterSpecifier35.PipeOffsetReceive = 53;
            fieldParameterSpecifier35.PipeOffsetSend = 0;
            fieldParameterSpecifier35.RawData = null;
            fieldParameterSpecifier35.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox37.FieldParms.Add(fieldParameterSpecifier35);
            this.groWeatherFdiTextBox37.HumidityOffset = 0D;
            this.groWeatherFdiTextBox37.IncludeInComm = true;
            this.groWeatherFdiTextBox37.IncludeInLoad = false;
            this.groWeatherFdiTextBox37.IncludeInStore = false;
            this.groWeatherFdiTextBox37.Location = new System.Drawing.Point(222, 24);
            this.groWeatherFdiTextBox37.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox37.Name = "groWeatherFdiTextBox37";
            this.groWeatherFdiTextBox37.PipeByteCount = 0;
            this.groWeatherFdiTextBox37.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox37.PipeCrcLength = 0;
            this.groWeatherFdiTextBox37.PipeCrcStart = 0;
            this.groWeatherFdiTextBox37.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox37.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox37.PipeName = "vpdata";
            this.groWeatherFdiTextBox37.PipeQuery = null;
            this.groWeatherFdiTextBox37.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox37.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox37.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox37.PipeTimeOut = 0;
            this.groWeatherFdiTextBox37.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox37.PresentationMethod_WriteIn = "presentGroWeatherTotalRain";
            this.groWeatherFdiTextBox37.RainClickFactor = 0.01D;
            this.groWeatherFdiTextBox37.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox37.Size = new System.Drawing.Size(48, 13);
            this.groWeatherFdiTextBox37.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox37.TabIndex = 157;
            this.groWeatherFdiTextBox37.TempOffset = 0D;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(158, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(40, 13);
            this.label33.TabIndex = 171;
            this.label33.Text = "Month:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.ImageIndex = 4;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(150, 40);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(50, 13);
            this.label32.TabIndex = 170;
            this.label32.Text = "      Year:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox26);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox31);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.groWeatherFdiTextBox25);
            this.groupBox6.Location = new System.Drawing.Point(87, 133);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(176, 80);
            this.groupBox6.TabIndex = 207;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Temperature";
            // 
            // groWeatherFdiTextBox26
            // 
            this.groWeatherFdiTextBox26.BarometerOffset = 0D;
            this.groWeatherFdiTextBox26.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox26.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox26.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox26.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier36.BlockId = 0;
            fieldParameterSpecifier36.BlockLength = 0;
            fieldParameterSpecifier36.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier36.DataNibbleLength = 3;
            fieldParameterSpecifier36.DataStartPosition = 0;
            fieldParameterSpecifier36.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier36.Description = "Soil Temp";
            fieldParameterSpecifier36.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier36.Encoding2 = CommHelpers.ParameterEncoding.Packed;
            fieldParameterSpecifier36.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier36.Iof = null;
            fieldParameterSpecifier36.KeyName = null;
            fieldParameterSpecifier36.PipeOffsetReceive = 5;
            fieldParameterSpecifier36.PipeOffsetSend = 0;
            fieldParameterSpecifier36.RawData = null;
            fieldParameterSpecifier36.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox26.FieldParms.Add(fieldParameterSpecifier36);
            this.groWeatherFdiTextBox26.HumidityOffset = 0D;
            this.groWeatherFdiTextBox26.IncludeInComm = false;
            this.groWeatherFdiTextBox26.IncludeInLoad = false;
            this.groWeatherFdiTextBox26.IncludeInStore = false;
            this.groWeatherFdiTextBox26.Location = new System.Drawing.Point(120, 56);
            this.groWeatherFdiTextBox26.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox26.Name = "groWeatherFdiTextBox26";
            this.groWeatherFdiTextBox26.PipeByteCount = 0;
            this.groWeatherFdiTextBox26.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox26.PipeCrcLength = 0;
            this.groWeatherFdiTextBox26.PipeCrcStart = 0;
            this.groWeatherFdiTextBox26.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox26.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox26.PipeName = "vpdata";
            this.groWeatherFdiTextBox26.PipeQuery = null;
            this.groWeatherFdiTextBox26.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox26.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox26.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox26.PipeTimeOut = 0;
            this.groWeatherFdiTextBox26.PresentationMethod = FieldDataItemLibrary.PresentationMethod.ContinuousRead;
            this.groWeatherFdiTextBox26.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox26.RainClickFactor = 0D;
            this.groWeatherFdiTextBox26.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox26.Size = new System.Drawing.Size(48, 13);
            this.groWeatherFdiTextBox26.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox26.TabIndex = 168;
            this.groWeatherFdiTextBox26.TempOffset = 0D;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(8, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 13);
            this.label28.TabIndex = 166;
            this.label28.Text = "Soil Temperature:";
            // 
            // groWeatherFdiTextBox31
            // 
            this.groWeatherFdiTextBox31.BarometerOffset = 0D;
            this.groWeatherFdiTextBox31.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox31.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox31.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox31.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier37.BlockId = 0;
            fieldParameterSpecifier37.BlockLength = 0;
            fieldParameterSpecifier37.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier37.DataNibbleLength = 3;
            fieldParameterSpecifier37.DataStartPosition = 0;
            fieldParameterSpecifier37.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier37.Description = "Temp";
            fieldParameterSpecifier37.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier37.Encoding2 = CommHelpers.ParameterEncoding.Packed;
            fieldParameterSpecifier37.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier37.Iof = null;
            fieldParameterSpecifier37.KeyName = null;
            fieldParameterSpecifier37.PipeOffsetReceive = 13;
            fieldParameterSpecifier37.PipeOffsetSend = 0;
            fieldParameterSpecifier37.RawData = null;
            fieldParameterSpecifier37.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox31.FieldParms.Add(fieldParameterSpecifier37);
            this.groWeatherFdiTextBox31.HumidityOffset = 0D;
            this.groWeatherFdiTextBox31.IncludeInComm = true;
            this.groWeatherFdiTextBox31.IncludeInLoad = false;
            this.groWeatherFdiTextBox31.IncludeInStore = false;
            this.groWeatherFdiTextBox31.Location = new System.Drawing.Point(80, 24);
            this.groWeatherFdiTextBox31.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox31.Name = "groWeatherFdiTextBox31";
            this.groWeatherFdiTextBox31.PipeByteCount = 0;
            this.groWeatherFdiTextBox31.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox31.PipeCrcLength = 0;
            this.groWeatherFdiTextBox31.PipeCrcStart = 0;
            this.groWeatherFdiTextBox31.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox31.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox31.PipeName = "vpdata";
            this.groWeatherFdiTextBox31.PipeQuery = null;
            this.groWeatherFdiTextBox31.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox31.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox31.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox31.PipeTimeOut = 0;
            this.groWeatherFdiTextBox31.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox31.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox31.RainClickFactor = 0D;
            this.groWeatherFdiTextBox31.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox31.Size = new System.Drawing.Size(48, 13);
            this.groWeatherFdiTextBox31.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox31.TabIndex = 165;
            this.groWeatherFdiTextBox31.TempOffset = 0D;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(8, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(46, 13);
            this.label29.TabIndex = 164;
            this.label29.Text = "Outside:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(8, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 138;
            this.label27.Text = "Inside:";
            // 
            // groWeatherFdiTextBox25
            // 
            this.groWeatherFdiTextBox25.BarometerOffset = 0D;
            this.groWeatherFdiTextBox25.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox25.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox25.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox25.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox25.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier38.BlockId = 0;
            fieldParameterSpecifier38.BlockLength = 0;
            fieldParameterSpecifier38.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier38.DataNibbleLength = 3;
            fieldParameterSpecifier38.DataStartPosition = 0;
            fieldParameterSpecifier38.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier38.Description = "Temp Inside";
            fieldParameterSpecifier38.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier38.Encoding2 = CommHelpers.ParameterEncoding.Packed;
            fieldParameterSpecifier38.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier38.Iof = null;
            fieldParameterSpecifier38.KeyName = null;
            fieldParameterSpecifier38.PipeOffsetReceive = 10;
            fieldParameterSpecifier38.PipeOffsetSend = 0;
            fieldParameterSpecifier38.RawData = null;
            fieldParameterSpecifier38.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox25.FieldParms.Add(fieldParameterSpecifier38);
            this.groWeatherFdiTextBox25.HumidityOffset = 0D;
            this.groWeatherFdiTextBox25.IncludeInComm = true;
            this.groWeatherFdiTextBox25.IncludeInLoad = false;
            this.groWeatherFdiTextBox25.IncludeInStore = false;
            this.groWeatherFdiTextBox25.Location = new System.Drawing.Point(120, 40);
            this.groWeatherFdiTextBox25.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox25.Name = "groWeatherFdiTextBox25";
            this.groWeatherFdiTextBox25.PipeByteCount = 0;
            this.groWeatherFdiTextBox25.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox25.PipeCrcLength = 0;
            this.groWeatherFdiTextBox25.PipeCrcStart = 0;
            this.groWeatherFdiTextBox25.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox25.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox25.PipeName = "vpdata";
            this.groWeatherFdiTextBox25.PipeQuery = null;
            this.groWeatherFdiTextBox25.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox25.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox25.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox25.PipeTimeOut = 0;
            this.groWeatherFdiTextBox25.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox25.PresentationMethod_WriteIn = "presentGroWeatherTemp";
            this.groWeatherFdiTextBox25.RainClickFactor = 0D;
            this.groWeatherFdiTextBox25.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox25.Size = new System.Drawing.Size(48, 13);
            this.groWeatherFdiTextBox25.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox25.TabIndex = 151;
            this.groWeatherFdiTextBox25.TempOffset = 0D;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(87, 85);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 214;
            this.pictureBox1.TabStop = false;
            // 
            // lblStation
            // 
            this.lblStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStation.Location = new System.Drawing.Point(295, 109);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(88, 16);
            this.lblStation.TabIndex = 215;
            this.lblStation.Text = "Vantage Pro";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox16);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox22);
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox14);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.groWeatherFdiTextBox20);
            this.groupBox10.Location = new System.Drawing.Point(271, 213);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(280, 72);
            this.groupBox10.TabIndex = 211;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Humidity / Barometer";
            // 
            // groWeatherFdiTextBox16
            // 
            this.groWeatherFdiTextBox16.BarometerOffset = 0D;
            this.groWeatherFdiTextBox16.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox16.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox16.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox16.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier9.DataNibbleLength = 0;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier9.Description = "Barometric Trend";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.Byte;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = null;
            fieldParameterSpecifier9.PipeOffsetReceive = 4;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox16.FieldParms.Add(fieldParameterSpecifier9);
            this.groWeatherFdiTextBox16.HumidityOffset = 0D;
            this.groWeatherFdiTextBox16.IncludeInComm = true;
            this.groWeatherFdiTextBox16.IncludeInLoad = false;
            this.groWeatherFdiTextBox16.IncludeInStore = false;
            this.groWeatherFdiTextBox16.Location = new System.Drawing.Point(186, 48);
            this.groWeatherFdiTextBox16.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox16.Name = "groWeatherFdiTextBox16";
            this.groWeatherFdiTextBox16.PipeByteCount = 0;
            this.groWeatherFdiTextBox16.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox16.PipeCrcLength = 0;
            this.groWeatherFdiTextBox16.PipeCrcStart = 0;
            this.groWeatherFdiTextBox16.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox16.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox16.PipeName = "vpdata";
            this.groWeatherFdiTextBox16.PipeQuery = null;
            this.groWeatherFdiTextBox16.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox16.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox16.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox16.PipeTimeOut = 0;
            this.groWeatherFdiTextBox16.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox16.PresentationMethod_WriteIn = "presentVantageBarometricTrend";
            this.groWeatherFdiTextBox16.RainClickFactor = 0D;
            this.groWeatherFdiTextBox16.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox16.Size = new System.Drawing.Size(88, 13);
            this.groWeatherFdiTextBox16.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox16.TabIndex = 185;
            this.groWeatherFdiTextBox16.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox22
            // 
            this.groWeatherFdiTextBox22.BarometerOffset = 0D;
            this.groWeatherFdiTextBox22.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox22.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox22.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox22.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier10.DataNibbleLength = 4;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier10.Description = "Barometer";
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.Packed;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = null;
            fieldParameterSpecifier10.PipeOffsetReceive = 8;
            fieldParameterSpecifier10.PipeOffsetSend = 0;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox22.FieldParms.Add(fieldParameterSpecifier10);
            this.groWeatherFdiTextBox22.HumidityOffset = 0D;
            this.groWeatherFdiTextBox22.IncludeInComm = true;
            this.groWeatherFdiTextBox22.IncludeInLoad = false;
            this.groWeatherFdiTextBox22.IncludeInStore = false;
            this.groWeatherFdiTextBox22.Location = new System.Drawing.Point(110, 48);
            this.groWeatherFdiTextBox22.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox22.Name = "groWeatherFdiTextBox22";
            this.groWeatherFdiTextBox22.PipeByteCount = 0;
            this.groWeatherFdiTextBox22.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox22.PipeCrcLength = 0;
            this.groWeatherFdiTextBox22.PipeCrcStart = 0;
            this.groWeatherFdiTextBox22.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox22.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox22.PipeName = "vpdata";
            this.groWeatherFdiTextBox22.PipeQuery = null;
            this.groWeatherFdiTextBox22.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox22.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox22.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox22.PipeTimeOut = 0;
            this.groWeatherFdiTextBox22.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox22.PresentationMethod_WriteIn = "presentGroWeatherBarometer";
            this.groWeatherFdiTextBox22.RainClickFactor = 0D;
            this.groWeatherFdiTextBox22.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox22.Size = new System.Drawing.Size(72, 13);
            this.groWeatherFdiTextBox22.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox22.TabIndex = 159;
            this.groWeatherFdiTextBox22.TempOffset = 0D;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(8, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 158;
            this.label24.Text = "Barometer:";
            // 
            // groWeatherFdiTextBox14
            // 
            this.groWeatherFdiTextBox14.BarometerOffset = 0D;
            this.groWeatherFdiTextBox14.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox14.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox14.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox14.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier11.DataNibbleLength = 0;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier11.Description = "Humidity - Inside";
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.Byte;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = null;
            fieldParameterSpecifier11.PipeOffsetReceive = 12;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox14.FieldParms.Add(fieldParameterSpecifier11);
            this.groWeatherFdiTextBox14.HumidityOffset = 0D;
            this.groWeatherFdiTextBox14.IncludeInComm = true;
            this.groWeatherFdiTextBox14.IncludeInLoad = false;
            this.groWeatherFdiTextBox14.IncludeInStore = false;
            this.groWeatherFdiTextBox14.Location = new System.Drawing.Point(110, 16);
            this.groWeatherFdiTextBox14.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox14.Name = "groWeatherFdiTextBox14";
            this.groWeatherFdiTextBox14.PipeByteCount = 0;
            this.groWeatherFdiTextBox14.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox14.PipeCrcLength = 0;
            this.groWeatherFdiTextBox14.PipeCrcStart = 0;
            this.groWeatherFdiTextBox14.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox14.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox14.PipeName = "vpdata";
            this.groWeatherFdiTextBox14.PipeQuery = null;
            this.groWeatherFdiTextBox14.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox14.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox14.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox14.PipeTimeOut = 0;
            this.groWeatherFdiTextBox14.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox14.PresentationMethod_WriteIn = "presentGroWeatherHumidity";
            this.groWeatherFdiTextBox14.RainClickFactor = 0D;
            this.groWeatherFdiTextBox14.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox14.Size = new System.Drawing.Size(56, 13);
            this.groWeatherFdiTextBox14.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox14.TabIndex = 157;
            this.groWeatherFdiTextBox14.TempOffset = 0D;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(8, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 144;
            this.label4.Text = "Inside:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(8, 32);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(46, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Outside:";
            // 
            // groWeatherFdiTextBox20
            // 
            this.groWeatherFdiTextBox20.BarometerOffset = 0D;
            this.groWeatherFdiTextBox20.BlockType = CommHelpers.BlockTypeInput.Write;
            this.groWeatherFdiTextBox20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox20.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox20.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox20.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier12.DataNibbleLength = 0;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.Signed;
            fieldParameterSpecifier12.Description = "Humidity";
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.Bcd2s;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.Byte;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = null;
            fieldParameterSpecifier12.PipeOffsetReceive = 34;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox20.FieldParms.Add(fieldParameterSpecifier12);
            this.groWeatherFdiTextBox20.HumidityOffset = 0D;
            this.groWeatherFdiTextBox20.IncludeInComm = true;
            this.groWeatherFdiTextBox20.IncludeInLoad = false;
            this.groWeatherFdiTextBox20.IncludeInStore = false;
            this.groWeatherFdiTextBox20.Location = new System.Drawing.Point(110, 32);
            this.groWeatherFdiTextBox20.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox20.Name = "groWeatherFdiTextBox20";
            this.groWeatherFdiTextBox20.PipeByteCount = 0;
            this.groWeatherFdiTextBox20.PipeChildDirection = CommHelpers.PipeChildDirection.Parent;
            this.groWeatherFdiTextBox20.PipeCrcLength = 0;
            this.groWeatherFdiTextBox20.PipeCrcStart = 0;
            this.groWeatherFdiTextBox20.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox20.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox20.PipeName = "vpdata";
            this.groWeatherFdiTextBox20.PipeQuery = null;
            this.groWeatherFdiTextBox20.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox20.PipeQueryType = CommHelpers.PipeQueryType.Immediate;
            this.groWeatherFdiTextBox20.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox20.PipeTimeOut = 0;
            this.groWeatherFdiTextBox20.PresentationMethod = FieldDataItemLibrary.PresentationMethod.GroNumericUpdate;
            this.groWeatherFdiTextBox20.PresentationMethod_WriteIn = "presentGroWeatherHumidity";
            this.groWeatherFdiTextBox20.RainClickFactor = 0D;
            this.groWeatherFdiTextBox20.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox20.Size = new System.Drawing.Size(56, 13);
            this.groWeatherFdiTextBox20.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox20.TabIndex = 156;
            this.groWeatherFdiTextBox20.TempOffset = 0D;
            // 
            // groWeatherFdiTextBox1
            // 
            this.groWeatherFdiTextBox1.BarometerOffset = 0D;
            this.groWeatherFdiTextBox1.BlockType = CommHelpers.BlockTypeInput.Na;
            this.groWeatherFdiTextBox1.CommAction = CommHelpers.CommAction.Send;
            this.groWeatherFdiTextBox1.CommSelection = CommHelpers.CommSelection.EE2;
            this.groWeatherFdiTextBox1.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier13.BlockId = 0;
            fieldParameterSpecifier13.BlockLength = 0;
            fieldParameterSpecifier13.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier13.DataNibbleLength = 0;
            fieldParameterSpecifier13.DataStartPosition = 0;
            fieldParameterSpecifier13.DataType = CommHelpers.DataTypeConstant.Unsigned;
            fieldParameterSpecifier13.Description = null;
            fieldParameterSpecifier13.Encoding1 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier13.Iof = null;
            fieldParameterSpecifier13.KeyName = null;
            fieldParameterSpecifier13.PipeOffsetReceive = 0;
            fieldParameterSpecifier13.PipeOffsetSend = 0;
            fieldParameterSpecifier13.RawData = null;
            fieldParameterSpecifier13.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox1.FieldParms.Add(fieldParameterSpecifier13);
            this.groWeatherFdiTextBox1.HumidityOffset = 0D;
            this.groWeatherFdiTextBox1.IncludeInComm = false;
            this.groWeatherFdiTextBox1.IncludeInLoad = false;
            this.groWeatherFdiTextBox1.IncludeInStore = false;
            this.groWeatherFdiTextBox1.Location = new System.Drawing.Point(271, 37);
            this.groWeatherFdiTextBox1.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox1.Name = "groWeatherFdiTextBox1";
            this.groWeatherFdiTextBox1.PipeByteCount = 0;
            this.groWeatherFdiTextBox1.PipeChildDirection = CommHelpers.PipeChildDirection.None;
            this.groWeatherFdiTextBox1.PipeCrcLength = 0;
            this.groWeatherFdiTextBox1.PipeCrcStart = 0;
            this.groWeatherFdiTextBox1.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox1.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox1.PipeName = null;
            this.groWeatherFdiTextBox1.PipeQuery = null;
            this.groWeatherFdiTextBox1.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox1.PipeQueryType = CommHelpers.PipeQueryType.None;
            this.groWeatherFdiTextBox1.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox1.PipeTimeOut = 0;
            this.groWeatherFdiTextBox1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.Method_NONE;
            this.groWeatherFdiTextBox1.PresentationMethod_WriteIn = null;
            this.groWeatherFdiTextBox1.RainClickFactor = 0D;
            this.groWeatherFdiTextBox1.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NoCondition;
            this.groWeatherFdiTextBox1.Size = new System.Drawing.Size(100, 20);
            this.groWeatherFdiTextBox1.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.NOT_IMPLEMENTED;
            this.groWeatherFdiTextBox1.TabIndex = 216;
            this.groWeatherFdiTextBox1.TempOffset = 0D;
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 451);
            this.Controls.Add(this.groWeatherFdiTextBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.fdiTextBox1);
            this.Name = "Form6";
            this.Text = "Form6";
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FieldDataItemLibrary.FdiTextBox fdiTextBox1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label30;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox28;
        private System.Windows.Forms.Label label26;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox24;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox42;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox2;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox29;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtEtYear;
        private System.Windows.Forms.TextBox txtEtMonth;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private AppControls.GroWeatherFdiTextBox etYear;
        private AppControls.GroWeatherFdiTextBox etMonth;
        private AppControls.GroWeatherFdiTextBox etDaily;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox27;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox15;
        private System.Windows.Forms.Label label17;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox8;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox19;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label21;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox21;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox29;
        private System.Windows.Forms.Label label23;
        private AppControls.GroWeatherFdiTextBox tbRainValue;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox37;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox6;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox26;
        private System.Windows.Forms.Label label28;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox25;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.GroupBox groupBox10;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox16;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox22;
        private System.Windows.Forms.Label label24;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label22;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox20;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox1;
    }
}
