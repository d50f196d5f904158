/*
 * Holds the handlers that run after a satellite exchange finishes, plus helpers for the station
 * grid. On success, postReceiveComm decodes hex strings from the form's field controls into
 * per-station arrays and a satAlarms record, then hands them to loadGrid. It then refreshes the
 * expected-flow total, writes the result to the two rich text boxes, sends any requested
 * notification and updates the map. Other helpers read a station's state back from grid cells by
 * comparing them with localized resource strings. The rest manage sorting and grouping, tagged
 * header text rows, icon columns and fitting the form to the grid's size.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DataBeans;
using FieldDataItemLibrary;
using FormUtility;
using Xceed.Grid;
using Xceed.Grid.Viewers;

namespace WeatherReport
{
    public partial class frmOutputs : Form, ILocatable, ICommunication, IGroupCommunication
    {


        /// <summary>
        /// Called when a communication with the unit named by commToIdentifier completes; commOk
        /// picks between decoding the received fields and only logging the failed attempt.
        /// </summary>
        public void postReceiveComm(String commToIdentifier, bool commOk)
        {

            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            String errMsg;
            Font resultFont = new Font(richTextBox2.Font, FontStyle.Bold);

            // Every decode below assumes the field text is long enough and is valid hex. A short
            // string makes the character indexing throw, and a non-hex pair makes Int32.Parse
            // throw; none of these loops catch either.
            if (commOk)
            {
                satAlarms s;
                s = new satAlarms();
                STNCOUNTS stncounts;
                stncounts = new STNCOUNTS();

                // Fixed 205-slot per-station buffers indexed by station number, so maxStnToDisplay
                // must stay at or below 204 or the loops overrun them. Slots a disabled section
                // never fills stay zero when passed to loadGrid.
                int[] iRunStns = new int[205];
                int[] iAlarmStns = new int[205];
                int[] iCommAlarmStns = new int[205];
                int[] iElecStnAlarms = new int[205];
                int[] iFlowStnAlarms = new int[205];
                int[] iFlowStnDOff = new int[205];
                float[] fActCurrent = new float[205];
                char[] cTemp, cTemp2;
                int[] iRecentlyRanStns = new int[205];
                char[] cTemp1;
                int x, i1, idx;
                string str1;

                idx = 0;

                // The first three characters of the identifier select the unit whose station list
                // is loaded into the shared allStns field.
                allStns = Db_Stations.getAllStations(commToIdentifier.Substring(0, 3), maxStnToDisplay);

                bool foundSomeStationRunning = false;

                // Run and alarm states arrive as two hex digits per station, starting with slot 0,
                // so the loop reads 2 * (maxStnToDisplay + 1) characters.
                cTemp = fdiTextBox1.Text.ToCharArray();
                cTemp2 = fdiTextBox2.Text.ToCharArray();
                for (i1 = 0; i1 <= maxStnToDisplay; i1++)
                {
                    // Example: i1 = 3 reads characters 6 and 7; a pair "0A" parses to 10 and is
                    // stored in slot 3.
                    idx = i1 * 2;
                    str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                    x = Int32.Parse(str1, NumberStyles.HexNumber);
                    // Records whether any slot, including slot 0, reported a nonzero run value.
                    if (!foundSomeStationRunning && x != 0) foundSomeStationRunning = true;

                    iRunStns[i1] = x;

                    str1 = cTemp2[idx].ToString() + cTemp2[idx + 1].ToString();
                    x = Int32.Parse(str1, NumberStyles.HexNumber);
                    iAlarmStns[i1] = x;
                }


                // General satellite flags count as set only when the field is part of the exchange
                // and reads exactly "01"; any other text, or an excluded field, clears the flag.
                if (showSatGeneralAlarms)
                {
                    if (fdiPowerFail.IncludeInComm && fdiPowerFail.Text.Equals("01")) s.powerFail = true; else s.powerFail = false;
                    if (fdiHighCurrentShutdownAlarm.IncludeInComm && fdiHighCurrentShutdownAlarm.Text.Equals("01")) s.highCurrentShutdown = true; else s.highCurrentShutdown = false;

                    // Power-fail and power-up stamps are parsed only when a power failure is
                    // flagged. A stamp that does not match "MM/dd/yy h:mm tt" is skipped silently
                    // and leaves the satAlarms field unchanged.
                    if (s.powerFail)
                    {
                        try
                        {
                            str1 = fdiLastPowerFailDate.Text + " " + fdiLastPowerFailTime.Text;
                            s.lastPowerFailDateTime = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                            str1 = fdiLastPowerUpDate.Text + " " + fdiLastPowerUpTime.Text;
                            s.lastPowerUpDateTime = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (fdiLowBattery.IncludeInComm && fdiLowBattery.Text.Equals("01")) s.lowBattery = true; else s.lowBattery = false;
                    if (fdiExternalAlarm.IncludeInComm && fdiExternalAlarm.Text.Equals("01")) s.externalAlarm = true; else s.externalAlarm = false;
                    if (fdiSensor2Alarm.IncludeInComm && fdiSensor2Alarm.Text.Equals("01")) s.externalAlarm2 = true; else s.externalAlarm2 = false;
                }

                // In each alarm section, every nonzero station slot adds one to STNS_ANY_ALARM and
                // one to that section's own counter. A station with alarms in several sections is
                // therefore counted once per section in STNS_ANY_ALARM.
                if (showConfirmationAlarms)
                {
                    cTemp = fdiConfAlarms.Text.ToCharArray();
                    for (i1 = 0; i1 <= maxStnToDisplay; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        iCommAlarmStns[i1] = x;
                        if (x != 0)
                        {
                            stncounts.STNS_ANY_ALARM = stncounts.STNS_ANY_ALARM + 1;
                            stncounts.STNS_COMM_ALARM_WARN = stncounts.STNS_COMM_ALARM_WARN + 1;
                        }
                    }
                }

                if (showElectricalAndUserAlarms)
                {
                    cTemp = fdiElecAndUserAlarms.Text.ToCharArray();
                    for (i1 = 0; i1 <= maxStnToDisplay; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        iElecStnAlarms[i1] = x;
						
						if (x != 0)
						{
							stncounts.STNS_ANY_ALARM = stncounts.STNS_ANY_ALARM + 1;
							stncounts.STNS_ELEC_ALARM_WARN = stncounts.STNS_ELEC_ALARM_WARN + 1;
						}
                    }
                }

                if (showFlowAlarms)
                {
                    cTemp = fdiFlowAlarms.Text.ToCharArray();
                    for (i1 = 0; i1 <= maxStnToDisplay; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        iFlowStnAlarms[i1] = x;
                        
						if (x != 0)
						{
							stncounts.STNS_ANY_ALARM = stncounts.STNS_ANY_ALARM + 1;
							stncounts.STNS_FLOW_ALARM_WARN = stncounts.STNS_FLOW_ALARM_WARN + 1;
						}

                    }

                    // Slot 0 of the flow alarm string drives the masterMax flag, while the other
                    // flow flags come from their own fields.
                    if (iFlowStnAlarms[0] == 0) s.masterMax = false; else s.masterMax = true;
                    if (fdiMasterMin.IncludeInComm && fdiMasterMin.Text.Equals("01")) s.masterMin = true; else s.masterMin = false;
                    if (fdiUnexpectedFlow.IncludeInComm && fdiUnexpectedFlow.Text.Equals("01")) s.unexpectedFlow = true; else s.unexpectedFlow = false;
                    if (fdiVolumetricLimitReached.IncludeInComm && fdiVolumetricLimitReached.Text.Equals("01")) s.volumetricLimitExceeded = true; else s.volumetricLimitExceeded = false;
                }

                // This loop runs to maxStnToDisplay - 1 and stores each value one slot higher.
                // Text pair 0 becomes station 1, and slot 0 of iFlowStnDOff stays zero.
                if (showStnDaysOff)
                {
                    cTemp = fdiStnDaysOff.Text.ToCharArray();
                    for (i1 = 0; i1 < maxStnToDisplay; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        // Each nonzero days-off value adds one to the STNS_RAIN_HOLD count.
                        iFlowStnDOff[i1 + 1] = x;
                        
						if (x != 0)
							stncounts.STNS_RAIN_HOLD = stncounts.STNS_RAIN_HOLD + 1;
                    }
                }

                // Soil sensor and flow source alarms always hold 16 entries (32 hex characters)
                // and go into form-level arrays rather than locals. When the field is excluded or
                // the version lacks support, those arrays keep whatever values they held before.
                if (fdiSoilSensorCommAlarms.IncludeInComm && versionSupportsFlowSourceAndSoilSensorCommAlarms)
                {
                    cTemp = fdiSoilSensorCommAlarms.Text.ToCharArray();
                    for (i1 = 0; i1 < 16; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        soilSensorCommAlarms[i1] = x;
                    }
                }

                if (fdiFlowSourceCommAlarms.IncludeInComm  && versionSupportsFlowSourceAndSoilSensorCommAlarms)
                {
                    cTemp = fdiFlowSourceCommAlarms.Text.ToCharArray();
                    for (i1 = 0; i1 < 16; i1++)
                    {
                        idx = i1 * 2;
                        str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString();
                        x = Int32.Parse(str1, NumberStyles.HexNumber);
                        flowSourceCommAlarms[i1] = x;
                    }
                }

                // Currents use four hex digits per station and are divided by 1000. For example,
                // "04D2" = 1234 becomes 1.234. Without version support, every slot stays 0.
                if (showElecCurrent)
                {
                    if (versionSupportsCurrentReadings)
                    {
                        cTemp = fdiTextActualCurrent.Text.ToCharArray();
                        for (i1 = 0; i1 <= maxStnToDisplay; i1++)
                        {
                            idx = i1 * 4;
                            str1 = cTemp[idx].ToString() + cTemp[idx + 1].ToString() + cTemp[idx + 2].ToString() + cTemp[idx + 3].ToString();
                            x = Int32.Parse(str1, NumberStyles.HexNumber);
                            fActCurrent[i1] = x / 1000.0f;
							if (fActCurrent[i1] > 0)
							{
								stncounts.STNS_WITH_ACTUAL_CURRENT = stncounts.STNS_WITH_ACTUAL_CURRENT + 1;
							}
                        }
                    }
                }

                cTemp1 = fdiTextBox5.Text.ToCharArray();
                // Recently-ran data also uses four hex digits per station, but the loop starts at
                // 1. Station 1 reads characters 4 to 7, the first four characters are never read,
                // and slot 0 stays zero.
                for (i1 = 1; i1 <= maxStnToDisplay; i1++)
                {
                    idx = i1 * 4;
                    str1 = cTemp1[idx].ToString() + cTemp1[idx + 1].ToString() + cTemp1[idx + 2].ToString() + cTemp1[idx + 3].ToString();
                    x = Int32.Parse(str1, NumberStyles.HexNumber);
                    iRecentlyRanStns[i1] = x;
					if (x != 0)
					{
						stncounts.STNS_RECENTLY_RAN = stncounts.STNS_RECENTLY_RAN + 1;
					}
                }


                // Each alarm timestamp is parsed only when its flag was set above, and the two
                // external ones also require their stamp field to be in the exchange. A parse
                // failure is ignored and leaves that timestamp unset.
                if (versionSupportsSingleInstanceAlarmTimestamps)
                {
                    if (s.masterMax)
                    {
                        try
                        {
                            str1 = fdiTextBox7.Text;
                            s.lastMasterMaxAlarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (s.masterMin)
                    {
                        try
                        {
                            str1 = fdiTextBox8.Text;
                            s.lastMasterMinAlarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (s.unexpectedFlow)
                    {
                        try
                        {
                            str1 = fdiTextBox9.Text;
                            s.lastUnexpectedFlowAlarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (s.externalAlarm && fdiTextBox10.IncludeInComm)
                    {
                        try
                        {
                            str1 = fdiTextBox10.Text;
                            s.lastExternalAlarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (s.externalAlarm2 && fdiSensor2AlarmTStamp.IncludeInComm)
                    {
                        try
                        {
                            str1 = fdiSensor2AlarmTStamp.Text;
                            s.lastSensor2Alarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    if (s.volumetricLimitExceeded)
                    {
                        try
                        {
                            str1 = fdiTextBox11.Text;
                            s.lastVolumetricLimitExceededAlarm = DateTime.ParseExact(str1, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    // The received flag is set before parsing so that a failed parse can turn it
                    // back to false. Callers can then tell whether lastAlarmsClearedEvent holds a
                    // value from this exchange.
                    try
                    {
                        s.lastAlarmClearedTimeReceived = true;
                        s.lastAlarmsClearedEvent = DateTime.ParseExact(fdiTextBox12.Text, "MM/dd/yy h:mm tt", CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        s.lastAlarmClearedTimeReceived = false;
                    }
                }




                // The shared asb field must be refreshed from the screen before loadGrid runs, and
                // loadGrid must fill the grid before the flow total is recomputed from it.
                asb = getASBFromScreen();
                loadGrid(true, iRunStns, iRecentlyRanStns, iAlarmStns, iCommAlarmStns, iElecStnAlarms, iFlowStnAlarms, iFlowStnDOff,
                    s, fActCurrent);

                refreshTotalExpectedFlowFromGrid();

                    // The running log in richTextBox1 skips this entry only when "only record
                    // alarms" is checked and checkForAnyAlarms reports none.
                    if (!cbOnlyRecordAlarms.Checked || checkForAnyAlarms(AlarmFilterOption.includeAll, out errMsg))
                        windowToRTB(richTextBox1, commToIdentifier, commOk);
                // richTextBox2 shows only the latest result. It is emptied first so the bold
                // selection font applies to the freshly written text.
                richTextBox2.Text = "";
                richTextBox2.SelectionFont = resultFont;
                windowToRTB(richTextBox2, commToIdentifier, commOk);

                sendIndividualSatelliteNotificationIfRequested(false);
            }
            else
            {
                // On failure nothing is decoded. Both boxes get the result text regardless of the
                // alarm-only option, and the notification call is told the exchange failed.
                windowToRTB(richTextBox1, commToIdentifier, commOk);
                richTextBox2.Text = "";
                richTextBox2.SelectionFont = resultFont;
                windowToRTB(richTextBox2, commToIdentifier, commOk);
                sendIndividualSatelliteNotificationIfRequested(true);
            }

            // Runs after both branches, so the map reflects the screen even when the exchange
            // failed.
            updateMapWithOnScreenStatus();
        }



        /// <summary>
        /// Sorts the grid by Output State and then by station number. With includeGroups set, it
        /// also makes sure a single group on Output State exists.
        /// </summary>
        private void postReceive_GroupByStateAndSort(bool includeGroups)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            // BeginInit defers layout work until EndInit. Every exit path, including the early
            // return, must call EndInit to keep the pair balanced.
            gridControl1.BeginInit();

            Column gridCol = gridControl1.Columns["Output State"];
            // Because the list was just cleared, the contains check finds nothing, so the two sort
            // columns are added on each call.
            gridControl1.SortedColumns.Clear();
            if (!gridControl1.SortedColumns.Contains(gridCol))
            {
                gridControl1.SortedColumns.Add(gridControl1.Columns["Output State"], false);
                gridControl1.SortedColumns.Add(gridControl1.Columns["Stn."], true);
            }

            if (includeGroups)
            {
                // If the only group template already groups by Output State, the grouping is left
                // as it is rather than rebuilt.
                if (gridControl1.GroupTemplates.Count==1 && gridControl1.GroupTemplates[0].GroupBy.Equals("Output State"))
                {
                    gridControl1.EndInit();
                    return;
                }

                if (gridControl1.GroupTemplates.Count > 0)
                {
                    gridControl1.GroupTemplates.Clear();
                }

                // The custom group gets a manager header row, and its side margin is given the
                // grid's background colour and hidden. UpdateGrouping then applies the template to
                // the existing rows.
                MyCustomGroup myGroup = new MyCustomGroup();
                myGroup.GroupBy = "Output State";
                myGroup.HeaderRows.Add(new GroupManagerRow());
                gridControl1.GroupTemplates.Add(myGroup);
                myGroup.SideMargin.BackColor = gridControl1.BackColor;
                myGroup.SideMargin.Visible = false;
                gridControl1.UpdateGrouping();
            }

            gridControl1.EndInit();

        }


        /// <summary>
        /// Blanks the state, control and time cells, with default background colours, on every row
        /// that shows ON under Manual control. Rows in any other state are left untouched.
        /// </summary>
        private void clearAllManualOutputsInGrid()
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;


            String str0, str2;
            foreach (DataRow dr in gridControl1.DataRows)
            {
                // A null cell is read as an empty string, so the comparisons below never
                // dereference null.
                str0 = dr.Cells["Output State"].Value == null ? "" : dr.Cells["Output State"].Value.ToString();
                str2 = dr.Cells["Output Control"].Value == null ? "" : dr.Cells["Output Control"].Value.ToString();

                // The ON and Manual labels come from the localized resources, so these checks
                // depend on the grid having been filled with the same resource strings.
                if (str0.Equals(rm.GetString("str_ON")) && str2.Equals(rm.GetString("str_Manual")))
                {
                    dr.Cells["Output State"].Value = "";
                    dr.Cells["Output State"].BackColor = System.Drawing.SystemColors.Control;
                    dr.Cells["Output Control"].Value = "";
                    dr.Cells["Output Control"].BackColor = System.Drawing.SystemColors.Control;
                    dr.Cells["Time Remaining"].Value = null;
                    dr.Cells["Time Remaining"].BackColor = System.Drawing.SystemColors.Control;
                }
            }

            // Cleared rows no longer contribute flow, so the total is recomputed after the loop.
            refreshTotalExpectedFlowFromGrid();
        }


        /// <summary>
        /// Turns the grid's text for the data row at position station into a code: 0 for off,
        /// empty, missing or unrecognized; 1 for Manual; 2 for Auto; 3 for Aux.
        /// </summary>
        private int getStationOutputStateFromGrid(int station)
        {
            int retVal = 0;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            DataRow dr;
            String str0, str2;

            // A position past the last data row returns 0 instead of throwing.
            if (gridControl1.DataRows.Count > station)
            {
                dr = gridControl1.DataRows[station];

                str0 = dr.Cells["Output State"].Value == null ? null : dr.Cells["Output State"].Value.ToString();
                str2 = dr.Cells["Output Control"].Value == null ? null : dr.Cells["Output Control"].Value.ToString();

                // Unlike clearAllManualOutputsInGrid, a null cell here yields null and produces 0
                // directly.
                if (str0 == null || str2 == null) retVal = 0;
                else if (str0.Equals("") || str0.Equals(rm.GetString("str_OFF"))) retVal = 0;
                else if (str0.Equals(rm.GetString("str_ON")))
                {
                    // ON with an empty or unmatched control text falls through with retVal still
                    // 0.
                    if (str2.Equals("")) retVal = 0;
                    else if (str2.Equals(rm.GetString("str_Manual"))) retVal = 1;
                    else if (str2.Equals(rm.GetString("str_Auto"))) retVal = 2;
                    else if (str2.Equals(rm.GetString("str_Aux"))) retVal = 3;
                    else if (str2.Equals(rm.GetString("Master"))) retVal = 0;
                }


            }

            return retVal;
        }


        /// <summary>
        /// Maps the electrical/user alarm text in the data row at position station to a code from 1
        /// to 7, in the order of the checks below. Empty, null, unmatched text or an out-of-range
        /// position gives 0.
        /// </summary>
        private int getElecUserStateFromGrid(int station)
        {

            int retVal = 0;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            DataRow dr;
            String str;

            if (gridControl1.DataRows.Count > station)
            {
                dr = gridControl1.DataRows[station];

                // The column itself is looked up by a localized resource name, so the column title
                // must match that resource.
                str = dr.Cells[rm.GetString("fout_11")].Value == null ? null : dr.Cells[rm.GetString("fout_11")].Value.ToString();
                if (str == null) retVal = 0;
                else if (str.Equals("")) retVal = 0;
                else if (str.Equals(rm.GetString("elecAlarm_General"))) retVal = 1;
                else if (str.Equals(rm.GetString("elecAlarm_Fault"))) retVal = 2;
                else if (str.Equals(rm.GetString("elecAlarm_Open"))) retVal = 3;
                else if (str.Equals(rm.GetString("elecAlarm_User"))) retVal = 4;
                else if (str.Equals(rm.GetString("elecAlarm_Warning"))) retVal = 5;
                else if (str.Equals(rm.GetString("elecAlarm_FuseLimit"))) retVal = 6;
                else if (str.Equals(rm.GetString("elecAlarm_MaxStnLimit"))) retVal = 7;
                else retVal = 0;


            }

            return retVal;
        }


        /// <summary>
        /// Returns the minutes for a station only when it is ON under Manual control; every other
        /// state, or a position past the last row, returns 0.
        /// </summary>
        private int getStationTimeFromGrid(int station)
        {
            int retVal = 0;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            DataRow dr;
            String str0, str2;
            int min;

            if (gridControl1.DataRows.Count > station)
            {
                dr = gridControl1.DataRows[station];

                str0 = dr.Cells["Output State"].Value == null ? null : dr.Cells["Output State"].Value.ToString();
                str2 = dr.Cells["Output Control"].Value == null ? null : dr.Cells["Output Control"].Value.ToString();

                // A missing Time Remaining value defaults to 30 minutes. Any non-null value must
                // parse as an integer, or int.Parse throws.
                min = dr.Cells["Time Remaining"].Value == null ? 30 : int.Parse(dr.Cells["Time Remaining"].Value.ToString());

                if (str0 == null || str2 == null) retVal = 0;
                else if (str0.Equals("") || str0.Equals(rm.GetString("str_OFF"))) retVal = 0;
                else if (str0.Equals(rm.GetString("str_ON")))
                {
                    if (str2.Equals("")) retVal = 0;
                    else if (str2.Equals(rm.GetString("str_Manual"))) retVal = min; // the number in here is the default output indicated...
                    else if (str2.Equals(rm.GetString("str_Auto"))) retVal = 0;
                    else if (str2.Equals(rm.GetString("str_Aux"))) retVal = 0;
                }


            }

            return retVal;
        }


        /// <summary>
        /// Supplies no text for the alarm icon column in either case, so only the image from
        /// manager_QueryImage_Alarm is shown.
        /// </summary>
        private void manager_QueryText_Alarm(object sender, QueryViewerTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.Text = "";
            }
            else
            {
                e.Text = Convert.ToBoolean(e.Value) == true ? "" : "";
            }
        }

        /// <summary>
        /// Picks the alarm column icon from imageList3 by value. A null value is drawn like 0, and
        /// values other than 0, 1 or 2 leave e.Image as the viewer supplied it.
        /// </summary>
        private void manager_QueryImage_Alarm(object sender, QueryViewerImageEventArgs e)
        {
            if (e.Value == null)
            {
                e.Image = (System.Drawing.Image)imageList3.Images[26];
            }
            else
            {
                int test = Convert.ToInt32(e.Value);
                if (test == 0) e.Image = (System.Drawing.Image)imageList3.Images[26]; // no alarm
                else if (test == 1) e.Image = (System.Drawing.Image)imageList3.Images[25]; // general alarm
                else if (test == 2) e.Image = (System.Drawing.Image)imageList3.Images[22]; // no comm
            }
        }
        
        /// <summary>
        /// Like the alarm column, the rain column shows no text and relies on its image handler.
        /// </summary>
        private void manager_QueryText_Rain(object sender, QueryViewerTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.Text = "";
            }
            else
            {
                e.Text = Convert.ToBoolean(e.Value) == true ? "" : "";
            }
        }

        /// <summary>
        /// True shows the rain icon. False or null shows the same icon that the other columns use
        /// for the empty state.
        /// </summary>
        private void manager_QueryImage_Rain(object sender, QueryViewerImageEventArgs e)
        {
            if (e.Value == null)
            {
                e.Image = (System.Drawing.Image)imageList3.Images[26];
            }
            else
            {
                if (Convert.ToBoolean(e.Value))
                    e.Image = (System.Drawing.Image)imageList3.Images[24];
                else e.Image = (System.Drawing.Image)imageList3.Images[26];
            }
        }

        /// <summary>
        /// The run history column also shows no text; its image handler carries the information.
        /// </summary>
        private void manager_QueryText_RunHist(object sender, QueryViewerTextEventArgs e)
        {
            if (e.Value == null)
            {
                e.Text = "";
            }
            else
            {
                e.Text = Convert.ToBoolean(e.Value) == true ? "" : "";
            }
        }

        /// <summary>
        /// True shows the run history icon; false or null falls back to the shared empty-state
        /// icon.
        /// </summary>
        private void manager_QueryImage_RunHist(object sender, QueryViewerImageEventArgs e)
        {
            if (e.Value == null)
            {
                e.Image = (System.Drawing.Image)imageList3.Images[26];
            }
            else
            {
                if (Convert.ToBoolean(e.Value))
                    e.Image = (System.Drawing.Image)imageList3.Images[23];
                else e.Image = (System.Drawing.Image)imageList3.Images[26];
            }
        }


        /// <summary>
        /// Sets the text and visibility of every fixed header text row whose Tag equals
        /// tagToUpdate. The tag decides the font: a 10-point bold face for the listed satellite and
        /// flow rows, and the grid's own font for any other tag.
        /// </summary>
        private void setGridTextRow(bool rowVisibility, String msg, String tagToUpdate)
        {
            Font textMsgBoldFont = new Font(gridControl1.Font, FontStyle.Bold);
            Font textMsgSmallBoldFont = new Font(gridControl1.Font.FontFamily, 10.0f, FontStyle.Bold);
            Font textMsgStdFont = gridControl1.Font;
            // With fewer than three fixed header rows, the call does nothing.
            if (gridControl1.FixedHeaderRows.Count >= 3)	// only needed for sat, and it won't exist at start
            {
                String s;
                foreach (Row row in gridControl1.FixedHeaderRows)
                {
                    // Rows are matched by their runtime type name, so only rows whose exact type
                    // is TextRow qualify; a subclass of TextRow would not match.
                    s = row.GetType().ToString();
                    if (s.Equals("Xceed.Grid.TextRow"))
                    {
                        if (((TextRow)row).Tag != null && ((TextRow)row).Tag.Equals(tagToUpdate))
                        {
                            ((TextRow)row).Text = msg;
                            if (tagToUpdate.Equals("satAlarms") || tagToUpdate.Equals("flowAlarms") || tagToUpdate.Equals("satInfo")
                                || tagToUpdate.Equals("satSensors") || tagToUpdate.Equals("flowWarnings") || tagToUpdate.Equals("flowData")
                                || tagToUpdate.Equals("Identifier"))
                                ((TextRow)row).Font = textMsgSmallBoldFont;
                            else
                                ((TextRow)row).Font = textMsgStdFont;
                            ((TextRow)row).Visible = rowVisibility;
                        }

                    }
                }
            }
        }


        /// <summary>
        /// Returns the text of the first fixed header text row with the given tag, or an empty
        /// string when there is no match or fewer than three header rows.
        /// </summary>
        private String readGridTextRow(String tagToRead)
        {
            if (gridControl1.FixedHeaderRows.Count >= 3)	// only needed for sat, and it won't exist at start
            {
                String s;
                foreach (Row row in gridControl1.FixedHeaderRows)
                {
                    s = row.GetType().ToString();
                    if (s.Equals("Xceed.Grid.TextRow"))
                    {
                        if (((TextRow)row).Tag != null && ((TextRow)row).Tag.Equals(tagToRead))
                        {
                            return ((TextRow)row).Text;
                        }
                    }
                }
            }
            return "";
        }


        /// <summary>
        /// Same search as readGridTextRow but returns the row itself, or null when nothing matches,
        /// so callers must check for null.
        /// </summary>
        private TextRow getGridTextRow(String tagToRead)
        {
            if (gridControl1.FixedHeaderRows.Count >= 3)	// only needed for sat, and it won't exist at start
            {
                String s;
                foreach (Row row in gridControl1.FixedHeaderRows)
                {
                    s = row.GetType().ToString();
                    if (s.Equals("Xceed.Grid.TextRow"))
                    {
                        if (((TextRow)row).Tag != null && ((TextRow)row).Tag.Equals(tagToRead))
                        {
                            return (TextRow)row;
                        }
                    }
                }
            }
            return null;
        }

        
        
        /// <summary>
        /// Resizes the form's client area to the visible grid columns and rows plus the toolbars.
        /// The height never exceeds the client height it had on entry, and the width never drops
        /// below 300.
        /// </summary>
        private void trimFormToFit(bool sizeColumns)
        {
            int tot = 0;
            int hyt = 0;
            int initialHeight = ClientSize.Height;
            int tempheight = 0;
            bool isVScrollbarVisible = false;
            int minimumSize = 300;
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            int col;
            if (sizeColumns)
            {
                // Each fitted column has its title's spaces swapped for line breaks while
                // measuring, so the fitted width follows the longest word rather than the whole
                // title. The original title is then restored.
                col = gridControl1.Columns.IndexOf(rm.GetString("Stn. Desc."));
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace(' ', '\n');
                gridControl1.Columns[col].Width = gridControl1.Columns[col].GetFittedWidth();
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace('\n', ' ');

                col = gridControl1.Columns.IndexOf(rm.GetString("fzd_stnTypeDescColumn"));
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace(' ', '\n');
                gridControl1.Columns[col].Width = gridControl1.Columns[col].GetFittedWidth();
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace('\n', ' ');

                col = gridControl1.Columns.IndexOf(rm.GetString("In Program(s)"));
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace(' ', '\n');
                gridControl1.Columns[col].Width = gridControl1.Columns[col].GetFittedWidth();
                gridControl1.Columns[col].Title = gridControl1.Columns[col].Title.Replace('\n', ' ');
            }

            int rowSeparation = 0;

            // The total width is the sum of the visible column widths plus the row selector pane.
            foreach (Column column in gridControl1.Columns)
                if (column.Visible) tot += column.Width;
            tot += gridControl1.RowSelectorPane.Width;

            // Only visible data, fixed header and header rows add to the height, with 5 pixels of
            // slack added afterwards.
            foreach (Row r in gridControl1.DataRows)
                if (r.Visible) hyt += r.Height + rowSeparation;
            foreach (Row r in gridControl1.FixedHeaderRows)
                if (r.Visible) hyt += r.Height + rowSeparation;
            foreach (Row r in gridControl1.HeaderRows)
                if (r.Visible) hyt += r.Height + rowSeparation;
            hyt += 5;
            int viewWidth;
            int viewHeight;
			// The 35 pixels are added to the three toolbar heights to give the space outside the
			// grid. For example, toolbars of 25 each give 110; with 205 pixels of rows, the wanted
			// height is 315.
			int oh = smartToolBar1.Height + smartToolBar2.Height + smartToolBar3.Height + 35;
            
            viewHeight = hyt + oh;

            // tempheight is 0 and row heights are not negative, so only the upper clamp can apply.
            // If the wanted 315 exceeds an entry height of 300, the height becomes 300 and room is
            // left for a vertical scroll bar.
            if (viewHeight < tempheight) viewHeight = tempheight;
            else if (viewHeight > initialHeight)
            {
                viewHeight = initialHeight;
                isVScrollbarVisible = true;
            }

            // The 18 pixels reserved when clamped are for the vertical scroll bar, and the extra 1
            // pixel keeps the rightmost column edge inside the client area.
            viewWidth = tot + ((isVScrollbarVisible) ? 18 : 0) + 1;
            if (viewWidth < minimumSize) viewWidth = minimumSize;
            ClientSize = new Size(viewWidth, viewHeight + 1);


            // The height is recomputed after the first resize, because resizing can change the
            // toolbar heights. It is clamped again to the entry height and applied with the width
            // already chosen.
            oh = smartToolBar1.Height + smartToolBar2.Height + smartToolBar3.Height + 35;
            viewHeight = hyt + oh;
            if (viewHeight > initialHeight) viewHeight = initialHeight;

            ClientSize = new Size(viewWidth, viewHeight + 1);
        }




    }

}
