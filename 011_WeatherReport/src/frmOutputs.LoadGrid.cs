/*
 * Rebuilds the station status grid for one controller from a set of parallel status arrays and a
 * satAlarms record. loadGrid clears the grid, refreshes the expected flow, works out how many
 * stations to show, and then writes the controller-level text rows built from the satAlarms flags.
 * It next puts a master row at the head of the station list and walks every station. For each one
 * it turns the numeric codes into cell text, sample colours, and alarm or hold flags, and it
 * tallies counts in an STNCOUNTS instance. Once the loop ends, those tallies decide which columns
 * are visible, and the form is then trimmed to fit.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using System.Globalization;
using System.Text;
using FieldUnitUtility;
using FieldDataItemLibrary;
using System.Resources;
using System.Threading;
using System.Reflection;
using Utility;
using DataBeans;
using FormUtility;
using AppControls;
#endregion

namespace WeatherReport
{
	public partial class frmOutputs : System.Windows.Forms.Form, ICommunication, IGroupCommunication, ILocatable
	{
        #region Field Event Notification Handlers
        /// <summary>
        /// Fills the station grid from one controller's status arrays, indexed by station number
        /// with index 0 for the master valve. Each non-null array must hold an entry for every
        /// station shown, or the indexing throws. A null array leaves its column blank or empty for
        /// every row.
        /// </summary>
        public void loadGrid(bool loadCurrentUnit, int[] outputs, int[] stnTotalRunTime, int[] manSyrTimes, int[] confAlarms, int[] elecAndUserAlarms, int[] flowAlarms, int[] stnDaysOff, satAlarms satLevelAlarms, float[] actualCurrentsReceived)
        {
            // Localized column names are looked up through this manager, so the grid's column keys
            // must match the strings it returns for the current UI culture. The same lookup is
            // repeated for every cell of every row.
            ResourceManager resources = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            bool showAdditionalInfo = true;
            String currentUnitCode = null;

            // A new instance is made on every call, so tallies from an earlier load are never
            // reused. Every counter is raised only inside the station loop and read only after it.
            STNCOUNTS weatherReportDisplayCounts = new STNCOUNTS();

            // Every call rebuilds all station rows from scratch. Rows are added back one by one
            // with AddNew in the loop below.
            gridControl1.DataRows.Clear();

            // showAdditionalInfo is always true here, so the expected flow is always refreshed
            // before the rows are rebuilt.
            if (showAdditionalInfo)
            {
                refreshTotalExpectedFlowFromGrid();
            }

            ArrayList stnList;
            // 96 is the default station limit. A controller may report more stations, and that
            // count is honoured only when the version supports 204 stations.
            maxStnToDisplay = 96;
            // loadCurrentUnit decides whether stations, descriptions and program slots are scoped
            // to currentUnitName. Without it, getAllStations is called with a null unit code and
            // the per-unit columns stay empty.
            if (loadCurrentUnit)
            {
                // The unit code is the first three characters of the current unit name. A name
                // shorter than that throws.
                currentUnitCode = currentUnitName.Substring(0, 3);
                // The unit code is set before load is called. The station count and description
                // read below come from the record loaded here.
                Db_UnitTable unitTable = new Db_UnitTable();
                unitTable.setUnitCode(currentUnitCode);
                unitTable.load();
                // If the controller has no station count, the limit falls back to 96.
                maxStnToDisplay = unitTable.getNumberStations() == null ? 96 : int.Parse(unitTable.getNumberStations().ToString());
                // For example, a unit reporting 150 stations gets 96 when
                // versionSupports204Stations is false and keeps 150 when it is true. When the flag
                // is true no further upper limit is applied.
                if (maxStnToDisplay > 96 && !versionSupports204Stations) maxStnToDisplay = 96;
                // Every station number in the returned list is later used directly as an index
                // into the status arrays. Those arrays must therefore be long enough for the
                // highest station returned, not just for the count.
                stnList = Db_Stations.getAllStations(currentUnitCode, maxStnToDisplay);

                String desc = "";
                // The description suffix is added only when the unit has a non-empty description.
                if (!unitTable.getUnitDescription().Equals(""))
                    desc = String.Format("- [{0}]", unitTable.getUnitDescription());

                // For unit code ABC with description North, the identifier row reads the satellite
                // label followed by " - ABC - [North]". With no description it ends after the code
                // and a trailing space. The else branch never calls setGridTextRow, so the
                // identifier row keeps its previous state there.
                setGridTextRow(true,
                               String.Format(resources.GetString("gm_Satellite") + " - {0} {1}", currentUnitCode,
                                    desc),
                                "Identifier");
            }
            else
            {
                // With no current unit, no station count is looked up, so the default limit of 96
                // applies.
                stnList = Db_Stations.getAllStations(null, maxStnToDisplay);
            }

            // sb collects the controller-level flow alarms for the flowAlarms row. Each set flag
            // adds its label padded with spaces. When versionSupportsSingleInstanceAlarmTimestamps
            // is true, it also adds an "@date time" stamp from the matching last-alarm field, in
            // the current culture's short formats.
            StringBuilder sb = new StringBuilder();
            if (satLevelAlarms.masterMin)
            {
                sb.Append(String.Format(" {0} ", resources.GetString("flowAlarm_MasterMin")));
                if (versionSupportsSingleInstanceAlarmTimestamps)
                    sb.Append(String.Format("@{0} {1}",
                                            satLevelAlarms.lastMasterMinAlarm.ToShortDateString(),
                                            satLevelAlarms.lastMasterMinAlarm.ToShortTimeString()));
            }
            // Alarms are appended in a fixed order: master minimum, master maximum, then
            // volumetric limit. If all three are set, the row lists them in that order within one
            // line.
            if (satLevelAlarms.masterMax)
            {
                sb.Append(String.Format(" {0} ", resources.GetString("flowAlarm_MasterMax")));
                if (versionSupportsSingleInstanceAlarmTimestamps)
                    sb.Append(String.Format("@{0} {1}",
                                            satLevelAlarms.lastMasterMaxAlarm.ToShortDateString(),
                                            satLevelAlarms.lastMasterMaxAlarm.ToShortTimeString()));
            }
            if (satLevelAlarms.volumetricLimitExceeded)
            {
                sb.Append(String.Format(" {0} ", resources.GetString("flowAlarm_VolumetricLimit")));
                if (versionSupportsSingleInstanceAlarmTimestamps)
                    sb.Append(String.Format("@{0} {1}",
                                            satLevelAlarms.lastVolumetricLimitExceededAlarm.ToShortDateString(),
                                            satLevelAlarms.lastVolumetricLimitExceededAlarm.ToShortTimeString()));
            }
            // Keep this guard. Adding a row with empty text throws Xceed.Grid.GridException, so an
            // empty builder hides the row instead.
            if (sb.Length > 0) //Otherwise, we'll add the row with no text, causing a Xceed.Grid.GridException
                setGridTextRow(true, resources.GetString("fal_10") + ": " + sb, "flowAlarms");
            else
                setGridTextRow(false, "", "flowAlarms");


            // sb2 feeds the separate flowWarnings row, which uses the fal_43 resource as its
            // prefix. Only the unexpected-flow flag contributes to it.
            StringBuilder sb2 = new StringBuilder();
            if (satLevelAlarms.unexpectedFlow)
            {
                sb2.Append(" " + resources.GetString("fal_12") + " ");
                // This appends to sb, not sb2. The flow-alarm row above has already been written
                // from sb, so the appended text does not show in that row.
                sb.Append(String.Format(" {0} ", resources.GetString("fal_12")));
                if (versionSupportsSingleInstanceAlarmTimestamps)
                    sb2.Append(String.Format("@{0} {1}",
                                            satLevelAlarms.lastUnexpectedFlowAlarm.ToShortDateString(),
                                            satLevelAlarms.lastUnexpectedFlowAlarm.ToShortTimeString()));
            }
            
            // As with the flow-alarm row, the warnings row is hidden with empty text when nothing
            // was appended.
            if (sb2.Length > 0)
                setGridTextRow(true, resources.GetString("fal_43") + ": " + sb2, "flowWarnings");
            else
                setGridTextRow(false, "", "flowWarnings");

            // sb3 gathers general controller alarms for the satAlarms row. sb4 holds the
            // alarm-cleared time for the satInfo row. sb5 holds the external sensor alarms for the
            // satSensors row.
            StringBuilder sb3 = new StringBuilder();

            StringBuilder sb4 = new StringBuilder();

            StringBuilder sb5 = new StringBuilder();
            if (satLevelAlarms.highCurrentShutdown)
            {
                // The shutdown time is read from the text of fdiHighCurrentShutdownAlarmTS rather
                // than from satLevelAlarms. A successful parse is written back into
                // highCurrentShutdownDateTime before it is formatted.
                string ds = fdiHighCurrentShutdownAlarmTS.Text;
                // ParseExact throws if the text box is not exactly in the "MM/dd/yy h:mm tt" form,
                // for example "03/07/24 2:05 PM". The alarm is then shown without its timestamp.
                try
                {
                    satLevelAlarms.highCurrentShutdownDateTime = DateTime.ParseExact(ds, "MM/dd/yy h:mm tt",
                       CultureInfo.InvariantCulture);
                    // This label is a fixed string rather than a resource lookup. Its timestamp is
                    // re-formatted with the current culture's short date and time.
                    sb3.Append(String.Format("{0}{1} {2} ",
                        " High Current Shutdown @", satLevelAlarms.highCurrentShutdownDateTime.ToShortDateString(), satLevelAlarms.highCurrentShutdownDateTime.ToShortTimeString()));
                }
                catch
                {
                    sb3.Append(" High Current Shutdown ");
                }
            }
            if (satLevelAlarms.powerFail)
            {
                // The power-fail and power-up stamps are always appended when powerFail is set,
                // whatever the version flags say. Unlike the other stamps, each is written with
                // the time before the date.
                String powerFailTime = satLevelAlarms.lastPowerFailDateTime.ToShortTimeString();
                String powerFailDate = satLevelAlarms.lastPowerFailDateTime.ToShortDateString();
                String powerUpTime = satLevelAlarms.lastPowerUpDateTime.ToShortTimeString();
                String powerUpDate = satLevelAlarms.lastPowerUpDateTime.ToShortDateString();
                sb3.Append(String.Format("{0}{1} {2}, {3}{4} {5} ",
                    resources.GetString("fal_powerFailAt"), powerFailTime, powerFailDate,
                    resources.GetString("fal_powerUpAt"), powerUpTime, powerUpDate));
            }
            if (satLevelAlarms.lastAlarmClearedTimeReceived)
            {
                // As in the shutdown case, the cleared time comes from the text of fdiTextBox12,
                // and the parsed value is stored in lastAlarmsClearedEvent.
                string ds = fdiTextBox12.Text;
                // A clear-time text that fails to parse is skipped, so the info row stays hidden
                // rather than aborting the load.
                try
                {
                    satLevelAlarms.lastAlarmsClearedEvent = DateTime.ParseExact(ds, "MM/dd/yy h:mm tt",
                       CultureInfo.InvariantCulture);
                    sb4.Append(String.Format("{0}{1} {2}", resources.GetString("fal_AlarmsClearedAt"),
                        satLevelAlarms.lastAlarmsClearedEvent.ToShortDateString(),
                        satLevelAlarms.lastAlarmsClearedEvent.ToShortTimeString()));
                }
                catch
                {
                }
            }
            if (satLevelAlarms.lowBattery)
            {
                // The low-battery label goes into the same satAlarms row as shutdown and
                // power-fail, and it never carries a timestamp.
                sb3.Append(" " + resources.GetString("fal_19") + " ");
            }
            if (satLevelAlarms.externalAlarm)
            {
                // The sensor number is appended straight after the fal_21 label, so the two inputs
                // show as that label followed by 1 or 2.
                sb5.Append(" " + resources.GetString("fal_21") + "1 ");
                if (versionSupportsSingleInstanceAlarmTimestamps)
                    sb5.Append(String.Format("@{0} {1}",
                        satLevelAlarms.lastExternalAlarm.ToShortDateString(),
                                             satLevelAlarms.lastExternalAlarm.ToShortTimeString()));
            }
            if (satLevelAlarms.externalAlarm2)
            {
                sb5.Append(" " + resources.GetString("fal_21") + "2 ");
                // The second sensor timestamp depends on its own version flag, separate from the
                // single-instance timestamp flag used for sensor 1.
                if (versionSupportsSensor2Timestamp)
                    sb5.Append(String.Format("@{0} {1}",
                        satLevelAlarms.lastSensor2Alarm.ToShortDateString(),
                                             satLevelAlarms.lastSensor2Alarm.ToShortTimeString()));
            }
            // Each controller-level row is shown only when its builder has text. Otherwise it is
            // hidden with empty text, which avoids the grid exception.
            if (sb3.Length > 0)
                setGridTextRow(true, sb3.ToString(), "satAlarms");
            else
                setGridTextRow(false, "", "satAlarms");
            if (sb4.Length > 0)
                setGridTextRow(true, sb4.ToString(), "satInfo");
            else
                setGridTextRow(false, "", "satInfo");
            if (sb5.Length > 0)
                setGridTextRow(true, sb5.ToString(), "satSensors");
            else
                setGridTextRow(false, "", "satSensors");

            // A synthetic station 0 is put at the head of the list so the master valve gets the
            // first row. Its data comes from index 0 of every array.
            Db_Stations masterStation = new Db_Stations();
            masterStation.setStation(0);
            // The master row is inserted after the station list is fetched, so the grid has one
            // more row than the stations returned. Even an empty list still yields the master row.
            stnList.Insert(0, masterStation);

            // allSlots stays empty unless a unit is loaded. The program column is filled only
            // under the same condition.
            ArrayList allSlots = new ArrayList();
            if (loadCurrentUnit && currentUnitCode != null)
                allSlots = Db_Slots.getAllSlotsProgsWithStationsUsedForThisUnit(currentUnitCode); //cache these
            // A single builder is reused for every row. Its length is reset to zero before each
            // station's program list is built.
            StringBuilder tsb = new StringBuilder(50);
            foreach (Db_Stations dbStnType in stnList)
            {
                // These flags start false for each station. Any status column can set them, and at
                // the end of the row they decide the Alarm? and Hold? cells.
                bool makeRedBlink = false, makeOrangeBlink = false, holdSomeManualWaterings = false;
                // AddNew starts a new row. EndEdit at the bottom of the loop commits it, so every
                // cell value is set before that call.
                CellRow row = gridControl1.DataRows.AddNew();

                // The station number becomes the index into every status array. For example,
                // station 12 reads outputs[12], confAlarms[12], flowAlarms[12] and the others.
                int stn = int.Parse(dbStnType.getStation().ToString());
                row.Cells["Stn."].Value = stn;

                if(loadCurrentUnit)
                {
                    // Description and type cells are filled only for a loaded unit. With no unit,
                    // both counters stay at zero and both columns end up hidden.
                    row.Cells[resources.GetString("Stn. Desc.")].Value = dbStnType.getStnDesc();
                    if (dbStnType.getStnDesc() != null && !dbStnType.getStnDesc().Equals(""))
                        weatherReportDisplayCounts.STNS_WITH_DESCRIPTIONS++;
                    row.Cells[resources.GetString("fzd_stnTypeDescColumn")].Value =
                        dbStnType.getStnType();
                    if (dbStnType.getStnType() != null && !dbStnType.getStnType().Equals(""))
                        weatherReportDisplayCounts.STNS_WITH_TYPE_DESCRIPTIONS++;
                }

                bool stationRanRecently = false;
                if (stnTotalRunTime != null)
                {
                    // The run time arrives in seconds and is shown as mm:ss. For example, 754
                    // gives "12:34". Minutes are not wrapped into hours, so 3700 shows as "61:40".
                    int seconds = stnTotalRunTime[stn] % 60;
                    int minutes = stnTotalRunTime[stn] / 60;
                    // A station with zero run time shows "0" and does not count as having run
                    // recently.
                    if (minutes == 0 && seconds == 0)
                        row.Cells["Total Runtime"].Value = "0";
                    else
                    {
                        // D2 pads each part to two digits. For example, 65 seconds gives 1 minute
                        // and 5 seconds, shown as "01:05".
                        row.Cells["Total Runtime"].Value = String.Format("{0:D2}:{1:D2}", minutes, seconds);
                        stationRanRecently = true;
                        weatherReportDisplayCounts.STNS_RECENTLY_RAN++;
                    }
                }
                else
                    row.Cells["Total Runtime"].Value = "";

                // Station 0 is the master valve. Any nonzero output for it is shown as ON with the
                // "Master" label, no matter which mode code was sent, and it keeps the default
                // background.
                if (stn == 0 && outputs != null && outputs[stn] != 0)
                {
                    row.Cells["Output State"].Value = resources.GetString("str_ON");

                    row.Cells["Output State"].BackColor = SystemColors.Control;
                    row.Cells["Output Control"].Value = resources.GetString("Master");
                    row.Cells["Output Control"].BackColor = SystemColors.Control;
                    row.Cells["Time Remaining"].Value = null;
                    row.Cells["Time Remaining"].BackColor = SystemColors.Control;
                    weatherReportDisplayCounts.STNS_ON++;
                }
                else if (outputs == null || outputs[stn] == 0)
                {
                    row.Cells["Output State"].Value = "";

                    row.Cells["Output State"].BackColor = SystemColors.Control;
                    row.Cells["Output Control"].Value = "";
                    row.Cells["Output Control"].BackColor = SystemColors.Control;
                    row.Cells["Time Remaining"].Value = null;
                    row.Cells["Time Remaining"].BackColor = SystemColors.Control;
                }
                else if (outputs[stn] == 1)
                {
                    // Codes 1, 2 and 3 reach these branches only for stations other than 0,
                    // because the master check catches every nonzero code for station 0 first.
                    row.Cells["Output State"].Value = resources.GetString("str_ON");

                    // Cell colours are copied from sample controls on the form, so changing a
                    // sample's BackColor changes the colour used in the grid.
                    row.Cells["Output State"].BackColor = cbManualOutputSample.BackColor;
                    row.Cells["Output Control"].Value = resources.GetString("str_Manual");
                    row.Cells["Output Control"].BackColor = cbManualOutputSample.BackColor;
                    // For manual runs, the time remaining comes straight from manSyrTimes. That
                    // array must not be null when any station reports code 1.
                    row.Cells["Time Remaining"].Value = manSyrTimes[stn];
                    row.Cells["Time Remaining"].BackColor = cbManualOutputSample.BackColor;
                    weatherReportDisplayCounts.STNS_ON++;
                }
                else if (outputs[stn] == 2)
                {
                    row.Cells["Output State"].Value = resources.GetString("str_ON");

                    row.Cells["Output State"].BackColor = cbAutoOutputSample.BackColor;
                    row.Cells["Output Control"].Value = resources.GetString("str_Auto");
                    row.Cells["Output Control"].BackColor = cbAutoOutputSample.BackColor;
                    // The auto time remaining is worked out per station by
                    // getAutoProgStnTimeRemaining instead of being read from an array.
                    row.Cells["Time Remaining"].Value = getAutoProgStnTimeRemaining(stn);
                    row.Cells["Time Remaining"].BackColor = cbAutoOutputSample.BackColor;
                    weatherReportDisplayCounts.STNS_ON++;
                }
                else if (outputs[stn] == 3)
                {
                    // Code 3 is shown as Aux with the aux sample colour and no time remaining. A
                    // nonzero code above 3 matches no branch, so its output cells keep the new
                    // row's defaults and STNS_ON is not raised.
                    row.Cells["Output State"].Value = resources.GetString("str_ON");

                    row.Cells["Output State"].BackColor = cbAuxPumpSample.BackColor;
                    row.Cells["Output Control"].Value = resources.GetString("str_Aux");
                    row.Cells["Output Control"].BackColor = cbAuxPumpSample.BackColor;
                    row.Cells["Time Remaining"].Value = null;
                    row.Cells["Time Remaining"].BackColor = cbAuxPumpSample.BackColor;
                    weatherReportDisplayCounts.STNS_ON++;
                }


                // Every nonzero confirmation code counts as a warning and never as an alarm, so
                // this column can only raise orange.
                if (confAlarms == null || confAlarms[stn] == 0)
                {
                    row.Cells["Confirmation Alarms"].Value = "";
                    row.Cells["Confirmation Alarms"].BackColor = SystemColors.Control;
                }
                else if (confAlarms[stn] == 1)
                {
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_MapTo");
                    row.Cells["Confirmation Alarms"].BackColor = cbMapSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (confAlarms[stn] == 3)
                {
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_2Wire");
                    // Codes 3 and 4 share the same text and colour, so the raw code kept in Tag is
                    // what tells the two cells apart.
                    row.Cells["Confirmation Alarms"].Tag = 3;
                    row.Cells["Confirmation Alarms"].BackColor = cb2WireSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (confAlarms[stn] == 4)
                {
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_2Wire");
                    row.Cells["Confirmation Alarms"].Tag = 4;
                    row.Cells["Confirmation Alarms"].BackColor = cb2WireSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (confAlarms[stn] == 2)
                {
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_WirelessOutput");
                    row.Cells["Confirmation Alarms"].Tag = 2;
                    row.Cells["Confirmation Alarms"].BackColor = cbWobSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (confAlarms[stn] == 6)
                {
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_WirelessOutput");
                    row.Cells["Confirmation Alarms"].Tag = 6;
                    row.Cells["Confirmation Alarms"].BackColor = cbWobSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (confAlarms[stn] == 5)
                {
                    // Code 5 uses the fixed text "LOCAL" rather than a resource string, and it
                    // takes the two-wire sample colour.
                    row.Cells["Confirmation Alarms"].Value = "LOCAL";
                    row.Cells["Confirmation Alarms"].Tag = 5;
                    row.Cells["Confirmation Alarms"].BackColor = cb2WireSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else
                {
                    // Any confirmation code outside 0 to 6 is still counted as a warning and shown
                    // as unknown. Its Tag is set to 6, the same as the wireless-output code above.
                    row.Cells["Confirmation Alarms"].Value = resources.GetString("commAlarm_Unknown");
                    row.Cells["Confirmation Alarms"].Tag = 6;
                    row.Cells["Confirmation Alarms"].BackColor = cb2WireSample.BackColor;
                    weatherReportDisplayCounts.STNS_COMM_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }

                // Electrical codes 1, 2, 6 and 7 count as alarms and raise red. Codes 3 and 5
                // count as warnings and raise orange. Code 4 raises red but is counted in
                // STNS_USER_ALARM instead of STNS_ELEC_ALARM_WARN. Codes outside 0 to 7 leave the
                // cell blank and are not counted.
                if (elecAndUserAlarms == null || elecAndUserAlarms[stn] == 0)
                {
                    row.Cells[resources.GetString("fout_11")].Value = "";
                    row.Cells[resources.GetString("fout_11")].BackColor = SystemColors.Control;
                }
                else if (elecAndUserAlarms[stn] == 1)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_General");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbGOSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 2)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_Fault");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbOFSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 3)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_Open");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbOCWSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 4)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_User");
                    row.Cells[resources.GetString("fout_11")].BackColor = cBUserSetSample.BackColor;
                    weatherReportDisplayCounts.STNS_USER_ALARM++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 5)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_Warning");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbOWSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 6)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_FuseLimit");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbGOSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (elecAndUserAlarms[stn] == 7)
                {
                    row.Cells[resources.GetString("fout_11")].Value = resources.GetString("elecAlarm_MaxStnLimit");
                    row.Cells[resources.GetString("fout_11")].BackColor = cbGOSample.BackColor;
                    weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else
                {
                    row.Cells[resources.GetString("fout_11")].Value = "";
                    row.Cells[resources.GetString("fout_11")].BackColor = SystemColors.Control;
                }

                // Flow codes 1 to 3 count as alarms and raise red. Codes 129 to 131 use the
                // warning labels and colours and raise orange. The fal_10 resource also names this
                // column.
                if (flowAlarms == null || flowAlarms[stn] == 0)
                {
                    row.Cells[resources.GetString("fal_10")].Value = "";
                    row.Cells[resources.GetString("fal_10")].BackColor = SystemColors.Control;
                }
                else if (flowAlarms[stn] == 1)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowAlarm_High");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbHighFlowSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (flowAlarms[stn] == 3)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowAlarm_Zero");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbZeroFlowSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (flowAlarms[stn] == 2)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowAlarm_Low");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbLowFlowSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_ALARM++;
                    makeRedBlink = true;
                }
                else if (flowAlarms[stn] == 129)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowWarning_High");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbHighFlowWarningSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (flowAlarms[stn] == 131)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowWarning_Zero");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbZeroFlowWarningSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else if (flowAlarms[stn] == 130)
                {
                    row.Cells[resources.GetString("fal_10")].Value = resources.GetString("flowWarning_Low");
                    row.Cells[resources.GetString("fal_10")].BackColor = cbLowFlowWarningSample.BackColor;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                    makeOrangeBlink = true;
                }
                else
                {
                    row.Cells[resources.GetString("fal_10")].Value = "";
                    row.Cells[resources.GetString("fal_10")].BackColor = SystemColors.Control;
                    weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN++;
                    weatherReportDisplayCounts.STNS_ANY_WARNING++;
                }

                if (stnDaysOff != null)
                {
                    // Whenever the array is present, the day count is written for every station,
                    // including a count of 0.
                    row.Cells[resources.GetString("fout_12")].Value = String.Format("{0}", stnDaysOff[stn]);
                    // Any positive rain-hold day count marks the row as held and counts toward
                    // showing the column.
                    if (stnDaysOff[stn] > 0)
                    {
                        holdSomeManualWaterings = true;
                        weatherReportDisplayCounts.STNS_RAIN_HOLD++;
                    }
                }
                else
                {
                    row.Cells[resources.GetString("fout_12")].Value = "";
                }

                // Clearing the builder here keeps one station's program numbers out of the next
                // station's row.
                tsb.Length = 0;
                if (loadCurrentUnit && currentUnitCode != null)
                {
                    // The slots are sorted by station, so the scan stops at the first slot beyond
                    // this station. Each match adds its 0-based program plus 1. For example,
                    // programs 0 and 3 are shown as "1,4".
                    for (int i=0; i<allSlots.Count; i++)
                    {
                        Db_Slots os = (Db_Slots) allSlots[i];
                        // A slot for a lower station number matches neither test, so the scan
                        // skips it and keeps going.
                        if (os.getStationAsInt() == stn)
                        {
                            tsb.Append(String.Format("{0},", os.getProgram0_15() + 1));
                        }
                        else if (os.getStationAsInt() > stn)
                            break; //quit when the station is greater, because we want to descend early
                    }
                    // This drops the trailing comma left by the append pattern.
                    if(tsb.Length > 0) tsb.Length = tsb.Length - 1;
                    // A station with no matching slots gets an empty string in this cell.
                    row.Cells[resources.GetString("In Program(s)")].Value = tsb.ToString();
                }

                // Readings are written only when both showElecCurrent and
                // versionSupportsCurrentReadings are true. Otherwise the cell is never set and
                // STNS_WITH_ACTUAL_CURRENT stays at zero, which hides the column.
                if (showElecCurrent && versionSupportsCurrentReadings)
                {
                    float actualCurrent = 0.0F;

                    // The master row, and a missing current array, show 0.0 rather than a reading.
                    // A zero reading does not count toward showing the column.
                    if (stn != 0 && actualCurrentsReceived != null)
                    {
                        row.Cells[resources.GetString("ActualCurrent")].Value = actualCurrentsReceived[stn];
                        if(actualCurrentsReceived[stn] != 0.0F)
                            weatherReportDisplayCounts.STNS_WITH_ACTUAL_CURRENT++;
                    }
                    else
                        row.Cells[resources.GetString("ActualCurrent")].Value = actualCurrent;
                }

                // Red outranks orange. Alarm? is 2 if any column raised an alarm, 1 if there were
                // only warnings, and 0 otherwise.
                if (makeRedBlink)
                    row.Cells["Alarm?"].Value = 2;
                else if (makeOrangeBlink)
                    row.Cells["Alarm?"].Value = 1;
                else
                    row.Cells["Alarm?"].Value = 0;

                // Hold? is true only when the station's rain-hold day count was above zero.
                row.Cells["Hold?"].Value = holdSomeManualWaterings;
                // 24? is true only for a station whose total run time was nonzero.
                row.Cells["24?"].Value = stationRanRecently;
                
                // Commits the row, so each entry in the station list, master included, yields
                // exactly one row.
                row.EndEdit();
            }
            // Columns are shown only when at least one row had data for them. The counts come from
            // the loop above, so these lines must run after it.
            gridControl1.Columns[resources.GetString("Stn. Desc.")].Visible = weatherReportDisplayCounts.STNS_WITH_DESCRIPTIONS > 0;
            gridControl1.Columns[resources.GetString("fzd_stnTypeDescColumn")].Visible =
               weatherReportDisplayCounts.STNS_WITH_TYPE_DESCRIPTIONS > 0;
            // Any nonzero confirmation code raises STNS_COMM_ALARM_WARN, so one such station is
            // enough to show this column.
            gridControl1.Columns["Confirmation Alarms"].Visible = weatherReportDisplayCounts.STNS_COMM_ALARM_WARN > 0;
            // The electrical column always stays on screen. Only its printed report style follows
            // the counts.
            gridControl1.Columns[resources.GetString("fout_11")].Visible = true;
            ((Xceed.Grid.Reporting.GridElementReportStyle)
                        gridControl1.Columns[resources.GetString("fout_11")].ReportStyle).Visible = 
               weatherReportDisplayCounts.STNS_ELEC_ALARM_WARN > 0 || weatherReportDisplayCounts.STNS_USER_ALARM > 0;
            // Every nonzero flow code raises STNS_FLOW_ALARM_WARN, so the flow column shows as
            // soon as any station reports a nonzero flow code.
            gridControl1.Columns[resources.GetString("fal_10")].Visible = weatherReportDisplayCounts.STNS_FLOW_ALARM_WARN > 0;
            gridControl1.Columns[resources.GetString("fout_12")].Visible = weatherReportDisplayCounts.STNS_RAIN_HOLD > 0;
            // If every station reports a zero run time, the column is hidden even though each of
            // its cells holds "0".
            gridControl1.Columns["Total Runtime"].Visible = weatherReportDisplayCounts.STNS_RECENTLY_RAN > 0;
            // The current column also needs the current reading to be included in communication.
            gridControl1.Columns[resources.GetString("ActualCurrent")].Visible = 
                   weatherReportDisplayCounts.STNS_WITH_ACTUAL_CURRENT > 0 && fdiTextActualCurrent.IncludeInComm;
            // The program column follows the checkbox alone, not a count. It can therefore be
            // shown with empty cells when no unit is loaded.
            gridControl1.Columns[resources.GetString("In Program(s)")].Visible = cbHideShowInPrograms.Checked;
            // This runs after every column's visibility has been set, so the trim uses the final
            // layout of this load.
            trimFormToFit(true);
        }
        #endregion
	}
}
