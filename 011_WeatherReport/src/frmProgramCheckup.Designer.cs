namespace WeatherReport
{
	using FormUtility;
	using Xceed.SmartUI;
	using Xceed.SmartUI.Controls;
	using Xceed.SmartUI.UIStyle;
	using System.Drawing;
	using System.Windows.Forms;
	partial class frmProgramCheckup
	{

		private System.ComponentModel.IContainer components = null;



		protected override void Dispose (bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeatherReport.frmProgramCheckup));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.smartToolBar1 = new Xceed.SmartUI.Controls.ToolBar.SmartToolBar(this.components);
			this.tool4 = new Xceed.SmartUI.Controls.ToolBar.Tool("Refresh Report", 4);
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.richTextBox1);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// richTextBox1
			// 
			this.richTextBox1.AcceptsTab = true;
			resources.ApplyResources(this.richTextBox1, "richTextBox1");
			this.richTextBox1.Name = "richTextBox1";
			// 
			// smartToolBar1
			// 
			this.smartToolBar1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.smartToolBar1.Items.AddRange(new Xceed.SmartUI.SmartItem[] {
            this.tool4});
			resources.ApplyResources(this.smartToolBar1, "smartToolBar1");
			this.smartToolBar1.Name = "smartToolBar1";
			this.smartToolBar1.UIStyle = Xceed.SmartUI.UIStyle.UIStyle.Office2007;
			// 
			// tool4
			// 
			resources.ApplyResources(this.tool4, "tool4");
			this.tool4.Name = "tool4";
			this.tool4.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
			// 
			// frmProgramCheckup
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.smartToolBar1);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmProgramCheckup";
			this.TopMost = true;
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
		private Xceed.SmartUI.Controls.ToolBar.Tool tool4;
		private TabControl tabControl1;
		private TabPage tabPage1;

		private RichTextBox richTextBox1;


	}
}
