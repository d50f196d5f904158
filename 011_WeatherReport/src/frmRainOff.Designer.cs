using System;
using System.Drawing;
using System.Windows.Forms;
using CommHelpers;
using FieldDataItemLibrary;

namespace WeatherReport
{
    /// <summary>
    /// The rain-off screen: rain days set per unit, program position or program description in
    /// the tree, saved as named shutdowns (.rsd), and sent to one unit or to every unit of a
    /// system. Each program's controls in groupBox3 carry the program's parameters in the unit
    /// (table 8, parm 3 days off, 0 slot, 5 running flag and 2 repeats remaining; slot and station
    /// are the program's place in its cluster of four), the same addresses the outputs screen
    /// reads and writes. The stations tab holds the days off of each station.
    /// </summary>
    partial class frmRainOff
    {
        private System.ComponentModel.IContainer components = null;

        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool5;
        private Xceed.SmartUI.Controls.TreeView.SmartTreeView smartTreeView1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton rbPos;
        private System.Windows.Forms.RadioButton rbPosAndDes;
        private System.Windows.Forms.RadioButton rbDes;
        private System.Windows.Forms.CheckBox cbOverwriteOnlyIfGreater;
        private System.Windows.Forms.CheckBox cbPostSendDoReceive;
        private System.Windows.Forms.CheckBox cbLogResults;
        private System.Windows.Forms.Button btnRetryFailures;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private FieldDataItemLibrary.FdiTextBox fdiStnDaysOff;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox1;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox2;
        private System.Windows.Forms.DataGridView gridStations;

        private string currentUnitName = "";
        private string currentSystemName = "";
        private bool isSystemMode;
        private bool lastOpWasSend;
        private CommDescriptorCollection formCDC;
        private Xceed.SmartUI.Controls.TreeView.Node currentNodeUnderEdit;

