/*
 * Runs one alarms screen for a unit or for a whole system, and reads and writes three tabs of 97
 * check boxes. The flow, current and remote-output boxes are found by name. An alarm code is
 * stored in each box as a checked state plus a background colour copied from a legend sample box,
 * and is decoded back by matching that colour. A tab's send button gathers that tab's fields and
 * passes them to CommSupport.doComm for the targets() chosen by isSystemMode, with postSendComm as
 * the per-unit callback. The mode flag and the unit or system name are set once in the constructor
 * and read by every send. printedTo carries the print position from one page event to the next.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using CommHelpers;

namespace WeatherReport
{
    partial class frmAlarms
    {
        /// <summary>
        /// The alarms screen of a unit, or of a system when isSystemMode is set (name is then the
        /// system's); parent is the main window or one of its screens, as for frmOutputs.
        /// </summary>
        public frmAlarms(string name, bool isSystemMode, Form parent)
        {
            // isSystemMode is set first. Only one of currentSystemName and currentUnitName is
            // assigned, so the other stays null for the life of the form; targets() reads only the
            // one that matches the mode.
            this.isSystemMode = isSystemMode;
            if (isSystemMode)
                currentSystemName = name;
            else
                currentUnitName = name;
            InitializeComponent();
            // This handler is attached after InitializeComponent because retryLink only exists
            // once the designer code has created it.
            retryLink.LinkClicked += new LinkLabelLinkClickedEventHandler(retryLink_LinkClicked);
            // With no parent given, the currently active form is used instead. If that is also
            // null, MdiParent ends up null.
            if (parent == null)
                parent = ActiveForm;
            // A parent that is an MDI container is used as it is. A parent that is itself a child
            // window hands over its own MdiParent, so the new screen opens as its sibling in the
            // same main window. sendAlarmGroup later casts MdiParent to frmWeatherData, so this
            // choice must produce that window.
            MdiParent = parent != null && !parent.IsMdiContainer ? parent.MdiParent : parent;
            // load() runs last, after the controls, the event handler, the mode, the name and
            // MdiParent are all in place.
            load();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not on
            // the finalizer path. Its owned components are released before the base form disposes
            // its controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Alarm check boxes

        /// <summary>
        /// The 97 check boxes (master, then outputs 1-96) named prefix0 ... prefix96.
        /// </summary>
        private CheckBox[] alarmBoxes(string prefix)
        {
            // Index 0 holds the master box and indexes 1 to 96 hold the outputs, so boxes[i] lines
            // up with codes[i] in the set and get helpers below.
            CheckBox[] boxes = new CheckBox[97];
            for (int i = 0; i < 97; i++)
                boxes[i] = (CheckBox)Controls.Find(prefix + i, true)[0];
            return boxes;
        }

        /// <summary>
        /// Checks each box whose code is not 0, in the colour of the legend sample for its code
        /// (codes without a sample of their own take the last one given).
        /// </summary>
        private void setAlarmBoxes(string prefix, int[] codes, int[] sampleCodes, params CheckBox[] samples)
        {
            // codes must have at least 97 entries, or the loop indexes past its end.
            CheckBox[] boxes = alarmBoxes(prefix);
            for (int i = 0; i < 97; i++)
            {
                // A result of -1 means the code has no entry in sampleCodes; the ternary below
                // then falls back to the last sample given.
                int sample = Array.IndexOf(sampleCodes, codes[i]);
                // Code 0 means no alarm: the box is left unchecked and gets the default control
                // colour, so it decodes back to 0.
                boxes[i].Checked = codes[i] != 0;
                // The colour is copied from the sample box at the same position as the code in
                // sampleCodes. Because of this, samples must be passed in the same order as
                // sampleCodes.
                boxes[i].BackColor = codes[i] == 0 ? SystemColors.Control : samples[sample < 0 ? samples.Length - 1 : sample].BackColor;
            }
        }

        /// <summary>
        /// The code of each checked box from its colour (0 for a box not checked or of no sample's colour).
        /// </summary>
        private int[] getAlarmCodes(string prefix, int[] sampleCodes, params CheckBox[] samples)
        {
            CheckBox[] boxes = alarmBoxes(prefix);
            // The array starts all zeros, so an unchecked box, or a checked box whose colour
            // matches no sample, stays 0.
            int[] codes = new int[97];
            // The inner loop runs only while the box is checked. codes[i] == 0 keeps the first
            // matching sample, so when two samples share a colour the earlier one's code wins.
            for (int i = 0; i < 97; i++)
                for (int s = 0; s < samples.Length && boxes[i].Checked; s++)
                    if (codes[i] == 0 && boxes[i].BackColor == samples[s].BackColor)
                        codes[i] = sampleCodes[s];
            return codes;
        }

        private bool[] getCheckedBoxes(string prefix)
        {
            // Returns only the checked flags in box order 0 to 96. Any code carried by the box
            // colour is dropped here.
            return Array.ConvertAll(alarmBoxes(prefix), box => box.Checked);
        }

        private void clearBoxes(params CheckBox[] boxes)
        {
            foreach (CheckBox box in boxes)
            {
                // Both the flag and the colour are reset, so a cleared box decodes as 0 in
                // getAlarmCodes and not as a leftover colour.
                box.Checked = false;
                box.BackColor = SystemColors.Control;
            }
        }

        // Flow alarm codes: 1 high, 2 low, 3 zero flow; 129-131 the same as warnings.
        private void setFlowAlarmCheckBoxes(int[] codes)
        {
            // Six codes pair with six samples in order. Example: code 130 is at index 4, so the
            // box takes cbLowFlowWarningSample's colour. An unlisted code such as 5 gets index -1
            // and falls back to the last sample, cbZeroFlowWarningSample.
            setAlarmBoxes("cbfa", codes, new int[] { 1, 2, 3, 129, 130, 131 }, cbHighFlowSample, cbLowFlowSample, cbZeroFlowSample,
                cbHighFlowWarningSample, cbLowFlowWarningSample, cbZeroFlowWarningSample);
        }

        private bool[] getFlowAlarmsArray()
        {
            // Gives the flow tab's checked states only; which flow alarm colour each box showed is
            // not returned.
            return getCheckedBoxes("cbfa");
        }

        // Current alarm codes: 1 general over current, 2 output fault, 3 open circuit warning, 4
        // set by the user, 5 warning; 6 and 7 (fuse and station limits) are over currents too.
        private static readonly int[] currentAlarmCodes = { 1, 2, 3, 4, 5, 6, 7 };

        private void setCurrentAlarmCheckBoxes(int[] codes)
        {
            // Seven samples are given for seven codes. Codes 6 and 7 reuse cbGOSample, so on
            // screen they look the same as code 1. An unlisted code also falls back to cbGOSample,
            // the last sample.
            setAlarmBoxes("cbca", codes, currentAlarmCodes, cbGOSample, cbOFSample, cbOCWSample, cBUserSetSample, cbOWSample, cbGOSample, cbGOSample);
        }

        private int[] getCurrentAlarmsArray()
        {
            // Only the first five samples are matched here. A box set from code 6 or 7 has
            // cbGOSample's colour, matches at s = 0, and so reads back as 1.
            return getAlarmCodes("cbca", currentAlarmCodes, cbGOSample, cbOFSample, cbOCWSample, cBUserSetSample, cbOWSample);
        }

        // Remote output (mapped comm) alarm codes: 1 map-to, 3 and 4 two-wire, 2 and 6 wireless
        // output board; any other code is shown as two-wire.
        private void setMappedCommAlarmCheckBoxes(int[] codes)
        {
            // Six samples follow five codes. Example: code 6 is at index 4 and takes cbWobSample's
            // colour. Code 2 at index 3 takes the same colour, so the two cannot be told apart on
            // screen.
            setAlarmBoxes("cbmca", codes, new int[] { 1, 3, 4, 2, 6 }, cbMapSample, cb2WireSample, cb2WireSample, cbWobSample, cbWobSample, cb2WireSample);
        }

        private bool[] getMappedCommAlarmsArray()
        {
            // Returns checked flags only. A box set from code 2 and a box set from code 1 both
            // read back as true.
            return getCheckedBoxes("cbmca");
        }

        // General alarms as postReceiveComm reads them: 0 power fail, 3 external alarm, 4 bad
        // reset, 5 low battery, 6 volumetric limit reached.
        private void setGeneralAlarmCheckBoxes(bool[] alarms)
        {
            // alarms must have at least 7 entries. Indexes 1 and 2 are not shown on this tab.
            cbPowerFail.Checked = alarms[0];
            cbExternalAlarm.Checked = alarms[3];
            cbBadReset.Checked = alarms[4];
            cbLowBattery.Checked = alarms[5];
            cbVolumetricLimitReached.Checked = alarms[6];
        }

        private void clearAllGeneralAlarmCheckBoxes()
        {
            // Resets the five general alarm boxes, including their colours, through the same
            // helper as the output groups.
            clearBoxes(cbPowerFail, cbExternalAlarm, cbBadReset, cbLowBattery, cbVolumetricLimitReached);
        }

        private void clearAllFlowAlarmCheckBoxes()
        {
            // Clears all 97 flow boxes, then the two flow boxes that sit outside the numbered set.
            clearBoxes(alarmBoxes("cbfa"));
            clearBoxes(cbMasterMin, cbUnExpectedFlow);
        }

        private void clearAllCurrentAlarmCheckBoxes()
        {
            // Only the numbered current boxes are cleared; the legend samples keep their colours.
            clearBoxes(alarmBoxes("cbca"));
        }

        private void clearAllRemoteOutputAlarmCheckBoxes()
        {
            clearBoxes(alarmBoxes("cbmca"));
        }

        #endregion

        #region Sending one group of alarms

        /// <summary>
        /// The unit of the screen, or the units of its system.
        /// </summary>
        private CommDescriptorCollection targets()
        {
            // In system mode the collection comes from the system name, so every unit of that
            // system is sent to.
            if (isSystemMode)
                return CommDescriptorCollection.getCdcBySystemName(currentSystemName);
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // In unit mode the descriptor is built from the first three characters of the unit
            // name. A unit name shorter than three characters makes Substring throw.
            cdc.Add(new CommDescriptor(true, currentUnitName.Substring(0, 3)));
            return cdc;
        }

        /// <summary>
        /// Sends the alarm fields of one tab to the units of cdc; postSendComm reports each unit.
        /// </summary>
        private bool sendAlarmGroup(string commMsg, CommDescriptorCollection cdc, bool showHistory, Control.ControlCollection group)
        {
            // MdiParent must be a frmWeatherData; the constructor's parent choice decides this.
            // fGrid may be null here, and clearGrid is called only when a grid exists.
            frmInfoGrid fGrid = ((frmWeatherData)MdiParent).fGrid;
            // The fields to send are collected from the given tab's controls, so each button sends
            // only its own tab.
            ArrayList transportables = CommSupport.getTransportables(group);
            if (fGrid != null)
                fGrid.clearGrid();
            // Grid columns are laid out from the targets and fields before the form values are
            // copied into every row. doComm then works against a grid that is already filled.
            CommSupport.initGroupGridColumns(cdc, transportables, fGrid);
            CommSupport.dumpFormToAllGridRows(transportables, fGrid);
            // Retries come from the application config. The history window is passed only when
            // showHistory is true, and otherwise null. postSendComm is called back as each unit is
            // done, and the call's bool result is returned.
            return CommSupport.doComm((frmWeatherData)MdiParent, commMsg, CommSelection.Send, transportables, errorProvider1, cdc,
                frmWeatherData.sappConfig.commRetries, false, fGrid, showHistory ? ((frmWeatherData)MdiParent).fHist : null, null, false,
                new PostCommDelegate(postSendComm));
        }

        private void sendGeneralAlarms(CommDescriptorCollection cdc, bool showHistory, bool showToolTips)
        {
            // The general tab's fields are prepared before sendAlarmGroup collects them, so the
            // prepared values are the ones sent.
            prepGeneralAlarmsForSend();
            sendAlarmGroup(tabGeneralAlarms.Text, cdc, showHistory, tabGeneralAlarms.Controls);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The flow boxes are cleared before preparing and sending, so no marks from an earlier
            // receive stay on the tab while this send runs.
            clearAllFlowAlarmCheckBoxes();
            prepFlowAlarmsForSend();
            // The button's text is used as the comm message. Passing isSystemMode as showHistory
            // shows the history window only when sending to a whole system.
            sendAlarmGroup(button1.Text, targets(), isSystemMode, tabFlowAlarms.Controls);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Unlike the flow and remote-output buttons, this handler leaves the current alarm
            // boxes as they are before sending.
            prepCurrentAlarmsForSend();
            sendAlarmGroup(button2.Text, targets(), isSystemMode, tabCurrentAlarms.Controls);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The remote-output boxes are cleared first, then the tab is prepared and sent, in the
            // same order as the flow button.
            clearAllRemoteOutputAlarmCheckBoxes();
            prepRemoteOutputAlarmsForSend();
            sendAlarmGroup(button3.Text, targets(), isSystemMode, tabRemoteOutputAlarms.Controls);
        }

        #endregion

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The menu's receive command calls receive with both flags false.
            receive(false, false);
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // The menu's send command calls send with both flags false.
            send(false, false);
        }

        #region Printing the results

        /// <summary>
        /// Character index in richTextBox1 where the next printed page starts.
        /// </summary>
        private int printedTo;

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reset at the start of each print job, so a preview followed by a real print both
            // start from the first character.
            printedTo = 0;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The position that Print returns becomes the start of the next page. Example: with
            // 5000 characters, if the first page reaches 2300, the next page starts at 2300.
            printedTo = richTextBox1.Print(printedTo, richTextBox1.TextLength, e);
            // Pages keep coming while some text is still unprinted. Once printedTo reaches
            // TextLength the job ends.
            e.HasMorePages = printedTo < richTextBox1.TextLength;
        }

        #endregion

        #region Controls
        private FieldDataItemLibrary.FdiTextBox fdiTextBox10;
        /// <summary>
        /// Passed to doComm, which uses it to mark fields on the screen.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox106;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox cbClearAlarms;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The text that printDocument1's page events print page by page.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;
        private System.Windows.Forms.LinkLabel retryLink;
        private System.Windows.Forms.CheckBox cbLogResults;
        private System.Windows.Forms.TabPage tabGeneralAlarms;
        private FieldDataItemLibrary.FdiTextBox fdiVolumetricLimitReached;
        private System.Windows.Forms.CheckBox cbVolumetricLimitReached;
        private FieldDataItemLibrary.FdiTextBox fdiFieldVersion;
        private System.Windows.Forms.GroupBox gBoxExternalAlarm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbExternalAlarm;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox13;
        private System.Windows.Forms.GroupBox gBoxPowerFail;
        private System.Windows.Forms.CheckBox cbLowBattery;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox6;
        private System.Windows.Forms.CheckBox cbBadReset;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox14;
        private System.Windows.Forms.CheckBox cbPowerFail;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox11;
        private System.Windows.Forms.Label label5;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox12;
        private System.Windows.Forms.Label label6;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox9;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox8;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox3;
        private System.Windows.Forms.TabPage tabRemoteOutputAlarms;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The BackColor of each legend sample box is the key that setAlarmBoxes copies and
        /// getAlarmCodes matches. Changing a sample's colour at design time changes which code a
        /// box decodes to.
        /// </summary>
        private System.Windows.Forms.CheckBox cbWobSample;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb2WireSample;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbMapSample;
        /// <summary>
        /// cbmca0 is the master box and cbmca1 to cbmca96 are the outputs. alarmBoxes finds them by
        /// these exact names, so renaming one breaks the lookup for its index.
        /// </summary>
        private System.Windows.Forms.CheckBox cbmca0;
        private System.Windows.Forms.CheckBox cbmca95;
        private System.Windows.Forms.CheckBox cbmca96;
        private System.Windows.Forms.CheckBox cbmca94;
        private System.Windows.Forms.CheckBox cbmca92;
        private System.Windows.Forms.CheckBox cbmca93;
        private System.Windows.Forms.CheckBox cbmca91;
        private System.Windows.Forms.CheckBox cbmca89;
        private System.Windows.Forms.CheckBox cbmca90;
        private System.Windows.Forms.CheckBox cbmca88;
        private System.Windows.Forms.CheckBox cbmca86;
        private System.Windows.Forms.CheckBox cbmca87;
        private System.Windows.Forms.CheckBox cbmca85;
        private System.Windows.Forms.CheckBox cbmca83;
        private System.Windows.Forms.CheckBox cbmca84;
        private System.Windows.Forms.CheckBox cbmca82;
        private System.Windows.Forms.CheckBox cbmca80;
        private System.Windows.Forms.CheckBox cbmca81;
        private System.Windows.Forms.CheckBox cbmca79;
        private System.Windows.Forms.CheckBox cbmca77;
        private System.Windows.Forms.CheckBox cbmca78;
        private System.Windows.Forms.CheckBox cbmca76;
        private System.Windows.Forms.CheckBox cbmca74;
        private System.Windows.Forms.CheckBox cbmca75;
        private System.Windows.Forms.CheckBox cbmca73;
        private System.Windows.Forms.CheckBox cbmca71;
        private System.Windows.Forms.CheckBox cbmca72;
        private System.Windows.Forms.CheckBox cbmca70;
        private System.Windows.Forms.CheckBox cbmca68;
        private System.Windows.Forms.CheckBox cbmca69;
        private System.Windows.Forms.CheckBox cbmca67;
        private System.Windows.Forms.CheckBox cbmca65;
        private System.Windows.Forms.CheckBox cbmca66;
        private System.Windows.Forms.CheckBox cbmca64;
        private System.Windows.Forms.CheckBox cbmca62;
        private System.Windows.Forms.CheckBox cbmca63;
        private System.Windows.Forms.CheckBox cbmca61;
        private System.Windows.Forms.CheckBox cbmca59;
        private System.Windows.Forms.CheckBox cbmca60;
        private System.Windows.Forms.CheckBox cbmca58;
        private System.Windows.Forms.CheckBox cbmca56;
        private System.Windows.Forms.CheckBox cbmca57;
        private System.Windows.Forms.CheckBox cbmca55;
        private System.Windows.Forms.CheckBox cbmca53;
        private System.Windows.Forms.CheckBox cbmca54;
        private System.Windows.Forms.CheckBox cbmca52;
        private System.Windows.Forms.CheckBox cbmca50;
        private System.Windows.Forms.CheckBox cbmca51;
        private System.Windows.Forms.CheckBox cbmca49;
        private System.Windows.Forms.CheckBox cbmca47;
        private System.Windows.Forms.CheckBox cbmca48;
        private System.Windows.Forms.CheckBox cbmca46;
        private System.Windows.Forms.CheckBox cbmca44;
        private System.Windows.Forms.CheckBox cbmca45;
        private System.Windows.Forms.CheckBox cbmca43;
        private System.Windows.Forms.CheckBox cbmca41;
        private System.Windows.Forms.CheckBox cbmca42;
        private System.Windows.Forms.CheckBox cbmca40;
        private System.Windows.Forms.CheckBox cbmca38;
        private System.Windows.Forms.CheckBox cbmca39;
        private System.Windows.Forms.CheckBox cbmca37;
        private System.Windows.Forms.CheckBox cbmca35;
        private System.Windows.Forms.CheckBox cbmca36;
        private System.Windows.Forms.CheckBox cbmca34;
        private System.Windows.Forms.CheckBox cbmca32;
        private System.Windows.Forms.CheckBox cbmca33;
        private System.Windows.Forms.CheckBox cbmca31;
        private System.Windows.Forms.CheckBox cbmca29;
        private System.Windows.Forms.CheckBox cbmca30;
        private System.Windows.Forms.CheckBox cbmca28;
        private System.Windows.Forms.CheckBox cbmca26;
        private System.Windows.Forms.CheckBox cbmca27;
        private System.Windows.Forms.CheckBox cbmca25;
        private System.Windows.Forms.CheckBox cbmca23;
        private System.Windows.Forms.CheckBox cbmca24;
        private System.Windows.Forms.CheckBox cbmca22;
        private System.Windows.Forms.CheckBox cbmca20;
        private System.Windows.Forms.CheckBox cbmca21;
        private System.Windows.Forms.CheckBox cbmca19;
        private System.Windows.Forms.CheckBox cbmca17;
        private System.Windows.Forms.CheckBox cbmca18;
        private System.Windows.Forms.CheckBox cbmca16;
        private System.Windows.Forms.CheckBox cbmca14;
        private System.Windows.Forms.CheckBox cbmca15;
        private System.Windows.Forms.CheckBox cbmca13;
        private System.Windows.Forms.CheckBox cbmca11;
        private System.Windows.Forms.CheckBox cbmca12;
        private System.Windows.Forms.CheckBox cbmca10;
        private System.Windows.Forms.CheckBox cbmca8;
        private System.Windows.Forms.CheckBox cbmca9;
        private System.Windows.Forms.CheckBox cbmca7;
        private System.Windows.Forms.CheckBox cbmca5;
        private System.Windows.Forms.CheckBox cbmca6;
        private System.Windows.Forms.CheckBox cbmca4;
        private System.Windows.Forms.CheckBox cbmca2;
        private System.Windows.Forms.CheckBox cbmca3;
        private System.Windows.Forms.CheckBox cbmca1;
        private System.Windows.Forms.Button button3;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox2;
        private System.Windows.Forms.TabPage tabCurrentAlarms;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Current alarm legend. If two of these samples share a colour, getAlarmCodes returns the
        /// code of the one listed earlier.
        /// </summary>
        private System.Windows.Forms.CheckBox cbOWSample;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbOCWSample;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cBUserSetSample;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbOFSample;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbGOSample;
        /// <summary>
        /// cbca0 to cbca96 are found by name through alarmBoxes("cbca") and line up with indexes 0
        /// to 96 of the current code arrays.
        /// </summary>
        private System.Windows.Forms.CheckBox cbca0;
        private System.Windows.Forms.CheckBox cbca95;
        private System.Windows.Forms.CheckBox cbca96;
        private System.Windows.Forms.CheckBox cbca94;
        private System.Windows.Forms.CheckBox cbca92;
        private System.Windows.Forms.CheckBox cbca93;
        private System.Windows.Forms.CheckBox cbca91;
        private System.Windows.Forms.CheckBox cbca89;
        private System.Windows.Forms.CheckBox cbca90;
        private System.Windows.Forms.CheckBox cbca88;
        private System.Windows.Forms.CheckBox cbca86;
        private System.Windows.Forms.CheckBox cbca87;
        private System.Windows.Forms.CheckBox cbca85;
        private System.Windows.Forms.CheckBox cbca83;
        private System.Windows.Forms.CheckBox cbca84;
        private System.Windows.Forms.CheckBox cbca82;
        private System.Windows.Forms.CheckBox cbca80;
        private System.Windows.Forms.CheckBox cbca81;
        private System.Windows.Forms.CheckBox cbca79;
        private System.Windows.Forms.CheckBox cbca77;
        private System.Windows.Forms.CheckBox cbca78;
        private System.Windows.Forms.CheckBox cbca76;
        private System.Windows.Forms.CheckBox cbca74;
        private System.Windows.Forms.CheckBox cbca75;
        private System.Windows.Forms.CheckBox cbca73;
        private System.Windows.Forms.CheckBox cbca71;
        private System.Windows.Forms.CheckBox cbca72;
        private System.Windows.Forms.CheckBox cbca70;
        private System.Windows.Forms.CheckBox cbca68;
        private System.Windows.Forms.CheckBox cbca69;
        private System.Windows.Forms.CheckBox cbca67;
        private System.Windows.Forms.CheckBox cbca65;
        private System.Windows.Forms.CheckBox cbca66;
        private System.Windows.Forms.CheckBox cbca64;
        private System.Windows.Forms.CheckBox cbca62;
        private System.Windows.Forms.CheckBox cbca63;
        private System.Windows.Forms.CheckBox cbca61;
        private System.Windows.Forms.CheckBox cbca59;
        private System.Windows.Forms.CheckBox cbca60;
        private System.Windows.Forms.CheckBox cbca58;
        private System.Windows.Forms.CheckBox cbca56;
        private System.Windows.Forms.CheckBox cbca57;
        private System.Windows.Forms.CheckBox cbca55;
        private System.Windows.Forms.CheckBox cbca53;
        private System.Windows.Forms.CheckBox cbca54;
        private System.Windows.Forms.CheckBox cbca52;
        private System.Windows.Forms.CheckBox cbca50;
        private System.Windows.Forms.CheckBox cbca51;
        private System.Windows.Forms.CheckBox cbca49;
        private System.Windows.Forms.CheckBox cbca47;
        private System.Windows.Forms.CheckBox cbca48;
        private System.Windows.Forms.CheckBox cbca46;
        private System.Windows.Forms.CheckBox cbca44;
        private System.Windows.Forms.CheckBox cbca45;
        private System.Windows.Forms.CheckBox cbca43;
        private System.Windows.Forms.CheckBox cbca41;
        private System.Windows.Forms.CheckBox cbca42;
        private System.Windows.Forms.CheckBox cbca40;
        private System.Windows.Forms.CheckBox cbca38;
        private System.Windows.Forms.CheckBox cbca39;
        private System.Windows.Forms.CheckBox cbca37;
        private System.Windows.Forms.CheckBox cbca35;
        private System.Windows.Forms.CheckBox cbca36;
        private System.Windows.Forms.CheckBox cbca34;
        private System.Windows.Forms.CheckBox cbca32;
        private System.Windows.Forms.CheckBox cbca33;
        private System.Windows.Forms.CheckBox cbca31;
        private System.Windows.Forms.CheckBox cbca29;
        private System.Windows.Forms.CheckBox cbca30;
        private System.Windows.Forms.CheckBox cbca28;
        private System.Windows.Forms.CheckBox cbca26;
        private System.Windows.Forms.CheckBox cbca27;
        private System.Windows.Forms.CheckBox cbca25;
        private System.Windows.Forms.CheckBox cbca23;
        private System.Windows.Forms.CheckBox cbca24;
        private System.Windows.Forms.CheckBox cbca22;
        private System.Windows.Forms.CheckBox cbca20;
        private System.Windows.Forms.CheckBox cbca21;
        private System.Windows.Forms.CheckBox cbca19;
        private System.Windows.Forms.CheckBox cbca17;
        private System.Windows.Forms.CheckBox cbca18;
        private System.Windows.Forms.CheckBox cbca16;
        private System.Windows.Forms.CheckBox cbca14;
        private System.Windows.Forms.CheckBox cbca15;
        private System.Windows.Forms.CheckBox cbca13;
        private System.Windows.Forms.CheckBox cbca11;
        private System.Windows.Forms.CheckBox cbca12;
        private System.Windows.Forms.CheckBox cbca10;
        private System.Windows.Forms.CheckBox cbca8;
        private System.Windows.Forms.CheckBox cbca9;
        private System.Windows.Forms.CheckBox cbca7;
        private System.Windows.Forms.CheckBox cbca5;
        private System.Windows.Forms.CheckBox cbca6;
        private System.Windows.Forms.CheckBox cbca4;
        private System.Windows.Forms.CheckBox cbca2;
        private System.Windows.Forms.CheckBox cbca3;
        private System.Windows.Forms.CheckBox cbca1;
        private System.Windows.Forms.Button button2;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox1;
        private System.Windows.Forms.TabPage tabFlowAlarms;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Flow alarm legend, in the order setFlowAlarmCheckBoxes lists its codes: three alarms,
        /// then the same three as warnings.
        /// </summary>
        private System.Windows.Forms.CheckBox cbHighFlowWarningSample;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox cbZeroFlowWarningSample;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox cbLowFlowWarningSample;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbHighFlowSample;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbLowFlowSample;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbZeroFlowSample;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox5;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox4;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// cbfa0 to cbfa96 are found by name through alarmBoxes("cbfa").
        /// </summary>
        private System.Windows.Forms.CheckBox cbfa0;
        /// <summary>
        /// These two sit outside the numbered set, so clearAllFlowAlarmCheckBoxes clears them
        /// separately.
        /// </summary>
        private System.Windows.Forms.CheckBox cbUnExpectedFlow;
        private System.Windows.Forms.CheckBox cbMasterMin;
        private System.Windows.Forms.CheckBox cbfa95;
        private System.Windows.Forms.CheckBox cbfa96;
        private System.Windows.Forms.CheckBox cbfa94;
        private System.Windows.Forms.CheckBox cbfa92;
        private System.Windows.Forms.CheckBox cbfa93;
        private System.Windows.Forms.CheckBox cbfa91;
        private System.Windows.Forms.CheckBox cbfa89;
        private System.Windows.Forms.CheckBox cbfa90;
        private System.Windows.Forms.CheckBox cbfa88;
        private System.Windows.Forms.CheckBox cbfa86;
        private System.Windows.Forms.CheckBox cbfa87;
        private System.Windows.Forms.CheckBox cbfa85;
        private System.Windows.Forms.CheckBox cbfa83;
        private System.Windows.Forms.CheckBox cbfa84;
        private System.Windows.Forms.CheckBox cbfa82;
        private System.Windows.Forms.CheckBox cbfa80;
        private System.Windows.Forms.CheckBox cbfa81;
        private System.Windows.Forms.CheckBox cbfa79;
        private System.Windows.Forms.CheckBox cbfa77;
        private System.Windows.Forms.CheckBox cbfa78;
        private System.Windows.Forms.CheckBox cbfa76;
        private System.Windows.Forms.CheckBox cbfa74;
        private System.Windows.Forms.CheckBox cbfa75;
        private System.Windows.Forms.CheckBox cbfa73;
        private System.Windows.Forms.CheckBox cbfa71;
        private System.Windows.Forms.CheckBox cbfa72;
        private System.Windows.Forms.CheckBox cbfa70;
        private System.Windows.Forms.CheckBox cbfa68;
        private System.Windows.Forms.CheckBox cbfa69;
        private System.Windows.Forms.CheckBox cbfa67;
        private System.Windows.Forms.CheckBox cbfa65;
        private System.Windows.Forms.CheckBox cbfa66;
        private System.Windows.Forms.CheckBox cbfa64;
        private System.Windows.Forms.CheckBox cbfa62;
        private System.Windows.Forms.CheckBox cbfa63;
        private System.Windows.Forms.CheckBox cbfa61;
        private System.Windows.Forms.CheckBox cbfa59;
        private System.Windows.Forms.CheckBox cbfa60;
        private System.Windows.Forms.CheckBox cbfa58;
        private System.Windows.Forms.CheckBox cbfa56;
        private System.Windows.Forms.CheckBox cbfa57;
        private System.Windows.Forms.CheckBox cbfa55;
        private System.Windows.Forms.CheckBox cbfa53;
        private System.Windows.Forms.CheckBox cbfa54;
        private System.Windows.Forms.CheckBox cbfa52;
        private System.Windows.Forms.CheckBox cbfa50;
        private System.Windows.Forms.CheckBox cbfa51;
        private System.Windows.Forms.CheckBox cbfa49;
        private System.Windows.Forms.CheckBox cbfa47;
        private System.Windows.Forms.CheckBox cbfa48;
        private System.Windows.Forms.CheckBox cbfa46;
        private System.Windows.Forms.CheckBox cbfa44;
        private System.Windows.Forms.CheckBox cbfa45;
        private System.Windows.Forms.CheckBox cbfa43;
        private System.Windows.Forms.CheckBox cbfa41;
        private System.Windows.Forms.CheckBox cbfa42;
        private System.Windows.Forms.CheckBox cbfa40;
        private System.Windows.Forms.CheckBox cbfa38;
        private System.Windows.Forms.CheckBox cbfa39;
        private System.Windows.Forms.CheckBox cbfa37;
        private System.Windows.Forms.CheckBox cbfa35;
        private System.Windows.Forms.CheckBox cbfa36;
        private System.Windows.Forms.CheckBox cbfa34;
        private System.Windows.Forms.CheckBox cbfa32;
        private System.Windows.Forms.CheckBox cbfa33;
        private System.Windows.Forms.CheckBox cbfa31;
        private System.Windows.Forms.CheckBox cbfa29;
        private System.Windows.Forms.CheckBox cbfa30;
        private System.Windows.Forms.CheckBox cbfa28;
        private System.Windows.Forms.CheckBox cbfa26;
        private System.Windows.Forms.CheckBox cbfa27;
        private System.Windows.Forms.CheckBox cbfa25;
        private System.Windows.Forms.CheckBox cbfa23;
        private System.Windows.Forms.CheckBox cbfa24;
        private System.Windows.Forms.CheckBox cbfa22;
        private System.Windows.Forms.CheckBox cbfa20;
        private System.Windows.Forms.CheckBox cbfa21;
        private System.Windows.Forms.CheckBox cbfa19;
        private System.Windows.Forms.CheckBox cbfa17;
        private System.Windows.Forms.CheckBox cbfa18;
        private System.Windows.Forms.CheckBox cbfa16;
        private System.Windows.Forms.CheckBox cbfa14;
        private System.Windows.Forms.CheckBox cbfa15;
        private System.Windows.Forms.CheckBox cbfa13;
        private System.Windows.Forms.CheckBox cbfa11;
        private System.Windows.Forms.CheckBox cbfa12;
        private System.Windows.Forms.CheckBox cbfa10;
        private System.Windows.Forms.CheckBox cbfa8;
        private System.Windows.Forms.CheckBox cbfa9;
        private System.Windows.Forms.CheckBox cbfa7;
        private System.Windows.Forms.CheckBox cbfa5;
        private System.Windows.Forms.CheckBox cbfa6;
        private System.Windows.Forms.CheckBox cbfa4;
        private System.Windows.Forms.CheckBox cbfa2;
        private System.Windows.Forms.CheckBox cbfa3;
        private System.Windows.Forms.CheckBox cbfa1;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbReceive;
        private Xceed.SmartUI.Controls.ToolBar.Tool tbSend;
        private Xceed.SmartUI.Controls.ToolBar.MixedTool tbPrint;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem tbPageSetup;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem tbPreview;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private Xceed.SmartUI.Controls.MenuBar.MenuItem menuItem4;
        private System.Windows.Forms.CheckBox cbOverFlowSample;
        /// <summary>
        /// Disposed in Dispose when the form is disposed explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Form state
        /// <summary>
        /// Set only in unit mode; targets() uses its first three characters.
        /// </summary>
        private string currentUnitName;
        /// <summary>
        /// Set only in system mode; targets() looks up that system's units by it.
        /// </summary>
        private string currentSystemName;
        /// <summary>
        /// Fixed at construction. It chooses between the system's units and the single unit, and
        /// decides whether the history window is shown on send.
        /// </summary>
        private bool isSystemMode;
        private CommDescriptorCollection formCDC;
        private bool lastOpWasSend;
        private bool allowSends;
        private bool allowReceives;
        #endregion
    }
}
