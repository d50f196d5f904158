/*
 * Builds the outputs screen for one unit or one system and holds its controls and state. The
 * constructor records which of the two it shows and takes the alarm-poll send filter from the
 * shared configuration. It then creates the controls, re-types the program boxes in gbAuto,
 * attaches the form to the main window as an MDI child, and calls load last, so load finds
 * finished controls and a set parent. InitializeComponentPart12 ends the designer setup: it makes
 * the program 14 and 15 boxes through programBox, moves the results controls onto a fresh tab
 * page, wires the tool bars to their handlers and resumes the layout of every suspended container.
 * strAddStationOrRange and cleanUpWhiteSpaceAndComma build the comma-separated station lists of
 * the reports, merging runs of consecutive numbers into ranges.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommHelpers;
using FieldDataItemLibrary;
using Utility;

namespace WeatherReport
{
    partial class frmOutputs
    {
        /// <summary>
        /// The outputs screen of a unit, or of a system when isSystemMode is set (name is then
        /// the system's). parent is the main window or one of its screens (frmSemiAuto hands
        /// its owner); the main window, which is the one active when it is null, is the MDI
        /// parent.
        /// </summary>
        public frmOutputs(string name, bool isSystemMode, Form parent)
        {
            // The mode must be stored first, because the name goes into one of two fields
            // depending on it.
            this.isSystemMode = isSystemMode;
            // Only one of currentSystemName and currentUnitName is set here; the constructor
            // leaves the other null, so code reading them must go by isSystemMode.
            if (isSystemMode)
                currentSystemName = name;
            else
                currentUnitName = name;
            // Read from a static configuration on frmWeatherData, which has to be loaded before
            // this form is built; the value is a copy held for the life of this form.
            sendEmailWhen = frmWeatherData.sappConfig.alarmPollNotificationSendFilter;
            // The controls must exist before the loop below walks gbAuto and before load runs.
            InitializeComponent();
            // The program boxes hold numbers, as program 16's do: what Send writes from their
            // decimal text comes back as that text, which getASBFromScreen reads.
            foreach (Control box in gbAuto.Controls)
                if (box is FdiTextBox)
                    foreach (FieldParameterSpecifier fps in ((FdiTextBox)box).FieldParms)
                    {
                        // Only FdiTextBox controls that are direct children of gbAuto are changed;
                        // boxes inside a nested container are not reached by this loop. Every
                        // parameter of each box gets the same type, whatever the designer set.
                        fps.DataType = DataTypeConstant.DecimalUnsigned;
                        // Binary encoding is paired with the unsigned decimal type, as programBox
                        // also sets for the slot and starts-remaining boxes.
                        fps.Encoding1 = ParameterEncoding.Binary;
                    }
            // Form.ActiveForm is the application's active form and can itself be null, for example
            // when no window of the program has focus.
            if (parent == null)
                parent = ActiveForm;
            // A parent that is an MDI container is used as it is; any other form hands over its
            // own MdiParent. From a screen such as frmSemiAuto, which is a child of the main
            // window, this resolves to the main window. With no parent at all, MdiParent is set to
            // null and the form stays a top-level window.
            MdiParent = parent != null && !parent.IsMdiContainer ? parent.MdiParent : parent;
            // load runs only after MdiParent is settled, so anything it shows appears inside the
            // main window.
            load();
        }

        /// <summary>
        /// Releases the designer's component container along with the form; controls added to the
        /// form are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer adds no components to it, so it is checked
            // before use.
            if (disposing && components != null)
                components.Dispose();
            // The base call must always run, whether or not disposing is true, so the window
            // handle is freed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a station to a report list of "a, b-c, " entries, joining it to the last entry
        /// when it follows on from it (7 after "5-6, " gives "5-7, ").
        /// </summary>
        private void strAddStationOrRange(StringBuilder list, string station)
        {
            // stn is the new station number and last the upper end of the list's final entry; both
            // are set only when their text parses as an int.
            int stn, last;
            // Trimming the trailing ", " leaves the final entry last. The trimmed text is a prefix
            // of the list, so index positions in it are also valid in the list.
            string entries = list.ToString().TrimEnd(' ', ',');
            // start is where the final entry begins: just after the last ", ", or 0 when the list
            // holds one entry or none. For "1, 3, " the trimmed text is "1, 3", the last ", " is
            // at 1, and start is 3.
            int start = entries.LastIndexOf(", ") < 0 ? 0 : entries.LastIndexOf(", ") + 2;
            // For an empty list lastEntry is "", which fails to parse below, so the first station
            // is always appended as it is.
            string lastEntry = entries.Substring(start);
            // The upper end is the text after the last '-'; without a '-' IndexOf gives -1 and the
            // whole entry is read. Tracing "1, 3, " with station "4": lastEntry "3" parses to 3,
            // which equals 4 - 1, so the ranges merge. A station that is not a number never merges
            // and is appended as text.
            if (int.TryParse(station, out stn) && int.TryParse(lastEntry.Substring(lastEntry.IndexOf('-') + 1), out last) && last == stn - 1)
            {
                // Cutting the list back to start drops the final entry with its separator, so it
                // can be written again as a range. For "1, 3, " this leaves "1, ".
                list.Length = start;
                // The lower end is kept from the old entry. "1, " becomes "1, 3-4, ", and "5-6, "
                // with 7 becomes "5-7, ", because Split('-')[0] is "5".
                list.Append(lastEntry.Split('-')[0] + "-" + station + ", ");
            }
            else
                list.Append(station + ", ");
        }

        /// <summary>
        /// Drops the separator and blanks left at the end of a report list.
        /// </summary>
        private void cleanUpWhiteSpaceAndComma(StringBuilder list)
        {
            // Strips any mix of trailing spaces and commas, so "1, 3-4, " ends as "1, 3-4". An
            // empty list, or one made only of separators, ends empty.
            while (list.Length > 0 && (list[list.Length - 1] == ' ' || list[list.Length - 1] == ','))
                list.Length--;
        }

        /// <summary>
        /// The end of the designer code: the program 14 and 15 boxes, the run times, the tabs with
        /// the outputs grid and the results, the tool bars and their handlers, and the form.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutputs));
            programBox(fdiStartsRem15, "fdiStartsRem15", 9, 14, false, 280, 522);
            programBox(fdiStartsRem14, "fdiStartsRem14", 9, 13, false, 280, 521);
            programBox(fdiSlot15, "fdiSlot15", 0, 14, true, 88, 498);
            programBox(fdiSlot14, "fdiSlot14", 0, 13, true, 88, 497);
            // 
            // fdiTextBox5: recently run times, two bytes an output
            // 
            CommHelpers.FieldParameterSpecifier runTimes = new CommHelpers.FieldParameterSpecifier(6, 2, 0, 0, 0, 194);
            runTimes.DataType = CommHelpers.DataTypeConstant.HexInt;
            runTimes.Description = "Run times M-96";
            this.fdiTextBox5.FieldParms.Add(runTimes);
            this.fdiTextBox5.IncludeInComm = true;
            this.fdiTextBox5.Name = "fdiTextBox5";
            this.fdiTextBox5.PresentationMethod = FieldDataItemLibrary.PresentationMethod.VolumeEnglish;
            this.fdiTextBox5.Visible = false;
            this.gbOutputs.Controls.Add(this.fdiTextBox5);
            // 
            // richTextBox1: the results of the last exchange, filling the results page
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            // 
            // tabControl1, tabReport, panel5, gridControl1
            // 
            // Mono's ErrorProvider puts the icon window of a control it knows (tabPage1, Part 1)
            // in that control's parent, which a TabControl refuses: tabPage1's controls go on a
            // results page of their own.
            System.Windows.Forms.TabPage results = new System.Windows.Forms.TabPage(this.tabPage1.Text);
            while (this.tabPage1.Controls.Count > 0)
                results.Controls.Add(this.tabPage1.Controls[0]);
            results.Name = "tabResults";
            results.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabReport);
            this.tabControl1.Controls.Add(results);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabReport.Controls.Add(this.panel5);
            this.tabReport.Name = "tabReport";
            this.tabReport.Text = "Outputs";
            this.tabReport.UseVisualStyleBackColor = true;
            this.panel5.Controls.Add(this.gridControl1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.FixedHeaderRows.Add(this.groupByRow1);
            this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_KeyPress);
            // 
            // tool bars and status bar
            // 
            this.imageList3.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList3.Images.AddStrip((System.Drawing.Image)resources.GetObject("imageList3.Images"));
            this.smartToolBar1.ItemsImageList = this.imageList3;
            this.smartToolBar2.ItemsImageList = this.imageList3;
            this.smartToolBar3.ItemsImageList = this.imageList3;
            this.comboBoxTool2.Items.Add(this.comboBoxItem1);
            this.comboBoxTool2.SelectedItem = this.comboBoxItem1;
            this.comboBoxTool1.Items.AddRange(new object[] { this.comboBoxItem2, this.comboBoxItem3, this.comboBoxItem4, this.comboBoxItem5, this.comboBoxItem6 });
            this.comboBoxTool1.SelectedItem = this.comboBoxItem2;
            this.mixedTool2.Items.AddRange(new object[] { this.menuItem6, this.menuItem7, this.menuItem8, this.menuItem9, this.menuItem10 });
            this.btnPrint.Items.AddRange(new object[] { this.btnPageSetup, this.btnPrintPreview });
            this.smartToolBar1.Items.AddRange(new object[] { this.tbReceive, this.tbSendOutputs, this.tool6, this.comboBoxTool2, this.tool3,
                this.tbSelectiveSend, this.comboBoxTool1, this.tbSendCleaAllAlarms, this.mixedTool2, this.tool2, this.tbClose });
            this.smartToolBar2.Items.AddRange(new object[] { this.btnPrint, this.tool11, this.toolClearManual, this.retryLink, this.tool1 });
            this.smartToolBar3.Items.AddRange(new object[] { this.cbLogResults, this.cbClearAlarmsPostReceive, this.cbOnlyRecordAlarms, this.cbHideShowInPrograms });
            this.smartStatusBar2.Items.AddRange(new object[] { this.panel3, this.panel4 });
            this.smartToolBar1.Dock = this.smartToolBar2.Dock = this.smartToolBar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.smartStatusBar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retryLink.Visible = false;
            this.tbReceive.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbReceive_Click);
            this.tbSendOutputs.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool5_Click);
            this.tool6.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool6_Click);
            this.tool3.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool3_Click);
            this.tbSelectiveSend.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbSend_Click);
            this.tbSendCleaAllAlarms.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbSendCleaAllAlarms_Click);
            this.menuItem6.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItem6_Click);
            this.menuItem7.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItem7_Click);
            this.menuItem8.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItem8_Click);
            this.menuItem9.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItem9_Click);
            this.menuItem10.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.menuItem10_Click);
            this.tool2.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool2_Click);
            this.tbClose.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tbClose_Click);
            this.btnPrint.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPrint_Click);
            this.btnPageSetup.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPageSetup_Click);
            this.btnPrintPreview.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.btnPrintPreview_Click);
            this.tool11.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool4_Click);
            this.toolClearManual.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.toolClearManual_Click);
            this.retryLink.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.retryLink_Click);
            this.tool1.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.tool1_Click_1);
            this.cbHideShowInPrograms.Click += new Xceed.SmartUI.SmartItemClickEventHandler(this.cbHideShowInPrograms_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.printDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Document = this.printDocument1;
            this.pageSetupDialog1.Document = this.printDocument1;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // frmOutputs
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.smartStatusBar2);
            this.Controls.Add(this.smartToolBar3);
            this.Controls.Add(this.smartToolBar2);
            this.Controls.Add(this.smartToolBar1);
            this.Name = "frmOutputs";
            this.Text = "Outputs";
            this.Load += new System.EventHandler(this.frmOutputs_Load);
            // Mono remakes a child whose MdiParent is cleared while it has its window as a top-level
            // window, and on Closed disposes the child, then reads its MdiParent: the handler runs after.
            this.FormClosed += delegate { this.frmOutputs_FormClosing(this, null); };
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uDSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartStatusBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smartToolBar1)).EndInit();
            foreach (Control suspended in new Control[] { this.tabControl1, this.tabPage1, this.gbElectrical, this.groupBox1, this.gbSemiAuto,
                this.groupBox3, this.groupBox4, this.gBRepeats, this.panel1, this.panSatAlarms, this.gbFlow, this.gBoxSoilNow, this.panAlarms,
                this.panelStnDaysOff, this.panelSatFlowAlarms, this.tabReport, this.panel5, this.gbOutputs, this.gbTimestamps, this.gbAuto })
            {
                suspended.ResumeLayout(false);
                suspended.PerformLayout();
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A box of program 0-15's slot (parm 0) or starts remaining (parm 9): table 8, the
        /// program's place in its group of four as slot and the group as station, as the boxes
        /// of program 16.
        /// </summary>
        private void programBox(FdiTextBox box, string name, int parm, int program, bool includeInComm, int x, int tabIndex)
        {
            // Program 14 (the fifteenth) becomes slot 14 % 4 = 2 of station 14 / 4 = 3; program 13
            // gives slot 1 of station 3. parm picks the field: 0 for the slot box, 9 for the
            // starts-remaining box.
            CommHelpers.FieldParameterSpecifier fps = new CommHelpers.FieldParameterSpecifier(8, parm, program % 4, 0, program / 4, 1);
            // Sets the coalesce mode of this parameter; the other settings here are fixed for
            // every program box.
            fps.CoalesceAcross = CommHelpers.CoalesceType.CoalesceBytesOnly;
            // Unsigned decimal with Binary encoding matches what the constructor loop sets for the
            // FdiTextBox controls in gbAuto.
            fps.DataType = CommHelpers.DataTypeConstant.DecimalUnsigned;
            // No space is put between the program number and the text, so program 14 with parm 0
            // reads "P15Slot #". Any parm other than 0 is labelled "Starts Remaining", for example
            // "P14Starts Remaining" for program 13 with parm 9.
            fps.Description = "P" + (program + 1) + (parm == 0 ? "Slot #" : "Starts Remaining");
            fps.Encoding1 = CommHelpers.ParameterEncoding.Binary;
            // The box takes part in both directions of an exchange: it is written on a send and
            // filled on a receive.
            box.CommAction = CommHelpers.CommAction.SendReceive;
            box.CommSelection = CommHelpers.CommSelection.Entry;
            box.FieldParms.Add(fps);
            // The slot boxes are made with true and the starts-remaining boxes with false, so only
            // the slot boxes are flagged for the exchange.
            box.IncludeInComm = includeInComm;
            // Rows are 16 pixels apart, counted from program 12 at y = 232: program 13 is placed
            // at 248 and program 14 at 264. x picks the column, 88 for slots and 280 for starts
            // remaining.
            box.Location = new System.Drawing.Point(x, 232 + 16 * (program - 12));
            box.Name = name;
            // Uses the live-update keypad presentation, so the user can type new values into the
            // box.
            box.PresentationMethod = FieldDataItemLibrary.PresentationMethod.LiveUpdateKeypad;
            // Every program box gets the same 32 by 20 size, so the boxes line up in their
            // columns.
            box.Size = new System.Drawing.Size(32, 20);
            // The tab order comes from the caller: for example, 497 and 498 for the slot boxes and
            // 521 and 522 for the starts-remaining boxes.
            box.TabIndex = tabIndex;
        }

        #region Controls
        /// <summary>
        /// Disposed in Dispose together with the form; it may be null.
        /// </summary>
        private System.ComponentModel.Container components;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// A single document shared by the print, print preview and page setup dialogs, so page
        /// settings chosen in one carry over to the others.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Holds the Outputs grid page and the results page made at setup; it fills the form below
        /// the tool bars.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// InitializeComponentPart12 moves all of its controls onto a new results page that takes
        /// over its title, which leaves this page empty.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbElectrical;
        private FieldDataItemLibrary.FdiTextBox fdiTextNomCurrent;
        private FieldDataItemLibrary.FdiTextBox fdiTextActualCurrent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbAuxPumpSample;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbAutoOutputSample;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbManualOutputSample;
        private System.Windows.Forms.GroupBox gbSemiAuto;
        private System.Windows.Forms.DomainUpDown uDTargetProg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbNoChange;
        private System.Windows.Forms.RadioButton rbStartProg;
        private System.Windows.Forms.RadioButton rbStopProg;
        private System.Windows.Forms.GroupBox groupBox4;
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panSatAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiHighCurrentShutdownAlarm;
        private FieldDataItemLibrary.FdiTextBox fdiSensor2Alarm;
        private FieldDataItemLibrary.FdiTextBox fdiLastPowerUpDate;
        private FieldDataItemLibrary.FdiTextBox fdiLastPowerFailDate;
        private FieldDataItemLibrary.FdiTextBox fdiLastPowerUpTime;
        private FieldDataItemLibrary.FdiTextBox fdiLastPowerFailTime;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox14;
        private FieldDataItemLibrary.FdiTextBox fdiPowerFail;
        private FieldDataItemLibrary.FdiTextBox fdiLowBattery;
        private FieldDataItemLibrary.FdiTextBox fdiExternalAlarm;
        private System.Windows.Forms.GroupBox gbFlow;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox4;
        private System.Windows.Forms.TextBox txtExpectedlFlow;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox3;
        private System.Windows.Forms.GroupBox gBoxSoilNow;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxSensorMode;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxSensorType;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxLastRxTimeStamp;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxLastSensorVoltage;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxLastSensorSalinityA;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxLastSensorTempA;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxLastSensorValueA;
        private FieldDataItemLibrary.FdiTextBox fdiTextBoxSensorStateA;
        private System.Windows.Forms.Panel panAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiFlowSourceCommAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox13;
        private FieldDataItemLibrary.FdiTextBox fdiSoilSensorCommAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox6;
        private System.Windows.Forms.CheckBox cbHighFlowWarningSample;
        private System.Windows.Forms.CheckBox cbHighFlowSample;
        private System.Windows.Forms.CheckBox cbLowFlowWarningSample;
        private System.Windows.Forms.CheckBox cbLowFlowSample;
        private System.Windows.Forms.CheckBox cbZeroFlowWarningSample;
        private System.Windows.Forms.CheckBox cbZeroFlowSample;
        private System.Windows.Forms.CheckBox cBUserSetSample;
        private System.Windows.Forms.CheckBox cbOWSample;
        private System.Windows.Forms.CheckBox cbOCWSample;
        private System.Windows.Forms.CheckBox cbOFSample;
        private System.Windows.Forms.CheckBox cbGOSample;
        private System.Windows.Forms.CheckBox cbWobSample;
        private System.Windows.Forms.CheckBox cb2WireSample;
        private System.Windows.Forms.CheckBox cbMapSample;
        private FieldDataItemLibrary.FdiTextBox fdiFlowAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiElecAndUserAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiConfAlarms;
        private System.Windows.Forms.Panel panelStnDaysOff;
        private FieldDataItemLibrary.FdiTextBox fdiCmd15;
        private FieldDataItemLibrary.FdiTextBox fdiStnDaysOff;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Panel panelSatFlowAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiMasterMin;
        private FieldDataItemLibrary.FdiTextBox fdiUnexpectedFlow;
        private FieldDataItemLibrary.FdiTextBox fdiVolumetricLimitReached;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.Panel panel5;
        private Xceed.Grid.GridControl gridControl1;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        private Xceed.Grid.GroupByRow groupByRow1;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox1;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox106;
        private System.Windows.Forms.GroupBox gbOutputs;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox2;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox5;
        private System.Windows.Forms.GroupBox gbTimestamps;
        private FieldDataItemLibrary.FdiTextBox fdiHighCurrentShutdownAlarmTS;
        private FieldDataItemLibrary.FdiTextBox fdiSensor2AlarmTStamp;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox12;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox11;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox10;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox9;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox8;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox7;
        /// <summary>
        /// Its direct FdiTextBox children have their parameters re-typed in the constructor after
        /// the controls are created.
        /// </summary>
        private System.Windows.Forms.GroupBox gbAuto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DomainUpDown sAState16;
        private System.Windows.Forms.DomainUpDown sAState15;
        private System.Windows.Forms.DomainUpDown sAState14;
        private System.Windows.Forms.DomainUpDown sAState13;
        private System.Windows.Forms.DomainUpDown sAState12;
        private System.Windows.Forms.DomainUpDown sAState11;
        private System.Windows.Forms.DomainUpDown sAState10;
        private System.Windows.Forms.DomainUpDown sAState9;
        private System.Windows.Forms.DomainUpDown sAState8;
        private System.Windows.Forms.DomainUpDown sAState7;
        private System.Windows.Forms.DomainUpDown sAState6;
        private System.Windows.Forms.DomainUpDown sAState5;
        private System.Windows.Forms.DomainUpDown sAState4;
        private System.Windows.Forms.DomainUpDown sAState3;
        private System.Windows.Forms.DomainUpDown sAState2;
        private System.Windows.Forms.DomainUpDown sAState1;
        private FieldDataItemLibrary.FdiTextBox fdiRunning8;
        private FieldDataItemLibrary.FdiTextBox fdiRunning7;
        private FieldDataItemLibrary.FdiTextBox fdiRunning6;
        private FieldDataItemLibrary.FdiTextBox fdiRunning5;
        private FieldDataItemLibrary.FdiTextBox fdiRunning13;
        private FieldDataItemLibrary.FdiTextBox fdiRunning16;
        private FieldDataItemLibrary.FdiTextBox fdiRunning15;
        private FieldDataItemLibrary.FdiTextBox fdiRunning14;
        private System.Windows.Forms.Label label12;
        private FieldDataItemLibrary.FdiTextBox fdiRunning2;
        private FieldDataItemLibrary.FdiTextBox fdiRunning4;
        private FieldDataItemLibrary.FdiTextBox fdiRunning3;
        private FieldDataItemLibrary.FdiTextBox fdiRunning1;
        private FieldDataItemLibrary.FdiTextBox fdiRunning12;
        private FieldDataItemLibrary.FdiTextBox fdiRunning11;
        private FieldDataItemLibrary.FdiTextBox fdiRunning10;
        private FieldDataItemLibrary.FdiTextBox fdiRunning9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private FieldDataItemLibrary.FdiTextBox fdiCmdSemiAutoUpdate;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem2;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask2;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff2;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem2;
        private FieldDataItemLibrary.FdiTextBox fdiRTR2;
        private FieldDataItemLibrary.FdiTextBox fdiStn2;
        private FieldDataItemLibrary.FdiTextBox fdiSlot2;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem4;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem3;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem1;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask4;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask3;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask1;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff4;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff3;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff1;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem4;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem3;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem1;
        private FieldDataItemLibrary.FdiTextBox fdiRTR4;
        private FieldDataItemLibrary.FdiTextBox fdiRTR3;
        private FieldDataItemLibrary.FdiTextBox fdiRTR1;
        private FieldDataItemLibrary.FdiTextBox fdiStn4;
        private FieldDataItemLibrary.FdiTextBox fdiStn3;
        private FieldDataItemLibrary.FdiTextBox fdiStn1;
        private FieldDataItemLibrary.FdiTextBox fdiSlot4;
        private FieldDataItemLibrary.FdiTextBox fdiSlot3;
        private FieldDataItemLibrary.FdiTextBox fdiSlot1;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem6;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem5;
        private FieldDataItemLibrary.FdiTextBox fdiRTR8;
        private FieldDataItemLibrary.FdiTextBox fdiRTR7;
        private FieldDataItemLibrary.FdiTextBox fdiRTR6;
        private FieldDataItemLibrary.FdiTextBox fdiRTR5;
        private FieldDataItemLibrary.FdiTextBox fdiStn8;
        private FieldDataItemLibrary.FdiTextBox fdiStn7;
        private FieldDataItemLibrary.FdiTextBox fdiStn6;
        private FieldDataItemLibrary.FdiTextBox fdiStn5;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem8;
        private FieldDataItemLibrary.FdiTextBox fdiSlot8;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem7;
        private FieldDataItemLibrary.FdiTextBox fdiSlot7;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem6;
        private FieldDataItemLibrary.FdiTextBox fdiSlot6;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem5;
        private FieldDataItemLibrary.FdiTextBox fdiSlot5;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask8;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask7;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask6;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask5;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff8;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff7;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff6;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff5;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem8;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem7;
        private FieldDataItemLibrary.FdiTextBox fdiRTR9;
        private FieldDataItemLibrary.FdiTextBox fdiStn12;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem12;
        private FieldDataItemLibrary.FdiTextBox fdiStn11;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem11;
        private FieldDataItemLibrary.FdiTextBox fdiStn10;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem10;
        private FieldDataItemLibrary.FdiTextBox fdiStn9;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem9;
        private FieldDataItemLibrary.FdiTextBox fdiSlot12;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask12;
        private FieldDataItemLibrary.FdiTextBox fdiSlot11;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask11;
        private FieldDataItemLibrary.FdiTextBox fdiSlot10;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask10;
        private FieldDataItemLibrary.FdiTextBox fdiSlot9;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask9;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff12;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff11;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff10;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff9;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem12;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem11;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem10;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem9;
        private FieldDataItemLibrary.FdiTextBox fdiRTR12;
        private FieldDataItemLibrary.FdiTextBox fdiRTR11;
        private FieldDataItemLibrary.FdiTextBox fdiRTR10;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem13;
        private FieldDataItemLibrary.FdiTextBox fdiSlot13;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask16;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask15;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask14;
        private FieldDataItemLibrary.FdiTextBox fdiWWMask13;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff16;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff15;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff14;
        private FieldDataItemLibrary.FdiTextBox fdiDaysOff13;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem16;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem15;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem14;
        private FieldDataItemLibrary.FdiTextBox fdiRepRem13;
        private FieldDataItemLibrary.FdiTextBox fdiRTR16;
        private FieldDataItemLibrary.FdiTextBox fdiRTR15;
        private FieldDataItemLibrary.FdiTextBox fdiRTR14;
        private FieldDataItemLibrary.FdiTextBox fdiRTR13;
        private FieldDataItemLibrary.FdiTextBox fdiStn16;
        private FieldDataItemLibrary.FdiTextBox fdiStn15;
        private FieldDataItemLibrary.FdiTextBox fdiStn14;
        private FieldDataItemLibrary.FdiTextBox fdiStn13;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem16;
        private FieldDataItemLibrary.FdiTextBox fdiSlot16;
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem15;
        /// <summary>
        /// Built by programBox with slot parameter 0 for program 14, and included in the exchange.
        /// </summary>
        private FieldDataItemLibrary.FdiTextBox fdiSlot15;
        /// <summary>
        /// Built by programBox with parameter 9 for program 13, and left out of the exchange.
        /// </summary>
        private FieldDataItemLibrary.FdiTextBox fdiStartsRem14;
        private FieldDataItemLibrary.FdiTextBox fdiSlot14;
        /// <summary>
        /// Read-only and docked to fill the moved results page, so it takes the page's whole area.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;
        private Xceed.SmartUI.Controls.StatusBar.SmartStatusBar smartStatusBar2;
        private Xceed.SmartUI.Controls.StatusBar.Panel panel3;
        private Xceed.SmartUI.Controls.StatusBar.Panel panel4;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar2;
        private Xceed.SmartUI.Controls.ToolBar.MixedTool mixedTool1;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem4;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem5;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem btnPageSetup;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem btnPrintPreview;
        private Xceed.SmartUI.Controls.ToolBar.MixedTool btnPrint;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool11;
        private Xceed.SmartUI.Controls.ToolBar.Tool toolClearManual;
        /// <summary>
        /// Hidden when the tool bars are built; its click handler is still attached to it.
        /// </summary>
        private Xceed.SmartUI.Controls.ToolBar.Tool retryLink;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private System.Windows.Forms.ImageList imageList3;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar3;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool cbLogResults;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool cbClearAlarmsPostReceive;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool cbOnlyRecordAlarms;
        private Xceed.SmartUI.Controls.ToolBar.CheckTool cbHideShowInPrograms;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbReceive;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbSendOutputs;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool6;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxTool comboBoxTool2;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbRefresh;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool3;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbSelectiveSend;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxTool comboBoxTool1;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem2;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem3;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem4;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem5;
        private Xceed.SmartUI.Controls.ToolBar.ComboBoxItem comboBoxItem6;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbSendCleaAllAlarms;
        private Xceed.SmartUI.Controls.ToolBar.MixedTool mixedTool2;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem6;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem7;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem8;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem9;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem10;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbClose;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        #endregion

        #region Form state
        /// <summary>
        /// Set by the constructor only when the form shows a unit.
        /// </summary>
        private string currentUnitName;
        /// <summary>
        /// Set by the constructor only when the form shows a system.
        /// </summary>
        private string currentSystemName;
        /// <summary>
        /// Fixed by the constructor before the controls are made; it decides which of the two name
        /// fields holds the name.
        /// </summary>
        private bool isSystemMode;
        private CommDescriptorCollection formCDC;
        private StatusSendDataOption globalSendDataOption;
        private bool lastOpWasSend;
        private bool someAlarmsFound;
        private bool someOutputsRan;
        /// <summary>Outputs shown: 96, or 204 when the unit and its firmware have them (arrays hold 205).</summary>
        private int maxStnToDisplay = 96;
        /// <summary>
        /// The largest output count; maxStnToDisplay is kept at or below it.
        /// </summary>
        private const int MAXSTN = 204;
        private ArrayList allStns;
        private AutoStatusBlock asb;
        /// <summary>
        /// One entry for each of 16 indexes, 0 to 15, all starting at zero.
        /// </summary>
        private int[] soilSensorCommAlarms = new int[16];
        /// <summary>
        /// Holds 16 entries in the same layout as soilSensorCommAlarms, all starting at zero.
        /// </summary>
        private int[] flowSourceCommAlarms = new int[16];
        /// <summary>
        /// Created with the form itself, before the constructor body runs.
        /// </summary>
        private Xceed.Editors.WinNumericTextBox winNumericUpDown = new Xceed.Editors.WinNumericTextBox();

        /// <summary>
        /// The show flags below all start true, so every column and alarm group is shown until one
        /// is turned off.
        /// </summary>
        private bool showColumnStnDesc = true;
        private bool showColumnStnType = true;
        private bool showColumnStnRuntime = true;
        private bool showConfirmationAlarms = true;
        private bool showElectricalAndUserAlarms = true;
        private bool showFlowAlarms = true;
        private bool showSatGeneralAlarms = true;
        private bool showStnDaysOff = true;
        private bool showElecCurrent = true;

        private bool alarmPollSendSystemReportToGlobalAddress;
        private bool alarmPollCopyIndividualNotifiacationToGlobalAddress;
        private ActivityMonitorReportFormat alarmPollIndividualSatelliteFormat;
        /// <summary>
        /// Taken from the shared configuration in the constructor, before the controls are made.
        /// </summary>
        private NotificationSendTrigger sendEmailWhen;

        /// <summary>
        /// The firmware capability flags below all start false, the C# default for bool, until they
        /// are set for the unit that is read.
        /// </summary>
        private bool versionSupports204Stations;
        private bool versionSupportsAdvancedSoilSensing;
        private bool versionSupportsBadPowerReset;
        private bool versionSupportsCurrentReadings;
        private bool versionSupportsFlowSourceAndSoilSensorCommAlarms;
        private bool versionSupportsGlobalAlarmFlagRefreshCmd13;
        private bool versionSupportsGlobalRainFlagRefreshCmd15;
        private bool versionSupportsHighCurrentShutdownAlarm;
        private bool versionSupportsLowBattery;
        private bool versionSupportsSampleFlowCmd14;
        private bool versionSupportsSensor2Timestamp;
        private bool versionSupportsSingleInstanceAlarmTimestamps;
        private bool versionSupportsSoilSensing;
        private bool versionSupportsVolumetricShutdown;
        #endregion
    }
}
