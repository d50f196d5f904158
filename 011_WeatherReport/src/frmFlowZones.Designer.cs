namespace WeatherReport
{
    partial class frmFlowZones
    {
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.TreeView.SmartTreeView smartTreeView1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool5;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool6;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool7;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lbl_SelectedNodeMaxFlow;
        private System.Windows.Forms.TextBox txtFZDesc;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool9;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool10;
        private System.Windows.Forms.GroupBox gBSelectedFlowZone;
        private System.Windows.Forms.Label lbl_SelectedNodeSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox lbl_SelectedNodeDesc;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtFZFlow;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlowZones));
            this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
            this.tool6 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh", 4);
            this.tool7 = new Xceed.SmartUI.Controls.ToolBar.Tool("Add Branch Zone", 5);
            this.tool8 = new Xceed.SmartUI.Controls.ToolBar.Tool("Delete", 3);
            this.tool9 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save", 6);
            this.tool10 = new Xceed.SmartUI.Controls.ToolBar.Tool("Add Source", 5);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.smartTreeView1 = new Xceed.SmartUI.Controls.TreeView.SmartTreeView(this.components);
            this.tool1 = new Xceed.SmartUI.Controls.ToolBar.Tool("Add");
            this.tool2 = new Xceed.SmartUI.Controls.ToolBar.Tool("Delete");
            this.tool3 = new Xceed.SmartUI.Controls.ToolBar.Tool("Save");
            this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Close");
            this.tool5 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.txtFZFlow = new System.Windows.Forms.TextBox();
            this.txtFZDesc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_SelectedNodeMaxFlow = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.gBSelectedFlowZone = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lbl_SelectedNodeDesc = new System.Windows.Forms.TextBox();
            this.lbl_SelectedNodeSource = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gBSelectedFlowZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // smartToolBar1
            // 
            this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool6,
            this.tool7,
            this.tool8,
            this.tool9,
            this.tool10});
            this.smartToolBar1.ItemsImageList = this.imageList1;
            resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
            this.smartToolBar1.Name = "smartToolBar1";
            // 
            // tool6
            // 
            resources.ApplyResources(this.tool6, "tool6");
            this.tool6.Name = "tool6";
            this.tool6.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool6_Click);
            // 
            // tool7
            // 
            resources.ApplyResources(this.tool7, "tool7");
            this.tool7.Name = "tool7";
            this.tool7.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool7_Click);
            // 
            // tool8
            // 
            resources.ApplyResources(this.tool8, "tool8");
            this.tool8.Name = "tool8";
            this.tool8.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool8_Click);
            // 
            // tool9
            // 
            resources.ApplyResources(this.tool9, "tool9");
            this.tool9.Name = "tool9";
            this.tool9.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool9_Click);
            // 
            // tool10
            // 
            resources.ApplyResources(this.tool10, "tool10");
            this.tool10.Name = "tool10";
            this.tool10.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool10_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "bullet square green.ico");
            this.imageList1.Images.SetKeyName(1, "bullet ball glass yellow.ico");
            this.imageList1.Images.SetKeyName(2, "close_16.ico");
            this.imageList1.Images.SetKeyName(3, "delete_16.ico");
            this.imageList1.Images.SetKeyName(4, "redo_16.ico");
            this.imageList1.Images.SetKeyName(5, "add_16.ico");
            this.imageList1.Images.SetKeyName(6, "save_16.ico");
            // 
            // smartTreeView1
            // 
            resources.ApplyResources(this.smartTreeView1, "smartTreeView1");
            this.smartTreeView1.ItemsImageList = this.imageList1;
            this.smartTreeView1.Name = "smartTreeView1";
            this.smartTreeView1.SelectedItemChanged += new System.EventHandler(this.smartTreeView1_SelectedItemChanged);
            // 
            // tool1
            // 
            this.tool1.Name = "tool1";
            resources.ApplyResources(this.tool1, "tool1");
            // 
            // tool2
            // 
            this.tool2.Name = "tool2";
            resources.ApplyResources(this.tool2, "tool2");
            // 
            // tool3
            // 
            this.tool3.Name = "tool3";
            resources.ApplyResources(this.tool3, "tool3");
            // 
            // tool4
            // 
            this.tool4.Name = "tool4";
            resources.ApplyResources(this.tool4, "tool4");
            // 
            // tool5
            // 
            this.tool5.Name = "tool5";
            resources.ApplyResources(this.tool5, "tool5");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.txtFZFlow);
            this.groupBox1.Controls.Add(this.txtFZDesc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.ImageList = this.imageList1;
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.ImageList = this.imageList1;
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtFZFlow
            // 
            resources.ApplyResources(this.txtFZFlow, "txtFZFlow");
            this.txtFZFlow.Name = "txtFZFlow";
            // 
            // txtFZDesc
            // 
            resources.ApplyResources(this.txtFZDesc, "txtFZDesc");
            this.txtFZDesc.Name = "txtFZDesc";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lbl_SelectedNodeMaxFlow
            // 
            resources.ApplyResources(this.lbl_SelectedNodeMaxFlow, "lbl_SelectedNodeMaxFlow");
            this.lbl_SelectedNodeMaxFlow.Name = "lbl_SelectedNodeMaxFlow";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // gBSelectedFlowZone
            // 
            this.gBSelectedFlowZone.Controls.Add(this.button5);
            this.gBSelectedFlowZone.Controls.Add(this.button4);
            this.gBSelectedFlowZone.Controls.Add(this.button3);
            this.gBSelectedFlowZone.Controls.Add(this.lbl_SelectedNodeDesc);
            this.gBSelectedFlowZone.Controls.Add(this.lbl_SelectedNodeMaxFlow);
            this.gBSelectedFlowZone.Controls.Add(this.lbl_SelectedNodeSource);
            this.gBSelectedFlowZone.Controls.Add(this.label4);
            this.gBSelectedFlowZone.Controls.Add(this.label5);
            resources.ApplyResources(this.gBSelectedFlowZone, "gBSelectedFlowZone");
            this.gBSelectedFlowZone.Name = "gBSelectedFlowZone";
            this.gBSelectedFlowZone.TabStop = false;
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lbl_SelectedNodeDesc
            // 
            resources.ApplyResources(this.lbl_SelectedNodeDesc, "lbl_SelectedNodeDesc");
            this.lbl_SelectedNodeDesc.Name = "lbl_SelectedNodeDesc";
            // 
            // lbl_SelectedNodeSource
            // 
            this.lbl_SelectedNodeSource.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(this.lbl_SelectedNodeSource, "lbl_SelectedNodeSource");
            this.lbl_SelectedNodeSource.Name = "lbl_SelectedNodeSource";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // frmFlowZones
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gBSelectedFlowZone);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.smartTreeView1);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmFlowZones";
            this.Load += new System.EventHandler(this.frmFlowZones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartTreeView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gBSelectedFlowZone.ResumeLayout(false);
            this.gBSelectedFlowZone.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
