namespace WeatherReport
{
    partial class frmProgramInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgramInfo));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkTool1 = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Show On Now");
            this.cbTargetSystem = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbSystemTarget = new System.Windows.Forms.RadioButton();
            this.rbUnitTarget = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new Xceed.SmartUI.Controls.StatusBar.Panel("panel3");
            this.gBoxEventView = new System.Windows.Forms.GroupBox();
            this.rtbOnList = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Clear", 1);
            this.tool5 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 5);
            this.ckShowOnNow = new Xceed.SmartUI.Controls.ToolBar.CheckTool("Show On Now", 0);
            this.tool6 = new Xceed.SmartUI.Controls.ToolBar.Tool("Remove Events");
            this.tool7 = new Xceed.SmartUI.Controls.ToolBar.Tool("Text Update");
            this.tool8 = new Xceed.SmartUI.Controls.ToolBar.Tool("Show Graph", 2);
            this.progressPanel1 = new Xceed.SmartUI.Controls.StatusBar.ProgressPanel("loading");
            this.btnPrint = new Xceed.SmartUI.Controls.ToolBar.MixedTool("Print", 6);
            this.btnPageSetup = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Page Setup");
            this.btnPrintPreview = new Xceed.SmartUI.Controls.MenuBar.MenuItem("Print Preview");
            this.tbClose = new Xceed.SmartUI.Controls.ToolBar.Tool("Close", 4);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnsetPrograms = new System.Windows.Forms.Button();
            this.btnClearProgs = new System.Windows.Forms.Button();
            this.cbD4 = new System.Windows.Forms.CheckBox();
            this.cbD3 = new System.Windows.Forms.CheckBox();
            this.cbD2 = new System.Windows.Forms.CheckBox();
            this.cbD1 = new System.Windows.Forms.CheckBox();
            this.cbC4 = new System.Windows.Forms.CheckBox();
            this.cbC3 = new System.Windows.Forms.CheckBox();
            this.cbC2 = new System.Windows.Forms.CheckBox();
            this.cbC1 = new System.Windows.Forms.CheckBox();
            this.cbB4 = new System.Windows.Forms.CheckBox();
            this.cbB3 = new System.Windows.Forms.CheckBox();
            this.cbB2 = new System.Windows.Forms.CheckBox();
            this.cbB1 = new System.Windows.Forms.CheckBox();
            this.cbA4 = new System.Windows.Forms.CheckBox();
            this.cbA3 = new System.Windows.Forms.CheckBox();
            this.cbA2 = new System.Windows.Forms.CheckBox();
            this.cbA1 = new System.Windows.Forms.CheckBox();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gBoxEventView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkTool1
            // 
            this.checkTool1.Name = "checkTool1";
            resources.ApplyResources(this.checkTool1, "checkTool1");
            // 
            // cbTargetSystem
            // 
            this.cbTargetSystem.FormattingEnabled = true;
            resources.ApplyResources(this.cbTargetSystem, "cbTargetSystem");
            this.cbTargetSystem.Name = "cbTargetSystem";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSystemTarget);
            this.panel1.Controls.Add(this.rbUnitTarget);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbSystemTarget
            // 
            resources.ApplyResources(this.rbSystemTarget, "rbSystemTarget");
            this.rbSystemTarget.Name = "rbSystemTarget";
            this.rbSystemTarget.UseVisualStyleBackColor = true;
            this.rbSystemTarget.CheckedChanged += new System.EventHandler(this.rbUnitTarget_CheckedChanged);
            // 
            // rbUnitTarget
            // 
            resources.ApplyResources(this.rbUnitTarget, "rbUnitTarget");
            this.rbUnitTarget.Checked = true;
            this.rbUnitTarget.Name = "rbUnitTarget";
            this.rbUnitTarget.TabStop = true;
            this.rbUnitTarget.UseVisualStyleBackColor = true;
            this.rbUnitTarget.CheckedChanged += new System.EventHandler(this.rbUnitTarget_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.cbTargetSystem);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            resources.ApplyResources(this.panel3, "panel3");
            // 
            // gBoxEventView
            // 
            resources.ApplyResources(this.gBoxEventView, "gBoxEventView");
            this.gBoxEventView.Controls.Add(this.rtbOnList);
            this.gBoxEventView.Name = "gBoxEventView";
            this.gBoxEventView.TabStop = false;
            // 
            // rtbOnList
            // 
            resources.ApplyResources(this.rtbOnList, "rtbOnList");
            this.rtbOnList.HiglightColor = RichTextBoxPrintCtrl.RtfColor.White;
            this.rtbOnList.Name = "rtbOnList";
            this.rtbOnList.TextColor = RichTextBoxPrintCtrl.RtfColor.Black;
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool4,
            this.tool5,
            this.ckShowOnNow,
            this.tool6,
            this.tool7,
            this.tool8,
            this.progressPanel1,
            this.btnPrint,
            this.tbClose});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            this.smartToolBar1.Click += new System.EventHandler(this.smartToolBar1_Click);
            // 
            // tool4
            // 
            resources.ApplyResources(this.tool4, "tool4");
            this.tool4.Name = "tool4";
            this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            // 
            // tool5
            // 
            resources.ApplyResources(this.tool5, "tool5");
            this.tool5.Name = "tool5";
            this.tool5.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool5_Click);
            // 
            // ckShowOnNow
            // 
            resources.ApplyResources(this.ckShowOnNow, "ckShowOnNow");
            this.ckShowOnNow.Name = "ckShowOnNow";
            this.ckShowOnNow.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.ckShowOnNow_Click);
            // 
            // tool6
            // 
            this.tool6.Name = "tool6";
            resources.ApplyResources(this.tool6, "tool6");
            this.tool6.Visible = false;
            this.tool6.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool6_Click);
            // 
            // tool7
            // 
            this.tool7.Name = "tool7";
            resources.ApplyResources(this.tool7, "tool7");
            this.tool7.Visible = false;
            this.tool7.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool7_Click);
            // 
            // tool8
            // 
            resources.ApplyResources(this.tool8, "tool8");
            this.tool8.Name = "tool8";
            this.tool8.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool8_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Name = "progressPanel1";
            resources.ApplyResources(this.progressPanel1, "progressPanel1");
            this.progressPanel1.Visible = false;
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.btnPageSetup,
            this.btnPrintPreview});
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPrint_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Name = "btnPageSetup";
            resources.ApplyResources(this.btnPageSetup, "btnPageSetup");
            this.btnPageSetup.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Name = "btnPrintPreview";
            resources.ApplyResources(this.btnPrintPreview, "btnPrintPreview");
            this.btnPrintPreview.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPrintPreview_Click);
            // 
            // tbClose
            // 
            resources.ApplyResources(this.tbClose, "tbClose");
            this.tbClose.Name = "tbClose";
            this.tbClose.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Post_1_Y.ico");
            this.imageList1.Images.SetKeyName(1, "bullet ball glass blue.ico");
            this.imageList1.Images.SetKeyName(2, "GRAPH09.ico");
            this.imageList1.Images.SetKeyName(3, "Eraser.ico");
            this.imageList1.Images.SetKeyName(4, "close_16.ico");
            this.imageList1.Images.SetKeyName(5, "redo_16.ico");
            this.imageList1.Images.SetKeyName(6, "print_16.ico");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnsetPrograms);
            this.groupBox3.Controls.Add(this.btnClearProgs);
            this.groupBox3.Controls.Add(this.cbD4);
            this.groupBox3.Controls.Add(this.cbD3);
            this.groupBox3.Controls.Add(this.cbD2);
            this.groupBox3.Controls.Add(this.cbD1);
            this.groupBox3.Controls.Add(this.cbC4);
            this.groupBox3.Controls.Add(this.cbC3);
            this.groupBox3.Controls.Add(this.cbC2);
            this.groupBox3.Controls.Add(this.cbC1);
            this.groupBox3.Controls.Add(this.cbB4);
            this.groupBox3.Controls.Add(this.cbB3);
            this.groupBox3.Controls.Add(this.cbB2);
            this.groupBox3.Controls.Add(this.cbB1);
            this.groupBox3.Controls.Add(this.cbA4);
            this.groupBox3.Controls.Add(this.cbA3);
            this.groupBox3.Controls.Add(this.cbA2);
            this.groupBox3.Controls.Add(this.cbA1);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnsetPrograms
            // 
            resources.ApplyResources(this.btnsetPrograms, "btnsetPrograms");
            this.btnsetPrograms.Name = "btnsetPrograms";
            this.btnsetPrograms.UseVisualStyleBackColor = true;
            this.btnsetPrograms.Click += new System.EventHandler(this.btnsetPrograms_Click);
            // 
            // btnClearProgs
            // 
            resources.ApplyResources(this.btnClearProgs, "btnClearProgs");
            this.btnClearProgs.Name = "btnClearProgs";
            this.btnClearProgs.UseVisualStyleBackColor = true;
            this.btnClearProgs.Click += new System.EventHandler(this.btnClearProgs_Click);
            // 
            // cbD4
            // 
            resources.ApplyResources(this.cbD4, "cbD4");
            this.cbD4.Name = "cbD4";
            this.cbD4.UseVisualStyleBackColor = true;
            // 
            // cbD3
            // 
            resources.ApplyResources(this.cbD3, "cbD3");
            this.cbD3.Name = "cbD3";
            this.cbD3.UseVisualStyleBackColor = true;
            // 
            // cbD2
            // 
            resources.ApplyResources(this.cbD2, "cbD2");
            this.cbD2.Name = "cbD2";
            this.cbD2.UseVisualStyleBackColor = true;
            // 
            // cbD1
            // 
            resources.ApplyResources(this.cbD1, "cbD1");
            this.cbD1.Name = "cbD1";
            this.cbD1.UseVisualStyleBackColor = true;
            // 
            // cbC4
            // 
            resources.ApplyResources(this.cbC4, "cbC4");
            this.cbC4.Name = "cbC4";
            this.cbC4.UseVisualStyleBackColor = true;
            // 
            // cbC3
            // 
            resources.ApplyResources(this.cbC3, "cbC3");
            this.cbC3.Name = "cbC3";
            this.cbC3.UseVisualStyleBackColor = true;
            // 
            // cbC2
            // 
            resources.ApplyResources(this.cbC2, "cbC2");
            this.cbC2.Name = "cbC2";
            this.cbC2.UseVisualStyleBackColor = true;
            // 
            // cbC1
            // 
            resources.ApplyResources(this.cbC1, "cbC1");
            this.cbC1.Name = "cbC1";
            this.cbC1.UseVisualStyleBackColor = true;
            // 
            // cbB4
            // 
            resources.ApplyResources(this.cbB4, "cbB4");
            this.cbB4.Name = "cbB4";
            this.cbB4.UseVisualStyleBackColor = true;
            // 
            // cbB3
            // 
            resources.ApplyResources(this.cbB3, "cbB3");
            this.cbB3.Name = "cbB3";
            this.cbB3.UseVisualStyleBackColor = true;
            // 
            // cbB2
            // 
            resources.ApplyResources(this.cbB2, "cbB2");
            this.cbB2.Name = "cbB2";
            this.cbB2.UseVisualStyleBackColor = true;
            // 
            // cbB1
            // 
            resources.ApplyResources(this.cbB1, "cbB1");
            this.cbB1.Name = "cbB1";
            this.cbB1.UseVisualStyleBackColor = true;
            // 
            // cbA4
            // 
            resources.ApplyResources(this.cbA4, "cbA4");
            this.cbA4.Name = "cbA4";
            this.cbA4.UseVisualStyleBackColor = true;
            // 
            // cbA3
            // 
            resources.ApplyResources(this.cbA3, "cbA3");
            this.cbA3.Name = "cbA3";
            this.cbA3.UseVisualStyleBackColor = true;
            // 
            // cbA2
            // 
            resources.ApplyResources(this.cbA2, "cbA2");
            this.cbA2.Name = "cbA2";
            this.cbA2.UseVisualStyleBackColor = true;
            // 
            // cbA1
            // 
            resources.ApplyResources(this.cbA1, "cbA1");
            this.cbA1.Name = "cbA1";
            this.cbA1.UseVisualStyleBackColor = true;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.AllowMargins = false;
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // frmProgramInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gBoxEventView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmProgramInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgramInfo_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gBoxEventView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Timer timer1;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool checkTool1;
        private System.Windows.Forms.ComboBox cbTargetSystem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbSystemTarget;
        private System.Windows.Forms.RadioButton rbUnitTarget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Xceed.SmartUI.Controls.StatusBar.Panel panel3;
        private System.Windows.Forms.GroupBox gBoxEventView;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool5;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool ckShowOnNow;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool6;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool7;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool8;
        private Xceed.SmartUI.Controls.StatusBar.ProgressPanel progressPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbD4;
        private System.Windows.Forms.CheckBox cbD3;
        private System.Windows.Forms.CheckBox cbD2;
        private System.Windows.Forms.CheckBox cbD1;
        private System.Windows.Forms.CheckBox cbC4;
        private System.Windows.Forms.CheckBox cbC3;
        private System.Windows.Forms.CheckBox cbC2;
        private System.Windows.Forms.CheckBox cbC1;
        private System.Windows.Forms.CheckBox cbB4;
        private System.Windows.Forms.CheckBox cbB3;
        private System.Windows.Forms.CheckBox cbB2;
        private System.Windows.Forms.CheckBox cbB1;
        private System.Windows.Forms.CheckBox cbA4;
        private System.Windows.Forms.CheckBox cbA3;
        private System.Windows.Forms.CheckBox cbA2;
        private System.Windows.Forms.CheckBox cbA1;
        private System.Windows.Forms.Button btnClearProgs;
        private System.Windows.Forms.Button btnsetPrograms;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbOnList;
        private Xceed.SmartUI.Controls.ToolBar.MixedTool btnPrint;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem btnPageSetup;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem btnPrintPreview;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbClose;
    }
}
