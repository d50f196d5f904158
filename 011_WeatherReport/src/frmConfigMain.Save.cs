/*
 * Writes the configuration screen back to storage. save walks fixed sections in order: database
 * selection, unit list, software mode, polling, notification, schedule, log and watcher settings,
 * general display and units, licensing requests, and the database configuration row. Each setting
 * is compared with frmWeatherData.sappConfig or with a Db_Config_Tbl loaded from the current
 * database, and copied over only when it differs. In check-only mode the first difference ends the
 * method with true and nothing is stored. Otherwise all changes are written to the configuration
 * file and the database, the MDI parent is told to refresh, and the screen is reloaded from what
 * was saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Soap;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Editors;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart.GraphicsCore;
using Xceed.FileSystem;
using Xceed.UI;

using DataBeans;
using FormUtility;
using MDBUpdater;
using Utility;
using CommHelpers;
using SatComm;

namespace WeatherReport
{
    public partial class frmConfigMain : Form
    {
        /// <summary>
        /// Compares the screen with the stored configuration and, unless checkForDifferencesOnly is
        /// true, applies and saves the differences. The result is true when any setting differed.
        /// In check-only mode the method returns at the first difference it finds, so the result
        /// tells only whether something changed, not what. OnFormClosing depends on that mode, and
        /// most settings are copied into the shared sappConfig object in place. Note that a
        /// database path change is acted on immediately, including the confirmation dialog, before
        /// any other setting is compared.
        /// </summary>
        private bool save(bool checkForDifferencesOnly)
        {
            // The resources supply the localized message text and the language names used to map
            // the language list's text back to a stored name.
            ResourceManager t = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;

            #region Declarations and Initialization

            Db_Config_Tbl configDataBean = new Db_Config_Tbl();
            // Set by every section that finds a difference. The licensing groups keep their own
            // flags and fold them in here, so the final save step and the return value see every
            // kind of change.
            bool anyChanges = false;                                                                                                    // used for both ChangeCheck and otherwise
            // Set only when the unit-list sort or grouping changed, so the parent's selection
            // lists are rebuilt after saving and not on every save.
            bool reloadLists = false;                                                                                                   // used only when not checkForDifferencesOnly

            #endregion

            #region Prepare GUI Data

            // 2011-03-10 [Italy] Do not allow  'Daily New File' and 'Append To One File' to be samtime

            syncDateValuesWithText();

            // Runs before any comparison, so the log option checks further down see the adjusted
            // buttons.
            if (rbLogOptionAppend.Checked)
                rbLogOptionNewFileEachDate.Checked = true;

            #endregion Prepare GUI Data

            #region 1. Data Base Selection Panel

            // A different database path is handled before every other setting, because switching
            // databases reloads lists and database-held fields that later sections compare
            // against. In check-only mode the path difference alone is the answer.
            if ((!databasePath.Text.Equals(frmWeatherData.sappConfig.primaryDatabasePath)))
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                DialogResult result = DialogResult.None;
                // The confirmation dialog is skipped when the screen is limited to database
                // selection; in that case the change proceeds as if Yes had been chosen. Any
                // answer other than Yes leaves the method through the else branch, with nothing
                // changed.
                if (!allowDBSelectOnly)
                    result = MessageBox.Show(t.GetString("fcfg_6") + "\r" + t.GetString("fcfg_7") + "\r" + t.GetString("fcfg_8") + "\r" + t.GetString("fcfg_9"), t.GetString("fcfg_10"), MessageBoxButtons.YesNo);
                if (allowDBSelectOnly || (DialogResult.Yes == result))
                {
                    // test if valid connection is possible
                    DBUtil.setDbPath(databasePath.Text);
                    // The new path is set globally before testing, so TestConnection checks the
                    // chosen file. If the first attempt fails, the parent compacts that database
                    // with its messages shown, and the connection is tried once more.
                    if (!DBUtil.TestConnection())
                    {
                        // try to compact the database
                        ((frmWeatherData)MdiParent).compactDatabase(databasePath.Text, false);    // silent=false

                        // A second failure shows an error naming the failing path and puts the old
                        // path back. The method then returns true, but nothing has been stored,
                        // and no other setting on the screen is compared.
                        if (!DBUtil.TestConnection())
                        {
                            // still can't make connection, notify user       02Jul2013
                            StringBuilder locMsg = new StringBuilder();
                            locMsg.Append(string.Format(t.GetString("fcfg_11"), DBUtil.getDbPath()));
                            locMsg.Append("\r");
                            locMsg.Append(t.GetString("fcfg_12"));
                            MessageBox.Show(locMsg.ToString(), t.GetString("fcfg_13"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Restoring the previous path matters because the test above changed
                            // it for the whole application.
                            DBUtil.setDbPath(frmWeatherData.sappConfig.primaryDatabasePath);

                            // bail out without making any changes
                            return anyChanges;
                        }
                    }

                    // if connection successful update the path
                    frmWeatherData.sappConfig.primaryDatabasePath = databasePath.Text;                   // the change is going to happen anyway, so do it after the connection test

                    // if only the database was to be changed, note that the work is done
                    if (allowDBSelectOnly)
                    {
                        // In database-only mode the new path is written to the file at once and
                        // the limit is lifted. updateGui then reloads every control from
                        // sappConfig, so the comparisons further down see only what the
                        // configuration already holds.
                        WeatherReportConfig.Save(frmWeatherData.sappConfig);
                        allowDBSelectOnly = false;
                        updateGui(true);
                    }

                    // Other child windows are closed before the schema update, because they may
                    // hold data from the old database.
                    closeAllOtherChildWindows();

                    // The schema update is skipped when the chosen file does not exist. The
                    // connection test has still passed by this point.
                    if (System.IO.File.Exists(frmWeatherData.sappConfig.primaryDatabasePath))
                    {
                          ((frmWeatherData)MdiParent).updateDatabaseSchema(frmWeatherData.sappConfig.primaryDatabasePath);
                    }

                    // update the dropdown lists
                    loadSystemDropdowns();

                    // retrieve mod schedule start date from database
                    configDataBean.load();
                    // Database-held fields are reloaded from the newly selected database and
                    // shown. Section 7 compares against a fresh load of the same row, so the
                    // switch by itself is not counted twice. The customer name is also copied into
                    // sappConfig so the profile follows the new database.
                    DateTime scheduleStart = configDataBean.getScheduleStart();
                    dtp_SchedRefDate.Value = scheduleStart;
                    txtCustName.Text = configDataBean.getCustName();
                    frmWeatherData.sappConfig.custName = txtCustName.Text;
                    // select box for cloud service
                    cbCloudServer.SelectedIndex = configDataBean.getCloudServer() == null ? -1 : Int32.Parse(configDataBean.getCloudServer().ToString());
                    // A null cloud user shows as an empty box, matching how updateGui displays it.
                    tbCloudOrg.Text = configDataBean.getCloudUser() == null ? "" : configDataBean.getCloudUser().ToString();
                    // If the parent cannot set up a security context without credentials, the
                    // first-login dialog for this database is shown.
                    if( !(( frmWeatherData ) MdiParent).setSecurityContext( null, null )) {
                        // credentials dialog for first time log in for this database
                        (( frmWeatherData ) MdiParent).ShowCredentialsDialog( false );
                    }
                }
                else
                    return anyChanges;   // if user not ok with the path changing, bail out without doing anything
            }

            #endregion Data Base Panel

            #region 2. Units List

            // Sort order and grouping are compared here rather than with the other general
            // settings, because a change to either must set reloadLists. Applying them here also
            // means the same checks under General find nothing left to change. Casting to int
            // compares the stored sort option with 0, the value the code code treats as sort by
            // unit code.
            if ((rbSortUnitCode.Checked && ((int)frmWeatherData.sappConfig.unitListSortOption != 0)) ||
                 (rbSortUnitDescription.Checked && (frmWeatherData.sappConfig.unitListSortOption != UnitListSortOption.ByUnitDescription)) ||
                 (cbShowUnitsWithinSystems.Checked != frmWeatherData.sappConfig.showSystemsOnUnitList))
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                // After the list settings change, the global database path is set again from
                // primaryDatabasePath, so the list reload after saving reads the database now
                // selected.
                reloadLists = true;

                // Unit Sort Field
                if (rbSortUnitCode.Checked)
                    frmWeatherData.sappConfig.unitListSortOption = UnitListSortOption.ByUnitCode;
                else if (rbSortUnitDescription.Checked)
                    frmWeatherData.sappConfig.unitListSortOption = UnitListSortOption.ByUnitDescription;

                // Unit Group By - System
                frmWeatherData.sappConfig.showSystemsOnUnitList = cbShowUnitsWithinSystems.Checked;

                // Database path - but the file from the previous directory before changing directory
                DBUtil.setDbPath(frmWeatherData.sappConfig.primaryDatabasePath);
            }

            #endregion Units List

            #region 3. Software Mode

            // If neither mode button is checked, the requested mode becomes undetermined. That
            // value is then compared and stored like either real choice.
            SoftwareMode requestedMode = SoftwareMode.undetermined;
            if (rbUserRequest_Full.Checked)
                requestedMode = SoftwareMode.fullVersion;
            else if (rbUserRequest_Lite.Checked)
                requestedMode = SoftwareMode.liteMode;
            if (frmWeatherData.sappConfig.userRequestedSoftwareMode != requestedMode)
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                frmWeatherData.sappConfig.userRequestedSoftwareMode = requestedMode;                
            }

            #endregion Units List

            #region 4. Polling Source

            // The polling source buttons are tried in order and the first checked one wins. When
            // none of the first three is checked, the source is treated as Disable without
            // checking radioButton11 itself.
            if (radioButton4.Checked && (frmWeatherData.sappConfig.pollingTimeSource != PollingTimeSource.UseLocal))
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                frmWeatherData.sappConfig.pollingTimeSource = PollingTimeSource.UseLocal;
            }
            else if (radioButton9.Checked && (frmWeatherData.sappConfig.pollingTimeSource != PollingTimeSource.UseGlobal))
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                frmWeatherData.sappConfig.pollingTimeSource = PollingTimeSource.UseGlobal;
            }
            else if (radioButton10.Checked && (frmWeatherData.sappConfig.pollingTimeSource != PollingTimeSource.UseLocalAndGlobal))
            {
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                frmWeatherData.sappConfig.pollingTimeSource = PollingTimeSource.UseLocalAndGlobal;
            }
            else if (!(radioButton4.Checked || radioButton9.Checked || radioButton10.Checked) &&
                     frmWeatherData.sappConfig.pollingTimeSource != PollingTimeSource.Disable)
            {
                // This branch is also what turns "no polling button checked at all" into Disable.
                anyChanges = true;

                if (checkForDifferencesOnly)
                    return anyChanges;

                frmWeatherData.sappConfig.pollingTimeSource = PollingTimeSource.Disable;
            }

            // The global poll time is compared as a full DateTime, so a change in the picker's
            // date part counts as a change even when the time of day is the same.
            if (frmWeatherData.sappConfig.globalPollTime != dateTimePicker1.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.globalPollTime = dateTimePicker1.Value;
            }

            #endregion Polling Source Panel

            #region 5. Notification Panel

            // String settings use the same pattern throughout: a null stored value always counts
            // as a change, so the first save stores the box's text, even when it is empty.
            // Otherwise Equals compares exactly, including case and spaces.
            if (frmWeatherData.sappConfig.smtpServerLocation == null || !frmWeatherData.sappConfig.smtpServerLocation.Equals(textBox3.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.smtpServerLocation = textBox3.Text;
            }

            int v;
            // A port box that does not parse as an integer is stored as 25, for example when it is
            // empty or reads "abc". A number out of port range is stored as typed.
            if (!int.TryParse(tBoxSMTPPort.Text, out v)) v = 25;
            if (frmWeatherData.sappConfig.smtpServerPort != v)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.smtpServerPort = v;
            }

            if (frmWeatherData.sappConfig.popServerLocation == null || !frmWeatherData.sappConfig.popServerLocation.Equals(tboxPOPServer.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.popServerLocation = tboxPOPServer.Text;
            }

            // The POP port uses the same rule with 110 as its fallback.
            if (!int.TryParse(tBoxPOPPort.Text, out v)) v = 110;
            if (frmWeatherData.sappConfig.popServerPort != v)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.popServerPort = v;
            }

            if (frmWeatherData.sappConfig.notificationFromAddress == null || !frmWeatherData.sappConfig.notificationFromAddress.Equals(textBox4.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notificationFromAddress = textBox4.Text;
            }

            if (frmWeatherData.sappConfig.notificationUseSSL != cbSSL.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notificationUseSSL = cbSSL.Checked;
            }

            // radioButton12 selects the global address; any other state selects per-station
            // addresses, matching updateGui, which always checks exactly one of the two.
            if (radioButton12.Checked && (frmWeatherData.sappConfig.notificationDestinationSelection != NotificationDestination.UseGlobalNotificationAddress))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notificationDestinationSelection = NotificationDestination.UseGlobalNotificationAddress;
            }
            else if (!radioButton12.Checked && (frmWeatherData.sappConfig.notificationDestinationSelection != NotificationDestination.UseStationNotificationAddresses))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notificationDestinationSelection = NotificationDestination.UseStationNotificationAddresses;
            }

            if (frmWeatherData.sappConfig.globalNotificationAddress == null || !frmWeatherData.sappConfig.globalNotificationAddress.Equals(textBox2.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.globalNotificationAddress = textBox2.Text;
            }

            // Only the first checked retry button is considered. If none is checked, commRetries
            // keeps its stored value.
            if (rb_ca0.Checked && (frmWeatherData.sappConfig.commRetries != 0))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 0;
            }
            else if (rb_ca1.Checked && (frmWeatherData.sappConfig.commRetries != 1))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 1;
            }
            else if (rb_ca2.Checked && (frmWeatherData.sappConfig.commRetries != 2))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 2;
            }
            else if (rb_ca3.Checked && (frmWeatherData.sappConfig.commRetries != 3))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 3;
            }
            else if (rb_ca4.Checked && (frmWeatherData.sappConfig.commRetries != 4))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 4;
            }
            else if (rb_ca5.Checked && (frmWeatherData.sappConfig.commRetries != 5))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.commRetries = 5;
            }

            if (rbNotifText.Checked && (frmWeatherData.sappConfig.notifType != NotificationType.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notifType = NotificationType.Text;
            }
            else if (rbNotifHtml.Checked && (frmWeatherData.sappConfig.notifType != NotificationType.HTML))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.notifType = NotificationType.HTML;
            }
            // The stored authentication type is the position of the list's current text among its
            // items. Text not in the list gives -1, which counts as a change and is stored as -1;
            // updateGui later shows that value as "None".
            if (frmWeatherData.sappConfig.authenticationType != cboAuthenticationMethod.Items.IndexOf(cboAuthenticationMethod.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.authenticationType = cboAuthenticationMethod.Items.IndexOf(cboAuthenticationMethod.Text);
            }
            if (frmWeatherData.sappConfig.authenticationUser == null || !frmWeatherData.sappConfig.authenticationUser.Equals(txtNotifUser.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.authenticationUser = txtNotifUser.Text;
            }
            // The notification password is kept as typed, with no encoding, unlike the WMS
            // password further down.
            if (frmWeatherData.sappConfig.authenticationPassword == null || !frmWeatherData.sappConfig.authenticationPassword.Equals(txtNotifPassword.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.authenticationPassword = txtNotifPassword.Text;
            }

            // The image paths follow the usual null-or-different string rule; nothing checks here
            // that the files exist.
            if ((frmWeatherData.sappConfig.logoPath       == null) || (!frmWeatherData.sappConfig.logoPath.Equals(logoPath.Text)))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logoPath = logoPath.Text;
            }
            if ((frmWeatherData.sappConfig.mapPath        == null) || (!frmWeatherData.sappConfig.mapPath.Equals(mapPath.Text)))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.mapPath = mapPath.Text;
            }
            if ((frmWeatherData.sappConfig.weatherPath    == null) || (!frmWeatherData.sappConfig.weatherPath.Equals(weatherPath.Text)))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.weatherPath = weatherPath.Text;
            }

            // Send Changes
            if (frmWeatherData.sappConfig.schedSendChanges != cbSendChanges.Checked)
            {
                // The schedule checkboxes map directly to stored flags; the matching system names
                // and times follow, each compared on its own.
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.schedSendChanges = cbSendChanges.Checked;
            }
            if ((frmWeatherData.sappConfig.sendChangesSystem == null) || (!(frmWeatherData.sappConfig.sendChangesSystem.Equals(cboxSendChangesSystem.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.sendChangesSystem = cboxSendChangesSystem.Text;
            }
            if (frmWeatherData.sappConfig.sendChangesTime != dtpSendChangesTime.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.sendChangesTime = dtpSendChangesTime.Value;
            }

            // Time Sync' & Date Sync'
            if (frmWeatherData.sappConfig.schedTimeSync != cbSyncTime.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.schedTimeSync = cbSyncTime.Checked;
            }
            if ((frmWeatherData.sappConfig.timeSyncSystem == null) || (!(frmWeatherData.sappConfig.timeSyncSystem.Equals(this.cboxTimeSyncSystem.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncSystem = this.cboxTimeSyncSystem.Text;
            }
            // Week days as comma separated two letter abbreviations

            StringBuilder localString = new StringBuilder(
                (cbTDSun.Checked ? "Su," : "") +
                (cbTDMon.Checked ? "Mo," : "") +
                (cbTDTue.Checked ? "Tu," : "") +
                (cbTDWed.Checked ? "We," : "") +
                (cbTDThu.Checked ? "Th," : "") +
                (cbTDFri.Checked ? "Fr," : "") +
                (cbTDSat.Checked ? "Sa," : ""));

            // Each checked day adds its code plus a comma, and the last comma is then dropped. For
            // example, Sunday and Monday checked builds "Su,Mo," and stores "Su,Mo". No days
            // checked stores an empty string. setDays reads this format back.
            if (localString.Length > 0)
                localString.Length -= 1;

            // The day string is compared as built, always in Sunday-to-Saturday order. A stored
            // list in another order, such as "Mo,Su", counts as changed and is rewritten in that
            // order.
            if ((frmWeatherData.sappConfig.timeSyncWeekDays1 == null) || (!(frmWeatherData.sappConfig.timeSyncWeekDays1.Equals(localString.ToString()))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncWeekDays1 = localString.ToString();
            }
            if (frmWeatherData.sappConfig.timeSyncTime != dtpSyncTimeTime.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncTime = dtpSyncTimeTime.Value;
            }
            // Only the first checked sync option is applied. With no option button checked, the
            // stored timeSyncOption is kept.
            if (rbSyncAsNeeded.Checked && (frmWeatherData.sappConfig.timeSyncOption != TimeSyncOption.SyncAsNeeded))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncOption = TimeSyncOption.SyncAsNeeded;
            }
            else if (rbSyncNever.Checked && (frmWeatherData.sappConfig.timeSyncOption != TimeSyncOption.SyncNever))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncOption = TimeSyncOption.SyncNever;
            }
            else if (rbSyncAlways.Checked && (frmWeatherData.sappConfig.timeSyncOption != TimeSyncOption.SyncAlways))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.timeSyncOption = TimeSyncOption.SyncAlways;
            }

            // Alarm Polling

            if (frmWeatherData.sappConfig.schedAlarmPoll != cbAlarmPoll.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.schedAlarmPoll = cbAlarmPoll.Checked;
            }
            if ((frmWeatherData.sappConfig.alarmPollSystem == null) || (!(frmWeatherData.sappConfig.alarmPollSystem.Equals(cboxPollAlarmsSystem.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollSystem = cboxPollAlarmsSystem.Text;
            }
            if (frmWeatherData.sappConfig.alarmPollTime != dtpPollAlarmsTime.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollTime = dtpPollAlarmsTime.Value;
            }
            if (frmWeatherData.sappConfig.clearAlarmsAfterReception != cbClearAlarms.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.clearAlarmsAfterReception = cbClearAlarms.Checked;
            }
            if (frmWeatherData.sappConfig.alarmPollIncludeInPrograms != cbIncludeInPrograms.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollIncludeInPrograms = cbIncludeInPrograms.Checked;
            }
            if (frmWeatherData.sappConfig.alarmPollLogAlarmsOnly != cbLogAlarmsOnly.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollLogAlarmsOnly = cbLogAlarmsOnly.Checked;
            }
            if (frmWeatherData.sappConfig.alarmPollSendNotificationEmails != cbSendWorkReports.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollSendNotificationEmails = cbSendWorkReports.Checked;
            }
            // The list position maps to triggers in the same order updateGui uses. 0 is always, 1
            // is if outputs ran, 2 is if alarms were found, 3 is if either happened, and 4 is
            // never. A selection of -1 matches no branch, so the stored trigger is left alone.
            if (cbAlarmNotificationOption.SelectedIndex == 0)
            {
                if (frmWeatherData.sappConfig.alarmPollNotificationSendFilter != NotificationSendTrigger.sendAlways)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollNotificationSendFilter = NotificationSendTrigger.sendAlways;
                }
            }
            else if (cbAlarmNotificationOption.SelectedIndex == 1)
            {
                if (frmWeatherData.sappConfig.alarmPollNotificationSendFilter != NotificationSendTrigger.sendIfOutputsRan)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfOutputsRan;
                }
            }
            else if (cbAlarmNotificationOption.SelectedIndex == 2)
            {
                if (frmWeatherData.sappConfig.alarmPollNotificationSendFilter != NotificationSendTrigger.sendIfAlarmsFound)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfAlarmsFound;
                }
            }
            else if (cbAlarmNotificationOption.SelectedIndex == 3)
            {
                if (frmWeatherData.sappConfig.alarmPollNotificationSendFilter != NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound;
                }
            }
            else if (cbAlarmNotificationOption.SelectedIndex == 4)
            {
                if (frmWeatherData.sappConfig.alarmPollNotificationSendFilter != NotificationSendTrigger.sendNever)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollNotificationSendFilter = NotificationSendTrigger.sendNever;
                }
            }
            // Position 0 is NoSend, 1 is Text and 2 is WorkReport, the same order updateGui uses.
            // No selection leaves the stored format as it is.
            if (comboAlarmPollFormatOfIndivdualNotifications.SelectedIndex == 0)
            {
                if (frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat != ActivityMonitorReportFormat.NoSend)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.NoSend;
                }
            }
            else if (comboAlarmPollFormatOfIndivdualNotifications.SelectedIndex == 1)
            {
                if (frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat != ActivityMonitorReportFormat.Text)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.Text;
                }
            }
            else if (comboAlarmPollFormatOfIndivdualNotifications.SelectedIndex == 2)
            {
                if (frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat != ActivityMonitorReportFormat.WorkReport)
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    frmWeatherData.sappConfig.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.WorkReport;
                }
            }
            if (frmWeatherData.sappConfig.alarmPollSendSystemReportToGlobalAddress != cbAlarmPollSendSystemReportToGlobal.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollSendSystemReportToGlobalAddress = cbAlarmPollSendSystemReportToGlobal.Checked;
            }
            if (frmWeatherData.sappConfig.alarmPollCopyIndividualNotifiacationToGlobalAddress != cbAlarmPollCopyIndividualToGlobal.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollCopyIndividualNotifiacationToGlobalAddress = cbAlarmPollCopyIndividualToGlobal.Checked;
            }
            if (rbEventMode.Checked && (frmWeatherData.sappConfig.alarmPollingMethod != PollingMethod.SingleEvent))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollingMethod = PollingMethod.SingleEvent;
            }
            else if (rbIntervalMode.Checked && (frmWeatherData.sappConfig.alarmPollingMethod != PollingMethod.Interval))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollingMethod = PollingMethod.Interval;
            }
            if (frmWeatherData.sappConfig.alarmPollIntervalStartTime != dtpPollAlarmsIntervalStart.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollIntervalStartTime = dtpPollAlarmsIntervalStart.Value;
            }
            if (frmWeatherData.sappConfig.alarmPollIntervalEndTime != dtpPollAlarmsIntervalEnd.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollIntervalEndTime = dtpPollAlarmsIntervalEnd.Value;
            }
            // The polling delay defaults to 120 minutes when no interval button is checked, so a
            // stored value outside 15, 30, 60 and 120 is replaced by 120 on the next save.
            int x = 120;
            if (rbInterval_15.Checked) x = 15;
            else if (rbInterval_30.Checked) x = 30;
            else if (rbInterval_60.Checked) x = 60;
            else if (rbInterval_120.Checked) x = 120;
            if (frmWeatherData.sappConfig.alarmPollDelayMinutes != x)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alarmPollDelayMinutes = x;
            }

            // Water Use Report
            if (frmWeatherData.sappConfig.schedWaterUseRep != cbWaterUseReport.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.schedWaterUseRep = cbWaterUseReport.Checked;
            }
            if ((frmWeatherData.sappConfig.waterUseReportSystem == null) || (!(frmWeatherData.sappConfig.waterUseReportSystem.Equals(cboxWupSystem.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.waterUseReportSystem = cboxWupSystem.Text;
            }

            // The report days use the same comma format as the time-sync days, built from the
            // hydro report day boxes.
            localString = new StringBuilder(
                (cbHRSun.Checked ? "Su," : "") +
                (cbHRMon.Checked ? "Mo," : "") +
                (cbHRTue.Checked ? "Tu," : "") +
                (cbHRWed.Checked ? "We," : "") +
                (cbHRThu.Checked ? "Th," : "") +
                (cbHRFri.Checked ? "Fr," : "") +
                (cbHRSat.Checked ? "Sa," : ""));

            if (localString.Length > 0)
                localString.Length -= 1;

            if ((frmWeatherData.sappConfig.hydroReportWeekDays1 == null) || (!(frmWeatherData.sappConfig.hydroReportWeekDays1.Equals(localString.ToString()))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.hydroReportWeekDays1 = localString.ToString();
            }
            // The water sources are stored as comma-separated tags FS0 to FS16, in ascending
            // order. For example, sources 2 and 10 checked give "FS2,FS10" once the last comma is
            // dropped. updateGui finds each tag by whole-entry matching.
            localString = new StringBuilder(
                (cbWUSrc_0.Checked ? "FS0," : "") +
                (cbWUSrc_1.Checked ? "FS1," : "") +
                (cbWUSrc_2.Checked ? "FS2," : "") +
                (cbWUSrc_3.Checked ? "FS3," : "") +
                (cbWUSrc_4.Checked ? "FS4," : "") +
                (cbWUSrc_5.Checked ? "FS5," : "") +
                (cbWUSrc_6.Checked ? "FS6," : "") +
                (cbWUSrc_7.Checked ? "FS7," : "") +
                (cbWUSrc_8.Checked ? "FS8," : "") +
                (cbWUSrc_9.Checked ? "FS9," : "") +
                (cbWUSrc_10.Checked ? "FS10," : "") +
                (cbWUSrc_11.Checked ? "FS11," : "") +
                (cbWUSrc_12.Checked ? "FS12," : "") +
                (cbWUSrc_13.Checked ? "FS13," : "") +
                (cbWUSrc_14.Checked ? "FS14," : "") +
                (cbWUSrc_15.Checked ? "FS15," : "") +
                (cbWUSrc_16.Checked ? "FS16," : ""));

            // Dropping the trailing comma keeps the format identical to what updateGui expects,
            // and turns an all-clear selection into an empty string.
            if (localString.Length > 0)
                localString.Length -= 1;

            if ((frmWeatherData.sappConfig.hydroReportWaterSources == null) || (!(frmWeatherData.sappConfig.hydroReportWaterSources.Equals(localString.ToString()))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.hydroReportWaterSources = localString.ToString();
            }
            if (frmWeatherData.sappConfig.waterUseReportTime != dtpWupTime.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.waterUseReportTime = dtpWupTime.Value;
            }
            if (frmWeatherData.sappConfig.includeWaterUse != cbIncludeWaterUse.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.includeWaterUse = cbIncludeWaterUse.Checked;
            }
            if (frmWeatherData.sappConfig.includeET != cbIncludeET.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.includeET = cbIncludeET.Checked;
            }
            if (frmWeatherData.sappConfig.includeRainfall != cbIncludeRainfall.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.includeRainfall = cbIncludeRainfall.Checked;
            }

            // Optimizer               
            if (frmWeatherData.sappConfig.schedOptimizer != cbScheduleOptimize.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.schedOptimizer = cbScheduleOptimize.Checked;
            }
            if ((frmWeatherData.sappConfig.optimizerTargetSystem == null) || (!(frmWeatherData.sappConfig.optimizerTargetSystem.Equals(cboxOptimizerSystem.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerTargetSystem = cboxOptimizerSystem.Text;
            }
            if (frmWeatherData.sappConfig.optimizerTime != dtpOptimizerTime.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerTime = dtpOptimizerTime.Value;
            }
            // The start-of-irrigation value is compared and stored as a full DateTime, like the
            // other picker values.
            if (frmWeatherData.sappConfig.optimizerParmStartOfIrrigTime != dtpStartOfIrrigation.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                // Specifies how soon after midnight does irrigation begin.
                frmWeatherData.sappConfig.optimizerParmStartOfIrrigTime = dtpStartOfIrrigation.Value;
            }
            if (rbToday.Checked && (frmWeatherData.sappConfig.optimizerParmTargetDay != DaySelect.Today))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmTargetDay = DaySelect.Today;
            }
            else if (rbTommorrow.Checked && (frmWeatherData.sappConfig.optimizerParmTargetDay != DaySelect.Tommorrow))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmTargetDay = DaySelect.Tommorrow;
            }
            if (frmWeatherData.sappConfig.optimizerParmUseSimpleFlowConstraint != cboxIncludeSimpleFlowConstraint.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmUseSimpleFlowConstraint = cboxIncludeSimpleFlowConstraint.Checked;
            }
            // The stored flow limit is an integer, compared here as a decimal against the spin
            // box. Storing casts the value back and drops any fraction: 12.7 is stored as 12. If
            // the box allows fractions, a value like 12.7 keeps differing from the stored 12 on
            // every comparison.
            if ((decimal)frmWeatherData.sappConfig.optimizerParmSimpleFlowConstraint != nUDSimpleFlow.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmSimpleFlowConstraint = (int)nUDSimpleFlow.Value;
            }
            if (frmWeatherData.sappConfig.optimizerParmUseAdaptiveStep != cbAdaptiveStep.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmUseAdaptiveStep = cbAdaptiveStep.Checked;
            }
            if (frmWeatherData.sappConfig.optimizerParmRemoveStartsOnFailure != cbNoRunOnFailure.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmRemoveStartsOnFailure = cbNoRunOnFailure.Checked;
            }
            if (frmWeatherData.sappConfig.optimizerParmUseFlowZones != cboxIncludeFlowZones.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.optimizerParmUseFlowZones = cboxIncludeFlowZones.Checked;
            }

            // Events Log
            if ((frmWeatherData.sappConfig.logfileName == null) || (!(frmWeatherData.sappConfig.logfileName.Equals(txtLogFileName.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logfileName = txtLogFileName.Text;
            }
            // Append is tested first, but the adjustment made at the start of the method has
            // already checked the new-file-each-date button whenever Append was checked.
            if (rbLogOptionAppend.Checked && (frmWeatherData.sappConfig.logOption != LogOption.appendToFile))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logOption = LogOption.appendToFile;
            }
            else if (rbLogOptionNewFileEachDate.Checked && (frmWeatherData.sappConfig.logOption != LogOption.newFileEachDate))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logOption = LogOption.newFileEachDate;
            }
            if (frmWeatherData.sappConfig.logResultsInitialValue != cbLogResultsInitialValue.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logResultsInitialValue = cbLogResultsInitialValue.Checked;
            }
            if ((frmWeatherData.sappConfig.logPath == null) || (!(frmWeatherData.sappConfig.logPath.Equals(logPath.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.logPath = logPath.Text;
            }

            // Watcher
            if (rbWatcherOff.Checked && (frmWeatherData.sappConfig.watcherStartupOption != WatcherStartupOption.WatcherOff))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.watcherStartupOption = WatcherStartupOption.WatcherOff;
            }
            else if (rbWatcherOn.Checked && (frmWeatherData.sappConfig.watcherStartupOption != WatcherStartupOption.WatcherOn))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.watcherStartupOption = WatcherStartupOption.WatcherOn;
            }
            if (frmWeatherData.sappConfig.watcherAutoCloseWindows != cbCloseWatcherWindows.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.watcherAutoCloseWindows = cbCloseWatcherWindows.Checked;
            }

            #endregion Notification Section

            #region 6. General

            // These sort and grouping checks repeat those of the unit-list section. By the time
            // they run, that section has already copied any difference or has returned in
            // check-only mode, so they match whatever is now stored.
            if (rbSortUnitCode.Checked && (frmWeatherData.sappConfig.unitListSortOption != UnitListSortOption.ByUnitCode))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.unitListSortOption = UnitListSortOption.ByUnitCode;
            }
            else if (rbSortUnitDescription.Checked && (frmWeatherData.sappConfig.unitListSortOption != UnitListSortOption.ByUnitDescription))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.unitListSortOption = UnitListSortOption.ByUnitDescription;
            }
            if (frmWeatherData.sappConfig.showSystemsOnUnitList != cbShowUnitsWithinSystems.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.showSystemsOnUnitList = cbShowUnitsWithinSystems.Checked;
            }
            // The single-node-expansion checkbox is stored directly into
            // unitListAllowMultiExpansion, the same mapping updateGui uses to display it.
            if (frmWeatherData.sappConfig.unitListAllowMultiExpansion != cbSingleUnitNodeExpansion.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.unitListAllowMultiExpansion = cbSingleUnitNodeExpansion.Checked;
            }
            // The list shows localized names, so the selected text is matched against each
            // resource string to recover the culture-independent name stored in sappConfig. Text
            // that matches none of them, such as an empty selection, is stored as "Default". The
            // stored names must stay the same as the array in updateGui.
            string sscT;
            if (cbLanguages.Text.Equals(t.GetString("gm_Default")))
                sscT = "Default";
            else if (cbLanguages.Text.Equals(t.GetString("gm_English")))
                sscT = "English";
            else if (cbLanguages.Text.Equals(t.GetString("gm_French")))
                sscT = "French";
            else if (cbLanguages.Text.Equals(t.GetString("gm_Italian")))
                sscT = "Italian";
            else if (cbLanguages.Text.Equals(t.GetString("gm_Spanish")))
                sscT = "Spanish";
            else if (cbLanguages.Text.Equals(t.GetString("gm_SChinese")))
                sscT = "Chinese (Simplified)";
            else
                sscT = "Default";
            if ((null == frmWeatherData.sappConfig.language) || !frmWeatherData.sappConfig.language.Equals(sscT))
            {
                anyChanges = true;
                if( checkForDifferencesOnly ) return anyChanges;
                frmWeatherData.sappConfig.language = sscT;
            }
            // The info panel checkbox is inverted: checked means hide, so it is compared with and
            // stored as the negation of showInfoPanel.
            if (frmWeatherData.sappConfig.showInfoPanel != !cbHideInfoPanel.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.showInfoPanel = !cbHideInfoPanel.Checked;
            }
            if (frmWeatherData.sappConfig.alwaysShowProfiles != cbAlwaysShowProfileSelector.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.alwaysShowProfiles = cbAlwaysShowProfileSelector.Checked;
            }
            if (frmWeatherData.sappConfig.hideCommSettings != cbHideCommSettings.Checked)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.hideCommSettings = cbHideCommSettings.Checked;
            }
            if ((frmWeatherData.sappConfig.backgroundImagePath == null) ||
                (!(frmWeatherData.sappConfig.backgroundImagePath.Equals(tbBackgroundImagePath.Text))))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.backgroundImagePath = tbBackgroundImagePath.Text;
            }
            // Colors are compared as ARGB integers, the same form updateGui converts from, so an
            // unchanged sample color never counts as a change.
            if (frmWeatherData.sappConfig.backgroundFromColor != textBoxSampleStart.BackColor.ToArgb())
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.backgroundFromColor = textBoxSampleStart.BackColor.ToArgb();
            }
            if (frmWeatherData.sappConfig.backgroundToColor != textBoxSampleEnd.BackColor.ToArgb())
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.backgroundToColor = textBoxSampleEnd.BackColor.ToArgb();
            }

            // Unit Systems
            if (rbEnglish.Checked && (frmWeatherData.sappConfig.unitsSystemOption != UnitsSystemOption.English))
            {
                // Each unit group applies only the first checked button that differs from the
                // stored value; if no button in a group is checked, that stored option is kept.
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.unitsSystemOption = UnitsSystemOption.English;
            }
            else if (rbMetric.Checked && (frmWeatherData.sappConfig.unitsSystemOption != UnitsSystemOption.Metric))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.unitsSystemOption = UnitsSystemOption.Metric;
            }

            // Flow
            if (rbGPM.Checked && (frmWeatherData.sappConfig.flowUnitsOption != FlowUnitsOption.GPM))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.flowUnitsOption = FlowUnitsOption.GPM;
            }
            else if (rbLPM.Checked && (frmWeatherData.sappConfig.flowUnitsOption != FlowUnitsOption.LPM))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.flowUnitsOption = FlowUnitsOption.LPM;
            }
            else if (rbM3PH.Checked && (frmWeatherData.sappConfig.flowUnitsOption != FlowUnitsOption.M3PH))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.flowUnitsOption = FlowUnitsOption.M3PH;
            }

            // Pressure
            if (rbPSI.Checked && (frmWeatherData.sappConfig.pressureUnitsOption != PressureUnitsOption.PSI))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.pressureUnitsOption = PressureUnitsOption.PSI;
            }
            else if (rbBar.Checked && (frmWeatherData.sappConfig.pressureUnitsOption != PressureUnitsOption.Bar))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.pressureUnitsOption = PressureUnitsOption.Bar;
            }
            else if (rbPascal.Checked && (frmWeatherData.sappConfig.pressureUnitsOption != PressureUnitsOption.Pascal))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                frmWeatherData.sappConfig.pressureUnitsOption = PressureUnitsOption.Pascal;
            }

            #endregion

            #region Licensing

            // Licensing changes are tracked in three groups, major, WMS credentials and minor,
            // each folded into anyChanges at the end of its group. Only the major group later
            // makes the parent adjust the screen for granted features. In check-only mode each
            // group returns its own flag, which is true at that point, so the result has the same
            // meaning as anyChanges.
            bool anyChangesTrackedMajor = false;
            // Activation codes are compared by calling Equals on the stored value, with no null
            // branch, unlike the other string settings.
            if (!frmWeatherData.sappConfig.activationCode_FullVersion.Equals( tbVersionLevelActivationCode.Text )) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.activationCode_FullVersion = tbVersionLevelActivationCode.Text;
            }
            if (cbRequestScheduler.Checked != frmWeatherData.sappConfig.request_Scheduler) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Scheduler = cbRequestScheduler.Checked;
            }
            if (cbRequestLordeTro.Checked != frmWeatherData.sappConfig.request_LordeTro) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_LordeTro = cbRequestLordeTro.Checked;
            }
            if (!frmWeatherData.sappConfig.activationCode_LordeTro.Equals( tbLordeTroActivationCode.Text )) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.activationCode_LordeTro = tbLordeTroActivationCode.Text;
            }
            if (cbRequestPost96StnTypes.Checked != frmWeatherData.sappConfig.request_Post96StnTypes) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Post96StnTypes = cbRequestPost96StnTypes.Checked;
            }
            if (!frmWeatherData.sappConfig.activationCode_Post96StnTypes.Equals( tbPost96StnTypesActivationCode.Text )) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.activationCode_Post96StnTypes = tbPost96StnTypesActivationCode.Text;
            }
            if (cbRequestValnetraGeoET.Checked != frmWeatherData.sappConfig.request_ValnetraGEOET) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_ValnetraGEOET = cbRequestValnetraGeoET.Checked;
            }
            if (!frmWeatherData.sappConfig.activationCode_ValnetraGEOET.Equals( tbValnetraGEOETActivationCode.Text )) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.activationCode_ValnetraGEOET = tbValnetraGEOETActivationCode.Text;
            }
            if (cbRequestCimis.Checked != frmWeatherData.sappConfig.request_Cimis) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Cimis = cbRequestCimis.Checked;
            }
            if (!frmWeatherData.sappConfig.activationCode_Cimis.Equals( tbCimisActivationCode.Text )) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.activationCode_Cimis = tbCimisActivationCode.Text;
            }
            if (cbRequestWeatherSources.Checked != frmWeatherData.sappConfig.request_WeatherSources) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_WeatherSources = cbRequestWeatherSources.Checked;
            }
            if (cbRequestSystemOperations.Checked != frmWeatherData.sappConfig.request_GroupOperations) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_GroupOperations = cbRequestSystemOperations.Checked;
            }
            if (cbRequestWatcherOperations.Checked != frmWeatherData.sappConfig.request_UnattendedOperations) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_UnattendedOperations = cbRequestWatcherOperations.Checked;
            }
            if (cbRequestNotifications.Checked != frmWeatherData.sappConfig.request_Notifications) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Notifications = cbRequestNotifications.Checked;
            }
            if (cbRequestLogging.Checked != frmWeatherData.sappConfig.request_Logging) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Logging = cbRequestLogging.Checked;
            }
            if (cbRequestMapping.Checked != frmWeatherData.sappConfig.request_Mapping) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Mapping = cbRequestMapping.Checked;
            }
            if (cbRequestProfiles.Checked != frmWeatherData.sappConfig.request_Profiles) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_Profiles = cbRequestProfiles.Checked;
            }
            if (cbRequestAllCommOptions.Checked != frmWeatherData.sappConfig.request_AllCommOptions) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.request_AllCommOptions = cbRequestAllCommOptions.Checked;
            }
            if (frmWeatherData.sappConfig.valnetraGeoETUserID == null || !frmWeatherData.sappConfig.valnetraGeoETUserID.Equals(txtValnetraGeoETUserID.Text)) {
                anyChangesTrackedMajor = true;
                if( checkForDifferencesOnly ) return anyChangesTrackedMajor;
                frmWeatherData.sappConfig.valnetraGeoETUserID = txtValnetraGeoETUserID.Text;
            }
            // Major licensing changes count toward the overall save; the flag itself is kept for
            // the feature refresh after writing.
            if( anyChangesTrackedMajor )
                anyChanges = true;

            // The WMS user name uses the usual null-or-different rule and is tracked as its own
            // group.
            bool anyChangesTrackedPrime = false;
            if (frmWeatherData.sappConfig.wmsUserName == null || !frmWeatherData.sappConfig.wmsUserName.Equals(tbUserIdentifier.Text))
            {
                anyChangesTrackedPrime = true;
                if (checkForDifferencesOnly) return anyChangesTrackedPrime;
                frmWeatherData.sappConfig.wmsUserName = tbUserIdentifier.Text;
            }
            // The password box is encoded the same way updateGui decoded it, as Base64 of UTF-8
            // bytes, so equal text gives equal stored strings. The comparison is done on the
            // encoded form, and the encoded form is what gets stored.
            byte[] encbuff = System.Text.Encoding.UTF8.GetBytes(tbUserPassword.Text);
            string encPassword = System.Convert.ToBase64String(encbuff);
            bool passwordMatche = false;
            if (frmWeatherData.sappConfig.wmsUserPassword != null)
            {
                if (encPassword.Equals(frmWeatherData.sappConfig.wmsUserPassword)) passwordMatche = true;
            }
            // A null stored password always counts as a change, so the first save stores the
            // encoding of the box even when the box is empty.
            if (frmWeatherData.sappConfig.wmsUserPassword == null || !passwordMatche)
            {
                anyChangesTrackedPrime = true;
                if (checkForDifferencesOnly) return anyChangesTrackedPrime;
                frmWeatherData.sappConfig.wmsUserPassword = encPassword;
            }
            if (anyChangesTrackedPrime)
                anyChanges = true;

            // The remaining feature requests form the minor group. It makes the configuration
            // count as changed, but it does not cause the parent to adjust the screen for granted
            // features.
            bool anyChangesTrackedMinor = false;                
            if (frmWeatherData.sappConfig.request_ElectricalCurrent != cbRequestElectricalCurrent.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_ElectricalCurrent = cbRequestElectricalCurrent.Checked;
            }
            if (frmWeatherData.sappConfig.request_BasicET != cbRequestBasicET.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_BasicET = cbRequestBasicET.Checked;
            }
            if (frmWeatherData.sappConfig.request_BasicET != cbRequestBasicET.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_BasicET = cbRequestBasicET.Checked;
            }
            if (frmWeatherData.sappConfig.request_AdvancedET != cbRequestAdvancedET.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_AdvancedET = cbRequestAdvancedET.Checked;
            }
            if (frmWeatherData.sappConfig.request_OptionalStationTypes != cbRequestOptionalStationTypes.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_OptionalStationTypes = cbRequestOptionalStationTypes.Checked;
            }
            if (frmWeatherData.sappConfig.request_TheoreticalFlowData != cbRequestTheoreticalFlowData.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_TheoreticalFlowData = cbRequestTheoreticalFlowData.Checked;
            }
            if (frmWeatherData.sappConfig.request_FlowZones != cbRequestFlowZones.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_FlowZones = cbRequestFlowZones.Checked;
            }
            if (frmWeatherData.sappConfig.request_FieldTelephoneModem != cbRequestFieldTelephoneModem.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_FieldTelephoneModem = cbRequestFieldTelephoneModem.Checked;
            }
            if (frmWeatherData.sappConfig.request_CommunicationForwarding != cbRequestCommunicationForwarding.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_CommunicationForwarding = cbRequestCommunicationForwarding.Checked;
            }
            if (frmWeatherData.sappConfig.request_FlowMeterConnected != cbRequestFlowMeterConnected.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_FlowMeterConnected = cbRequestFlowMeterConnected.Checked;
            }
            if (frmWeatherData.sappConfig.request_SwitchClosureAlarmInput != cbRequestSwitchClosureAlarmInput.Checked) {
                anyChangesTrackedMinor = true;
                if (checkForDifferencesOnly) return anyChangesTrackedMinor;
                frmWeatherData.sappConfig.request_SwitchClosureAlarmInput = cbRequestSwitchClosureAlarmInput.Checked;
            }
            // Minor request changes still force the configuration to be written.
            if( anyChangesTrackedMinor )
                anyChanges = true;

            #endregion Licensing

            #region 7. Database Config Tab

            // The database configuration row is loaded fresh, so the comparisons below are against
            // the database now selected, including one switched to earlier in this call.
            configDataBean.load();

            // The schedule start date is compared as a full DateTime with the picker's value.
            if (configDataBean.getScheduleStart() != dtp_SchedRefDate.Value)
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                configDataBean.setScheduleStart(dtp_SchedRefDate.Value);
            }

            // The customer name is read from the row with no null branch and compared exactly with
            // the box.
            if (!configDataBean.getCustName().Equals(txtCustName.Text))
            {
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                configDataBean.setCustName(txtCustName.Text);
            }
                                
            // storage for cloud server
            try
            {
                // A null stored server always counts as a change. Otherwise the stored value is
                // parsed as an integer and compared with the list position. Any exception from
                // that parse, or from the setter, is swallowed, so the cloud server setting is
                // then left as it is.
                if ((configDataBean.getCloudServer() == null) || (cbCloudServer.SelectedIndex != Int32.Parse(configDataBean.getCloudServer().ToString())))
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    configDataBean.setCloudServer(cbCloudServer.SelectedIndex);
                }
            }
            catch { }

            // storage for cloud user
            if ((configDataBean.getCloudUser() == null) && !tbCloudOrg.Text.Equals(""))
            {
                // A cloud user is stored for the first time only when the box is not empty; a null
                // stored user with an empty box counts as no change.
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                configDataBean.setCloudUser(tbCloudOrg.Text);
            }
            // storage for cloud user
            if ((configDataBean.getCloudUser() != null) && !tbCloudOrg.Text.Equals(configDataBean.getCloudUser()))
            {
                // Once a cloud user is stored, any difference in the box is stored, including
                // clearing it to an empty string.
                anyChanges = true;
                if (checkForDifferencesOnly) return anyChanges;
                configDataBean.setCloudUser(tbCloudOrg.Text);
            }

            // storage for cloud password
            bool blank = tbCloudOrg.Text.Equals("");
            // Passwords are handled only when a cloud user is entered. An empty password box means
            // "no change", matching updateGui, which always empties it. When none is stored yet,
            // any entered text is stored through setCloudPWHash with false.
            if (!blank && configDataBean.getCloudPW() == null)
            {
                if (!(tbCloudPW.Text.Equals("")))
                {
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    configDataBean.setCloudPWHash(tbCloudPW.Text, false);
                }
            }
            else if (!blank && configDataBean.getCloudPW() != null)
            {
                //if the tbCloudPW textbox is empty the password would just be blown away, which may not be desired.
                if(!(tbCloudPW.Text.Equals("")))
                {
                   // When a password is already stored, setCloudPWHash called with true is used as
                   // a test, and a true result marks a change. The if covers only the assignment,
                   // so the lines after it run either way. In check-only mode the method returns
                   // here whether or not that test found a change. Otherwise the password is
                   // stored with false whenever anything in the save has changed.
                   if(configDataBean.setCloudPWHash(tbCloudPW.Text, true))//represents a change in the password that would not be picked up by above fields
                    anyChanges = true;
                    if (checkForDifferencesOnly) return anyChanges;
                    if (anyChanges)
                        configDataBean.setCloudPWHash(tbCloudPW.Text, false);
                }
                
            }
            #endregion

            #region ...Write All Changes to Config File

            // Nothing is written unless something differed. The configuration file and the
            // database row are both saved in this one step, after all the sections above have
            // updated them.
            if (!checkForDifferencesOnly && anyChanges)
            {
                WeatherReportConfig.Save(frmWeatherData.sappConfig);
                configDataBean.store();             // Also save DB configuration

                // Only activation code and major feature request changes make the parent adjust
                // its features, since those change what is granted.
                if (anyChangesTrackedMajor)         // These are the activation changes & need to refresh the GUI if they are changed
                    ((frmWeatherData)MdiParent).adjustGUIForGrantedFeatures(false);

                // The parent's selection lists are rebuilt from the database only when sort or
                // grouping changed, using the flag set in the unit-list section.
                if (reloadLists)
                    ((frmWeatherData)MdiParent).loadSelectionListsFromCurrentDB(true, true, true);

                ((frmWeatherData)MdiParent).refreshBackground();
            }
            else if (checkForDifferencesOnly && anyChanges)
            {
                // This branch shows an error box if check-only mode reaches this point with a
                // difference recorded.
                MessageBox.Show("Error in config save logic.");
            }
            #endregion

            // Refreshes the flow unit label after any change, so a new flow unit shows next to the
            // limit.
            if (anyChanges)
                loadUnitsModifications();

            // cancel option for config changes relies on checkForDifferencesOnly working correctly
            if (anyChanges && !checkForDifferencesOnly)
                refresh();

            // The result is true when any setting differed, whether or not it was written;
            // OnFormClosing uses it in check-only mode to decide whether to prompt.
            return anyChanges;
        }



    }



}
