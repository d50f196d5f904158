/*
 * Sends the current weather rain and ET values to a group of Sentinel field sites, then reports
 * each site's result and can recalculate the remaining program runtimes stored for that site.
 * sendGroup adjusts and validates the rain and ET values and picks the control groups to transport
 * from the checked radio button. It sets each weather box's BlockType to SEND or READ, primes the
 * info grid and hands the group to CommSupport.doDesignatedProcessComm with
 * doDesignatedProcessComm_Send as the delegate. postComm takes one site identifier and a success
 * flag, logs the result and, when recalcDBRuntimes is set, calls recalcAllProgRuntimesFromET,
 * which derives an accumulated ET for each of sixteen programs. All three methods write colored
 * lines to richTextBox1, which sendGroup appends to a file at the end when cbLogResults is
 * checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Xml.XPath;
using System.IO;
using System.Collections;

using CommHelpers;
using EventsLibrary;
using DataBeans;
using FormUtility;
using FieldDataItemLibrary;
using AppControls;






using SatComm;



using System.Drawing;



namespace WeatherReport
{
    /// <summary>
    /// Communications child form for Sentinel Stargazer systems.
    /// </summary>
    /// <remarks>
    /// This form communicates the weather ET/Rain data to field sites and
    /// recalculates the remaining DB runtimes of the field programs based on
    /// the Rain/ET that was sent.
    /// </remarks>
    public partial class frmSentinel : Form, ICommunication, IGroupCommunication
    {
        /// <summary>
        /// Walks the CDC of communications data objects and performs a
        /// Send operation for the Sentinel system.
        /// </summary>
        /// <param name="unattendedMode"> Indicates if we are in unattendedmode and
        /// should not use the message box to notify the user of communications failures.
        /// </param>
        /// <param name="showHistory">Indicates if we should display the history frame
        /// to show the status of communications with each device.
        /// </param>
        /// <param name="cdc">The list of communications data objects.
        /// </param>
        /// <param name="notif">The notification for this group of comms objects.
        /// </param>
        void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            // commStartMessage gets a value before the try block, so the catch block can still
            // format gm_10 if an exception happens before any branch assigns its own message.
            String commStartMessage = rm.GetString("fsen_4");

            string commErrMsg;
            // a stays null until one of the radio branches collects transportables; it is then
            // both the grid's row source and the data that is sent.
            ArrayList a = null;

            // Both casts need the MDI parent to be a frmWeatherData; otherwise an
            // InvalidCastException is thrown here, outside the try block, so nothing is logged and
            // no file is written.
            frmEventHistory f = ((frmWeatherData)this.MdiParent).fHist;
            // sr may be null, so it is null-checked before the grid is cleared below.
            frmInfoGrid sr = ((frmWeatherData)this.MdiParent).fGrid;

            bool rIsOk = false;
            bool eIsOk = false;

            // Setting SelectionFont or SelectionColor just before AppendText styles only the text
            // appended next, which is how each log line gets its bold, blue, red or green look.
            Font fRtfBoldUnderline = new Font(this.richTextBox1.Font, FontStyle.Underline);
            Font fRtfBold = new Font(this.richTextBox1.Font, FontStyle.Bold);
            Font fBoldItalic = new Font(this.richTextBox1.Font, FontStyle.Bold | FontStyle.Underline);

            // Indent the sub messages.
            bool indent = true;
            // indent is always true here, so every sub-message is prefixed with one tab character.
            string cIndent = "";
            if (indent)
                cIndent = "\t";


            // Any exception in the steps below is turned into a red gm_10 log line rather than
            // thrown, and the finally block still writes the log to file when cbLogResults is
            // checked.
            try
            {
                // This method adjusts customer default values for the older Sentinel
                // still in the field.
                performRequiredFirmwareVersionAdjustments(cdc);

                // Adjust the weather amounts to units that this controller can use
                adjustForSoftwareUnits();

                // The two validation results decide which control groups are sent; they are taken
                // after the firmware and unit adjustments above, so they check the adjusted
                // values.
                rIsOk = isRainOk();
                bool errorMessages = true; // This will be true for comms. It will report and log any users errors on the sentinel tab.
                eIsOk = isETOk(errorMessages);
                // Local short date and time, shown in the header line; it is taken again after the
                // send for the result line.
                String commStartTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

                // The four radio buttons are checked in this order and only the first checked one
                // is handled; if none is checked, a stays null and the send goes ahead with it.
                if (rbBothRainAndEt.Checked)
                {
                    richTextBox1.SelectionFont = fRtfBold;
                    // The header shows the start time and station name, then the ET from box 109
                    // and the rain from box 106; recalcAllProgRuntimesFromET parses these same two
                    // boxes.
                    richTextBox1.AppendText(String.Format(rm.GetString("fsen_18") + "\n", commStartTime, currentWeatherStationName));
                    //-- present the information regarding ET and rain...
                    richTextBox1.SelectionColor = Color.Blue;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_19") + "\n", groWeatherFdiTextBox109.Text));
                    richTextBox1.SelectionColor = Color.Blue;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_20") + "\n", groWeatherFdiTextBox106.Text));

                    commStartMessage = rm.GetString("fsen_4");

                    // All four weather boxes are set to SEND first; the branches below switch some
                    // back to READ when their group box is collected but that value is not to go
                    // out.
                    groWeatherFdiTextBox106.BlockType = BlockTypeInput.SEND;
                    fdiTextRainTodayFloat.BlockType = BlockTypeInput.SEND;
                    groWeatherFdiTextBox109.BlockType = BlockTypeInput.SEND;
                    fdiTextETTodayFloat.BlockType = BlockTypeInput.SEND;

                    // Both values are valid, so all six groups are collected: rain, ET, program ET
                    // totals, ET factoring, rain days remaining and starts executed.
                    if (rIsOk && eIsOk)
                    {
                        Control.ControlCollection[] ccol = new Control.ControlCollection[6];
                        ccol[0] = groupBoxRain.Controls;
                        ccol[1] = groupBoxEt.Controls;
                        ccol[2] = gbProgETTotals.Controls;
                        //BPIR 1378152 The Et Factoring control needs to be checked here
                        //as well as the Number of starts executed.
                        ccol[3] = groupBox2.Controls;
                        ccol[4] = gbRainDaysRemaining.Controls;
                        //BPIR 1379996
                        ccol[5] = gbStartsExecuted.Controls;
                        a = CommSupport.getTransportables(ccol);
                    }
                    else
                    {
                        // Both values are invalid, so nothing is sent: the message box appears
                        // only when not unattended, the history frame gets the notice only when
                        // showHistory is set, and the method returns before the grid is touched.
                        if ((!rIsOk) && (!eIsOk))
                        {
                            CommSupport.ConditionalMessageBox(
                               ((frmWeatherData)this.MdiParent), commStartMessage, true,
                               !unattendedMode,
                               showHistory ? ((frmWeatherData)this.MdiParent).fHist : null,
                               MessageBoxIcon.Hand, notif);

                            commErrMsg = rm.GetString("fsen_16");

                            richTextBox1.SelectionFont = fRtfBold;
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(String.Format("{0}\n", commErrMsg));

                            // The second red line joins both error strings, fsen_16 followed by
                            // fsen_17, and is indented under the first.
                            commErrMsg = commErrMsg + rm.GetString("fsen_17");
                            richTextBox1.SelectionFont = fRtfBold;
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(cIndent + String.Format("{0}\n", commErrMsg));
                            return;
                        }
                        else if (!rIsOk)
                        {
                            // Only ET is valid, so fsen_16 is added to the start message and
                            // groupBoxRain is left out of the five collected groups.
                            commStartMessage += rm.GetString("fsen_16");
                            Control.ControlCollection[] ccol = new Control.ControlCollection[5];
                            ccol[0] = groupBoxEt.Controls;
                            ccol[1] = gbProgETTotals.Controls;
                            //BPIR 1378152 The eT factoring
                            ccol[2] = groupBox2.Controls;
                            //BPIR 1378632 The associated factoring needs to be sent out.
                            ccol[3] = gbRainDaysRemaining.Controls; //BPIR 1378632
                            //BPIR 1378632 These items need to be sent as well.
                            ccol[4] = gbStartsExecuted.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                        else if (!eIsOk)
                        {
                            // Only rain is valid, so fsen_17 is added to the start message and
                            // groupBoxEt is left out of the five collected groups.
                            commStartMessage += rm.GetString("fsen_17");
                            Control.ControlCollection[] ccol = new Control.ControlCollection[5];
                            ccol[0] = groupBoxRain.Controls;
                            ccol[1] = gbProgETTotals.Controls;
                            //BPIR 1378152 the eT factoring
                            ccol[2] = groupBox2.Controls;
                            ccol[3] = gbRainDaysRemaining.Controls; //BPIR 1378632
                            //BPIR 1378632 These items need to be sent as well.
                            ccol[4] = gbStartsExecuted.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                    }
                }
                else if (rbRainOnly.Checked)
                {
                    groWeatherFdiTextBox106.BlockType = BlockTypeInput.SEND;
                    fdiTextRainTodayFloat.BlockType = BlockTypeInput.SEND;
                    groWeatherFdiTextBox109.BlockType = BlockTypeInput.SEND;
                    fdiTextETTodayFloat.BlockType = BlockTypeInput.SEND;

                    richTextBox1.SelectionFont = fRtfBold;
                    richTextBox1.AppendText(String.Format(rm.GetString("fsen_24") + "\n", commStartTime, currentWeatherStationName));
                    //-- present the information regarding rain
                    richTextBox1.SelectionColor = Color.Blue;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_20") + "\n", groWeatherFdiTextBox106.Text));

                    // Rain-only sends use fsen_10 as the start message, which postComm also uses
                    // in its per-site success line.
                    commStartMessage = rm.GetString("fsen_10");
                    if (rIsOk)
                    {
                        // Without receiveUnsentRainOrETForRecalc, the ET group box is not
                        // collected at all; with it, groupBoxEt is collected but its two ET boxes
                        // are set to READ so that only rain goes out.
                        if (!receiveUnsentRainOrETForRecalc)
                        {
                            Control.ControlCollection[] ccol = new Control.ControlCollection[5];
                            ccol[0] = groupBoxRain.Controls;
                            ccol[1] = gbProgETTotals.Controls;
                            //BPIR 1378152 the ET factoring
                            ccol[2] = groupBox2.Controls;
                            ccol[3] = gbRainDaysRemaining.Controls; //BPIR 1378632
                            //BPIR 1378632 These items need to be sent as well.
                            ccol[4] = gbStartsExecuted.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                        else
                        {
                            groWeatherFdiTextBox109.BlockType = BlockTypeInput.READ; // don't send ET over...
                            fdiTextETTodayFloat.BlockType = BlockTypeInput.READ; // don't send ET over...
                            Control.ControlCollection[] ccol = new Control.ControlCollection[6];
                            ccol[0] = groupBoxRain.Controls;
                            ccol[1] = groupBoxEt.Controls;
                            ccol[2] = gbProgETTotals.Controls;
                            //BPIR 1378152 the ET factoring
                            ccol[3] = groupBox2.Controls;
                            ccol[4] = gbRainDaysRemaining.Controls; //BPIR 1378632
                            //BPIR 1378632 These items need to be sent as well.
                            ccol[5] = gbStartsExecuted.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                    }
                    else
                    {
                        // Invalid rain ends the rain-only send with two log lines and no message
                        // box, unlike the case where both values are invalid; the finally block
                        // still runs.
                        richTextBox1.AppendText(cIndent + String.Format("{0}\n", commStartMessage));
                        commErrMsg = rm.GetString("fsen_16");
                        richTextBox1.SelectionFont = fRtfBold;
                        richTextBox1.SelectionColor = Color.Red;
                        richTextBox1.AppendText(cIndent + String.Format("{0}\n", commErrMsg));
                        return;
                    }
                }
                else if (rbEtOnly.Checked)
                {
                    groWeatherFdiTextBox106.BlockType = BlockTypeInput.SEND;
                    fdiTextRainTodayFloat.BlockType = BlockTypeInput.SEND;
                    groWeatherFdiTextBox109.BlockType = BlockTypeInput.SEND;
                    fdiTextETTodayFloat.BlockType = BlockTypeInput.SEND;
                    richTextBox1.SelectionFont = fRtfBold;
                    richTextBox1.AppendText(String.Format(rm.GetString("fsen_23") + "\n", commStartTime, currentWeatherStationName));
                    //-- present the information regarding ET...
                    richTextBox1.SelectionColor = Color.Blue;

                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_19") + "\n", groWeatherFdiTextBox109.Text));
                    // ET-only sends use fsen_7, matching the message postComm logs for a
                    // successful ET-only site.
                    commStartMessage = rm.GetString("fsen_7");

                    if (eIsOk)
                    {
                        if (!receiveUnsentRainOrETForRecalc)
                        {
                            // The ET-only path collects only the ET and program ET totals groups;
                            // the factoring, rain-days and starts groups that the other paths send
                            // are not part of it.
                            Control.ControlCollection[] ccol = new Control.ControlCollection[2];
                            ccol[0] = groupBoxEt.Controls;
                            ccol[1] = gbProgETTotals.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                        else
                        {
                            // With receiveUnsentRainOrETForRecalc set, the rain group is collected
                            // too, but its two rain boxes are set to READ so that only ET goes
                            // out.
                            groWeatherFdiTextBox106.BlockType = BlockTypeInput.READ; // disable sending of rain over...
                            fdiTextRainTodayFloat.BlockType = BlockTypeInput.READ; // disable sending of rain over...
                            Control.ControlCollection[] ccol = new Control.ControlCollection[3];
                            ccol[0] = groupBoxRain.Controls;
                            ccol[1] = groupBoxEt.Controls;
                            ccol[2] = gbProgETTotals.Controls;
                            a = CommSupport.getTransportables(ccol);
                        }
                    }
                    else
                    {
                        // Invalid ET ends the ET-only send with two log lines and no message box;
                        // no communication takes place.
                        richTextBox1.AppendText(cIndent + String.Format("{0}\n", commStartMessage));
                        commErrMsg = rm.GetString("fsen_17");
                        richTextBox1.SelectionFont = fRtfBold;
                        richTextBox1.SelectionColor = Color.Red;
                        richTextBox1.AppendText(cIndent + String.Format("{0}\n", commErrMsg));
                        return;
                    }
                }
                else if (rbneitherRainOrEt.Checked)
                {
                    // Neither value is sent: all four weather boxes are READ, while the six groups
                    // are still collected, and no validity check gates this path.
                    groWeatherFdiTextBox106.BlockType = BlockTypeInput.READ; // don't send rain over...
                    fdiTextRainTodayFloat.BlockType = BlockTypeInput.READ; // don't send rain over...
                    groWeatherFdiTextBox109.BlockType = BlockTypeInput.READ; // don't send ET over...
                    fdiTextETTodayFloat.BlockType = BlockTypeInput.READ;
                    Control.ControlCollection[] ccol = new Control.ControlCollection[6];
                    ccol[0] = groupBoxRain.Controls;
                    ccol[1] = groupBoxEt.Controls;
                    ccol[2] = gbProgETTotals.Controls;
                    //BPIR 1378152 the ET factoring
                    ccol[3] = groupBox2.Controls;
                    ccol[4] = gbRainDaysRemaining.Controls; //BPIR 1378632
                    //BPIR 1378632 These items need to be sent as well.
                    ccol[5] = gbStartsExecuted.Controls;
                    a = CommSupport.getTransportables(ccol);
                    richTextBox1.SelectionFont = fRtfBold;
                    richTextBox1.AppendText(String.Format(rm.GetString("fsen_27") + "\n", commStartTime, currentWeatherStationName));
                    commStartMessage = rm.GetString("fsen_28");
                }
                // gm_41 combines the chosen start message with targetSystem into the indented line
                // that precedes the per-site results.
                commErrMsg = String.Format(rm.GetString("gm_41"), commStartMessage, targetSystem);
                richTextBox1.AppendText(cIndent + String.Format("{0}:\n", commErrMsg));

                // Clear and prime the grid.
                if (sr != null) sr.clearGrid();
                // The grid columns and rows are built from the same transportables list, so each
                // device row shows the values being sent; sr is passed even when it is null.
                CommSupport.initGroupGridColumns(cdc, a, sr);

                CommSupport.dumpFormToAllGridRows(a, sr);
                // Runs the send for every descriptor in cdc with the configured retry count; the
                // history frame is passed only when showHistory is set, and the returned flag is
                // the overall success.
                bool commOk = CommSupport.doDesignatedProcessComm(commStartMessage,
                    new ProcessCommDelegate(doDesignatedProcessComm_Send), cdc,
                    frmWeatherData.sappConfig.commRetries, unattendedMode, sr,
                    showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false);

                // The timestamp is refreshed so that the result line shows when the group
                // finished, not when it started.
                commStartTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

                if (commOk)
                {
                    commErrMsg = String.Format(rm.GetString("gm_16"), commStartMessage);
                    richTextBox1.SelectionColor = Color.Green;
                    richTextBox1.AppendText(String.Format("{0}:{1}\n", commStartTime, commErrMsg));
                }
                else
                {
                    richTextBox1.SelectionFont = fRtfBold;
                    commErrMsg = rm.GetString("gm_5") + "\n";
                    // gm_5 is filled with the start message, the failed count, the total device
                    // count and the end time; for example, 2 failures out of 5 devices give the
                    // values 2 and 5.
                    commErrMsg = String.Format(commErrMsg, commStartMessage, cdc.getLastCommFailedTotal(),
                        cdc.Count, commStartTime);
                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.AppendText(String.Format("{0}\n", commErrMsg));
                }
            }
            catch (Exception ex)
            {
                // The whole exception text, stack trace included, goes into the red log line.
                commErrMsg = String.Format(rm.GetString("gm_10"),
                    commStartMessage,
                    ex.ToString());
                richTextBox1.SelectionFont = fRtfBold;
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.AppendText(String.Format("{0}\n", commErrMsg));
            }
            finally
            {
                // Runs on every exit, including the early returns for invalid values, so the log
                // file also records the sends that were refused.
                if (cbLogResults.Checked)
                {
                    CommSupport.AppendRtfToFile(richTextBox1);
                }
            }
        }

        /// <summary>
        /// Reports the result of the communication with one site and, when
        /// requested, recalcs all remaining prog runtimes at that site.
        /// </summary>
        ///<param name="commToIdentifier">Identifier of the field site; its first
        ///three characters are the unit code.
        ///</param>
        ///<param name="commOk">Indicates if the communication succeeded.
        ///</param>
        public void postComm(String commToIdentifier, bool commOk)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Font fRtfBoldUnderline = new Font(this.richTextBox1.Font, FontStyle.Underline);
            Font fRtfBold = new Font(this.richTextBox1.Font, FontStyle.Bold);
            Font fBoldItalic = new Font(this.richTextBox1.Font, FontStyle.Bold | FontStyle.Underline);

            // Indent the sub messages.
            bool indent = true;
            string cIndent = "";
            if (indent)
                cIndent = "\t";

            // The first three characters are taken as the unit code, for example "ABC" from
            // "ABC123"; an identifier shorter than three characters throws
            // ArgumentOutOfRangeException.
            string unitCode = commToIdentifier.Substring(0, 3);
            // The recalculation runs before the success line is written, so its per-program lines
            // show up above that site's success line in the log.
            if (commOk && recalcDBRuntimes)
            {
                recalcAllProgRuntimesFromET(unitCode);
            }

            if (commOk)
            {
                // A success under the "neither" option logs no success line, only the blank
                // separator at the end.
                if (rbBothRainAndEt.Checked)
                {
                    richTextBox1.SelectionColor = Color.Green;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("gm_43") + "\n", rm.GetString("fsen_4"), unitCode));
                }
                else if (rbEtOnly.Checked)
                {
                    richTextBox1.SelectionColor = Color.Green;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("gm_43") + "\n", rm.GetString("fsen_7"), unitCode));
                }
                else if (rbRainOnly.Checked)
                {
                    richTextBox1.SelectionColor = Color.Green;
                    richTextBox1.AppendText(cIndent + String.Format(rm.GetString("gm_43") + "\n", rm.GetString("fsen_10"), unitCode));
                }
            }
            else if (!commOk)
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectionFont = fRtfBold;
                richTextBox1.AppendText(cIndent + String.Format(rm.GetString("gm_42") + "\n", unitCode));
            }
            // A blank line ends each site's block, whether it succeeded or failed.
            richTextBox1.AppendText("\n");
        }


        /// <summary>
        /// Recalculates the remaining runtimes of the sixteen programs at one unit from each
        /// program's accumulated ET plus the ET sent minus the rain sent, capped between zero and
        /// the max ET, and logs the result code for each program it updates.
        /// </summary>
        private void recalcAllProgRuntimesFromET(string unitCode)
        {

            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            // One loader is made per unit, and each program's recalculation below goes through it
            // with the same unit code.
            SentinelProgramLoader sp = new SentinelProgramLoader(unitCode);
            // The sent values are read again from the form: the ET box and the rain box are each
            // parsed with the current culture, or taken as 0 when their check fails.
            decimal etSent = isETOk(true) ? Decimal.Parse(groWeatherFdiTextBox109.Text) : 0;

            decimal rainSent = isRainOk() ? Decimal.Parse(groWeatherFdiTextBox106.Text) : 0;
            decimal maxET;


            Font fRtfBoldUnderline = new Font(this.richTextBox1.Font, FontStyle.Underline);
            Font fRtfBold = new Font(this.richTextBox1.Font, FontStyle.Bold);
            Font fBoldItalic = new Font(this.richTextBox1.Font, FontStyle.Bold | FontStyle.Underline);

            // Indent the sub messages.
            bool indent = true;
            string cIndent = "";
            if (indent)
                cIndent = "\t";

            // Under ET only, the log shows the rain value used in the calculation, under rain only
            // the ET value, and under neither both values.
            if (rbEtOnly.Checked)
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_25"), unitCode, rainSent) + "\n");
            }

            if (rbRainOnly.Checked)
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_26"), unitCode, etSent) + "\n");
            }

            if (rbneitherRainOrEt.Checked)
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_29"), unitCode, etSent, rainSent) + "\n");
            }

            // The sixteen programs, with i from 0 to 15, map to streams A to D with programs 1 to
            // 4 each.
            for (int i = 0; i <= 15; i++)
            {
                // This is just the key, not the value.
                string controlCanotifyFactorAdjust;
                FieldDataItemLibrary.FdiTextBox etToAdjust;
                // Whether fdiETP1 is included in the send decides, for all sixteen programs,
                // whether the accumulated ET comes from fdiETPn in gbProgETTotals or from fdiETfPn
                // in groupBox2.
                if (fdiETP1.IncludeInComm)
                {
                    controlCanotifyFactorAdjust = "fdiETP" + (i + 1).ToString();
                    etToAdjust = (FieldDataItemLibrary.FdiTextBox)
                    FormUtility.Utility.getControlFromCollection(gbProgETTotals.Controls, controlCanotifyFactorAdjust);
                }
                else
                {
                    controlCanotifyFactorAdjust = "fdiETfP" + (i + 1).ToString();
                    etToAdjust = (FieldDataItemLibrary.FdiTextBox)
                    FormUtility.Utility.getControlFromCollection(groupBox2.Controls, controlCanotifyFactorAdjust);
                }

                // get the control that contains the number of starts executed...
                string departmentCampMeetingId = "fdiStartsExP" + (i + 1).ToString();
                FieldDataItemLibrary.FdiTextBox starts = (FieldDataItemLibrary.FdiTextBox)
                FormUtility.Utility.getControlFromCollection(gbStartsExecuted.Controls, departmentCampMeetingId);
                // -1 means the starts count is unknown, either because the box is empty or because
                // it is not included in the send; only values above 0 change the calculation.
                int numberStarts = -1;
                if (!starts.Text.Equals("") && starts.IncludeInComm)
                {
                    numberStarts = Int32.Parse(starts.Text);
                }


                // get the control that contains the days remaining...
                int numberRainDaysRemaining = -1;
                departmentCampMeetingId = "fdiRainDaysP" + (i + 1).ToString();
                FieldDataItemLibrary.FdiTextBox rainDaysRemaining = (FieldDataItemLibrary.FdiTextBox)
                FormUtility.Utility.getControlFromCollection(gbRainDaysRemaining.Controls, departmentCampMeetingId);
                if (!rainDaysRemaining.Text.Equals("") && rainDaysRemaining.IncludeInComm)
                {
                    numberRainDaysRemaining = Int32.Parse(rainDaysRemaining.Text);
                }


                // Programs with an empty or excluded ET box are skipped entirely, with no
                // recalculation and no log line.
                if (!etToAdjust.Text.Equals("") && etToAdjust.IncludeInComm)
                {
                    if (numberStarts > 0)
                    {
                        // BPIR 1379996
                        // If starts were executed the accumulated ET starts from zero.
                        maxET = 0;
                    }
                    else if (numberRainDaysRemaining > 0)
                    {
                        // BPIR 1378632
                        // If rain days remain the accumulated ET starts from zero.
                        maxET = 0;
                    }
                    else
                    {
                        maxET = Decimal.Parse(etToAdjust.Text);
                    }
                    // Example: a stored ET of 0.50 with no starts and no rain days, 0.20 ET sent
                    // and 0.10 rain sent gives 0.60; with one rain day remaining the base is 0,
                    // which gives 0.10.
                    maxET = maxET + etSent - rainSent;

                    // This check comes after the sum, so with two or more rain days remaining the
                    // result is zero whatever ET was sent.
                    if (numberRainDaysRemaining > 1)
                    {
                        // BPIR 1381065
                        // While more than one rain day remains the ET stays zero.
                        maxET = 0;
                    }

                    // BPIR 1379996
                    // Force the computed ET to be non-negative
                    if (maxET < 0) maxET = 0;

                    // BPIR 1363211
                    // Limit the ET to the max ET
                    if (this.fdiTextBoxMaxET.IncludeInComm)
                    {
                        // The main max ET box takes precedence, and the float box is used only
                        // when the main one is excluded; when both are excluded there is no cap.
                        // For example, a max of 1.50 caps a computed 1.80 at 1.50.
                        decimal totalMaxEt = Decimal.Parse(this.fdiTextBoxMaxET.Text);
                        if (maxET > totalMaxEt)
                            maxET = totalMaxEt;
                    }

                    // BPIR 1380538
                    // Limit the ET to the float max ET
                    // when the float control is allowed
                    else if (fdiTextBoxMaxETFloat.IncludeInComm)
                    {
                        decimal totalMaxEt = Decimal.Parse(this.fdiTextBoxMaxETFloat.Text);
                        if (maxET > totalMaxEt)
                            maxET = totalMaxEt;
                    }


                    // Stream letter A-D from the program index
                    int charOffSet = i / 4;
                    // i / 4 gives 0 to 3, which is offset from 65 to the letters 'A' to 'D'; for i
                    // = 9, 9 / 4 = 2 gives 'C' and 9 % 4 = 1 gives program 2.
                    charOffSet = 65 + charOffSet;
                    char streamCode = (char)charOffSet;


                    int progCode = ((i % 4) + 1);
                    // The loader gets the unit, the stream letter, the program number and the
                    // capped ET, and returns a code that decides the log line.
                    int rc = sp.recalcRuntimesFromET(unitCode, streamCode.ToString(), progCode, maxET);
                    // A code of zero or less logs nothing; 0x30 logs fsen_21 with the ET, and any
                    // other positive code logs fsen_22 with the code included.
                    if (rc > 0)
                    {

                        if (rc == 0x30)
                        {
                            richTextBox1.SelectionColor = Color.Blue;
                            richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_21"), unitCode, streamCode, progCode, maxET));
                        }
                        else
                        {
                            richTextBox1.SelectionColor = Color.Blue;
                            richTextBox1.AppendText(cIndent + String.Format(rm.GetString("fsen_22"), unitCode, streamCode, progCode, rc, maxET));
                        }
                        richTextBox1.AppendText("\n");
                    }
                }
            } //For all the prog controls
        }
    }
}
