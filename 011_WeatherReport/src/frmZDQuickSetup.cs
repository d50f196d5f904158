/*
 * A dialog that gathers a station type and its wireless or two-wire decoder options. It hands them
 * as plain integers to the parent zone data form's quickSetup, for either the selected stations or
 * all stations. The station-type radio buttons enable only the option groups that apply to the
 * chosen type. Both groups start disabled because Local is checked at start. Cancel closes without
 * calling the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace WeatherReport
{
  /// <summary>
  /// Quick station configuration form
  /// </summary>
  public class frmZDQuickSetup : System.Windows.Forms.Form
  {
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton rbValnetraAC;
    private System.Windows.Forms.RadioButton rbValnetraDC;
    private System.Windows.Forms.RadioButton rbBL;
    private System.Windows.Forms.RadioButton rbWirelessLR;
    private System.Windows.Forms.RadioButton rbWireless;
    private System.Windows.Forms.RadioButton rbLocal;
    private System.Windows.Forms.GroupBox gbWirelessOptions;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox comboWOBStationCapacity;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Starting board ranges from 0, the NumericUpDown default minimum, to 30, and starts at 1.
    /// </summary>
    private System.Windows.Forms.NumericUpDown nudWOBStartingBoard;
    private System.Windows.Forms.GroupBox gbBLValnetraACOptions;
    /// <summary>
    /// Start station for sequential decoder numbering, limited to 1 to 200.
    /// </summary>
    private System.Windows.Forms.NumericUpDown nudAC2WireStartStation;
    private System.Windows.Forms.RadioButton rbAC2WireMode_Sequential;
    private System.Windows.Forms.RadioButton rbAC2WireMode_Locked;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.RadioButton rbWirelessIP;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox comboWOBSocketNum;
    
    // parent
    private frmZoneData fzd;

    // Required designer variable.
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="parentZD">parent zone data form</param>
    public frmZDQuickSetup( frmZoneData parentZD )
    {
        // Stored for quickSetup, which hands all station changes to this parent form.
        fzd = parentZD;
        InitializeComponent();
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.rbWirelessIP = new System.Windows.Forms.RadioButton();
      this.rbValnetraAC = new System.Windows.Forms.RadioButton();
      this.rbValnetraDC = new System.Windows.Forms.RadioButton();
      this.rbBL = new System.Windows.Forms.RadioButton();
      this.rbWirelessLR = new System.Windows.Forms.RadioButton();
      this.rbWireless = new System.Windows.Forms.RadioButton();
      this.rbLocal = new System.Windows.Forms.RadioButton();
      this.gbWirelessOptions = new System.Windows.Forms.GroupBox();
      this.label3 = new System.Windows.Forms.Label();
      this.comboWOBSocketNum = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.comboWOBStationCapacity = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.nudWOBStartingBoard = new System.Windows.Forms.NumericUpDown();
      this.gbBLValnetraACOptions = new System.Windows.Forms.GroupBox();
      this.nudAC2WireStartStation = new System.Windows.Forms.NumericUpDown();
      this.rbAC2WireMode_Sequential = new System.Windows.Forms.RadioButton();
      this.rbAC2WireMode_Locked = new System.Windows.Forms.RadioButton();
      this.button1 = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.gbWirelessOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWOBStartingBoard)).BeginInit();
      this.gbBLValnetraACOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudAC2WireStartStation)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.rbWirelessIP);
      this.groupBox1.Controls.Add(this.rbValnetraAC);
      this.groupBox1.Controls.Add(this.rbValnetraDC);
      this.groupBox1.Controls.Add(this.rbBL);
      this.groupBox1.Controls.Add(this.rbWirelessLR);
      this.groupBox1.Controls.Add(this.rbWireless);
      this.groupBox1.Controls.Add(this.rbLocal);
      this.groupBox1.Location = new System.Drawing.Point(16, 15);
      this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.groupBox1.Size = new System.Drawing.Size(515, 81);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Station Type";
      this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
      // 
      // rbWirelessIP
      // 
      this.rbWirelessIP.AutoSize = true;
      this.rbWirelessIP.Location = new System.Drawing.Point(321, 20);
      this.rbWirelessIP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbWirelessIP.Name = "rbWirelessIP";
      this.rbWirelessIP.Size = new System.Drawing.Size(99, 21);
      this.rbWirelessIP.TabIndex = 6;
      this.rbWirelessIP.Text = "Wireless IP";
      this.rbWirelessIP.UseVisualStyleBackColor = true;
      // 
      // rbValnetraAC
      // 
      this.rbValnetraAC.AutoSize = true;
      this.rbValnetraAC.Location = new System.Drawing.Point(289, 48);
      this.rbValnetraAC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbValnetraAC.Name = "rbValnetraAC";
      this.rbValnetraAC.Size = new System.Drawing.Size(127, 21);
      this.rbValnetraAC.TabIndex = 5;
      this.rbValnetraAC.Text = "Valnetra AC 2-Wire";
      this.rbValnetraAC.UseVisualStyleBackColor = true;
      this.rbValnetraAC.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // rbValnetraDC
      // 
      this.rbValnetraDC.AutoSize = true;
      this.rbValnetraDC.Location = new System.Drawing.Point(149, 48);
      this.rbValnetraDC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbValnetraDC.Name = "rbValnetraDC";
      this.rbValnetraDC.Size = new System.Drawing.Size(128, 21);
      this.rbValnetraDC.TabIndex = 4;
      this.rbValnetraDC.Text = "Valnetra DC 2-Wire";
      this.rbValnetraDC.UseVisualStyleBackColor = true;
      this.rbValnetraDC.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // rbBL
      // 
      this.rbBL.AutoSize = true;
      this.rbBL.Location = new System.Drawing.Point(4, 48);
      this.rbBL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbBL.Name = "rbBL";
      this.rbBL.Size = new System.Drawing.Size(134, 21);
      this.rbBL.TabIndex = 3;
      this.rbBL.Text = "BaseLine 2-Wire";
      this.rbBL.UseVisualStyleBackColor = true;
      this.rbBL.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // rbWirelessLR
      // 
      this.rbWirelessLR.AutoSize = true;
      this.rbWirelessLR.Location = new System.Drawing.Point(203, 20);
      this.rbWirelessLR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbWirelessLR.Name = "rbWirelessLR";
      this.rbWirelessLR.Size = new System.Drawing.Size(105, 21);
      this.rbWirelessLR.TabIndex = 2;
      this.rbWirelessLR.Text = "Wireless LR";
      this.rbWirelessLR.UseVisualStyleBackColor = true;
      this.rbWirelessLR.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // rbWireless
      // 
      this.rbWireless.AutoSize = true;
      this.rbWireless.Location = new System.Drawing.Point(96, 20);
      this.rbWireless.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbWireless.Name = "rbWireless";
      this.rbWireless.Size = new System.Drawing.Size(83, 21);
      this.rbWireless.TabIndex = 1;
      this.rbWireless.Text = "Wireless";
      this.rbWireless.UseVisualStyleBackColor = true;
      this.rbWireless.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // rbLocal
      // 
      this.rbLocal.AutoSize = true;
      this.rbLocal.Checked = true;
      this.rbLocal.Location = new System.Drawing.Point(4, 20);
      this.rbLocal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbLocal.Name = "rbLocal";
      this.rbLocal.Size = new System.Drawing.Size(63, 21);
      this.rbLocal.TabIndex = 0;
      this.rbLocal.TabStop = true;
      this.rbLocal.Text = "Local";
      this.rbLocal.UseVisualStyleBackColor = true;
      this.rbLocal.CheckedChanged += new System.EventHandler(this.rbStationType_CheckedChanged);
      // 
      // gbWirelessOptions
      // 
      this.gbWirelessOptions.Controls.Add(this.label3);
      this.gbWirelessOptions.Controls.Add(this.comboWOBSocketNum);
      this.gbWirelessOptions.Controls.Add(this.label2);
      this.gbWirelessOptions.Controls.Add(this.comboWOBStationCapacity);
      this.gbWirelessOptions.Controls.Add(this.label1);
      this.gbWirelessOptions.Controls.Add(this.nudWOBStartingBoard);
      this.gbWirelessOptions.Enabled = false;
      this.gbWirelessOptions.Location = new System.Drawing.Point(16, 103);
      this.gbWirelessOptions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.gbWirelessOptions.Name = "gbWirelessOptions";
      this.gbWirelessOptions.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.gbWirelessOptions.Size = new System.Drawing.Size(515, 128);
      this.gbWirelessOptions.TabIndex = 1;
      this.gbWirelessOptions.TabStop = false;
      this.gbWirelessOptions.Text = "Wireless Options";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(8, 94);
      this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(230, 17);
      this.label3.TabIndex = 5;
      this.label3.Text = "Wirless Socket # (Wireless IP Only)";
      // 
      // comboWOBSocketNum
      // 
      this.comboWOBSocketNum.FormattingEnabled = true;
      this.comboWOBSocketNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
      this.comboWOBSocketNum.Location = new System.Drawing.Point(321, 90);
      this.comboWOBSocketNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.comboWOBSocketNum.Name = "comboWOBSocketNum";
      this.comboWOBSocketNum.Size = new System.Drawing.Size(59, 24);
      this.comboWOBSocketNum.TabIndex = 4;
      this.comboWOBSocketNum.Text = "1";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 60);
      this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(206, 17);
      this.label2.TabIndex = 3;
      this.label2.Text = "Wirless Board Station  Capacity";
      // 
      // comboWOBStationCapacity
      // 
      this.comboWOBStationCapacity.FormattingEnabled = true;
      this.comboWOBStationCapacity.Items.AddRange(new object[] {
            "12",
            "48"});
      this.comboWOBStationCapacity.Location = new System.Drawing.Point(321, 57);
      this.comboWOBStationCapacity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.comboWOBStationCapacity.Name = "comboWOBStationCapacity";
      this.comboWOBStationCapacity.Size = new System.Drawing.Size(92, 24);
      this.comboWOBStationCapacity.TabIndex = 2;
      this.comboWOBStationCapacity.Text = "48";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(4, 23);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(153, 17);
      this.label1.TabIndex = 1;
      this.label1.Text = "Starting Board Number";
      // 
      // nudWOBStartingBoard
      // 
      this.nudWOBStartingBoard.Location = new System.Drawing.Point(199, 23);
      this.nudWOBStartingBoard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.nudWOBStartingBoard.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudWOBStartingBoard.Name = "nudWOBStartingBoard";
      this.nudWOBStartingBoard.Size = new System.Drawing.Size(160, 22);
      this.nudWOBStartingBoard.TabIndex = 0;
      this.nudWOBStartingBoard.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // gbBLValnetraACOptions
      // 
      this.gbBLValnetraACOptions.Controls.Add(this.nudAC2WireStartStation);
      this.gbBLValnetraACOptions.Controls.Add(this.rbAC2WireMode_Sequential);
      this.gbBLValnetraACOptions.Controls.Add(this.rbAC2WireMode_Locked);
      this.gbBLValnetraACOptions.Enabled = false;
      this.gbBLValnetraACOptions.Location = new System.Drawing.Point(20, 239);
      this.gbBLValnetraACOptions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.gbBLValnetraACOptions.Name = "gbBLValnetraACOptions";
      this.gbBLValnetraACOptions.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.gbBLValnetraACOptions.Size = new System.Drawing.Size(511, 107);
      this.gbBLValnetraACOptions.TabIndex = 4;
      this.gbBLValnetraACOptions.TabStop = false;
      this.gbBLValnetraACOptions.Text = "Baseline & Valnetra AC 2-Wire Options";
      // 
      // nudAC2WireStartStation
      // 
      this.nudAC2WireStartStation.Location = new System.Drawing.Point(317, 64);
      this.nudAC2WireStartStation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.nudAC2WireStartStation.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudAC2WireStartStation.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudAC2WireStartStation.Name = "nudAC2WireStartStation";
      this.nudAC2WireStartStation.Size = new System.Drawing.Size(60, 22);
      this.nudAC2WireStartStation.TabIndex = 4;
      this.nudAC2WireStartStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // rbAC2WireMode_Sequential
      // 
      this.rbAC2WireMode_Sequential.AutoSize = true;
      this.rbAC2WireMode_Sequential.Location = new System.Drawing.Point(8, 63);
      this.rbAC2WireMode_Sequential.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbAC2WireMode_Sequential.Name = "rbAC2WireMode_Sequential";
      this.rbAC2WireMode_Sequential.Size = new System.Drawing.Size(287, 21);
      this.rbAC2WireMode_Sequential.TabIndex = 3;
      this.rbAC2WireMode_Sequential.Text = "Set Decoder Number Sequentially From: ";
      this.rbAC2WireMode_Sequential.UseVisualStyleBackColor = true;
      // 
      // rbAC2WireMode_Locked
      // 
      this.rbAC2WireMode_Locked.AutoSize = true;
      this.rbAC2WireMode_Locked.Checked = true;
      this.rbAC2WireMode_Locked.Location = new System.Drawing.Point(8, 34);
      this.rbAC2WireMode_Locked.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.rbAC2WireMode_Locked.Name = "rbAC2WireMode_Locked";
      this.rbAC2WireMode_Locked.Size = new System.Drawing.Size(335, 21);
      this.rbAC2WireMode_Locked.TabIndex = 0;
      this.rbAC2WireMode_Locked.TabStop = true;
      this.rbAC2WireMode_Locked.Text = "Set Decoder Number to Sentinel Station Number";
      this.rbAC2WireMode_Locked.UseVisualStyleBackColor = true;
      // 
      // button1
      // 
      this.button1.Location = new System.Drawing.Point(99, 353);
      this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(296, 49);
      this.button1.TabIndex = 5;
      this.button1.Text = "Apply To; SELECTED Stations";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // button2
      // 
      this.button2.Location = new System.Drawing.Point(99, 410);
      this.button2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(296, 49);
      this.button2.TabIndex = 6;
      this.button2.Text = "Apply To: ALL Stations";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // button3
      // 
      this.button3.Location = new System.Drawing.Point(99, 466);
      this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(296, 49);
      this.button3.TabIndex = 7;
      this.button3.Text = "Cancel";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // frmZDQuickSetup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(547, 521);
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.button1);
      this.Controls.Add(this.gbBLValnetraACOptions);
      this.Controls.Add(this.gbWirelessOptions);
      this.Controls.Add(this.groupBox1);
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "frmZDQuickSetup";
      this.Text = "Station Settings- Quick Station Configuration";
      this.Load += new System.EventHandler(this.frmZDQuickSetup_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.gbWirelessOptions.ResumeLayout(false);
      this.gbWirelessOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudWOBStartingBoard)).EndInit();
      this.gbBLValnetraACOptions.ResumeLayout(false);
      this.gbBLValnetraACOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudAC2WireStartStation)).EndInit();
      this.ResumeLayout(false);

    }

    #region Event Handlers

    private void groupBox1_Enter(object sender, EventArgs e)
    {

    }

    private void frmZDQuickSetup_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Call parent method that handles most of the work.
    /// </summary>
    /// <param name="stationMode">true if only applying to selected stations, otherwise false to apply to all</param>
    private void quickSetup(bool stationMode)
    {
        // Type codes follow the radio buttons: Local 0, Wireless 1, Wireless LR 2, BaseLine 3,
        // Valnetra DC 4, Valnetra AC 5, Wireless IP 6. With none checked the code stays 0.
        int st = 0;
        if (rbLocal.Checked ) st = 0;
        else if (rbWireless.Checked ) st = 1;
        else if (rbWirelessLR.Checked ) st = 2;
        else if (rbBL.Checked ) st = 3;
        else if (rbValnetraDC.Checked ) st = 4;
        else if (rbValnetraAC.Checked ) st = 5;
        else if( rbWirelessIP.Checked ) st = 6;
        int startingBoard = ( int )nudWOBStartingBoard.Value;
        // The combo's position, not its text, is passed: "12" gives 0 and "48" gives 1.
        int banksIndex = comboWOBStationCapacity.SelectedIndex;
        // Items are "1" to "6", so index plus one is the socket number. With nothing selected,
        // SelectedIndex is -1 and 0 is passed.
        int wirelessSocket = comboWOBSocketNum.SelectedIndex + 1;
        int acMode;
        // The "Sentinel Station Number" button gives 0 and the sequential button gives 1.
        if (rbAC2WireMode_Locked.Checked ) acMode = 0;
        else acMode = 1;
        // All option values are read and sent even when their group is disabled for the chosen
        // type.
        int acStartStation = ( int )nudAC2WireStartStation.Value;
        fzd.quickSetup( st, banksIndex, startingBoard, wirelessSocket, acMode, acStartStation, stationMode );
    }

    private void button1_Click(object sender, EventArgs e)
    {
      // true limits the change to the selected stations. The form closes after the parent returns.
      this.quickSetup( true );
      this.Close();
    }

    private void button2_Click(object sender, EventArgs e)
    {
      this.quickSetup( false );
      this.Close();
    }

    private void button3_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Runs both for the button being checked and for the one being unchecked, so it reads every
    /// button's state instead of the sender.
    /// </summary>
    private void rbStationType_CheckedChanged(object sender, EventArgs e)
    {
      if ( rbWireless.Checked || rbWirelessLR.Checked || rbWirelessIP.Checked ) gbWirelessOptions.Enabled = true;
      else gbWirelessOptions.Enabled = false;
      // The socket combo, inside the wireless group, is enabled only for Wireless IP.
      if ( rbWirelessIP.Checked ) comboWOBSocketNum.Enabled = true;
      else comboWOBSocketNum.Enabled = false;
      // Decoder numbering applies only to BaseLine and Valnetra AC 2-wire. Valnetra DC leaves the group
      // disabled.
      if (rbBL.Checked || rbValnetraAC.Checked ) gbBLValnetraACOptions.Enabled = true;
      else gbBLValnetraACOptions.Enabled = false;
    }

    #endregion

  }
}
