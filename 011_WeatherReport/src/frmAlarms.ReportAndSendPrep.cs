/*
 * Decodes the alarm state read from a controller into the form's check boxes and tab icons, writes
 * a coloured text summary of it, and encodes the check boxes back into text for a send. After a
 * receive, postReceiveComm parses strings of two-character hex codes held in the fdi text boxes,
 * one code per station (index 0 is the master) or per general alarm. It passes the decoded codes
 * to the set*CheckBoxes methods, marks each alarm tab with an icon, then calls windowToRTB.
 * windowToRTB reads the check boxes and sorts checked stations into categories by comparing each
 * box's BackColor with a sample check box. checkForAnyAlarms scans the same strings but stops at
 * the first alarm, and the prep* methods rebuild those strings from the check boxes before a send.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Xceed.Chart.Core;
using Xceed.Grid;
using Xceed.Chart.Standard;
using System.Resources;
using System.Reflection;
using System.Globalization;

using DataBeans;
using Utility;
using FormUtility;
using FieldDataItemLibrary;

namespace WeatherReport {
public partial class frmAlarms : System.Windows.Forms.Form, FieldDataItemLibrary.ICommunication, FieldDataItemLibrary.IGroupCommunication{

  #region ICommunication Members

  /// <summary>
  /// Writes the result of one receive into richTextBox1. A failed receive produces one red error
  /// line. Otherwise it writes a header, then the general, flow, current and remote output sections
  /// in that order, and ends with a green "no alarms" line if none of the sections found anything.
  /// </summary>
  private void windowToRTB(string commToIdentifier, bool commOk) {

    // Get Resource Manager and CurrentCulture in order to look up
    // strings in the resource files.
    ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
    System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

    Font history = new Font(this.richTextBox1.Font, FontStyle.Underline );

    // Set by any section that prints its "Found" header, and tested at the end to decide whether
    // to print the "No Alarms Found" line.
    bool alarmsFound = false;
    // Per-section flag: it is reset before each section and records whether that section has
    // anything to report.
    bool tmpBool = false;

    // zero sample
    System.Text.StringBuilder sbA = new System.Text.StringBuilder();
    // low sample
    System.Text.StringBuilder sbB = new System.Text.StringBuilder();
    // high sample
    System.Text.StringBuilder sbC = new System.Text.StringBuilder();
    // zero warning sample
    System.Text.StringBuilder sbD = new System.Text.StringBuilder();
    // low warning sample
    System.Text.StringBuilder sbE = new System.Text.StringBuilder();
    // high warning sample
    System.Text.StringBuilder sbF = new System.Text.StringBuilder();

    // On a failed receive, only the underlined red error line for commToIdentifier is written, and
    // no check box is read.
    if (commOk==false) {

      richTextBox1.SelectionColor = Color.Red;
      richTextBox1.SelectionFont = history;
      richTextBox1.AppendText(string.Format(rm.GetString("gm_6")+"\n", commToIdentifier));

    } else {
      richTextBox1.SelectionColor = Color.Black;
      richTextBox1.SelectionFont = history;
      richTextBox1.AppendText(string.Format(rm.GetString("Alarm Results from {0}")+"\n", commToIdentifier));

      // A general alarm header is printed when at least one of the five general alarm check boxes
      // is checked; each checked box then adds its own red line.
      tmpBool = false;
      // if any of these are on, then something is wrong.
      if(this.cbPowerFail.Checked || this.cbExternalAlarm.Checked || this.cbBadReset.Checked || this.cbLowBattery.Checked|| this.cbVolumetricLimitReached.Checked)
        tmpBool = true;

      if(tmpBool==true) {
        alarmsFound = true;
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("General Alarm(s) Found")+":\n");
        if(this.cbPowerFail.Checked) {
          richTextBox1.SelectionColor = Color.Red;
          richTextBox1.AppendText(rm.GetString("Power Fail")+"\n");
          richTextBox1.SelectionColor = Color.Blue;
          // The fdiTextBox11/12 and fdiTextBox8/9 texts are copied into the two format
          // placeholders unchanged.
          richTextBox1.AppendText(string.Format(rm.GetString("Last Power Fail @ {0} on {1}")+"\n", this.fdiTextBox11.Text, this.fdiTextBox12.Text));
          richTextBox1.SelectionColor = Color.Blue;
          richTextBox1.AppendText(string.Format(rm.GetString("Last Power On @ {0} on {1}")+"\n", this.fdiTextBox8.Text, this.fdiTextBox9.Text));
        }
        if(this.cbBadReset.Checked) {
          richTextBox1.SelectionColor = Color.Red;
          richTextBox1.AppendText("Bad power reset\n");
        }
        if(this.cbLowBattery.Checked) {
          richTextBox1.SelectionColor = Color.Red;
          richTextBox1.AppendText(rm.GetString("fal_5")+"\n");
        }
        if(this.cbExternalAlarm.Checked) {
          richTextBox1.SelectionColor = Color.Red;
          richTextBox1.AppendText(rm.GetString("External Alarm input in alarm state.")+"\n");
        }
        if(this.cbVolumetricLimitReached.Checked) {
          richTextBox1.SelectionColor = Color.Red;
          richTextBox1.AppendText("Volumetric Limit has been reached.\n");
        }
      }

      // The six builders are emptied and reused for the flow categories: A zero, B low, C high, D
      // zero warning, E low warning, F high warning.
      tmpBool = false;
      sbA.Length=0;
      sbB.Length=0;
      sbC.Length=0;
      sbD.Length=0;
      sbE.Length=0;
      sbF.Length=0;

      // Station 0 is listed by the localized "Master" label instead of a number.
      if(this.cbfa0.Checked) {
        tmpBool = true;
        // The category comes only from the box's BackColor matching a sample check box's colour. A
        // checked box whose colour matches no sample still sets tmpBool, so the section header
        // appears, but the box is not listed in any category.
        if(this.cbfa0.BackColor == cbZeroFlowSample.BackColor)
          sbA.Append(rm.GetString("Master")+",");
        else if(this.cbfa0.BackColor == cbLowFlowSample.BackColor)
          sbB.Append(rm.GetString("Master")+",");
        else if(this.cbfa0.BackColor == cbHighFlowSample.BackColor)
          sbC.Append(rm.GetString("Master")+",");
        else if(this.cbfa0.BackColor == cbZeroFlowWarningSample.BackColor)
          sbD.Append(rm.GetString("Master")+",");
        else if(this.cbfa0.BackColor == cbLowFlowWarningSample.BackColor)
          sbE.Append(rm.GetString("Master")+",");
        else if(this.cbfa0.BackColor == cbHighFlowWarningSample.BackColor)
          sbF.Append(rm.GetString("Master")+",");
      }

      string tmpStr;
      CheckBox tmpCB;
      // Stations 1 to 96 plus the master give 97 entries, the same count the hex strings hold.
      // Each box is looked up by the name "cbfa" followed by its number on the flow alarms tab.
      for(int i=1; i<=96; i++) {
        tmpStr = "cbfa"+i.ToString();
        tmpCB = (CheckBox)FormUtility.Utility.getControlFromCollection(this.tabFlowAlarms.Controls, tmpStr);
        if(tmpCB.Checked) {
          tmpBool = true;
          if(tmpCB.BackColor == cbZeroFlowSample.BackColor)
            sbA.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbLowFlowSample.BackColor)
            sbB.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbHighFlowSample.BackColor)
            sbC.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbZeroFlowWarningSample.BackColor)
            sbD.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbLowFlowWarningSample.BackColor)
            sbE.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbHighFlowWarningSample.BackColor)
            sbF.Append(string.Format("{0},",i.ToString()));
        }
      }

      // Master minimum and unexpected flow alone are enough to print the flow header, even when no
      // station box is checked.
      if(cbMasterMin.Checked || cbUnExpectedFlow.Checked) {
        tmpBool = true;
      }

      if(tmpBool==true) {
        alarmsFound = true;
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Flow Alarm(s) Found")+":\n");
      }

      if(cbMasterMin.Checked) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Master Minimum")+"\n");
      }
      if(cbUnExpectedFlow.Checked) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Unexpected Flow")+"\n");
      }

      // Each entry ends with a comma, so the last character is cut off before printing. For
      // example, stations 3 and 7 build "3,7," and are printed as "[3,7]".
      if(sbA.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmZero")+":\n");
        sbA.Length=sbA.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbA.ToString()));
      }

      // Categories print in the order zero, zero warning, low, low warning, high, high warning,
      // which is not the A–F builder order.
      if(sbD.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmZeroWarning")+":\n");
        sbD.Length=sbD.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbD.ToString()));
      }

      if(sbB.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmLow")+":\n");
        sbB.Length=sbB.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbB.ToString()));
      }

      if(sbE.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmLowWarning")+":\n");
        sbE.Length=sbE.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbE.ToString()));
      }

      if(sbC.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmHigh")+":\n");
        sbC.Length=sbC.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbC.ToString()));
      }

      if(sbF.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("alarmHighWarning")+":\n");
        sbF.Length=sbF.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbF.ToString()));
      }

      // Builders A–E are reused for the five current alarm categories: A output fault, B general
      // over current, C user set, D and E the two sample colours cbOCWSample and cbOWSample. sbF
      // is not used after this point.
      tmpBool = false;
      sbA.Length=0;
      sbB.Length=0;
      sbC.Length=0;
      sbD.Length=0;
      sbE.Length=0;

      if(this.cbca0.Checked) {
        tmpBool = true;
        if(this.cbca0.BackColor == cbOFSample.BackColor)
          sbA.Append(rm.GetString("Master")+",");
        else if(this.cbca0.BackColor == cbGOSample.BackColor)
          sbB.Append(rm.GetString("Master")+",");
        else if(this.cbca0.BackColor == cBUserSetSample.BackColor)
          sbC.Append(rm.GetString("Master")+",");
        else if(this.cbca0.BackColor == cbOCWSample.BackColor)
          sbD.Append(rm.GetString("Master")+",");
        else if(this.cbca0.BackColor == cbOWSample.BackColor)
          sbE.Append(rm.GetString("Master")+",");
      }

      for(int i=1; i<=96; i++) {
        tmpStr = "cbca"+i.ToString();
        // Current alarm boxes are named "cbca" followed by the station number and live on the
        // current alarms tab.
        tmpCB = (CheckBox)FormUtility.Utility.getControlFromCollection(this.tabCurrentAlarms.Controls, tmpStr);
        if(tmpCB.Checked) {
          tmpBool = true;
          if(tmpCB.BackColor == cbOFSample.BackColor)
            sbA.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbGOSample.BackColor)
            sbB.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cBUserSetSample.BackColor)
            sbC.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbOCWSample.BackColor)
            sbD.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cbOWSample.BackColor)
            sbE.Append(string.Format("{0},",i.ToString()));
        }
      }

      if(tmpBool==true) {
        alarmsFound = true;
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Current & User Set Alarm(s) Found")+":\n");
      }

      if(sbA.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Output Faults found on the following stations(s)")+":\n");
        sbA.Length=sbA.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbA.ToString()));
      }

      if(sbB.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("General Over Current found on the following stations(s)")+":\n");
        sbB.Length=sbB.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbB.ToString()));
      }

      if(sbC.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("User set alarms on the following stations(s)")+":\n");
        sbC.Length=sbC.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbC.ToString()));
      }

      // These two categories print their header in blue, unlike the red headers of the other
      // categories.
      if(sbD.Length>0) {
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(rm.GetString("fal_32")+":\n");
        sbD.Length=sbD.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbD.ToString()));
      }

      if(sbE.Length>0) {
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(rm.GetString("fal_33")+":\n");
        sbE.Length=sbE.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbE.ToString()));
      }

      // Only A–C are needed for remote output alarms: A for the map sample colour, B for the
      // 2-wire sample colour, C for every other colour.
      tmpBool = false;
      sbA.Length=0;
      sbB.Length=0;
      sbC.Length=0;

      if(this.cbmca0.Checked) {
        tmpBool = true;
        // Unlike the flow and current sections, the final else catches every other colour, so each
        // checked remote output box is listed somewhere.
        if(this.cbmca0.BackColor == cbMapSample.BackColor)
          sbA.Append(rm.GetString("Master")+",");
        else if(this.cbmca0.BackColor == cb2WireSample.BackColor)
          sbB.Append(rm.GetString("Master")+",");
        else
          sbC.Append(rm.GetString("Master")+",");
      }

      for(int i=1; i<=96; i++) {
        tmpStr = "cbmca"+i.ToString();
        tmpCB = (CheckBox)FormUtility.Utility.getControlFromCollection(this.tabRemoteOutputAlarms.Controls, tmpStr);
        if(tmpCB.Checked) {
          tmpBool = true;
          if(tmpCB.BackColor == cbMapSample.BackColor)
            sbA.Append(string.Format("{0},",i.ToString()));
          else if(tmpCB.BackColor == cb2WireSample.BackColor)
            sbB.Append(string.Format("{0},",i.ToString()));
          else
            sbC.Append(string.Format("{0},",i.ToString()));
        }
      }

      if(tmpBool==true) {
        alarmsFound = true;
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Remote Output Alarm(s) Found")+":\n");
      }

      if(sbA.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("Map to Universal Remote Output Alarms found on the following stations(s)")+":\n");
        sbA.Length=sbA.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbA.ToString()));
      }

      if(sbB.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("2-Wire Remote Output Alarms found on the following stations(s)")+":\n");
        sbB.Length=sbB.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbB.ToString()));
      }

      if(sbC.Length>0) {
        richTextBox1.SelectionColor = Color.Red;
        richTextBox1.AppendText(rm.GetString("fal_36")+":\n");
        sbC.Length=sbC.Length-1;
        richTextBox1.SelectionColor = Color.Blue;
        richTextBox1.AppendText(string.Format("[{0}]\n",sbC.ToString()));
      }

      // Reached only on a successful receive where no section set alarmsFound.
      if(alarmsFound==false) {
        richTextBox1.SelectionColor = Color.Green;
        richTextBox1.AppendText(rm.GetString("No Alarms Found.")+"\n");
      }
    }
  }

  /// <summary>
  /// Reports whether the decoded text boxes hold any alarm, and returns true at the first one
  /// found. The station strings count any non-zero code. The single general flags count only a code
  /// of exactly 1.
  /// </summary>
  public bool checkForAnyAlarms() {

    string hexNum;

    char[] tmpCh;
    int fdiShort;
    int i=0;


    // The text must hold at least 97 hex pairs (194 characters), and each pair must parse as hex,
    // or indexing or int.Parse throws.
    tmpCh = this.fdiTextBox10.Text.ToCharArray();
    int k;
    for(k=0; k<97; k++) {
      i=k*2;
      // Pair k is at characters 2k and 2k+1; for k = 3, characters 6 and 7, e.g. "0A", parse to
      // 10, which counts as an alarm.
      hexNum = tmpCh[i].ToString() + tmpCh[i+1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      // Any non-zero flow code counts here, as it does in postReceiveComm.
      if(fdiShort != 0)
        return true;
    }

    // This is an assignment, not a comparison. It sets the master minimum check box from
    // fdiTextBox5 (any text but "00" checks it) and returns true when it ends up checked. The
    // unexpected flow box is handled the same way from fdiTextBox4.
    if(cbMasterMin.Checked = ((fdiTextBox5.Text.Equals("00")) ? false : true))
      return true;
    if(cbUnExpectedFlow.Checked = ((fdiTextBox4.Text.Equals("00")) ? false : true))
      return true;

    tmpCh = this.fdiTextBox1.Text.ToCharArray();
    k=0;
    for(k=0; k<97; k++) {
      i=k*2;
      hexNum = tmpCh[i].ToString() + tmpCh[i+1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort != 0)
        return true;
    }

    // The remote output string is scanned for 96 pairs here, not 97.
    tmpCh = this.fdiTextBox2.Text.ToCharArray();
    for(k=0; k<96; k++) {
      i=k*2;
      hexNum = tmpCh[i].ToString() + tmpCh[i+1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort != 0)
        return true;
    }

    // Only the first pair is read. A value of 1 is an alarm; any other value, including 2, is not.
    tmpCh = this.fdiTextBox3.Text.ToCharArray();
    i=0;
    hexNum = tmpCh[i].ToString() + tmpCh[i+1].ToString();
    fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
    if(fdiShort == 1)
      return true;

    tmpCh = this.fdiTextBox13.Text.ToCharArray();
    i=0;
    hexNum = tmpCh[i].ToString() + tmpCh[i+1].ToString();
    fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
    if(fdiShort == 1)
      return true;

    // This flag, the next one and the volumetric limit flag are examined only when their text box
    // has IncludeInComm set. Otherwise their text is never parsed.
    if(fdiTextBox14.IncludeInComm) {
      tmpCh = this.fdiTextBox14.Text.ToCharArray();
      hexNum = tmpCh[0].ToString() + tmpCh[1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort == 1)
        return true;
    }

    if(fdiTextBox6.IncludeInComm) {
      tmpCh = this.fdiTextBox6.Text.ToCharArray();
      hexNum = tmpCh[0].ToString() + tmpCh[1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort == 1)
        return true;
    }

    if(fdiVolumetricLimitReached.IncludeInComm) {
      tmpCh = this.fdiVolumetricLimitReached.Text.ToCharArray();
      hexNum = tmpCh[0].ToString() + tmpCh[1].ToString();
      fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort == 1)
        return true;
    }

    // Reached only when every station code is zero and every examined general flag is not 1.
    return false;
  }

  /// <summary>
  /// Runs after a receive. On success it decodes each alarm string into an array, pushes the array
  /// into the matching check boxes and sets that tab's ImageIndex to 0 when an alarm exists, or to
  /// -1 (no icon) otherwise. On success or failure it then writes the report through windowToRTB.
  /// </summary>
  public void postReceiveComm(string commToIdentifier, bool commOk) {

    if(commOk) {
      // gaArray slots 0, 3, 4, 5 and 6 are filled below; slots 1 and 2 keep their default of
      // false. faArray is reused for all three station strings.
      bool[] gaArray = new bool[97];
      int[] faArray = new int[97];
      char[] tmpCh;
      int fdiShort;
      int i=0;
      int tmpI=0;
      bool alarmsExist = false;

      // The flow string holds 97 pairs; each pair's parsed value is stored for its station, and
      // any non-zero value marks the flow tab.
      tmpCh = this.fdiTextBox10.Text.ToCharArray();
      for(i=0; i<97; i++) {
        tmpI=i*2;
        string hexNum = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
        // Any non-zero flow code marks the tab, as in checkForAnyAlarms.
        if(!alarmsExist && fdiShort != 0)
          alarmsExist = true;
        faArray[i] = fdiShort;
      }
      this.setFlowAlarmCheckBoxes(faArray);
      // The assignment inside the if checks the box from fdiTextBox5/fdiTextBox4 exactly as
      // checkForAnyAlarms does, and a checked box also marks the flow tab.
      if(cbMasterMin.Checked = ((fdiTextBox5.Text.Equals("00")) ? false : true))
        if(!alarmsExist)
          alarmsExist = true;
      if(cbUnExpectedFlow.Checked = ((fdiTextBox4.Text.Equals("00")) ? false : true))
        if(!alarmsExist)
          alarmsExist = true;
      if(alarmsExist)
        this.tabFlowAlarms.ImageIndex=0;
      else
        this.tabFlowAlarms.ImageIndex=-1;


      alarmsExist = false;

      // Current alarm codes are kept as numbers, not just on/off, so that
      // setCurrentAlarmCheckBoxes receives the full code for each station.
      tmpCh = this.fdiTextBox1.Text.ToCharArray();
      for(i=0; i<97; i++) {
        tmpI=i*2;
        string hexNum = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
        if(!alarmsExist && fdiShort != 0)
          alarmsExist = true;
        faArray[i] = fdiShort;
      }
      this.setCurrentAlarmCheckBoxes(faArray);
      if(alarmsExist)
        this.tabCurrentAlarms.ImageIndex=0;
      else
        this.tabCurrentAlarms.ImageIndex=-1;

      alarmsExist = false;

      // Only 96 pairs are read from the remote output string.
      tmpCh = this.fdiTextBox2.Text.ToCharArray();
      for(i=0; i<96; i++) {
        tmpI=i*2;
        string hexNum = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum, System.Globalization.NumberStyles.HexNumber);
        if(!alarmsExist && fdiShort != 0)
          alarmsExist = true;
        faArray[i] = fdiShort;
      }
      this.setMappedCommAlarmCheckBoxes(faArray);
      if(alarmsExist)
        this.tabRemoteOutputAlarms.ImageIndex=0;
      else
        this.tabRemoteOutputAlarms.ImageIndex=-1;

      alarmsExist = false;

      // From here each general flag is a single pair, and only a value of exactly 1 counts as set.
      tmpCh = this.fdiTextBox3.Text.ToCharArray();
      tmpI=0;
      string hexNum3 = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
      fdiShort = int.Parse(hexNum3, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort == 1)
        alarmsExist = true;
      gaArray[0] = (fdiShort == 1) ? true : false;

      tmpCh = this.fdiTextBox13.Text.ToCharArray();
      tmpI=0;
      hexNum3 = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
      fdiShort = int.Parse(hexNum3, System.Globalization.NumberStyles.HexNumber);
      if(fdiShort == 1)
        alarmsExist = true;
      gaArray[3] = (fdiShort == 1) ? true : false;

      if(fdiTextBox14.IncludeInComm) {
        tmpCh = this.fdiTextBox14.Text.ToCharArray();
        tmpI=0;
        hexNum3 = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum3, System.Globalization.NumberStyles.HexNumber);
        if(fdiShort == 1)
          alarmsExist = true;
        gaArray[4] = (fdiShort == 1) ? true : false;
      } else
        gaArray[4] = false;

      if(fdiTextBox6.IncludeInComm) {
        tmpCh = this.fdiTextBox6.Text.ToCharArray();
        tmpI=0;
        hexNum3 = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum3, System.Globalization.NumberStyles.HexNumber);
        if(fdiShort == 1)
          alarmsExist = true;
        gaArray[5] = (fdiShort == 1) ? true : false;
      } else
        gaArray[5] = false;

      if(fdiVolumetricLimitReached.IncludeInComm) {
        tmpCh = this.fdiVolumetricLimitReached.Text.ToCharArray();
        tmpI=0;
        hexNum3 = tmpCh[tmpI].ToString() + tmpCh[tmpI+1].ToString();
        fdiShort = int.Parse(hexNum3, System.Globalization.NumberStyles.HexNumber);
        if(fdiShort == 1)
          alarmsExist = true;
        gaArray[6] = (fdiShort == 1) ? true : false;
      } else
        gaArray[6] = false;

      // The general tab is marked when at least one of the parsed flags equals 1.
      this.setGeneralAlarmCheckBoxes(gaArray);
      if(alarmsExist)
        this.tabGeneralAlarms.ImageIndex=0;
      else
        this.tabGeneralAlarms.ImageIndex=-1;

    }
    // Called after the commOk block so that the report reads the check boxes as they stand after
    // this update.
    windowToRTB(commToIdentifier, commOk);
  }

  /// <summary>
  /// Writes one underlined line after a send: red with the gm_6 message on failure, blue with the
  /// sent-to message on success.
  /// </summary>
  public void postSendComm(string commToIdentifier, bool commOk) {

    // Get Resource Manager and CurrentCulture in order to look up
    // strings in the resource files.
    ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
    System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

    Font history = new Font(this.richTextBox1.Font, FontStyle.Underline );

    if (commOk==false) {
      richTextBox1.SelectionColor = Color.Red;
      richTextBox1.SelectionFont = history;
      richTextBox1.AppendText(string.Format( rm.GetString("gm_6")+"\n", commToIdentifier));
    } else {
      richTextBox1.SelectionColor = Color.Blue;
      richTextBox1.SelectionFont = history;
      richTextBox1.AppendText(string.Format( rm.GetString("Sent all alarms off to {0}")+"\n", commToIdentifier));
    }
  }

  /// <summary>
  /// Only the power fail and bad reset flags are written back, as "01" or "00". The other general
  /// alarm text boxes are left as they are.
  /// </summary>
  private void prepGeneralAlarmsForSend() {
    if(this.cbPowerFail.Checked) fdiTextBox3.Text="01"; else fdiTextBox3.Text="00";
    if(this.cbBadReset.Checked) fdiTextBox14.Text="01"; else fdiTextBox14.Text="00";
  }

  /// <summary>
  /// Rebuilds the flow string as 97 pairs, "01" for a true entry and "00" for a false one. For
  /// example, [true, false, true, …] gives "010001…".
  /// </summary>
  private void prepFlowAlarmsForSend() {
    if(this.cbMasterMin.Checked) fdiTextBox5.Text="01"; else fdiTextBox5.Text="00";
    if(this.cbUnExpectedFlow.Checked) fdiTextBox4.Text="01"; else fdiTextBox4.Text="00";
    bool[] faArray = this.getFlowAlarmsArray();
    string al="";
    for(int i=0; i<97; i++) {
      al+= faArray[i] ? "01" : "00";
    }
    fdiTextBox10.Text=al;
  }

  /// <summary>
  /// Encodes current alarm codes 0 to 5 as two-digit pairs, e.g. 3 becomes "03". Any other value is
  /// written as "00", so it cannot be sent.
  /// </summary>
  private void prepCurrentAlarmsForSend() {
    int[] faArray = this.getCurrentAlarmsArray();
    string al="";
    for(int i=0; i<97; i++) {
      if(faArray[i]==0) al+= "00";
      else if(faArray[i]==1) al+= "01";
      else if(faArray[i]==2) al+= "02";
      else if(faArray[i]==3) al+= "03";
      else if(faArray[i]==4) al+= "04";
      else if(faArray[i]==5) al+= "05";
      else al+= "00";
    }
    fdiTextBox1.Text=al;
  }

  /// <summary>
  /// Writes 97 pairs, although the receive path reads 96 from this box.
  /// </summary>
  private void prepRemoteOutputAlarmsForSend() {
    bool[] faArray = this.getMappedCommAlarmsArray();
    string al="";
    for(int i=0; i<97; i++) {
      al+= faArray[i] ? "01" : "00";
    }
    fdiTextBox2.Text=al;
  }

  /// <summary>
  /// Each group is cleared and then prepared, in that order, so each prep call encodes the check
  /// box state left by its clear call into the text boxes.
  /// </summary>
  private void clearAllAlarmsOnScreenForSend() {
    clearAllGeneralAlarmCheckBoxes();
    this.prepGeneralAlarmsForSend();
    clearAllFlowAlarmCheckBoxes();
    this.prepFlowAlarmsForSend();
    clearAllCurrentAlarmCheckBoxes();
    this.prepCurrentAlarmsForSend();
    clearAllRemoteOutputAlarmCheckBoxes();
    this.prepRemoteOutputAlarmsForSend();
  }

  /// <summary>
  /// Returns false without sending when allowSends is off. Outside system mode it hands off to the
  /// three-argument overload, passing false, false and null rather than its own arguments. In
  /// system mode it sends group alarms to the descriptors for currentSystemName and returns true
  /// without checking the outcome.
  /// </summary>
  public bool send(bool unattendedMode, bool showHistory) {
    // Get Resource Manager and CurrentCulture in order to look up
    // strings in the resource files.
    ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
    System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

    if(!allowSends) return false;

    if(!isSystemMode)
      return send(false, false, null);

    // Looks up the descriptor collection for the current system by name, and hands it to
    // sendGroupAlarms with the localized fal_1 text as the first argument.
    CommHelpers.CommDescriptorCollection cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(currentSystemName);
    sendGroupAlarms(
      rm.GetString( "fal_1" ),
      true, true, cdc, null, false);
    return true;
  }

  #endregion
}
}
