/*
 * Holds the configuration screen's display side. The constructor fills the language and
 * authentication lists, loads the system lists from the current database, and then calls
 * updateGui. updateGui copies every setting from the shared frmWeatherData.sappConfig object, plus
 * the database-held values in Db_Config_Tbl, into the controls. The save method in the other part
 * of this class reads the same controls back and compares them with those same sources, so every
 * control's mapping here must match its mapping there. Closing the form uses save in check-only
 * mode to decide whether to prompt before unsaved edits are lost.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// The configuration screen: shows the configuration of the active profile and the database
    /// settings, and saves what is changed (save, in frmConfigMain.Save.cs).
    /// </summary>
    public partial class frmConfigMain
    {
        /// <summary>When true, only the database may be changed; saving it saves the configuration at once.</summary>
        private bool allowDBSelectOnly = false;

        /// <summary>
        /// Builds the screen and shows the saved state at once. The lists are filled before
        /// updateGui runs because updateGui picks items by index, and an index into an empty
        /// ComboBox would be out of range.
        /// </summary>
        public frmConfigMain()
        {
            InitializeComponent();
            // The language entries are display strings from the Sentinel resources, so their text
            // depends on the current culture. save maps the chosen text back to a stored name by
            // comparing it with the same resource keys, and updateGui picks the entry by position,
            // so the order added here is part of that contract.
            ResourceManager t = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            cbLanguages.Items.AddRange(new object[] { t.GetString("gm_Default"), t.GetString("gm_English"), t.GetString("gm_French"),
                t.GetString("gm_Italian"), t.GetString("gm_Spanish"), t.GetString("gm_SChinese") });
            // The position in this list is what gets stored as authenticationType: 0 for none, 1
            // for SMTP login, 2 for POP before SMTP. Reordering these entries would change the
            // meaning of values already saved.
            cboAuthenticationMethod.Items.AddRange(new object[] { "None", "SMTP login", "POP before SMTP" });
            // The system lists must be filled before updateGui sets their Text from the stored
            // system names.
            loadSystemDropdowns();
            updateGui(true);
        }

        /// <summary>
        /// Shows the configuration and the database settings on the screen. With
        /// enableAll false and allowDBSelectOnly set, only the database page can be used.
        /// </summary>
        private void updateGui(bool enableAll)
        {
            WeatherReportConfig c = frmWeatherData.sappConfig;
            // Enables every page unless the screen is limited to database selection and enableAll
            // is false; in that case only tabDatabase stays usable. Calling this with enableAll
            // true always re-enables all pages, whatever allowDBSelectOnly holds.
            foreach (TabPage page in tabControl1.TabPages)
                page.Enabled = enableAll || !allowDBSelectOnly || page == tabDatabase;

            databasePath.Text = c.primaryDatabasePath;
            rbSortUnitCode.Checked = c.unitListSortOption == UnitListSortOption.ByUnitCode;
            rbSortUnitDescription.Checked = c.unitListSortOption == UnitListSortOption.ByUnitDescription;
            cbShowUnitsWithinSystems.Checked = c.showSystemsOnUnitList;
            cbSingleUnitNodeExpansion.Checked = c.unitListAllowMultiExpansion;

            rbEnglish.Checked = c.unitsSystemOption == UnitsSystemOption.English;
            rbMetric.Checked = c.unitsSystemOption == UnitsSystemOption.Metric;
            rbGPM.Checked = c.flowUnitsOption == FlowUnitsOption.GPM;
            rbLPM.Checked = c.flowUnitsOption == FlowUnitsOption.LPM;
            rbM3PH.Checked = c.flowUnitsOption == FlowUnitsOption.M3PH;
            rbPSI.Checked = c.pressureUnitsOption == PressureUnitsOption.PSI;
            rbBar.Checked = c.pressureUnitsOption == PressureUnitsOption.Bar;
            rbPascal.Checked = c.pressureUnitsOption == PressureUnitsOption.Pascal;
            rbUserRequest_Full.Checked = c.userRequestedSoftwareMode == SoftwareMode.fullVersion;
            rbUserRequest_Lite.Checked = c.userRequestedSoftwareMode == SoftwareMode.liteMode;
            // These stored names must stay in the same order as the items added in the
            // constructor, because the index found here is used directly as the list position.
            // Array.IndexOf gives -1 for a name that is not listed, including null, and that case
            // falls back to entry 0, the default language.
            string[] languages = { "Default", "English", "French", "Italian", "Spanish", "Chinese (Simplified)" };
            int language = Array.IndexOf(languages, c.language);
            cbLanguages.SelectedIndex = language < 0 ? 0 : language;
            cbHideInfoPanel.Checked = !c.showInfoPanel;
            cbAlwaysShowProfileSelector.Checked = c.alwaysShowProfiles;
            cbHideCommSettings.Checked = c.hideCommSettings;
            tbBackgroundImagePath.Text = c.backgroundImagePath;
            // Colors are stored as ARGB integers; save reads them back with ToArgb, so a color
            // round-trips unchanged.
            textBoxSampleStart.BackColor = Color.FromArgb(c.backgroundFromColor);
            textBoxSampleEnd.BackColor = Color.FromArgb(c.backgroundToColor);
            logoPath.Text = c.logoPath;
            mapPath.Text = c.mapPath;
            weatherPath.Text = c.weatherPath;

            radioButton4.Checked = c.pollingTimeSource == PollingTimeSource.UseLocal;
            radioButton9.Checked = c.pollingTimeSource == PollingTimeSource.UseGlobal;
            radioButton10.Checked = c.pollingTimeSource == PollingTimeSource.UseLocalAndGlobal;
            radioButton11.Checked = c.pollingTimeSource == PollingTimeSource.Disable;
            dateTimePicker1.Value = c.globalPollTime;
            // Only the button whose position equals commRetries is checked. For example, a value
            // of 3 checks rb_ca3. A value outside 0 to 5 leaves all six unchecked.
            RadioButton[] retries = { rb_ca0, rb_ca1, rb_ca2, rb_ca3, rb_ca4, rb_ca5 };
            for (int i = 0; i < retries.Length; i++)
                retries[i].Checked = c.commRetries == i;

            textBox3.Text = c.smtpServerLocation;
            tBoxSMTPPort.Text = c.smtpServerPort.ToString();
            tboxPOPServer.Text = c.popServerLocation;
            tBoxPOPPort.Text = c.popServerPort.ToString();
            textBox4.Text = c.notificationFromAddress;
            cbSSL.Checked = c.notificationUseSSL;
            // Keeps the stored index inside the list's range. A stored value of 5 or -1 shows as
            // "None", while save stores whatever position is selected, so such a value is replaced
            // on the next save.
            cboAuthenticationMethod.SelectedIndex = c.authenticationType >= 0 && c.authenticationType < cboAuthenticationMethod.Items.Count ? c.authenticationType : 0;
            txtNotifUser.Text = c.authenticationUser;
            txtNotifPassword.Text = c.authenticationPassword;
            radioButton12.Checked = c.notificationDestinationSelection == NotificationDestination.UseGlobalNotificationAddress;
            // The two destination buttons are set as opposites, so exactly one is always checked;
            // save treats anything other than radioButton12 as the per-station choice.
            radioButton13.Checked = !radioButton12.Checked;
            textBox2.Text = c.globalNotificationAddress;
            rbNotifText.Checked = c.notifType == NotificationType.Text;
            rbNotifHtml.Checked = c.notifType == NotificationType.HTML;

            cbSendChanges.Checked = c.schedSendChanges;
            cboxSendChangesSystem.Text = c.sendChangesSystem;
            dtpSendChangesTime.Value = c.sendChangesTime;
            cbSyncTime.Checked = c.schedTimeSync;
            cboxTimeSyncSystem.Text = c.timeSyncSystem;
            dtpSyncTimeTime.Value = c.timeSyncTime;
            setDays(c.timeSyncWeekDays1, cbTDSun, cbTDMon, cbTDTue, cbTDWed, cbTDThu, cbTDFri, cbTDSat);
            rbSyncAsNeeded.Checked = c.timeSyncOption == TimeSyncOption.SyncAsNeeded;
            rbSyncAlways.Checked = c.timeSyncOption == TimeSyncOption.SyncAlways;
            rbSyncNever.Checked = c.timeSyncOption == TimeSyncOption.SyncNever;

            cbAlarmPoll.Checked = c.schedAlarmPoll;
            cboxPollAlarmsSystem.Text = c.alarmPollSystem;
            dtpPollAlarmsTime.Value = c.alarmPollTime;
            cbClearAlarms.Checked = c.clearAlarmsAfterReception;
            cbIncludeInPrograms.Checked = c.alarmPollIncludeInPrograms;
            cbLogAlarmsOnly.Checked = c.alarmPollLogAlarmsOnly;
            cbSendWorkReports.Checked = c.alarmPollSendNotificationEmails;
            NotificationSendTrigger[] triggers = { NotificationSendTrigger.sendAlways, NotificationSendTrigger.sendIfOutputsRan,
                NotificationSendTrigger.sendIfAlarmsFound, NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound, NotificationSendTrigger.sendNever };
            // The array order must match the index mapping in save, 0 through 4. If the stored
            // trigger is not in the array, IndexOf returns -1, which leaves the list with no
            // selection; save then leaves the stored value unchanged.
            cbAlarmNotificationOption.SelectedIndex = Array.IndexOf(triggers, c.alarmPollNotificationSendFilter);
            ActivityMonitorReportFormat[] formats = { ActivityMonitorReportFormat.NoSend, ActivityMonitorReportFormat.Text, ActivityMonitorReportFormat.WorkReport };
            // Same index contract as the trigger list: 0 is NoSend, 1 is Text and 2 is WorkReport,
            // matching save's index checks.
            comboAlarmPollFormatOfIndivdualNotifications.SelectedIndex = Array.IndexOf(formats, c.alarmPollIndividualSatelliteFormat);
            cbAlarmPollSendSystemReportToGlobal.Checked = c.alarmPollSendSystemReportToGlobalAddress;
            cbAlarmPollCopyIndividualToGlobal.Checked = c.alarmPollCopyIndividualNotifiacationToGlobalAddress;
            rbEventMode.Checked = c.alarmPollingMethod == PollingMethod.SingleEvent;
            rbIntervalMode.Checked = c.alarmPollingMethod == PollingMethod.Interval;
            dtpPollAlarmsIntervalStart.Value = c.alarmPollIntervalStartTime;
            dtpPollAlarmsIntervalEnd.Value = c.alarmPollIntervalEndTime;
            rbInterval_15.Checked = c.alarmPollDelayMinutes == 15;
            rbInterval_30.Checked = c.alarmPollDelayMinutes == 30;
            rbInterval_60.Checked = c.alarmPollDelayMinutes == 60;
            rbInterval_120.Checked = c.alarmPollDelayMinutes == 120;

            cbWaterUseReport.Checked = c.schedWaterUseRep;
            cboxWupSystem.Text = c.waterUseReportSystem;
            dtpWupTime.Value = c.waterUseReportTime;
            setDays(c.hydroReportWeekDays1, cbHRSun, cbHRMon, cbHRTue, cbHRWed, cbHRThu, cbHRFri, cbHRSat);
            // Wrapping the stored list in commas makes every search match a whole entry. For
            // example, "FS1,FS10" becomes ",FS1,FS10,", which contains ",FS1," and ",FS10," but
            // not ",FS0,", so FS1 never falsely matches inside FS10. The checkboxes are looked up
            // by the names cbWUSrc_0 through cbWUSrc_16 inside tabReports.
            string sources = "," + c.hydroReportWaterSources + ",";
            for (int i = 0; i <= 16; i++)
                ((CheckBox)FormUtility.Utility.getControlFromCollection(tabReports.Controls, "cbWUSrc_" + i)).Checked = sources.Contains(",FS" + i + ",");
            cbIncludeWaterUse.Checked = c.includeWaterUse;
            cbIncludeET.Checked = c.includeET;
            cbIncludeRainfall.Checked = c.includeRainfall;

            cbScheduleOptimize.Checked = c.schedOptimizer;
            cboxOptimizerSystem.Text = c.optimizerTargetSystem;
            dtpOptimizerTime.Value = c.optimizerTime;
            dtpStartOfIrrigation.Value = c.optimizerParmStartOfIrrigTime;
            rbToday.Checked = c.optimizerParmTargetDay == DaySelect.Today;
            rbTommorrow.Checked = c.optimizerParmTargetDay == DaySelect.Tommorrow;
            cboxIncludeSimpleFlowConstraint.Checked = c.optimizerParmUseSimpleFlowConstraint;
            nUDSimpleFlow.Value = c.optimizerParmSimpleFlowConstraint;
            cbAdaptiveStep.Checked = c.optimizerParmUseAdaptiveStep;
            cbNoRunOnFailure.Checked = c.optimizerParmRemoveStartsOnFailure;
            cboxIncludeFlowZones.Checked = c.optimizerParmUseFlowZones;

            txtLogFileName.Text = c.logfileName;
            rbLogOptionAppend.Checked = c.logOption == LogOption.appendToFile;
            rbLogOptionNewFileEachDate.Checked = c.logOption == LogOption.newFileEachDate;
            cbLogResultsInitialValue.Checked = c.logResultsInitialValue;
            logPath.Text = c.logPath;
            rbWatcherOff.Checked = c.watcherStartupOption == WatcherStartupOption.WatcherOff;
            rbWatcherOn.Checked = c.watcherStartupOption == WatcherStartupOption.WatcherOn;
            cbCloseWatcherWindows.Checked = c.watcherAutoCloseWindows;

            tbVersionLevelActivationCode.Text = c.activationCode_FullVersion;
            lblSoftwareMode.Text = c.grant_FullVersion ? "Full version granted" : "Not granted: lite mode";
            cbRequestScheduler.Checked = c.request_Scheduler;
            cbRequestWeatherSources.Checked = c.request_WeatherSources;
            cbRequestSystemOperations.Checked = c.request_GroupOperations;
            cbRequestWatcherOperations.Checked = c.request_UnattendedOperations;
            cbRequestNotifications.Checked = c.request_Notifications;
            cbRequestLogging.Checked = c.request_Logging;
            cbRequestMapping.Checked = c.request_Mapping;
            cbRequestProfiles.Checked = c.request_Profiles;
            cbRequestAllCommOptions.Checked = c.request_AllCommOptions;
            cbRequestElectricalCurrent.Checked = c.request_ElectricalCurrent;
            cbRequestBasicET.Checked = c.request_BasicET;
            cbRequestAdvancedET.Checked = c.request_AdvancedET;
            cbRequestOptionalStationTypes.Checked = c.request_OptionalStationTypes;
            cbRequestTheoreticalFlowData.Checked = c.request_TheoreticalFlowData;
            cbRequestFlowZones.Checked = c.request_FlowZones;
            cbRequestFieldTelephoneModem.Checked = c.request_FieldTelephoneModem;
            cbRequestCommunicationForwarding.Checked = c.request_CommunicationForwarding;
            cbRequestFlowMeterConnected.Checked = c.request_FlowMeterConnected;
            cbRequestSwitchClosureAlarmInput.Checked = c.request_SwitchClosureAlarmInput;
            cbRequestLordeTro.Checked = c.request_LordeTro;
            tbLordeTroActivationCode.Text = c.activationCode_LordeTro;
            cbRequestPost96StnTypes.Checked = c.request_Post96StnTypes;
            tbPost96StnTypesActivationCode.Text = c.activationCode_Post96StnTypes;
            cbRequestValnetraGeoET.Checked = c.request_ValnetraGEOET;
            tbValnetraGEOETActivationCode.Text = c.activationCode_ValnetraGEOET;
            txtValnetraGeoETUserID.Text = c.valnetraGeoETUserID;
            cbRequestCimis.Checked = c.request_Cimis;
            tbCimisActivationCode.Text = c.activationCode_Cimis;

            tbUserIdentifier.Text = c.wmsUserName;
            // The stored password is Base64 text of UTF-8 bytes; save encodes the box the same way
            // before comparing. A null stored value shows as an empty box.
            tbUserPassword.Text = (c.wmsUserPassword == null) ? "" : Encoding.UTF8.GetString(Convert.FromBase64String(c.wmsUserPassword));

            // Loads a fresh copy of the database configuration row each time, so these fields
            // always reflect the database currently selected. A schedule start earlier than the
            // picker's minimum would throw, so today's date is shown instead.
            Db_Config_Tbl configDataBean = new Db_Config_Tbl();
            configDataBean.load();
            dtp_SchedRefDate.Value = configDataBean.getScheduleStart() < DateTimePicker.MinimumDateTime ? DateTime.Today : configDataBean.getScheduleStart();
            txtCustName.Text = configDataBean.getCustName();
            // The stored cloud server is turned into a list position; null gives -1, which clears
            // the selection.
            cbCloudServer.SelectedIndex = configDataBean.getCloudServer() == null ? -1 : Int32.Parse(configDataBean.getCloudServer().ToString());
            tbCloudOrg.Text = configDataBean.getCloudUser() == null ? "" : configDataBean.getCloudUser();
            // The cloud password box is always emptied on display. save treats an empty box as
            // "keep the stored password", so showing the screen never wipes it.
            tbCloudPW.Text = "";
            loadUnitsModifications();
        }

        /// <summary>
        /// Checks each day box whose two-letter code appears in the comma-separated list. The boxes
        /// must be passed in Sunday-to-Saturday order to line up with the names array. For example,
        /// "Mo,We" becomes ",Mo,We,", which checks only the Monday and Wednesday boxes. A null list
        /// becomes ",,", which checks none.
        /// </summary>
        private static void setDays(string days, params CheckBox[] boxes)
        {
            string[] names = { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" };
            days = "," + days + ",";
            for (int i = 0; i < names.Length; i++)
                boxes[i].Checked = days.Contains("," + names[i] + ",");
        }

        /// <summary>
        /// Shows the configuration again as it is saved.
        /// </summary>
        private void refresh()
        {
            updateGui(true);
        }

        /// <summary>
        /// Fills the system lists with the systems of the current database.
        /// </summary>
        private void loadSystemDropdowns()
        {
            ComboBox[] lists = { cboxSendChangesSystem, cboxTimeSyncSystem, cboxPollAlarmsSystem, cboxWupSystem, cboxOptimizerSystem };
            foreach (ComboBox list in lists)
            {
                list.Items.Clear();
                // Every list gets the same system names from the current database, cleared first
                // so that reloading after a database change does not duplicate entries.
                foreach (Db_SystemTable system in Db_SystemTable.getAllSystems())
                    list.Items.Add(system.getSystemName());
            }
        }

        /// <summary>
        /// Shows the flow limit in the flow unit chosen.
        /// </summary>
        private void loadUnitsModifications()
        {
            // The unit label follows the enum name of the stored flow unit, for example GPM. save
            // calls this again after changes so a new unit choice shows at once.
            lblSimpleFlowUnits.Text = frmWeatherData.sappConfig.flowUnitsOption.ToString();
        }

        private void textBoxSample_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            // Starts the color dialog at the clicked sample's current color. The chosen color is
            // kept only on the control until save stores it.
            cd.Color = ((Control)sender).BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
                ((Control)sender).BackColor = cd.Color;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            save(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks whether to save changes when the screen is closed with changes not saved.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close started by the user asks; other close reasons go straight through.
            // save(true) returns true at the first difference without writing anything. Yes saves
            // everything, No closes and discards the edits, and Cancel keeps the form open.
            if (e.CloseReason == CloseReason.UserClosing && save(true))
            {
                DialogResult answer = MessageBox.Show("Save the configuration changes?", "Configuration", MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Yes)
                    save(false);
                else if (answer == DialogResult.Cancel)
                    e.Cancel = true;
            }
            // Passes the possibly cancelled event on so normal closing handling still runs.
            base.OnFormClosing(e);
        }
    }
}
