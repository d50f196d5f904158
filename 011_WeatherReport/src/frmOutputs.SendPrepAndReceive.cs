/*
 * Gets the output and alarm values ready to send to an irrigation unit (or every unit of a
 * system), sends or receives them through CommSupport.doComm, and writes the result of each
 * exchange to richTextBox1. A send goes send, then sendWDesc, then prepDesiredParmsForSend, which
 * calls prepOutputsAndSyrTimesForSend and prepAlarmsForSend, then sendOutputsAndAlarms2. A receive
 * goes receive, then receiveOutputs, which polls each unit in turn and can follow a good poll with
 * a clear-all-alarms send. Both paths work by setting the Text and IncludeInComm of the form's fdi
 * field items. These flags and texts are shared form state, so each path sets every flag it relies
 * on before it communicates. The flags someAlarmsFound and someOutputsRan are reset at the start
 * of receiveOutputs and only ever set to true afterwards, so they cover one whole poll.
 */
using FieldDataItemLibrary;
using FormUtility;
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Resources;
using System.Reflection;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using CommHelpers;
using Xceed.Grid;
using RichTextBoxPrintCtrl;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// The frmOutputs panel is viewable through a tab inside of the frmWeatherData MDI.
    /// </summary>
    public partial class frmOutputs : Form, ICommunication, IGroupCommunication, ILocatable
    {
        /// <summary>
        /// Callback run after a send. A failed exchange appends the gm_6 line in red and a good one
        /// appends the success line in blue, both underlined and formatted with the unit identifier
        /// as {0}.
        /// </summary>
        public void postSendComm(string commToIdentifier, bool commOk)
        {
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The underlined font is derived from the box's current font, so the size and face
            // stay the same and only underlining is added.
            Font f = new System.Drawing.Font(richTextBox1.Font, FontStyle.Underline);
            
            if (!commOk)
            {
                // Selection colour and font are set before AppendText so that the appended line
                // takes that styling.
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectionFont = f;
                richTextBox1.AppendText(String.Format(frmRM.GetString("gm_6") + "\n", commToIdentifier));
            }
            else
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.SelectionFont = f;
                richTextBox1.AppendText(string.Format(frmRM.GetString("Sent all outputs as indicated to {0}.") + "\n", commToIdentifier));
            }
        }

        /// <summary>
        /// Same logic as postSendComm, except that success uses the fout_13 text. receiveOutputs
        /// passes it as the PostCommDelegate for the clear-all-alarms send.
        /// </summary>
        public void postSendClearAllAlarms(string commToIdentifier, bool commOk)
        {
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            Font f = new System.Drawing.Font(richTextBox1.Font, FontStyle.Underline);

            if (!commOk)
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectionFont = f;
                richTextBox1.AppendText(String.Format(frmRM.GetString("gm_6") + "\n", commToIdentifier));
            }
            else
            {
                richTextBox1.SelectionColor = Color.Blue;
                richTextBox1.SelectionFont = f;
                     
                richTextBox1.AppendText(String.Format(frmRM.GetString("fout_13") + "\n", commToIdentifier));
            }
        }

        /// <summary>
        /// Encodes one two-character hex pair per station for indices 0 through maxStnToDisplay
        /// inclusive, so getOutputsArray must return at least maxStnToDisplay + 1 entries. Values 0
        /// to 3 map to "00" to "03" and any other value becomes "00". For example, [1, 0, 3, 7]
        /// gives "01000300".
        /// </summary>
        private void prepOutputsAndSyrTimesForSend(bool includeInComm)
        {
            string thisHexData = "";
            int[] oStatus = getOutputsArray();
            for (int i = 0; i <= maxStnToDisplay; i++)
            {
                if (oStatus[i] == 0)
                    thisHexData += "00";
                else if (oStatus[i] == 1)
                    thisHexData += "01";
                else if (oStatus[i] == 2)
                    thisHexData += "02";
                else if (oStatus[i] == 3)
                    thisHexData += "03";
                else
                    thisHexData += "00";
            } // for 
            fdiTextBox1.Text = thisHexData;

            // The syringe times are encoded per station in the same order, each through
            // CommHelpers.Convert.LongToHex with argument 2, and the pieces are concatenated into
            // fdiTextBox2.
            int[] syrTimes = getOutputSyrTimeArray();
            thisHexData = "";
            for (int i = 0; i <= maxStnToDisplay; i++)
            {
                thisHexData += CommHelpers.Convert.LongToHex(syrTimes[i], 2);
            } // for
            fdiTextBox2.Text = thisHexData;
            // includeInComm is true only for the sendOutputChanges option in
            // prepDesiredParmsForSend. Every other option prepares the outputs without flagging
            // the manual outputs for transport.
            setIncludeInCommForManualOutputs(includeInComm);
        }

        /// <summary>
        /// Same per-station encoding as the outputs, but it accepts 0 to 4. For example, [4, 5, 2]
        /// gives "040002". It always marks the item for transport, so calling it means the current
        /// electrical and user values go to the unit.
        /// </summary>
        private void prepElecUserAlarmsForSend()
        {
            int[] userAuxArray = getElecUserArray();
            string thisHexData = "";

            for (int i = 0; i <= maxStnToDisplay; i++)
            {
                if (userAuxArray[i] == 0)
                    thisHexData += "00";
                else if (userAuxArray[i] == 1)
                    thisHexData += "01";
                else if (userAuxArray[i] == 2)
                    thisHexData += "02";
                else if (userAuxArray[i] == 3)
                    thisHexData += "03";
                else if (userAuxArray[i] == 4)
                    thisHexData += "04";
                else
                    thisHexData += "00";
            } // for 
            fdiElecAndUserAlarms.Text = thisHexData;
            fdiElecAndUserAlarms.IncludeInComm = true;
        }

        /// <summary>
        /// Reports true when any character of fdiTextBox5.Text is non-zero. It latches
        /// someOutputsRan to true; only receiveOutputs sets that flag back to false.
        /// </summary>
        public bool checkForAnyStationRan()
        {
            if (FormUtility.Utility.IsAnyCharNonZero(fdiTextBox5.Text))
            {
                someOutputsRan = true;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Concatenates the text of each included alarm item in a fixed order and flags an alarm
        /// when an item is not "00". High-current and flow alarms compare only their first two
        /// characters, so those texts need at least two. With includeOnlyAlarmsThatCanBeCleared,
        /// low battery, volumetric limit, external and sensor-2 are left out, matching the four
        /// items prepAlarmsForSend never sends.
        /// </summary>
        public bool checkForAnyAlarms(AlarmFilterOption afo, out string crc32)
        {
            bool someAlarmsOccurred = false;
            StringBuilder sb = new StringBuilder();

            if (fdiHighCurrentShutdownAlarm.IncludeInComm)
            {
                sb.Append(fdiHighCurrentShutdownAlarm.Text);
                if (!fdiHighCurrentShutdownAlarm.Text.Substring(0, 2).Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (fdiMasterMin.IncludeInComm)
            {
                sb.Append(fdiMasterMin.Text);
                if (!fdiMasterMin.Text.Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (fdiFlowAlarms.IncludeInComm)
            {
                sb.Append(fdiFlowAlarms.Text);
                if (!fdiFlowAlarms.Text.Substring(0, 2).Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (fdiUnexpectedFlow.IncludeInComm)
            {
                sb.Append(fdiUnexpectedFlow.Text);
                if (!fdiUnexpectedFlow.Text.Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (fdiPowerFail.IncludeInComm)
            {
                sb.Append(fdiPowerFail.Text);
                if (!fdiPowerFail.Text.Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (afo != AlarmFilterOption.includeOnlyAlarmsThatCanBeCleared)
            {
                if (fdiLowBattery.IncludeInComm)
                {
                    sb.Append(fdiLowBattery.Text);
                    if (!fdiLowBattery.Text.Equals("00"))
                        someAlarmsOccurred = true;
                }
            }

            if (fdiTextBox14.IncludeInComm)
            {
                sb.Append(fdiTextBox14.Text);
                if (!fdiTextBox14.Text.Equals("00"))
                    someAlarmsOccurred = true;
            }

            if (afo != AlarmFilterOption.includeOnlyAlarmsThatCanBeCleared)
            {
                if (fdiVolumetricLimitReached.IncludeInComm)
                {
                    sb.Append(fdiVolumetricLimitReached.Text);
                    if (!fdiVolumetricLimitReached.Text.Equals("00"))
                        someAlarmsOccurred = true;
                }
            }

            if (afo != AlarmFilterOption.includeOnlyAlarmsThatCanBeCleared)
            {
                if (fdiExternalAlarm.IncludeInComm)
                {
                    sb.Append(fdiExternalAlarm.Text);
                    if (!fdiExternalAlarm.Text.Equals("00"))
                        someAlarmsOccurred = true;
                }
            }

            if (afo != AlarmFilterOption.includeOnlyAlarmsThatCanBeCleared)
            {
                if (fdiSensor2Alarm.IncludeInComm)
                {
                    sb.Append(fdiSensor2Alarm.Text);
                    if (!fdiSensor2Alarm.Text.Equals("00"))
                        someAlarmsOccurred = true;
                }
            }

            // The confirmation, electrical/user and flow per-station strings are judged by content
            // rather than by IncludeInComm. Any non-zero character both adds the text to the CRC
            // input and counts as an alarm.
            if (FormUtility.Utility.IsAnyCharNonZero(fdiConfAlarms.Text))
            {
                sb.Append(fdiConfAlarms.Text);
                someAlarmsOccurred = true;
            }

            if (FormUtility.Utility.IsAnyCharNonZero(fdiElecAndUserAlarms.Text))
            {
                sb.Append(fdiElecAndUserAlarms.Text);
                someAlarmsOccurred = true;
            }

            if (FormUtility.Utility.IsAnyCharNonZero(fdiFlowAlarms.Text))
            {
                sb.Append(fdiFlowAlarms.Text);
                someAlarmsOccurred = true;
            }

            // The CRC is taken over the concatenated texts in this order. It therefore changes
            // when any included alarm text changes, when an item's inclusion changes, or when the
            // filter option changes.
            crc32 = PipeSupport.getCRC32(sb.ToString());

            // someAlarmsFound is only ever raised here, so across a system poll it stays true once
            // any unit reported an alarm.
            if (someAlarmsOccurred)
                someAlarmsFound = true;
            return someAlarmsOccurred;
        }

        /// <summary>
        /// Builds a string of zero pairs covering every station, for example "00000000" when
        /// maxStnToDisplay is 3. Each included item is then overwritten with zeros so that sending
        /// it clears the unit's alarm. clearAll overrides the individual flags. With every flag
        /// false, nothing alarm-related is included, which is how output-only sends use it.
        /// </summary>
        public void prepAlarmsForSend(bool clearAll, bool clearGeneralAlarms, bool clearComm, bool clearElecUser, bool clearFlow, bool sendElecUser)
        {
            string thisHexData = "";
            for (int i = 0; i <= maxStnToDisplay; i++)
            {
                thisHexData += "00";
            }

            // when the user elects to clear alarms, execute this routine; otherwise, the alarms will be sent back to the unit!
            fdiTextBox13.IncludeInComm = clearAll;  // Executed Cmds must remain 

            // prevent Executed Cmds from being sent if no other alarms are being sent
            if (clearAll || clearGeneralAlarms || clearComm || clearElecUser || clearFlow || sendElecUser)
                fdiTextBox6.IncludeInComm = true;
            else
                fdiTextBox6.IncludeInComm = false;

            // For example, clearFlow alone includes the flow, unexpected-flow and master-minimum
            // items and excludes the confirmation, general and electrical/user items.
            fdiConfAlarms.IncludeInComm = (clearAll ? true : clearComm);
            fdiElecAndUserAlarms.IncludeInComm = (clearAll || clearElecUser ? true : sendElecUser);
            fdiFlowAlarms.IncludeInComm = (clearAll ? true : clearFlow);
            fdiUnexpectedFlow.IncludeInComm = (clearAll ? true : clearFlow);
            // Volumetric limit, external, sensor-2, low battery and the four power timestamp items
            // are never included, whatever the flags say.
            fdiVolumetricLimitReached.IncludeInComm = false;
            fdiMasterMin.IncludeInComm = (clearAll ? true : clearFlow);
            fdiExternalAlarm.IncludeInComm = false;
            fdiSensor2Alarm.IncludeInComm = false;
            fdiLowBattery.IncludeInComm = false;
            fdiPowerFail.IncludeInComm = (clearAll ? true : clearGeneralAlarms);
            fdiHighCurrentShutdownAlarm.IncludeInComm = (clearAll ? true : clearGeneralAlarms);
            fdiLastPowerFailTime.IncludeInComm = false;
            fdiLastPowerUpTime.IncludeInComm = false;
            fdiLastPowerFailDate.IncludeInComm = false;
            fdiLastPowerUpDate.IncludeInComm = false;
            fdiTextBox14.IncludeInComm = (clearAll ? true : clearGeneralAlarms);

            // Only included items are overwritten, so excluded items keep the texts they had from
            // the last receive.
            if (fdiConfAlarms.IncludeInComm)
            {
                fdiConfAlarms.Text = thisHexData;
            }

            if (fdiElecAndUserAlarms.IncludeInComm)
            {
                // The electrical/user alarms are zeroed when they are being cleared. When
                // sendElecUser alone brought them in, their current grid values are encoded and
                // sent instead.
                if (clearAll || clearElecUser)
                    fdiElecAndUserAlarms.Text = thisHexData;
                else
                {
                    prepElecUserAlarmsForSend();
                }
            }

            if (fdiFlowAlarms.IncludeInComm)
            {
                fdiFlowAlarms.Text = thisHexData;
            }

            if (fdiUnexpectedFlow.IncludeInComm)
            {
                fdiUnexpectedFlow.Text = "00";
            }

            if (fdiMasterMin.IncludeInComm)
            {
                fdiMasterMin.Text = "00";
            }

            if (fdiPowerFail.IncludeInComm)
            {
                fdiPowerFail.Text = "00";
            }

            if (fdiHighCurrentShutdownAlarm.IncludeInComm)
            {
                fdiHighCurrentShutdownAlarm.Text = "00";
            }

            if (fdiTextBox14.IncludeInComm)
            {
                fdiTextBox14.Text = "00";
            }
        }

        /// <summary>
        /// Dispatches on sendOption to prepare the outputs and alarm flags and to pick the
        /// localized description. An option matching no branch prepares nothing and leaves the
        /// description empty. The option-specific code runs after the manual-change and test-valve
        /// items are excluded.
        /// </summary>
        private void prepDesiredParmsForSend(StatusSendDataOption sendOption, out string description)
        {
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            description = "";

            fdiTextBox4.IncludeInComm = false;
            fdiCmd15.IncludeInComm = false; // clear Test Valve command

            if (sendOption == StatusSendDataOption.sendOutputChanges)
            {
                // Only this branch flags the manual outputs for transport, and it clears no
                // alarms.
                prepOutputsAndSyrTimesForSend(true);
                prepAlarmsForSend(false, false, false, false, false, false);
                description = frmRM.GetString("fout_14");
            }
            else if (sendOption == StatusSendDataOption.sendClearAllAlarms)
            {
                // Clear all, clear electrical/user, clear communication and send electrical/user
                // call setAllAutoStatusControls(false) first. Clear flow and the semi-auto options
                // do not.
                setAllAutoStatusControls(false);
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(true, false, false, false, false, false);
                description = frmRM.GetString("fout_15");
            }
            else if (sendOption == StatusSendDataOption.sendClearElecUserAlarms)
            {
                setAllAutoStatusControls(false);
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, false, true, false, false);
                description = frmRM.GetString("fout_16");
            }
            else if (sendOption == StatusSendDataOption.sendClearCommAlarms)
            {
                setAllAutoStatusControls(false);
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, true, false, false, false);
                description = frmRM.GetString("fout_17");
            }
            else if (sendOption == StatusSendDataOption.sendClearFlowAlarms)
            {
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, false, false, true, false);
                description = frmRM.GetString("fout_18");
            }
            else if (sendOption == StatusSendDataOption.sendElecAndUserAlarms)
            {
                setAllAutoStatusControls(false);
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, false, false, false, true);
                description = frmRM.GetString("fout_19");
            }
            else if (sendOption == StatusSendDataOption.sendSemiAutoStart)
            {
                // Semi-auto start and stop prepare exactly the same data and differ only in the
                // description text.
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, false, false, false, false);
                description = frmRM.GetString("fout_1");
            }
            else if (sendOption == StatusSendDataOption.sendSemiAutoStop)
            {
                prepOutputsAndSyrTimesForSend(false);
                prepAlarmsForSend(false, false, false, false, false, false);
                description = frmRM.GetString("Stop Now");
            }
        }

        /// <summary>
        ///  This function handles the sending of information.
        /// </summary>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <param name="sendOption">Description of request to program.</param>
        private bool sendWDesc(bool unattendedMode, bool showHistory, StatusSendDataOption sendOption)
        {
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            CommDescriptorCollection cdc;
            string description = "sendWDesc";

            // The form must be an MDI child of frmWeatherData for this cast to work. The info grid
            // is cleared only when the parent has one.
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            if (fGrid != null)
                fGrid.clearGrid();

            // Open grid row edits are committed before any preparation step runs.
            commitAnyOpenRowEdits(true);

            // Unit Mode
            if (!isSystemMode)
            {
                // Unit mode contacts one unit, identified by the first three characters of
                // currentUnitName, so the name needs at least three characters.
                cdc = new CommDescriptorCollection();
                CommDescriptor cd = new CommDescriptor(true, currentUnitName.Substring(0, 3));
                cdc.Add(cd);
            }
            // System Mode
            else
            {
                // System mode overrides the caller and always runs unattended with history shown,
                // using the system's descriptors in sorted order.
                unattendedMode = true;
                showHistory = true;
                cdc = CommDescriptorCollection.getCdcBySystemName(currentSystemName);
                cdc.Sort();
            }

            // Preparation runs for every option, even those the next condition then declines to
            // send.
            prepDesiredParmsForSend(sendOption, out description);

            // In unit mode every option is sent. In system mode, output changes, semi-auto start
            // and stop, and electrical/user alarm sends are skipped, so only the clear-type
            // options go out to a system.
            if(!isSystemMode || !(sendOption == StatusSendDataOption.sendOutputChanges || sendOption == StatusSendDataOption.sendSemiAutoStart ||
                sendOption == StatusSendDataOption.sendSemiAutoStop || sendOption == StatusSendDataOption.sendElecAndUserAlarms))
            {
                // Only an interactive output-change send that has a Manual ON station with a time
                // of 0 or 255 asks for confirmation. Cancelling sends nothing, but the method
                // still returns true.
                if (!unattendedMode && sendOption == StatusSendDataOption.sendOutputChanges && checkSyrTimesForRunForeverToken())
                {
                    DialogResult drunForever = MessageBox.Show(frmRM.GetString("fout_20"), "Sentinel",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                    if (DialogResult.OK == drunForever)
                    {
                        sendOutputsAndAlarms2(sendOption, description, unattendedMode, showHistory, cdc, null /*notif*/, false);
                    }
                }
                else
                    sendOutputsAndAlarms2(sendOption, description, unattendedMode, showHistory, cdc, null /*notif*/, false);
            }

            // Always returns true. Send failures are reported through the callbacks and the
            // descriptors, not through this value.
            return true;
        }

        /// <summary>
        /// Walks grid rows 0 through maxStnToDisplay, so the grid must hold that many rows. It
        /// returns true at the first row whose state is the localized ON and whose control is the
        /// localized Manual, with a time remaining of 0 or 255.
        /// </summary>
        private bool checkSyrTimesForRunForeverToken()
        {
            bool runForever = false;
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            for (int i = 0; i <= maxStnToDisplay; i++)
            {
                Xceed.Grid.DataRow thisRow = this.gridControl1.DataRows[i];
                string outputState = thisRow.Cells["Output State"].Value == null ? null : thisRow.Cells["Output State"].Value.ToString();
                string outputControl = thisRow.Cells["Output Control"].Value == null ? null : thisRow.Cells["Output Control"].Value.ToString();
                // An empty Time Remaining cell counts as 30, which can never match. A non-numeric
                // value makes int.Parse throw.
                int timeRemaining = (thisRow.Cells["Time Remaining"].Value == null) ? 30 : int.Parse(thisRow.Cells["Time Remaining"].Value.ToString());

                // Rows with no state or no control, and ON rows with an empty control, are skipped
                // rather than treated as a match.
                if (outputState == null || outputControl == null)
                    continue;

                if (outputState.Equals(frmRM.GetString("str_ON")))
                {
                    if (outputControl.Equals(""))
                        continue;

                    if (outputControl.Equals(frmRM.GetString("str_Manual")))
                    {
                        if (timeRemaining == 0 || timeRemaining == 255)
                        {
                            runForever = true;
                            break;
                        }
                    }

                }
            }

            return runForever;
        }



        /// <summary>
        /// This function handles the sending of an output change.
        /// </summary>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <returns>True.</returns>
        public bool send(bool unattendedMode, bool showHistory) // IRX interface
        {
            // The single-argument send path always sends output changes.
            return sendWDesc(unattendedMode, showHistory, StatusSendDataOption.sendOutputChanges);
        }

        /// <summary>
        /// Notification sending is not supported by this form; always reports success.
        /// </summary>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <param name="notif">Notification Class object thats pops up telling about notification progress.</param>
        public bool send(bool unattendedMode, bool showHistory, Notification notif) // ICommunication interface
        {
            return true;
        }

        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public bool locate(bool showOnSuccess)
        {
            return true;
        }

        /// <summary>
        /// This function handles the receipt of information from the unit.
        /// </summary>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <returns>True</returns>
        public bool receive(bool unattendedMode, bool showHistory) // IRX interface
        {
            // Unit mode forces an interactive receive without history, whatever the caller passed.
            // System mode forces the reverse.
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            CommDescriptorCollection cdc;

            if (!isSystemMode)
            {
                unattendedMode = false;
                showHistory = false;
                cdc = new CommDescriptorCollection();
                CommDescriptor cd = new CommDescriptor(true, currentUnitName.Substring(0, 3));
                cdc.Add(cd);
            }
            else
            {
                unattendedMode = true;
                showHistory = true;
                cdc = CommDescriptorCollection.getCdcBySystemName(currentSystemName);
                cdc.Sort();
            }

            // Always returns true. Per-unit success is recorded in each descriptor's
            // LastCommFailed.
            receiveOutputs(frmRM.GetString("fo_2"), unattendedMode, showHistory, cdc, null /*notif*/, false);
            return true;
        }

        /// <summary>
        /// This function handles the receipt of notification information from the unit.
        /// </summary>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <param name="notif">Notification Class object thats pops up telling about notification progress.</param>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif) // ICommunication interface
        {
            // remote receive not implemented for this module
            return false;
        }

        /// <summary>
        /// This function is the actual communications transaction for receiving outputs from a unit or a system.
        /// </summary>
        /// <param name="commMsg">Description of request to program.</param>
        /// <param name="unattendedMode">Noninteractive, set to True.</param>
        /// <param name="showHistory">Displays the communications log events, set to True.</param>
        /// <param name="notif">Notification Class object thats pops up telling about notification progress.</param>
        private void receiveOutputs(string commMsg, bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif, bool retryFailures)
        {
            // Polls each descriptor in sorted order with one transportable set and appends a
            // header and a summary to richTextBox1. A good poll can be followed by a
            // clear-all-alarms send to the same unit. The result of each unit goes into its
            // LastCommFailed, which a later call with retryFailures uses to contact only the units
            // that failed.
            ResourceManager frmRM = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            string description;
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            ArrayList tns = null;
            ArrayList autoTransportables = null;
            // These flags are reset so that they describe only this poll. checkForAnyAlarms and
            // checkForAnyStationRan can later set them to true.
            lastOpWasSend = false;

            Font f = new Font(richTextBox1.Font, FontStyle.Bold);
            bool ret, retClear;
            bool exit = false;
            someAlarmsFound = false;
            someOutputsRan = false;
            string crc32 = "";
            string clearAllMsg = frmRM.GetString("fal_1");
            // The polled collection is kept in a form field, and the first tab is selected so that
            // the log is visible.
            formCDC = cdc;
            tabControl1.SelectedIndex = 0;

            richTextBox1.Text = "";
            richTextBox1.SelectionFont = f;
            // The header count is every unit on a first poll, but only the units that failed last
            // time on a retry. For example, 5 units with 2 earlier failures show 2 when retrying.
            int totalCommFailures = retryFailures ?  cdc.getLastCommFailedTotal() : cdc.Count;

            if (!isSystemMode)
                richTextBox1.AppendText(String.Format(frmRM.GetString("{0} from unit {1} at {2}") + "\n", commMsg, currentUnitName.Substring(0, 3), DateTime.Now));
            else
                richTextBox1.AppendText(String.Format(frmRM.GetString("gm_44") + "\n",
                    commMsg, currentSystemName, totalCommFailures, DateTime.Now));

            // Items for the receive come from eleven containers and are gathered once, before the
            // loop, then reused for every unit. The per-unit flags set below decide what each
            // exchange carries.
            Control.ControlCollection[] ccoll = new Control.ControlCollection[11];
            ccoll[0] = gbOutputs.Controls;
            ccoll[1] = gbAuto.Controls;
            ccoll[2] = gbFlow.Controls;
            ccoll[3] = gbTimestamps.Controls;
            ccoll[4] = gBoxSoilNow.Controls;
            ccoll[5] = tabReport.Controls;
            ccoll[6] = panAlarms.Controls;
            ccoll[7] = panelStnDaysOff.Controls;
            ccoll[8] = panelSatFlowAlarms.Controls;
            ccoll[9] = panSatAlarms.Controls;
            ccoll[10] = gbElectrical.Controls;

            // retrieve transportables for outputs command
            tns = CommSupport.getTransportables(ccoll);
            cdc.Sort();
            bool firstUnitInPoll = true;

            // The flag setup, firmware adjustment and grid load below run for every unit,
            // including units a retry then skips.
            foreach (CommDescriptor thisUnitCd in cdc)
            {
                ret = true;
                retClear = true;

                // Conditions needed to qualify items for transport
                fdiTextBox1.IncludeInComm = true; // So Outputs status can be set on the review form
                fdiTextBox2.IncludeInComm = true; // So Syringe Timers can be set on the review form
                fdiTextBox106.IncludeInComm = false; // No Auto-Stat Msg
                fdiTextBox4.IncludeInComm = false; // No Manual Changes
                fdiTextBox6.IncludeInComm = false; // Executed Cmds resets 
                fdiCmd15.IncludeInComm = false; // no Test Valve command

                fdiTextBox1.IncludeInComm = true; // So Outputs status can be set on the review form
                fdiTextBox2.IncludeInComm = true; // So Syringe Timers can be set on the review form
                fdiConfAlarms.IncludeInComm = showConfirmationAlarms; // Conf alarms can be present for valves, master station
                fdiElecAndUserAlarms.IncludeInComm = showElectricalAndUserAlarms; // Elec and user alarms can be present for master station
                fdiFlowAlarms.IncludeInComm = showFlowAlarms; // Flow alarms can be present for master
                fdiUnexpectedFlow.IncludeInComm = showFlowAlarms; // ^
                fdiVolumetricLimitReached.IncludeInComm = showFlowAlarms; // ^
                fdiMasterMin.IncludeInComm = showFlowAlarms; // ^
                fdiStnDaysOff.IncludeInComm = showStnDaysOff;
                fdiExternalAlarm.IncludeInComm = showSatGeneralAlarms; // Show sensor alarms for Master Station
                fdiSensor2Alarm.IncludeInComm = showSatGeneralAlarms; // Show sensor alarms for Master Station
                fdiLowBattery.IncludeInComm = showSatGeneralAlarms;
                fdiPowerFail.IncludeInComm = showSatGeneralAlarms;
                fdiHighCurrentShutdownAlarm.IncludeInComm = showSatGeneralAlarms;
                fdiLastPowerFailTime.IncludeInComm = showSatGeneralAlarms;
                fdiLastPowerUpTime.IncludeInComm = showSatGeneralAlarms;
                fdiLastPowerFailDate.IncludeInComm = showSatGeneralAlarms;
                fdiLastPowerUpDate.IncludeInComm = showSatGeneralAlarms;
                fdiTextBox14.IncludeInComm = showSatGeneralAlarms;
                fdiTextActualCurrent.IncludeInComm = showElecCurrent; // Show Elec Current

                fdiTextNomCurrent.IncludeInComm = false; // Never send this to master station controller
                // Auto-status controls are enabled for receiving. Several of the send preparations
                // disable them.
                setAllAutoStatusControls(true);

                CommDescriptorCollection tempCdc = new CommDescriptorCollection();
                tempCdc.Add(thisUnitCd);
                // Firmware-dependent field adjustments for receiving are applied per unit before
                // its grid is loaded, because units in one system can differ.
                performRequiredFirmwareVersionAdjustments(VersionCheckState.receiveData, thisUnitCd, true);
                currentUnitName = thisUnitCd.UnitCode;

                loadGrid(true, null, null, null, null, null, null, null, new satAlarms(), null);

                if (firstUnitInPoll)
                {
                    // Field lengths follow the station count. With maxStnToDisplay 3, the
                    // per-station fields get 4, station-days-off gets 3, and the current fields
                    // and fdiTextBox5 get 8.
                    fdiTextBox1.FieldParms[0].ParmLength = maxStnToDisplay + 1;
                    fdiTextBox2.FieldParms[0].ParmLength = maxStnToDisplay + 1;
                    fdiElecAndUserAlarms.FieldParms[0].ParmLength = maxStnToDisplay + 1;
                    fdiFlowAlarms.FieldParms[0].ParmLength = maxStnToDisplay + 1;
                    fdiConfAlarms.FieldParms[0].ParmLength = maxStnToDisplay + 1;
                    fdiStnDaysOff.FieldParms[0].ParmLength = maxStnToDisplay;
                    fdiTextActualCurrent.FieldParms[0].ParmLength = (maxStnToDisplay + 1) * 2;
                    fdiTextNomCurrent.FieldParms[0].ParmLength = (maxStnToDisplay + 1) * 2;
                    fdiTextBox5.FieldParms[0].ParmLength = (maxStnToDisplay + 1) * 2;
                }

                // A retry contacts only units whose last exchange failed. The other units keep
                // their earlier status.
                if (!retryFailures || thisUnitCd.LastCommFailed)
                {
                    //  Copy for communication
                    currentUnitName = thisUnitCd.UnitCode;

                    // Once the user has chosen to quit, each remaining unit is marked failed
                    // without being contacted, so it is picked up by a later retry.
                    if (exit)
                        ret = false;
                    else
                        ret = CommSupport.doComm((frmWeatherData)this.MdiParent, commMsg, CommSelection.receive, tns, errorProvider1, tempCdc, frmWeatherData.sappConfig.commRetries,
                        unattendedMode, ((frmWeatherData)this.MdiParent).fGrid, showHistory ? ((frmWeatherData)this.MdiParent).fHist : null,
                        notif, retryFailures, new PostCommDelegate(this.postReceiveComm));

                     // tell the user the unit-wide or system-wide communication was cancelled so they can move onto another unit
                    if (thisUnitCd.LastCommCancelled)
                    {
                        // Cancelling one unit asks whether to stop the whole poll. Answering No
                        // moves on to the next unit.
                        DialogResult dr = MessageBox.Show(frmRM.GetString("Do you wish to quit the entire operation?"), frmRM.GetString("Quit Entire Operation?"),
                                   MessageBoxButtons.YesNo);

                        if (DialogResult.Yes == dr)
                        {
                            exit = true;
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(String.Format(frmRM.GetString("User cancelled remainder of {0} operation.") + "\n", commMsg));
                        }
                        else
                        {
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(frmRM.GetString("User cancelled further communication with current unit.") + "\n");
                        }
                    }

                    // check to see if a report produced some alarms; if they're found and the box is checked, send to unit controller
                    if (ret && cbClearAlarmsPostReceive.Checked && checkForAnyAlarms(AlarmFilterOption.includeOnlyAlarmsThatCanBeCleared, out crc32))
                    {
                        // when returning to grid mode clear datasource
                        if (fGrid != null)
                            fGrid.clearGrid();
                        commitAnyOpenRowEdits(true);

                        // The clear-all preparation overwrites this unit's IncludeInComm flags.
                        // The next iteration sets them again before its own receive.
                        prepDesiredParmsForSend(StatusSendDataOption.sendClearAllAlarms, out description);
                        performRequiredFirmwareVersionAdjustments(VersionCheckState.sendData, thisUnitCd, true);

                        // The clear send draws on seven containers, fewer than the receive uses,
                        // and its item set is rebuilt for each clear.
                        Control.ControlCollection[] cc = new Control.ControlCollection[7];
                        cc[0] = gbOutputs.Controls;
                        cc[1] = gbAuto.Controls;
                        cc[2] = gbFlow.Controls;
                        cc[3] = gbTimestamps.Controls;
                        cc[4] = panSatAlarms.Controls;
                        cc[5] = panelSatFlowAlarms.Controls;
                        cc[6] = panAlarms.Controls;

                        // retrieve transportables for alarms command
                        autoTransportables = CommSupport.getTransportables(cc);
                        // send closeout notification
                        retClear = CommSupport.doComm((frmWeatherData)this.MdiParent, clearAllMsg, CommSelection.send, autoTransportables, errorProvider1, tempCdc,
                            frmWeatherData.sappConfig.commRetries,
                            unattendedMode, ((frmWeatherData)this.MdiParent).fGrid, showHistory ? ((frmWeatherData)this.MdiParent).fHist : null,
                            notif, retryFailures, new PostCommDelegate(this.postSendClearAllAlarms));
                    }

                    // Update status of commfailed in cdc
                    if (!ret || !retClear)
                        thisUnitCd.LastCommFailed = true;
                    else
                        thisUnitCd.LastCommFailed = false;
                }
            }

            // The summary is green and hides the retry link when no unit failed. Otherwise it is
            // red, shows the failed and total counts, and shows the link.
            int totalCommFailed = cdc.getLastCommFailedTotal();

            richTextBox1.SelectionFont = f;
            if (totalCommFailed == 0)
            {
                retryLink.Visible = false;
                richTextBox1.SelectionColor = Color.Green;
                richTextBox1.AppendText(String.Format(frmRM.GetString("gm_4") + "\n", commMsg, DateTime.Now));
            }
            else
            {
                retryLink.Visible = true;
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.AppendText(String.Format(frmRM.GetString("gm_5") + "\n", commMsg, totalCommFailed, cdc.Count, DateTime.Now));
            }

            // When the checkbox is set, the whole formatted log is appended to a file.
            if (cbLogResults.Checked)
            {
                CommSupport.AppendRtfToFile(richTextBox1);
            }

            resetAutoStatusSend();
            if (isSystemMode)       // always show first tab
                tabControl1.SelectedIndex = 0;

            // When configured, the system report text in richTextBox1 is also sent as a
            // notification.
            if (alarmPollSendSystemReportToGlobalAddress)
            {
                // send a Pipeline Notification to the GlobalAddress([63].Address) using the system report
                sendResultsAsNotification(true, alarmPollCopyIndividualNotifiacationToGlobalAddress, true, richTextBox1);
            }
        }
    }
}
