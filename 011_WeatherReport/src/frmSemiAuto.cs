/*
 * Collects the options for a semi-automatic program start or stop on a field unit and passes them
 * to a frmOutputs form, which does the actual operation. The second constructor preselects the
 * action and program, then calls updateGUIForFirmwareVersion to limit the repeat choices to what
 * the firmware version allows. Two CheckedChanged handlers enable or disable the dependent
 * controls. button1 reads the controls and passes them on; because both buttons return
 * DialogResult.Cancel, the dialog result does not show whether anything was sent.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using AppControls;
using FieldUnitUtility;
#endregion
namespace WeatherReport
{
	/// <summary>
	/// Collects the options for a semi-automatic start or stop of a program.
	/// </summary>
	public class frmSemiAuto : System.Windows.Forms.Form
	{
		#region UI Objects

		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox gbSemiAuto;
		private System.Windows.Forms.DomainUpDown uDTargetProg;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbNoChange;
		private System.Windows.Forms.RadioButton rbStartProg;
		private System.Windows.Forms.RadioButton rbStopProg;
		private System.Windows.Forms.CheckBox cBConfirm;
		private System.Windows.Forms.GroupBox gBRepeats;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.NumericUpDown uDRepeats;
		private System.Windows.Forms.CheckBox cbResetRainDays;
		private System.Windows.Forms.NumericUpDown uDSlot;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox gBStartOptions;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Class Members
		public string currentUnitName;
		/// <summary>
		/// Version string as supplied by the caller; it is only read by
		/// updateGUIForFirmwareVersion.
		/// </summary>
		private string firmwareVersion;
		#endregion
		#region Constructor
		public frmSemiAuto()
		{
			InitializeComponent();
		}
		public frmSemiAuto(string currentUnitName, bool startProg, int progNum, string firmwareVersion)
			: this()
		{
			this.currentUnitName = currentUnitName;
			rbStartProg.Checked = startProg;
			rbStopProg.Checked = !startProg;
			// progNum is one-based and the spinner holds sixteen items, so programs 1 to 16 map to
			// indexes 0 to 15.
			uDTargetProg.SelectedIndex = progNum - 1;
			this.firmwareVersion = firmwareVersion;
			updateGUIForFirmwareVersion();
		}
		//Sets up the UI in this form depending on the firmware version of the field unit.
		//G100s only support the default repeat option.
		private void updateGUIForFirmwareVersion()
		{
			VType vType;
			try
			{
				// Parsing uses the invariant culture so that a string such as "1.5" parses the
				// same under any regional setting.
				var version = decimal.Parse(firmwareVersion, System.Globalization.CultureInfo.InvariantCulture);
				vType = Versioning.getVType(version, VersionDiscriminator.SemiAutoStart);
			}
			catch (Exception) //If there is a problem parsing the version number assume it's a G100
			{
				vType = VType.SAS_NOSTARTTAGS_NOUSERREPEATS;
			}
			// Any other VType leaves the designer defaults in place.
			if (vType == VType.SAS_NOSTARTTAGS_NOUSERREPEATS)
			{
				this.radioButton1.Checked = true;
				this.radioButton2.Enabled = false;
			}
			else if (vType == VType.SAS_STARTUPTAGS_USERREPEATS)
			{
				radioButton2.Enabled = true;
			}
		}
		#endregion
		#region Protected Functions
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSemiAuto));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.gbSemiAuto = new System.Windows.Forms.GroupBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.uDTargetProg = new System.Windows.Forms.DomainUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbNoChange = new System.Windows.Forms.RadioButton();
			this.rbStartProg = new System.Windows.Forms.RadioButton();
			this.rbStopProg = new System.Windows.Forms.RadioButton();
			this.gBStartOptions = new System.Windows.Forms.GroupBox();
			this.cBConfirm = new System.Windows.Forms.CheckBox();
			this.gBRepeats = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.uDRepeats = new System.Windows.Forms.NumericUpDown();
			this.cbResetRainDays = new System.Windows.Forms.CheckBox();
			this.uDSlot = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.gbSemiAuto.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gBStartOptions.SuspendLayout();
			this.gBRepeats.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uDRepeats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uDSlot)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// gbSemiAuto
			// 
			this.gbSemiAuto.Controls.Add(this.button2);
			this.gbSemiAuto.Controls.Add(this.button1);
			this.gbSemiAuto.Controls.Add(this.uDTargetProg);
			this.gbSemiAuto.Controls.Add(this.groupBox3);
			this.gbSemiAuto.Controls.Add(this.gBStartOptions);
			this.gbSemiAuto.Controls.Add(this.label5);
			resources.ApplyResources(this.gbSemiAuto, "gbSemiAuto");
			this.gbSemiAuto.Name = "gbSemiAuto";
			this.gbSemiAuto.TabStop = false;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button2, "button2");
			this.button2.Name = "button2";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// uDTargetProg
			// 
			resources.ApplyResources(this.uDTargetProg, "uDTargetProg");
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items1"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items2"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items3"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items4"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items5"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items6"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items7"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items8"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items9"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items10"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items11"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items12"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items13"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items14"));
			this.uDTargetProg.Items.Add(resources.GetString("uDTargetProg.Items15"));
			this.uDTargetProg.Name = "uDTargetProg";
			this.uDTargetProg.ReadOnly = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbNoChange);
			this.groupBox3.Controls.Add(this.rbStartProg);
			this.groupBox3.Controls.Add(this.rbStopProg);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// rbNoChange
			// 
			this.rbNoChange.Checked = true;
			resources.ApplyResources(this.rbNoChange, "rbNoChange");
			this.rbNoChange.Name = "rbNoChange";
			this.rbNoChange.TabStop = true;
			// 
			// rbStartProg
			// 
			resources.ApplyResources(this.rbStartProg, "rbStartProg");
			this.rbStartProg.Name = "rbStartProg";
			this.rbStartProg.CheckedChanged += new System.EventHandler(this.rbStartProg_CheckedChanged);
			// 
			// rbStopProg
			// 
			resources.ApplyResources(this.rbStopProg, "rbStopProg");
			this.rbStopProg.Name = "rbStopProg";
			// 
			// gBStartOptions
			// 
			this.gBStartOptions.Controls.Add(this.cBConfirm);
			this.gBStartOptions.Controls.Add(this.gBRepeats);
			this.gBStartOptions.Controls.Add(this.cbResetRainDays);
			this.gBStartOptions.Controls.Add(this.uDSlot);
			this.gBStartOptions.Controls.Add(this.label3);
			resources.ApplyResources(this.gBStartOptions, "gBStartOptions");
			this.gBStartOptions.Name = "gBStartOptions";
			this.gBStartOptions.TabStop = false;
			// 
			// cBConfirm
			// 
			resources.ApplyResources(this.cBConfirm, "cBConfirm");
			this.cBConfirm.Name = "cBConfirm";
			// 
			// gBRepeats
			// 
			this.gBRepeats.Controls.Add(this.radioButton2);
			this.gBRepeats.Controls.Add(this.radioButton1);
			this.gBRepeats.Controls.Add(this.uDRepeats);
			resources.ApplyResources(this.gBRepeats, "gBRepeats");
			this.gBRepeats.Name = "gBRepeats";
			this.gBRepeats.TabStop = false;
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "radioButton2");
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			resources.ApplyResources(this.radioButton1, "radioButton1");
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabStop = true;
			// 
			// uDRepeats
			// 
			resources.ApplyResources(this.uDRepeats, "uDRepeats");
			this.uDRepeats.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.uDRepeats.Name = "uDRepeats";
			// 
			// cbResetRainDays
			// 
			resources.ApplyResources(this.cbResetRainDays, "cbResetRainDays");
			this.cbResetRainDays.Name = "cbResetRainDays";
			// 
			// uDSlot
			// 
			resources.ApplyResources(this.uDSlot, "uDSlot");
			this.uDSlot.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.uDSlot.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.uDSlot.Name = "uDSlot";
			this.uDSlot.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// frmSemiAuto
			// 
			this.AcceptButton = this.button1;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.button2;
			this.ControlBox = false;
			this.Controls.Add(this.gbSemiAuto);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmSemiAuto";
			this.Load += new System.EventHandler(this.frmSemiAuto_Load);
			this.gbSemiAuto.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.gBStartOptions.ResumeLayout(false);
			this.gBRepeats.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uDRepeats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uDSlot)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Event Handlers
		private void frmSemiAuto_Load(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// The start options only apply to a start, so they are disabled while stop or no change is
		/// selected.
		/// </summary>
		private void rbStartProg_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbStartProg.Checked)
				gBStartOptions.Enabled = true;
			else
				gBStartOptions.Enabled = false;
		}
		//We open the actual program start progress form to do the start. This form just collects the options.
		private void button1_Click(object sender, System.EventArgs e)
		{
			// The program index is passed zero-based, as the spinner holds it. uDSlot is limited
			// to 1–48 and uDRepeats to at most 250.
			frmOutputs frm = new frmOutputs(this.currentUnitName, false, this.Owner);
			// If rbNoChange is still selected, neither call is made and nothing is sent.
			if (rbStopProg.Checked)
				frm.semiAutoStop(false, uDTargetProg.SelectedIndex);
			else if (rbStartProg.Checked)
				frm.semiAutoStartDetailed(false, uDTargetProg.SelectedIndex, (int)uDSlot.Value, radioButton1.Checked, (int)uDRepeats.Value, cbResetRainDays.Checked, cBConfirm.Checked);
		}
		/// <summary>
		/// The repeat count can only be edited while radioButton2 is selected, so the value of a
		/// disabled spinner is still passed on but sits beside a checked radioButton1.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton2.Checked)
				uDRepeats.Enabled = true;
			else
				uDRepeats.Enabled = false;
		}
		#endregion
	}
}
