namespace WeatherReport {
    partial class frmSentinel {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier53 = new CommHelpers.FieldParameterSpecifier(1, 8, 0, 0, 0, 2);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSentinel));
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier1 = new CommHelpers.FieldParameterSpecifier(11, 59, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier2 = new CommHelpers.FieldParameterSpecifier(11, 117, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier3 = new CommHelpers.FieldParameterSpecifier(11, 116, 0, 0, 0, 4);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier4 = new CommHelpers.FieldParameterSpecifier(11, 58, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier5 = new CommHelpers.FieldParameterSpecifier(11, 61, 0, 0, 0, 1);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier6 = new CommHelpers.FieldParameterSpecifier(2, 24, 0, 0, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier7 = new CommHelpers.FieldParameterSpecifier(5, 24, 0, 3, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier8 = new CommHelpers.FieldParameterSpecifier(2, 24, 0, 1, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier9 = new CommHelpers.FieldParameterSpecifier(5, 24, 0, 2, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier10 = new CommHelpers.FieldParameterSpecifier(2, 24, 0, 2, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier11 = new CommHelpers.FieldParameterSpecifier(5, 24, 0, 1, 0, 2);
            CommHelpers.FieldParameterSpecifier fieldParameterSpecifier12 = new CommHelpers.FieldParameterSpecifier(2, 24, 0, 3, 0, 2);
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.fdiFieldVersion = new FieldDataItemLibrary.FdiTextBox();
            this.cbLogResults = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbneitherRainOrEt = new System.Windows.Forms.RadioButton();
            this.rbBothRainAndEt = new System.Windows.Forms.RadioButton();
            this.rbEtOnly = new System.Windows.Forms.RadioButton();
            this.rbRainOnly = new System.Windows.Forms.RadioButton();
            this.button43 = new System.Windows.Forms.Button();
            this.groupBoxEt = new System.Windows.Forms.GroupBox();
            this.groWeatherFdiTextBox109 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiTextETTodayFloat = new FieldDataItemLibrary.FdiTextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.groupBoxRain = new System.Windows.Forms.GroupBox();
            this.fdiTextRainTodayFloat = new FieldDataItemLibrary.FdiTextBox();
            this.groWeatherFdiTextBox106 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.label113 = new System.Windows.Forms.Label();
            this.gbProgETTotals = new System.Windows.Forms.GroupBox();
            this.fdiTextBoxMaxET = new FieldDataItemLibrary.FdiTextBox();
            this.fdiETP1 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP16 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP2 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP15 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP3 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP14 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP4 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP13 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP5 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP12 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP6 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP11 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP7 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP10 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP8 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETP9 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.gbRainDaysRemaining = new System.Windows.Forms.GroupBox();
            this.fdiRainDaysP16 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP15 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP14 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP13 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP12 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP11 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP10 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP9 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP8 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP7 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP6 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP5 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP4 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP3 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP2 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiRainDaysP1 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.fdiTextBoxMaxETFloat = new FieldDataItemLibrary.FdiTextBox();
            this.fdiETfP16 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP15 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP14 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP13 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP12 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP11 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP10 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP9 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP8 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP7 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP6 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP5 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP4 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP3 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP2 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.fdiETfP1 = new AppControls.GroWeatherFdiTextBox(this.components);
            this.gbStartsExecuted = new System.Windows.Forms.GroupBox();
            this.fdiStartsExP16 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP15 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP14 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP13 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP12 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP11 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP10 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP9 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP8 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP7 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP6 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP5 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP4 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP3 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP2 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiStartsExP1 = new FieldDataItemLibrary.FdiTextBox();
            this.groupBox48.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxEt.SuspendLayout();
            this.groupBoxRain.SuspendLayout();
            this.gbProgETTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gbRainDaysRemaining.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbStartsExecuted.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.fdiFieldVersion);
            this.groupBox48.Controls.Add(this.cbLogResults);
            this.groupBox48.Controls.Add(this.groupBox1);
            this.groupBox48.Controls.Add(this.button43);
            this.groupBox48.Controls.Add(this.groupBoxEt);
            this.groupBox48.Controls.Add(this.groupBoxRain);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.TabStop = false;
            // 
            // fdiFieldVersion
            // 
            this.fdiFieldVersion.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiFieldVersion.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiFieldVersion.CommSelection = ((CommHelpers.CommSelection)(0));
            fieldParameterSpecifier53.BlockId = 0;
            fieldParameterSpecifier53.BlockLength = 0;
            fieldParameterSpecifier53.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier53.DataNibbleLength = 0;
            fieldParameterSpecifier53.DataStartPosition = 0;
            fieldParameterSpecifier53.DataType = CommHelpers.DataTypeConstant.String;
            fieldParameterSpecifier53.Description = "field version";
            fieldParameterSpecifier53.Encoding1 = CommHelpers.ParameterEncoding.ASCII;
            fieldParameterSpecifier53.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier53.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier53.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier53.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier53.Iof = null;
            fieldParameterSpecifier53.KeyName = "whole,fraction";
            fieldParameterSpecifier53.PipeOffsetReceive = 0;
            fieldParameterSpecifier53.PipeOffsetSend = 0;
            fieldParameterSpecifier53.RawData = null;
            fieldParameterSpecifier53.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiFieldVersion.FieldParms.Add(fieldParameterSpecifier53);
            this.fdiFieldVersion.IncludeInComm = true;
            this.fdiFieldVersion.IncludeInLoad = false;
            this.fdiFieldVersion.IncludeInStore = false;
            resources.ApplyResources(this.fdiFieldVersion, "fdiFieldVersion");
            this.fdiFieldVersion.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiFieldVersion.Name = "fdiFieldVersion";
            this.fdiFieldVersion.PipeByteCount = 0;
            this.fdiFieldVersion.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiFieldVersion.PipeCrcLength = 0;
            this.fdiFieldVersion.PipeCrcStart = 0;
            this.fdiFieldVersion.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiFieldVersion.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiFieldVersion.PipeName = null;
            this.fdiFieldVersion.PipeQuery = null;
            this.fdiFieldVersion.PipeQueryRetry = 0;
            this.fdiFieldVersion.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiFieldVersion.PipeResponseValidationMethod = null;
            this.fdiFieldVersion.PipeTimeOut = 0;
            this.fdiFieldVersion.PresentationMethod = FieldDataItemLibrary.PresentationMethod.SIMPLE_STRING;
            this.fdiFieldVersion.PresentationMethod_WriteIn = null;
            this.fdiFieldVersion.ReadOnly = true;
            this.fdiFieldVersion.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiFieldVersion.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiFieldVersion.TabStop = false;
            // 
            // cbLogResults
            // 
            resources.ApplyResources(this.cbLogResults, "cbLogResults");
            this.cbLogResults.Name = "cbLogResults";
            this.cbLogResults.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbneitherRainOrEt);
            this.groupBox1.Controls.Add(this.rbBothRainAndEt);
            this.groupBox1.Controls.Add(this.rbEtOnly);
            this.groupBox1.Controls.Add(this.rbRainOnly);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbneitherRainOrEt
            // 
            this.rbneitherRainOrEt.Checked = true;
            resources.ApplyResources(this.rbneitherRainOrEt, "rbneitherRainOrEt");
            this.rbneitherRainOrEt.Name = "rbneitherRainOrEt";
            this.rbneitherRainOrEt.TabStop = true;
            // 
            // rbBothRainAndEt
            // 
            this.rbBothRainAndEt.Checked = true;
            resources.ApplyResources(this.rbBothRainAndEt, "rbBothRainAndEt");
            this.rbBothRainAndEt.Name = "rbBothRainAndEt";
            this.rbBothRainAndEt.TabStop = true;
            // 
            // rbEtOnly
            // 
            resources.ApplyResources(this.rbEtOnly, "rbEtOnly");
            this.rbEtOnly.Name = "rbEtOnly";
            // 
            // rbRainOnly
            // 
            resources.ApplyResources(this.rbRainOnly, "rbRainOnly");
            this.rbRainOnly.Name = "rbRainOnly";
            // 
            // button43
            // 
            resources.ApplyResources(this.button43, "button43");
            this.button43.Name = "button43";
            this.button43.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBoxEt
            // 
            this.groupBoxEt.Controls.Add(this.groWeatherFdiTextBox109);
            this.groupBoxEt.Controls.Add(this.fdiTextETTodayFloat);
            this.groupBoxEt.Controls.Add(this.label109);
            resources.ApplyResources(this.groupBoxEt, "groupBoxEt");
            this.groupBoxEt.Name = "groupBoxEt";
            this.groupBoxEt.TabStop = false;
            // 
            // groWeatherFdiTextBox109
            // 
            this.groWeatherFdiTextBox109.BarometerOffset = 0;
            this.groWeatherFdiTextBox109.BlockType = ((CommHelpers.BlockTypeInput)(0));
            this.groWeatherFdiTextBox109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox109.CommAction = ((CommHelpers.CommAction)(0));
            this.groWeatherFdiTextBox109.CommSelection = ((CommHelpers.CommSelection)(0));
            this.groWeatherFdiTextBox109.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier1.BlockId = 0;
            fieldParameterSpecifier1.BlockLength = 0;
            fieldParameterSpecifier1.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier1.DataNibbleLength = 2;
            fieldParameterSpecifier1.DataStartPosition = 0;
            fieldParameterSpecifier1.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier1.Description = "ETo Since D.C.";
            fieldParameterSpecifier1.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier1.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier1.Iof = null;
            fieldParameterSpecifier1.KeyName = null;
            fieldParameterSpecifier1.PipeOffsetReceive = 0;
            fieldParameterSpecifier1.PipeOffsetSend = 0;
            fieldParameterSpecifier1.RawData = null;
            fieldParameterSpecifier1.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox109.FieldParms.Add(fieldParameterSpecifier1);
            this.groWeatherFdiTextBox109.HumidityOffset = 0;
            this.groWeatherFdiTextBox109.IncludeInComm = true;
            this.groWeatherFdiTextBox109.IncludeInLoad = false;
            this.groWeatherFdiTextBox109.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox109, "groWeatherFdiTextBox109");
            this.groWeatherFdiTextBox109.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.groWeatherFdiTextBox109.Name = "groWeatherFdiTextBox109";
            this.groWeatherFdiTextBox109.PipeByteCount = 0;
            this.groWeatherFdiTextBox109.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.groWeatherFdiTextBox109.PipeCrcLength = 0;
            this.groWeatherFdiTextBox109.PipeCrcStart = 0;
            this.groWeatherFdiTextBox109.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox109.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox109.PipeName = "";
            this.groWeatherFdiTextBox109.PipeQuery = null;
            this.groWeatherFdiTextBox109.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox109.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWith;
            this.groWeatherFdiTextBox109.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox109.PipeTimeOut = 0;
            this.groWeatherFdiTextBox109.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.groWeatherFdiTextBox109.PresentationMethod_WriteIn = "presentSentinelDailyETOrRainInInches";
            this.groWeatherFdiTextBox109.RainClickFactor = 0;
            this.groWeatherFdiTextBox109.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.groWeatherFdiTextBox109.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox109.TempOffset = 0;
            // 
            // fdiTextETTodayFloat
            // 
            this.fdiTextETTodayFloat.BlockType = ((CommHelpers.BlockTypeInput)(0));
            this.fdiTextETTodayFloat.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiTextETTodayFloat.CommSelection = ((CommHelpers.CommSelection)(0));
            fieldParameterSpecifier2.BlockId = 0;
            fieldParameterSpecifier2.BlockLength = 0;
            fieldParameterSpecifier2.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier2.DataNibbleLength = 0;
            fieldParameterSpecifier2.DataStartPosition = 0;
            fieldParameterSpecifier2.DataType = CommHelpers.DataTypeConstant.Char;
            fieldParameterSpecifier2.Description = "et today";
            fieldParameterSpecifier2.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier2.Encoding2 = CommHelpers.ParameterEncoding.ASCII;
            fieldParameterSpecifier2.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier2.Iof = null;
            fieldParameterSpecifier2.KeyName = null;
            fieldParameterSpecifier2.PipeOffsetReceive = 0;
            fieldParameterSpecifier2.PipeOffsetSend = 0;
            fieldParameterSpecifier2.RawData = null;
            fieldParameterSpecifier2.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextETTodayFloat.FieldParms.Add(fieldParameterSpecifier2);
            this.fdiTextETTodayFloat.IncludeInComm = true;
            this.fdiTextETTodayFloat.IncludeInLoad = false;
            this.fdiTextETTodayFloat.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextETTodayFloat, "fdiTextETTodayFloat");
            this.fdiTextETTodayFloat.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiTextETTodayFloat.Name = "fdiTextETTodayFloat";
            this.fdiTextETTodayFloat.PipeByteCount = 0;
            this.fdiTextETTodayFloat.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiTextETTodayFloat.PipeCrcLength = 0;
            this.fdiTextETTodayFloat.PipeCrcStart = 0;
            this.fdiTextETTodayFloat.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextETTodayFloat.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextETTodayFloat.PipeName = null;
            this.fdiTextETTodayFloat.PipeQuery = null;
            this.fdiTextETTodayFloat.PipeQueryRetry = 0;
            this.fdiTextETTodayFloat.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiTextETTodayFloat.PipeResponseValidationMethod = null;
            this.fdiTextETTodayFloat.PipeTimeOut = 0;
            this.fdiTextETTodayFloat.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FLOAT;
            this.fdiTextETTodayFloat.PresentationMethod_WriteIn = null;
            this.fdiTextETTodayFloat.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiTextETTodayFloat.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            // 
            // groupBoxRain
            // 
            this.groupBoxRain.Controls.Add(this.fdiTextRainTodayFloat);
            this.groupBoxRain.Controls.Add(this.groWeatherFdiTextBox106);
            this.groupBoxRain.Controls.Add(this.label113);
            resources.ApplyResources(this.groupBoxRain, "groupBoxRain");
            this.groupBoxRain.Name = "groupBoxRain";
            this.groupBoxRain.TabStop = false;
            // 
            // fdiTextRainTodayFloat
            // 
            this.fdiTextRainTodayFloat.BlockType = ((CommHelpers.BlockTypeInput)(0));
            this.fdiTextRainTodayFloat.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiTextRainTodayFloat.CommSelection = ((CommHelpers.CommSelection)(0));
            fieldParameterSpecifier3.BlockId = 0;
            fieldParameterSpecifier3.BlockLength = 0;
            fieldParameterSpecifier3.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier3.DataNibbleLength = 0;
            fieldParameterSpecifier3.DataStartPosition = 0;
            fieldParameterSpecifier3.DataType = CommHelpers.DataTypeConstant.Char;
            fieldParameterSpecifier3.Description = "Rain Today";
            fieldParameterSpecifier3.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier3.Encoding2 = CommHelpers.ParameterEncoding.ASCII;
            fieldParameterSpecifier3.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier3.Iof = null;
            fieldParameterSpecifier3.KeyName = null;
            fieldParameterSpecifier3.PipeOffsetReceive = 0;
            fieldParameterSpecifier3.PipeOffsetSend = 0;
            fieldParameterSpecifier3.RawData = null;
            fieldParameterSpecifier3.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiTextRainTodayFloat.FieldParms.Add(fieldParameterSpecifier3);
            this.fdiTextRainTodayFloat.IncludeInComm = true;
            this.fdiTextRainTodayFloat.IncludeInLoad = false;
            this.fdiTextRainTodayFloat.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextRainTodayFloat, "fdiTextRainTodayFloat");
            this.fdiTextRainTodayFloat.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiTextRainTodayFloat.Name = "fdiTextRainTodayFloat";
            this.fdiTextRainTodayFloat.PipeByteCount = 0;
            this.fdiTextRainTodayFloat.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiTextRainTodayFloat.PipeCrcLength = 0;
            this.fdiTextRainTodayFloat.PipeCrcStart = 0;
            this.fdiTextRainTodayFloat.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextRainTodayFloat.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextRainTodayFloat.PipeName = null;
            this.fdiTextRainTodayFloat.PipeQuery = null;
            this.fdiTextRainTodayFloat.PipeQueryRetry = 0;
            this.fdiTextRainTodayFloat.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiTextRainTodayFloat.PipeResponseValidationMethod = null;
            this.fdiTextRainTodayFloat.PipeTimeOut = 0;
            this.fdiTextRainTodayFloat.PresentationMethod = FieldDataItemLibrary.PresentationMethod.FLOAT;
            this.fdiTextRainTodayFloat.PresentationMethod_WriteIn = null;
            this.fdiTextRainTodayFloat.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiTextRainTodayFloat.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // groWeatherFdiTextBox106
            // 
            this.groWeatherFdiTextBox106.BarometerOffset = 0;
            this.groWeatherFdiTextBox106.BlockType = ((CommHelpers.BlockTypeInput)(0));
            this.groWeatherFdiTextBox106.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox106.CommAction = ((CommHelpers.CommAction)(0));
            this.groWeatherFdiTextBox106.CommSelection = ((CommHelpers.CommSelection)(0));
            this.groWeatherFdiTextBox106.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier4.BlockId = 0;
            fieldParameterSpecifier4.BlockLength = 0;
            fieldParameterSpecifier4.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier4.DataNibbleLength = 4;
            fieldParameterSpecifier4.DataStartPosition = 0;
            fieldParameterSpecifier4.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier4.Description = "Rain Since D.C.";
            fieldParameterSpecifier4.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier4.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier4.Iof = null;
            fieldParameterSpecifier4.KeyName = null;
            fieldParameterSpecifier4.PipeOffsetReceive = 0;
            fieldParameterSpecifier4.PipeOffsetSend = 0;
            fieldParameterSpecifier4.RawData = null;
            fieldParameterSpecifier4.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.groWeatherFdiTextBox106.FieldParms.Add(fieldParameterSpecifier4);
            this.groWeatherFdiTextBox106.HumidityOffset = 0;
            this.groWeatherFdiTextBox106.IncludeInComm = true;
            this.groWeatherFdiTextBox106.IncludeInLoad = false;
            this.groWeatherFdiTextBox106.IncludeInStore = false;
            resources.ApplyResources(this.groWeatherFdiTextBox106, "groWeatherFdiTextBox106");
            this.groWeatherFdiTextBox106.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.groWeatherFdiTextBox106.Name = "groWeatherFdiTextBox106";
            this.groWeatherFdiTextBox106.PipeByteCount = 0;
            this.groWeatherFdiTextBox106.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.groWeatherFdiTextBox106.PipeCrcLength = 0;
            this.groWeatherFdiTextBox106.PipeCrcStart = 0;
            this.groWeatherFdiTextBox106.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.groWeatherFdiTextBox106.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.groWeatherFdiTextBox106.PipeName = "";
            this.groWeatherFdiTextBox106.PipeQuery = null;
            this.groWeatherFdiTextBox106.PipeQueryRetry = 0;
            this.groWeatherFdiTextBox106.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWith;
            this.groWeatherFdiTextBox106.PipeResponseValidationMethod = null;
            this.groWeatherFdiTextBox106.PipeTimeOut = 0;
            this.groWeatherFdiTextBox106.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.groWeatherFdiTextBox106.PresentationMethod_WriteIn = "presentSentinelDailyETOrRainInInches";
            this.groWeatherFdiTextBox106.RainClickFactor = 0;
            this.groWeatherFdiTextBox106.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.groWeatherFdiTextBox106.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.groWeatherFdiTextBox106.TempOffset = 0;
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // gbProgETTotals
            // 
            this.gbProgETTotals.Controls.Add(this.fdiTextBoxMaxET);
            this.gbProgETTotals.Controls.Add(this.fdiETP1);
            this.gbProgETTotals.Controls.Add(this.fdiETP16);
            this.gbProgETTotals.Controls.Add(this.fdiETP2);
            this.gbProgETTotals.Controls.Add(this.fdiETP15);
            this.gbProgETTotals.Controls.Add(this.fdiETP3);
            this.gbProgETTotals.Controls.Add(this.fdiETP14);
            this.gbProgETTotals.Controls.Add(this.fdiETP4);
            this.gbProgETTotals.Controls.Add(this.fdiETP13);
            this.gbProgETTotals.Controls.Add(this.fdiETP5);
            this.gbProgETTotals.Controls.Add(this.fdiETP12);
            this.gbProgETTotals.Controls.Add(this.fdiETP6);
            this.gbProgETTotals.Controls.Add(this.fdiETP11);
            this.gbProgETTotals.Controls.Add(this.fdiETP7);
            this.gbProgETTotals.Controls.Add(this.fdiETP10);
            this.gbProgETTotals.Controls.Add(this.fdiETP8);
            this.gbProgETTotals.Controls.Add(this.fdiETP9);
            resources.ApplyResources(this.gbProgETTotals, "gbProgETTotals");
            this.gbProgETTotals.Name = "gbProgETTotals";
            this.gbProgETTotals.TabStop = false;
            // 
            // fdiTextBoxMaxET
            // 
            this.fdiTextBoxMaxET.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiTextBoxMaxET.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiTextBoxMaxET.CommSelection = ((CommHelpers.CommSelection)(0));
            fieldParameterSpecifier5.BlockId = 0;
            fieldParameterSpecifier5.BlockLength = 0;
            fieldParameterSpecifier5.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier5.DataNibbleLength = 0;
            fieldParameterSpecifier5.DataStartPosition = 0;
            fieldParameterSpecifier5.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier5.Description = "Max ET";
            fieldParameterSpecifier5.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier5.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier5.Iof = null;
            fieldParameterSpecifier5.KeyName = null;
            fieldParameterSpecifier5.PipeOffsetReceive = 0;
            fieldParameterSpecifier5.PipeOffsetSend = 0;
            fieldParameterSpecifier5.RawData = null;
            fieldParameterSpecifier5.ValidateMethod = CommHelpers.ParmameterValidateMethod.AlwaysReturnGood;
            this.fdiTextBoxMaxET.FieldParms.Add(fieldParameterSpecifier5);
            this.fdiTextBoxMaxET.IncludeInComm = true;
            this.fdiTextBoxMaxET.IncludeInLoad = false;
            this.fdiTextBoxMaxET.IncludeInStore = false;
            resources.ApplyResources(this.fdiTextBoxMaxET, "fdiTextBoxMaxET");
            this.fdiTextBoxMaxET.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.F2MErrorsAsNonfatalExceptions;
            this.fdiTextBoxMaxET.Name = "fdiTextBoxMaxET";
            this.fdiTextBoxMaxET.PipeByteCount = 0;
            this.fdiTextBoxMaxET.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiTextBoxMaxET.PipeCrcLength = 0;
            this.fdiTextBoxMaxET.PipeCrcStart = 0;
            this.fdiTextBoxMaxET.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiTextBoxMaxET.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiTextBoxMaxET.PipeName = null;
            this.fdiTextBoxMaxET.PipeQuery = null;
            this.fdiTextBoxMaxET.PipeQueryRetry = 0;
            this.fdiTextBoxMaxET.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiTextBoxMaxET.PipeResponseValidationMethod = null;
            this.fdiTextBoxMaxET.PipeTimeOut = 0;
            this.fdiTextBoxMaxET.PresentationMethod = FieldDataItemLibrary.PresentationMethod.INTEGER;
            this.fdiTextBoxMaxET.PresentationMethod_WriteIn = null;
            this.fdiTextBoxMaxET.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.ControllerValuePreviouslyCached;
            this.fdiTextBoxMaxET.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            // 
            // fdiETP1
            // 
            this.fdiETP1.BarometerOffset = 0;
            this.fdiETP1.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP1.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP1.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP1.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier6.BlockId = 0;
            fieldParameterSpecifier6.BlockLength = 0;
            fieldParameterSpecifier6.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier6.DataNibbleLength = 4;
            fieldParameterSpecifier6.DataStartPosition = 0;
            fieldParameterSpecifier6.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier6.Description = "ET_Acc";
            fieldParameterSpecifier6.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier6.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier6.Iof = null;
            fieldParameterSpecifier6.KeyName = "";
            fieldParameterSpecifier6.PipeOffsetReceive = 0;
            fieldParameterSpecifier6.PipeOffsetSend = 0;
            fieldParameterSpecifier6.RawData = null;
            fieldParameterSpecifier6.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP1.FieldParms.Add(fieldParameterSpecifier6);
            this.fdiETP1.HumidityOffset = 0;
            this.fdiETP1.IncludeInComm = true;
            this.fdiETP1.IncludeInLoad = false;
            this.fdiETP1.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP1, "fdiETP1");
            this.fdiETP1.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP1.Name = "fdiETP1";
            this.fdiETP1.PipeByteCount = 0;
            this.fdiETP1.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP1.PipeCrcLength = 0;
            this.fdiETP1.PipeCrcStart = 0;
            this.fdiETP1.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP1.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP1.PipeName = null;
            this.fdiETP1.PipeQuery = null;
            this.fdiETP1.PipeQueryRetry = 0;
            this.fdiETP1.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP1.PipeResponseValidationMethod = null;
            this.fdiETP1.PipeTimeOut = 0;
            this.fdiETP1.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP1.PresentationMethod_WriteIn = null;
            this.fdiETP1.RainClickFactor = 0;
            this.fdiETP1.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP1.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP1.TempOffset = 0;
            // 
            // fdiETP16
            // 
            this.fdiETP16.BarometerOffset = 0;
            this.fdiETP16.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP16.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP16.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP16.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier7.BlockId = 0;
            fieldParameterSpecifier7.BlockLength = 0;
            fieldParameterSpecifier7.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier7.DataNibbleLength = 4;
            fieldParameterSpecifier7.DataStartPosition = 0;
            fieldParameterSpecifier7.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier7.Description = "ET_Acc";
            fieldParameterSpecifier7.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier7.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier7.Iof = null;
            fieldParameterSpecifier7.KeyName = "";
            fieldParameterSpecifier7.PipeOffsetReceive = 0;
            fieldParameterSpecifier7.PipeOffsetSend = 0;
            fieldParameterSpecifier7.RawData = null;
            fieldParameterSpecifier7.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP16.FieldParms.Add(fieldParameterSpecifier7);
            this.fdiETP16.HumidityOffset = 0;
            this.fdiETP16.IncludeInComm = true;
            this.fdiETP16.IncludeInLoad = false;
            this.fdiETP16.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP16, "fdiETP16");
            this.fdiETP16.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP16.Name = "fdiETP16";
            this.fdiETP16.PipeByteCount = 0;
            this.fdiETP16.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP16.PipeCrcLength = 0;
            this.fdiETP16.PipeCrcStart = 0;
            this.fdiETP16.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP16.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP16.PipeName = null;
            this.fdiETP16.PipeQuery = null;
            this.fdiETP16.PipeQueryRetry = 0;
            this.fdiETP16.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP16.PipeResponseValidationMethod = null;
            this.fdiETP16.PipeTimeOut = 0;
            this.fdiETP16.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP16.PresentationMethod_WriteIn = null;
            this.fdiETP16.RainClickFactor = 0;
            this.fdiETP16.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP16.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP16.TempOffset = 0;
            // 
            // fdiETP2
            // 
            this.fdiETP2.BarometerOffset = 0;
            this.fdiETP2.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP2.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP2.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP2.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier8.BlockId = 0;
            fieldParameterSpecifier8.BlockLength = 0;
            fieldParameterSpecifier8.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier8.DataNibbleLength = 4;
            fieldParameterSpecifier8.DataStartPosition = 0;
            fieldParameterSpecifier8.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier8.Description = "ET_Acc";
            fieldParameterSpecifier8.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier8.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier8.Iof = null;
            fieldParameterSpecifier8.KeyName = "";
            fieldParameterSpecifier8.PipeOffsetReceive = 0;
            fieldParameterSpecifier8.PipeOffsetSend = 0;
            fieldParameterSpecifier8.RawData = null;
            fieldParameterSpecifier8.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP2.FieldParms.Add(fieldParameterSpecifier8);
            this.fdiETP2.HumidityOffset = 0;
            this.fdiETP2.IncludeInComm = true;
            this.fdiETP2.IncludeInLoad = false;
            this.fdiETP2.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP2, "fdiETP2");
            this.fdiETP2.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP2.Name = "fdiETP2";
            this.fdiETP2.PipeByteCount = 0;
            this.fdiETP2.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP2.PipeCrcLength = 0;
            this.fdiETP2.PipeCrcStart = 0;
            this.fdiETP2.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP2.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP2.PipeName = null;
            this.fdiETP2.PipeQuery = null;
            this.fdiETP2.PipeQueryRetry = 0;
            this.fdiETP2.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP2.PipeResponseValidationMethod = null;
            this.fdiETP2.PipeTimeOut = 0;
            this.fdiETP2.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP2.PresentationMethod_WriteIn = null;
            this.fdiETP2.RainClickFactor = 0;
            this.fdiETP2.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP2.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP2.TempOffset = 0;
            // 
            // fdiETP15
            // 
            this.fdiETP15.BarometerOffset = 0;
            this.fdiETP15.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP15.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP15.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP15.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier9.BlockId = 0;
            fieldParameterSpecifier9.BlockLength = 0;
            fieldParameterSpecifier9.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier9.DataNibbleLength = 4;
            fieldParameterSpecifier9.DataStartPosition = 0;
            fieldParameterSpecifier9.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier9.Description = "ET_Acc";
            fieldParameterSpecifier9.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier9.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier9.Iof = null;
            fieldParameterSpecifier9.KeyName = "";
            fieldParameterSpecifier9.PipeOffsetReceive = 0;
            fieldParameterSpecifier9.PipeOffsetSend = 0;
            fieldParameterSpecifier9.RawData = null;
            fieldParameterSpecifier9.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP15.FieldParms.Add(fieldParameterSpecifier9);
            this.fdiETP15.HumidityOffset = 0;
            this.fdiETP15.IncludeInComm = true;
            this.fdiETP15.IncludeInLoad = false;
            this.fdiETP15.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP15, "fdiETP15");
            this.fdiETP15.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP15.Name = "fdiETP15";
            this.fdiETP15.PipeByteCount = 0;
            this.fdiETP15.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP15.PipeCrcLength = 0;
            this.fdiETP15.PipeCrcStart = 0;
            this.fdiETP15.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP15.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP15.PipeName = null;
            this.fdiETP15.PipeQuery = null;
            this.fdiETP15.PipeQueryRetry = 0;
            this.fdiETP15.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP15.PipeResponseValidationMethod = null;
            this.fdiETP15.PipeTimeOut = 0;
            this.fdiETP15.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP15.PresentationMethod_WriteIn = null;
            this.fdiETP15.RainClickFactor = 0;
            this.fdiETP15.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP15.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP15.TempOffset = 0;
            // 
            // fdiETP3
            // 
            this.fdiETP3.BarometerOffset = 0;
            this.fdiETP3.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP3.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP3.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP3.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier10.BlockId = 0;
            fieldParameterSpecifier10.BlockLength = 0;
            fieldParameterSpecifier10.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier10.DataNibbleLength = 4;
            fieldParameterSpecifier10.DataStartPosition = 0;
            fieldParameterSpecifier10.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier10.Description = "ET_Acc";
            fieldParameterSpecifier10.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier10.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier10.Iof = null;
            fieldParameterSpecifier10.KeyName = "";
            fieldParameterSpecifier10.PipeOffsetReceive = 0;
            fieldParameterSpecifier10.PipeOffsetSend = 0;
            fieldParameterSpecifier10.RawData = null;
            fieldParameterSpecifier10.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP3.FieldParms.Add(fieldParameterSpecifier10);
            this.fdiETP3.HumidityOffset = 0;
            this.fdiETP3.IncludeInComm = true;
            this.fdiETP3.IncludeInLoad = false;
            this.fdiETP3.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP3, "fdiETP3");
            this.fdiETP3.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP3.Name = "fdiETP3";
            this.fdiETP3.PipeByteCount = 0;
            this.fdiETP3.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP3.PipeCrcLength = 0;
            this.fdiETP3.PipeCrcStart = 0;
            this.fdiETP3.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP3.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP3.PipeName = null;
            this.fdiETP3.PipeQuery = null;
            this.fdiETP3.PipeQueryRetry = 0;
            this.fdiETP3.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP3.PipeResponseValidationMethod = null;
            this.fdiETP3.PipeTimeOut = 0;
            this.fdiETP3.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP3.PresentationMethod_WriteIn = null;
            this.fdiETP3.RainClickFactor = 0;
            this.fdiETP3.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP3.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP3.TempOffset = 0;
            // 
            // fdiETP14
            // 
            this.fdiETP14.BarometerOffset = 0;
            this.fdiETP14.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP14.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP14.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP14.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier11.BlockId = 0;
            fieldParameterSpecifier11.BlockLength = 0;
            fieldParameterSpecifier11.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier11.DataNibbleLength = 4;
            fieldParameterSpecifier11.DataStartPosition = 0;
            fieldParameterSpecifier11.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier11.Description = "ET_Acc";
            fieldParameterSpecifier11.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier11.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier11.Iof = null;
            fieldParameterSpecifier11.KeyName = "";
            fieldParameterSpecifier11.PipeOffsetReceive = 0;
            fieldParameterSpecifier11.PipeOffsetSend = 0;
            fieldParameterSpecifier11.RawData = null;
            fieldParameterSpecifier11.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP14.FieldParms.Add(fieldParameterSpecifier11);
            this.fdiETP14.HumidityOffset = 0;
            this.fdiETP14.IncludeInComm = true;
            this.fdiETP14.IncludeInLoad = false;
            this.fdiETP14.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP14, "fdiETP14");
            this.fdiETP14.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP14.Name = "fdiETP14";
            this.fdiETP14.PipeByteCount = 0;
            this.fdiETP14.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP14.PipeCrcLength = 0;
            this.fdiETP14.PipeCrcStart = 0;
            this.fdiETP14.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP14.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.fdiETP14.PipeName = null;
            this.fdiETP14.PipeQuery = null;
            this.fdiETP14.PipeQueryRetry = 0;
            this.fdiETP14.PipeQueryType = CommHelpers.PipeQueryType.RecordAndFollowWithERF;
            this.fdiETP14.PipeResponseValidationMethod = null;
            this.fdiETP14.PipeTimeOut = 0;
            this.fdiETP14.PresentationMethod = FieldDataItemLibrary.PresentationMethod.DELIMITED_NUMBERS;
            this.fdiETP14.PresentationMethod_WriteIn = null;
            this.fdiETP14.RainClickFactor = 0;
            this.fdiETP14.SaveDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP14.SofTransformMethod = FieldDataItemLibrary.SofTransformMethod.None;
            this.fdiETP14.TempOffset = 0;
            // 
            // fdiETP4
            // 
            this.fdiETP4.BarometerOffset = 0;
            this.fdiETP4.BlockType = ((CommHelpers.BlockTypeInput)(1));
            this.fdiETP4.CommAction = ((CommHelpers.CommAction)(0));
            this.fdiETP4.CommSelection = ((CommHelpers.CommSelection)(0));
            this.fdiETP4.ConversionMethod = AppControls.ConversionMethod.None;
            fieldParameterSpecifier12.BlockId = 0;
            fieldParameterSpecifier12.BlockLength = 0;
            fieldParameterSpecifier12.CoalesceAcross = CommHelpers.CoalesceType.None;
            fieldParameterSpecifier12.DataNibbleLength = 4;
            fieldParameterSpecifier12.DataStartPosition = 0;
            fieldParameterSpecifier12.DataType = CommHelpers.DataTypeConstant.Int;
            fieldParameterSpecifier12.Description = "ET_Acc";
            fieldParameterSpecifier12.Encoding1 = CommHelpers.ParameterEncoding.PackedAsciiWithLeadZeroesAndDecimalShift;
            fieldParameterSpecifier12.Encoding2 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding3 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding4 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Encoding5 = CommHelpers.ParameterEncoding.None;
            fieldParameterSpecifier12.Iof = null;
            fieldParameterSpecifier12.KeyName = "";
            fieldParameterSpecifier12.PipeOffsetReceive = 0;
            fieldParameterSpecifier12.PipeOffsetSend = 0;
            fieldParameterSpecifier12.RawData = null;
            fieldParameterSpecifier12.ValidateMethod = CommHelpers.ParmameterValidateMethod.None;
            this.fdiETP4.FieldParms.Add(fieldParameterSpecifier12);
            this.fdiETP4.HumidityOffset = 0;
            this.fdiETP4.IncludeInComm = true;
            this.fdiETP4.IncludeInLoad = false;
            this.fdiETP4.IncludeInStore = false;
            resources.ApplyResources(this.fdiETP4, "fdiETP4");
            this.fdiETP4.LogicalDataValidationMethod = FieldDataItemLibrary.LogicalValidationMethod.NONE;
            this.fdiETP4.Name = "fdiETP4";
            this.fdiETP4.PipeByteCount = 0;
            this.fdiETP4.PipeChildDirection = CommHelpers.PipeChildDirection.PP;
            this.fdiETP4.PipeCrcLength = 0;
            this.fdiETP4.PipeCrcStart = 0;
            this.fdiETP4.PipeCrcType = CommHelpers.PipeCrcType.None;
            this.fdiETP4.PipeDeEscapeType = CommHelpers.PipeDeEscapeType.None;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