        public frmRainOff()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The screen for one unit (currentContext starts with its code) or, in system mode, for
        /// every unit of the system named currentContext.
        /// </summary>
        public frmRainOff(string currentContext, bool isSystemMode) : this()
        {
            this.isSystemMode = isSystemMode;
            if (isSystemMode)
                currentSystemName = currentContext;
            else
                currentUnitName = currentContext;
            Text = Text + " - " + currentContext;
            getAllSavedShutdownFiles();
            refreshAll(!isSystemMode, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Receive");
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Send");
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save shutdown");
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh");
            this.tool5 = new Xceed.SmartUI.Controls.ToolBar.Tool("Reload tree");
            this.smartTreeView1 = new Xceed.SmartUI.Controls.TreeView.SmartTreeView(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.rbPos = new System.Windows.Forms.RadioButton();
            this.rbPosAndDes = new System.Windows.Forms.RadioButton();
            this.rbDes = new System.Windows.Forms.RadioButton();
            this.cbOverwriteOnlyIfGreater = new System.Windows.Forms.CheckBox();
            this.cbPostSendDoReceive = new System.Windows.Forms.CheckBox();
            this.cbLogResults = new System.Windows.Forms.CheckBox();
            this.btnRetryFailures = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.fdiStnDaysOff = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox1 = new FieldDataItemLibrary.FdiTextBox();
            this.fdiTextBox2 = new FieldDataItemLibrary.FdiTextBox();
            this.gridStations = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStations)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] { this.tool1, this.tool2, this.tool3, this.tool4, this.tool5 });
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Office2003;
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click);
            this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            this.tool5.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool5_Click);
            // 
            // comboBox1: the saved shutdowns (.rsd files); its text names the one saved or sent
            // 
            this.comboBox1.Location = new System.Drawing.Point(8, 32);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // rbPos, rbPosAndDes, rbDes
            // 
            this.rbPos.Location = new System.Drawing.Point(216, 32);
            this.rbPos.Name = "rbPos";
            this.rbPos.Size = new System.Drawing.Size(80, 20);
            this.rbPos.TabIndex = 2;
            this.rbPos.Text = "Position";
            this.rbPos.CheckedChanged += new System.EventHandler(this.rbPos_CheckedChanged);
            this.rbPosAndDes.Checked = true;
            this.rbPosAndDes.Location = new System.Drawing.Point(296, 32);
            this.rbPosAndDes.Name = "rbPosAndDes";
            this.rbPosAndDes.Size = new System.Drawing.Size(170, 20);
            this.rbPosAndDes.TabIndex = 3;
            this.rbPosAndDes.Text = "Position and description";
            this.rbPosAndDes.CheckedChanged += new System.EventHandler(this.rbPosAndDes_CheckedChanged);
            this.rbDes.Location = new System.Drawing.Point(466, 32);
            this.rbDes.Name = "rbDes";
            this.rbDes.Size = new System.Drawing.Size(100, 20);
            this.rbDes.TabIndex = 4;
            this.rbDes.Text = "Description";
            this.rbDes.CheckedChanged += new System.EventHandler(this.rbDes_CheckedChanged);
            // 
            // cbOverwriteOnlyIfGreater, cbPostSendDoReceive, cbLogResults, btnRetryFailures
            // 
            this.cbOverwriteOnlyIfGreater.Location = new System.Drawing.Point(8, 58);
            this.cbOverwriteOnlyIfGreater.Name = "cbOverwriteOnlyIfGreater";
            this.cbOverwriteOnlyIfGreater.Size = new System.Drawing.Size(190, 20);
            this.cbOverwriteOnlyIfGreater.TabIndex = 5;
            this.cbOverwriteOnlyIfGreater.Text = "Overwrite only if greater";
            this.cbPostSendDoReceive.Location = new System.Drawing.Point(200, 58);
            this.cbPostSendDoReceive.Name = "cbPostSendDoReceive";
            this.cbPostSendDoReceive.Size = new System.Drawing.Size(190, 20);
            this.cbPostSendDoReceive.TabIndex = 6;
            this.cbPostSendDoReceive.Text = "Receive after send";
            this.cbLogResults.Location = new System.Drawing.Point(392, 58);
            this.cbLogResults.Name = "cbLogResults";
            this.cbLogResults.Size = new System.Drawing.Size(110, 20);
            this.cbLogResults.TabIndex = 7;
            this.cbLogResults.Text = "Log results";
            this.btnRetryFailures.Location = new System.Drawing.Point(510, 56);
            this.btnRetryFailures.Name = "btnRetryFailures";
            this.btnRetryFailures.Size = new System.Drawing.Size(110, 24);
            this.btnRetryFailures.TabIndex = 8;
            this.btnRetryFailures.Text = "Retry failures";
            this.btnRetryFailures.Visible = false;
            this.btnRetryFailures.Click += new System.EventHandler(this.btnRetryFailures_Click);
            // 
            // tabControl1: programs, the log (SelectedIndex 1) and the stations
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 86);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(760, 480);
            this.tabControl1.TabIndex = 9;
            this.tabPage1.Controls.Add(this.smartTreeView1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Programs";
            this.tabPage2.Controls.Add(this.richTextBox1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Log";
            this.tabPage3.Controls.Add(this.gridStations);
            this.tabPage3.Controls.Add(this.fdiStnDaysOff);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Stations";
            // 
            // smartTreeView1
            // 
            this.smartTreeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.smartTreeView1.Location = new System.Drawing.Point(4, 4);
            this.smartTreeView1.Name = "smartTreeView1";
            this.smartTreeView1.Size = new System.Drawing.Size(300, 440);
            this.smartTreeView1.TabIndex = 0;
            this.smartTreeView1.ItemClick += new Xceed.SmartUI.SmartItemClickEventHandler(this.Item_Click);
            this.smartTreeView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.smartTreeView1_KeyPress);
            this.smartTreeView1.Click += new System.EventHandler(this.smartTreeView1_Click);
            // 
            // groupBox3: a row per program
            // 
            this.groupBox3.Location = new System.Drawing.Point(310, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(438, 444);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            for (int p = 1; p <= 16; p++)
            {
                int y = 18 + (p - 1) * 26;
                Label number = new Label();
                number.Location = new System.Drawing.Point(8, y + 3);
                number.Name = "lblProgP" + p;
                number.Size = new System.Drawing.Size(70, 16);
                number.Text = "Program " + p;
                Label description = new Label();
                description.Location = new System.Drawing.Point(130, y + 3);
                description.Name = "lblDescP" + p;
                description.Size = new System.Drawing.Size(300, 16);
                this.groupBox3.Controls.Add(number);
                this.groupBox3.Controls.Add(programParameter("fdiRainDaysP", p, 3, "Days Off Remaining", y, true));
                this.groupBox3.Controls.Add(programParameter("fdiAutoSlotP", p, 0, "Slot #", y, false));
                this.groupBox3.Controls.Add(programParameter("fdiRunning", p, 5, "Running Flag", y, false));
                this.groupBox3.Controls.Add(programParameter("fdiRepRem", p, 2, "Repeats Remaining", y, false));
                this.groupBox3.Controls.Add(description);
            }
            // 
            // fdiTextBox1, fdiTextBox2: the extra program fields of the newer rain-off firmware;
            // performRequiredFirmwareVersionAdjustments turns them on and off
            // 
            this.fdiTextBox1.Name = "fdiTextBox1";
            this.fdiTextBox1.Visible = false;
            this.fdiTextBox2.Name = "fdiTextBox2";
            this.fdiTextBox2.Visible = false;
            this.groupBox3.Controls.Add(this.fdiTextBox1);
            this.groupBox3.Controls.Add(this.fdiTextBox2);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TabIndex = 0;
            // 
            // fdiStnDaysOff: the days off of each station, two hex digits a station; ParmLength is
            // the unit's station count
            // 
            FieldParameterSpecifier stationDays = new FieldParameterSpecifier(0, 3, 0, 0, 0, 96);
            stationDays.DataType = DataTypeConstant.Hex;
            stationDays.Description = "Station Days Off";
            this.fdiStnDaysOff.BlockType = BlockTypeInput.READ;
            this.fdiStnDaysOff.FieldParms.Add(stationDays);
            this.fdiStnDaysOff.IncludeInComm = true;
            this.fdiStnDaysOff.LogicalDataValidationMethod = LogicalValidationMethod.NoCheck;
            this.fdiStnDaysOff.PresentationMethod = PresentationMethod.String;
            this.fdiStnDaysOff.Dock = DockStyle.Top;
            this.fdiStnDaysOff.Name = "fdiStnDaysOff";
            this.fdiStnDaysOff.ReadOnly = true;
            this.fdiStnDaysOff.TabIndex = 0;
            // 
            // gridStations: station and its days off, as loadGrid fills it
            // 
            this.gridStations.AllowUserToAddRows = false;
            this.gridStations.ReadOnly = true;
            this.gridStations.Columns.Add("Station", "Station");
            this.gridStations.Columns.Add("DaysOff", "Days off");
            this.gridStations.Dock = DockStyle.Fill;
            this.gridStations.Name = "gridStations";
            this.gridStations.TabIndex = 1;
            // 
            // frmRainOff
            // 
            this.ClientSize = new System.Drawing.Size(760, 566);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnRetryFailures);
            this.Controls.Add(this.cbLogResults);
            this.Controls.Add(this.cbPostSendDoReceive);
            this.Controls.Add(this.cbOverwriteOnlyIfGreater);
            this.Controls.Add(this.rbDes);
            this.Controls.Add(this.rbPosAndDes);
            this.Controls.Add(this.rbPos);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmRainOff";
            this.Text = "Rain days off";
            this.Load += new System.EventHandler(this.frmRainOff_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStations)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One parameter of program p (1 to 16): table 8 at parm, slot (p-1)%4 and station
        /// (p-1)/4, one byte, binary as the outputs screen reads them (slot 255: automatic). Only
        /// the rain days box is shown; the others are set for a send.
        /// </summary>
        private FdiTextBox programParameter(string baseName, int p, int parm, string description, int y, bool shown)
        {
            FieldParameterSpecifier fps = new FieldParameterSpecifier(8, parm, (p - 1) % 4, 0, (p - 1) / 4, 1);
            fps.DataType = DataTypeConstant.DecimalUnsigned;
            fps.Encoding1 = ParameterEncoding.Binary;
            fps.Description = "P" + p + description;
            FdiTextBox fdi = new FdiTextBox();
            fdi.BlockType = BlockTypeInput.Integer;
            fdi.FieldParms.Add(fps);
            fdi.IncludeInComm = shown;
            fdi.LogicalDataValidationMethod = LogicalValidationMethod.NoCheck;
            fdi.PresentationMethod = PresentationMethod.EditBox;
            fdi.Location = new System.Drawing.Point(80, y);
            fdi.Name = baseName + p;
            fdi.Size = new System.Drawing.Size(40, 20);
            fdi.TabIndex = p;
            fdi.Visible = shown;
            return fdi;
        }

        /// <summary>
        /// Shows each station's days off; stationDaysOff[n] is station n, for as many stations as
        /// fdiStnDaysOff holds.
        /// </summary>
        private void loadGrid(int[] stationDaysOff)
        {
            gridStations.Rows.Clear();
            int count = Math.Min(stationDaysOff.Length - 1, fdiStnDaysOff.Text.Length / 2);
            for (int station = 1; station <= count; station++)
                gridStations.Rows.Add(station, stationDaysOff[station]);
        }

        /// <summary>
        /// Runs the last send or receive again on the units it failed on.
        /// </summary>
        private void btnRetryFailures_Click(object sender, EventArgs e)
        {
            if (formCDC == null)
                return;
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            if (lastOpWasSend)
                sendGroupRainDays(rm.GetString("fro_6"), true, true, formCDC, null, true, false);
            else
                receiveRainDays(rm.GetString("fro_7"), true, true, formCDC, null, true);
        }
    }
}
