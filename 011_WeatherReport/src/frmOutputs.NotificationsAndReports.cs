/*
 * Sends form results and PDF work reports to notification addresses over SMTP, and decides when an
 * alarm poll of a single unit should trigger such a message. Every send first checks that
 * notifications are both requested and granted in the shared config. It then builds a Notification
 * from the SMTP/POP settings and picks a recipient list from the global address and the unit's own
 * addresses, loaded by the first three characters of currentUnitName. Per-unit alarm sends are
 * throttled through alarmEmailHistory records kept on the MDI parent, keyed by unit code. The
 * smaller grid classes at the end render station values and group rows by output state.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.SmartUI;
using Xceed.SmartUI.Controls.ToolBar;

using DataBeans;
using FormUtility;
using FieldDataItemLibrary;
using RichTextBoxPrintCtrl;
using FieldUnitUtility;
using CommHelpers;

using System.Management;


namespace WeatherReport
{
    /// <summary>
    /// Summary description for frmOutputs.
    /// </summary>
    public partial class frmOutputs : Form, ICommunication, IGroupCommunication, ILocatable
    {
        /// <summary>
        /// Mails the contents of a rich text box, either as HTML converted from its RTF or as plain
        /// text. Both config flags must be true, or it returns before any address or body is built.
        /// A failed send does not throw; the resource-formatted error plus the sender's errorText
        /// is shown through CommSupport.ConditionalMessageBox, with the history form passed along.
        /// </summary>
        private void sendResultsAsNotification(bool sendToGlobalAddressOnly, bool sendToGlobalAndSatelliteAddresses, bool sendHTMLVersion, System.Windows.Forms.RichTextBox rtb)
        {
            // load string resources
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
            System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            //determine if notify is turned on
            bool request_notifications = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;

            //do nothing if notify is off...
            if (!request_notifications) return;

            //load history form - janky
            frmEventHistory historyForm = ((frmWeatherData)MdiParent).fHist;

            Notification notificationSender = new Notification(frmWeatherData.sappConfig.smtpServerLocation, frmWeatherData.sappConfig.smtpServerPort,
                frmWeatherData.sappConfig.popServerLocation, frmWeatherData.sappConfig.popServerPort,
                frmWeatherData.sappConfig.authenticationType, frmWeatherData.sappConfig.authenticationUser, frmWeatherData.sappConfig.authenticationPassword);

            string prefix;
            // A customer name is added to the subject only when it is non-null and non-empty;
            // otherwise the prefix is blank.
            if (frmWeatherData.sappConfig.custName != null && frmWeatherData.sappConfig.custName.Length > 0)
                prefix = rm.GetString("fout_23") + ": " + frmWeatherData.sappConfig.custName + " - ";
            else
                prefix = "";

            // With an empty prefix the subject still starts with the separating space from the
            // format string.
            String lSubject = String.Format("{0} {1}", prefix, rm.GetString("fout_24"));

            String lAddress;

            Db_UnitTable unit = new Db_UnitTable();

            String unitCode;

            // The unit record is loaded only when its addresses may be needed. With
            // globalOnly=true and globalAndSatellite=false, the load is skipped and the unit table
            // is never read.
            if (sendToGlobalAndSatelliteAddresses || !sendToGlobalAddressOnly)
            {
                unitCode = currentUnitName.Substring(0, 3);
                unit.setUnitCode(unitCode);
                unit.load();
            }

            // Address choice, first match wins: both, but the unit has no addresses, gives global
            // only; both gives global plus unit, joined by CRLF; global-only gives global;
            // otherwise the unit's list alone. Example: (false,false) sends only to the unit's
            // addresses, even if that list is empty.
            if (sendToGlobalAndSatelliteAddresses && (unit.getNotifAddresses() == null || unit.getNotifAddresses().Equals("")))
                lAddress = frmWeatherData.sappConfig.globalNotificationAddress;
            else if (sendToGlobalAndSatelliteAddresses)
                lAddress = frmWeatherData.sappConfig.globalNotificationAddress + "\r\n" + unit.getNotifAddresses();
            else if (sendToGlobalAddressOnly)
                lAddress = frmWeatherData.sappConfig.globalNotificationAddress;
            else
                lAddress = unit.getNotifAddresses();

            bool sendPlain;
            bool sendHTML;
            bool replyToMail;

            // HTML mode also sets the reply flag and leaves the plain body unset. Plain mode
            // clears both, so each mode sends exactly one body format.
            if (sendHTMLVersion)
            {
                sendHTML = true;
                sendPlain = false;
                replyToMail = true;

                notificationSender.notificationBodyHtml = Notification.convertRTF_2_Html(lSubject, rtb.Rtf);
            }
            else
            {
                sendHTML = false;
                replyToMail = false;
                notificationSender.notificationBodyPlain = rtb.Text;
                sendPlain = true;
            }

            // The argument order here is address, subject, from, reply, HTML, attachment (none),
            // SSL, plain, and it must match the sendNotification signature.
            if (!notificationSender.sendNotification(lAddress, lSubject, frmWeatherData.sappConfig.notificationFromAddress, replyToMail, sendHTML, null, frmWeatherData.sappConfig.notificationUseSSL, sendPlain))
            {
                string errorMsg = String.Format(rm.GetString("gm_23"), currentUnitName);
                errorMsg = errorMsg + "\r\n" + notificationSender.errorText;
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, errorMsg, false, false, historyForm, MessageBoxIcon.Error, null);
            }
        }

        /// <summary>
        /// Mails the PDF work report as an attachment, with a fixed resource string as the HTML
        /// body and the grid report title as the subject. Unlike sendResultsAsNotification, it
        /// always loads the unit record, so currentUnitName must have at least three characters.
        /// </summary>
        private void sendReport(bool sendToGlobalAddressOnly, bool sendToGlobalAndSatelliteAddresses)
        {
            // load string resources
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
            System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            //determine if notify is turned on
            bool request_notifications = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;

            //do nothing if notify is off...
            if (!request_notifications) return;


            // The same log-folder path is opened in sendOrViewWorkReport's view branch, so the two
            // must stay in step.
            string attachmentPath = frmWeatherData.sappConfig.logPath + "\\wmsWorkReport.pdf";
            string emailBody = rm.GetString("fout_25");

            //load history form - janky
            frmEventHistory historyForm = ((frmWeatherData)MdiParent).fHist;

            Notification notificationSender = new Notification(frmWeatherData.sappConfig.smtpServerLocation, frmWeatherData.sappConfig.smtpServerPort,
                frmWeatherData.sappConfig.popServerLocation, frmWeatherData.sappConfig.popServerPort,
                frmWeatherData.sappConfig.authenticationType, frmWeatherData.sappConfig.authenticationUser, frmWeatherData.sappConfig.authenticationPassword);

            string lSubject = gridControl1.ReportSettings.Title;

            String lAddress;


            String unitCode = currentUnitName.Substring(0, 3);

            Db_UnitTable unit = new Db_UnitTable();

            unit.setUnitCode(unitCode);
            unit.load();

            // Global-only, or a unit with no addresses, falls back to the global address.
            // Otherwise the combined or unit-only list is used. Example: (false,true) with unit
            // addresses "a@x" gives "global\r\na@x".
            if (sendToGlobalAddressOnly || unit.getNotifAddresses() == null || unit.getNotifAddresses().Equals(""))
                lAddress = frmWeatherData.sappConfig.globalNotificationAddress;
            else if (sendToGlobalAndSatelliteAddresses)
                lAddress = frmWeatherData.sappConfig.globalNotificationAddress + "\r\n" + unit.getNotifAddresses();
            else
                lAddress = unit.getNotifAddresses();

            notificationSender.notificationBodyHtml = emailBody;

            // HTML is on, reply and plain are off, and the PDF path is attached; a send failure is
            // reported the same way as in sendResultsAsNotification.
            if (!notificationSender.sendNotification(lAddress, lSubject, frmWeatherData.sappConfig.notificationFromAddress, false, true, attachmentPath, frmWeatherData.sappConfig.notificationUseSSL, false))
            {
                string errorMsg = String.Format(rm.GetString("gm_23"), currentUnitName);
                errorMsg = errorMsg + "\r\n" + notificationSender.errorText;
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, errorMsg, false, false, historyForm, MessageBoxIcon.Error, null);
            }
        }

        /// <summary>
        /// Holding Ctrl while clicking opens the PDF locally instead of mailing it.
        /// </summary>
        private void tool4_Click(object sender, SmartItemClickEventArgs e)
        {
            //send email report to global address and satellite address
            bool sendReportNotification = true;
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                sendReportNotification = false;

            // The two flags are always opposites here. System mode mails only the global address;
            // otherwise both the global and the unit addresses receive it.
            bool sendToGlobalAndSatelliteAddresses = !this.isSystemMode;
            bool sendToGlobalAddressOnly = this.isSystemMode;

            //open report or send
            sendOrViewWorkReport(sendReportNotification, sendToGlobalAddressOnly, sendToGlobalAndSatelliteAddresses);
        }

        /// <summary>
        /// Calls generateReport first, then either mails the PDF through sendReport or opens it
        /// with the shell. Errors from sendReport are not caught here. A failure to open the file
        /// is shown in a message box titled from resources.
        /// </summary>
        private void sendOrViewWorkReport(bool sendReportNotification, bool sendToGlobalOnly, bool sendToGlobalAndSatelliteAddresses)
        {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
            System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;



            generateReport();

            if (sendReportNotification)
            {
                sendReport(sendToGlobalOnly, sendToGlobalAndSatelliteAddresses);
            }
            else
            {
                try
                {
                    string attachmentPath = frmWeatherData.sappConfig.logPath + "\\wmsWorkReport.pdf";

                    // Process.Start on a file path launches the application associated with .pdf.
                    // It throws if the file or a handler is missing, and the catch below reports
                    // that.
                    System.Diagnostics.Process.Start(attachmentPath);
                }
                catch (Exception lException)
                {
                    System.Windows.Forms.MessageBox.Show(lException.Message, rm.GetString("fout_26"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }

            }



        }

        /// <summary>
        /// Decides, after a poll of the current unit, whether to send that unit its own
        /// notification, based on sendEmailWhen. A true commAlarm skips the station and alarm
        /// scans, so ranCommand stays false, alarmCRC stays "", and the call counts as an alarm
        /// find.
        /// </summary>
        private void sendIndividualSatelliteNotificationIfRequested(bool commAlarm)
        {

            bool sendNow = false;
            string alarmCRC = "";
            bool ranCommand = false;
            bool foundCommAlarms = false;

            if (!commAlarm)
            {
                ranCommand = checkForAnyStationRan();
                // alarmCRC sums up the current alarm set. The throttle below compares it with the
                // last one sent to this unit.
                foundCommAlarms = checkForAnyAlarms(AlarmFilterOption.includeAll, out alarmCRC);
            }

            string unitCode = currentUnitName.Substring(0, 3);
            foundCommAlarms |= commAlarm;
            

            // sendNever returns here, after the scans have already run.
            if (this.sendEmailWhen == NotificationSendTrigger.sendNever)
                return;

            if (this.sendEmailWhen == NotificationSendTrigger.sendAlways)
                sendNow = true;

            if (this.sendEmailWhen == NotificationSendTrigger.sendIfOutputsRan && ranCommand)
                sendNow = true;
            else if (this.sendEmailWhen == NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound && ranCommand)
                sendNow = true;

            // Alarm-driven modes send when no history exists for the unit or the alarm CRC has
            // changed. An unchanged CRC is re-sent only after the time check below. If outputs ran
            // under sendIfOutputsRanOrAlarmsFound, sendNow is already true and the time check is
            // skipped.
            if ((this.sendEmailWhen == NotificationSendTrigger.sendIfAlarmsFound && foundCommAlarms)
                || (this.sendEmailWhen == NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound && foundCommAlarms))
            {
                String crcOfLastCommSend = null;
                alarmEmailHistory history = (alarmEmailHistory)((frmWeatherData)MdiParent).alarmsReceivedCRCByUnit.getKey(unitCode);

                if (history != null)
                    crcOfLastCommSend = history.crcOfLastCommSent;


                //we are not sure if we can 
                //accorately support dynamic scrolling 
                //for newly added site keys. as a consequence,
                //if the key does not exist, we send a notification

                if ((history == null) || (crcOfLastCommSend == null) || (!crcOfLastCommSend.Equals(alarmCRC)))
                {
                    //don't send if the alarms match the last ones sent.
                    //they would only get disregarded, but we avoid
                    //the comm overhead anyway
                    sendNow = true;
                }

                // Here history is non-null, because a null history sets sendNow above.
                if (!sendNow)
                {
                    long tickssnow = DateTime.Now.Ticks;
                    // Ticks are 100 ns, so /10000 gives milliseconds, /60000 minutes, and /60
                    // hours, using integer division. Example: 21.5 hours elapsed gives 21, which
                    // is over 20 and sends; 20.9 hours truncates to 20 and does not.
                    long lDiff = (tickssnow - history.ticksAtTimeSent) / 10000;

                    lDiff = lDiff / 60000;
                    lDiff = lDiff / 60;

                    if (lDiff > 20)
                        sendNow = true;
                }
            }

            // History is written before the send is tried, so a failed send still resets the CRC
            // and time used by the throttle.
            if (sendNow)
            {
                alarmEmailHistory history = (alarmEmailHistory)((frmWeatherData)MdiParent).alarmsReceivedCRCByUnit.getKey(unitCode);

                if (history == null)
                {
                    history = new alarmEmailHistory();

                    history.crcOfLastCommSent = alarmCRC;
                    history.ticksAtTimeSent = DateTime.Now.Ticks;
                    ((frmWeatherData)MdiParent).alarmsReceivedCRCByUnit.addKey(unitCode, history);

                }
                else
                {
                    history.crcOfLastCommSent = alarmCRC;
                    history.ticksAtTimeSent = DateTime.Now.Ticks;
                }

                // Text format mails richTextBox2 as HTML to the unit's addresses, optionally
                // copied to the global address. WorkReport mails the PDF. Any other format records
                // history but sends nothing.
                if (this.alarmPollIndividualSatelliteFormat == ActivityMonitorReportFormat.Text)
                    sendResultsAsNotification(false, this.alarmPollCopyIndividualNotifiacationToGlobalAddress, true, this.richTextBox2);
                else if (this.alarmPollIndividualSatelliteFormat == ActivityMonitorReportFormat.WorkReport)
                    sendWorkReport();

            }
        }

        /// <summary>
        /// Lets pending UI messages run before building and mailing the work report. globalOnly is
        /// false, so the unit always receives it, and the copy flag decides whether the global
        /// address is added. The thread then blocks for two seconds; this runs on the UI thread, so
        /// the form is unresponsive during that pause.
        /// </summary>
        private void sendWorkReport()
        {
            Application.DoEvents();

            //always send to the specific units
            sendOrViewWorkReport(true, false, this.alarmPollCopyIndividualNotifiacationToGlobalAddress);
            Thread.Sleep(2000);


        }

        private void tool5_Click(object sender, SmartItemClickEventArgs e)
        {
            send(false, false);
        }

        private void tool6_Click(object sender, SmartItemClickEventArgs e)
        {
            // Only the first combo entry has an action; any other selection does nothing.
            if (comboBoxTool2.SelectedItem == this.comboBoxItem1)
            {
                receiveFlowOnly();

            } //end if selected item

        } //end method

        
        
        private void retryLink_Click(object sender, SmartItemClickEventArgs e)
        {
            // load string resources
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
            System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            // After a send, the retry link does nothing. After a receive, receiveOutputs runs
            // again with a title built from two resource strings.
            if (lastOpWasSend)
            {
                // send retries no longer available
            }
            else
                    receiveOutputs(rm.GetString("fo_2") + rm.GetString("(Retry Failures)"),
                        true,true, formCDC, null, true);
        }

        /// <summary>
        /// If true, the In Program column is visible. 
        /// If false, the In Program column is not visible and the grid is resized to no longer display the column.
        /// </summary>
        /// <param name="visible"></param>
        public void setInProgramsVisible(bool visible)
        {
            // The column is found by its localized header, so the resource string must match the
            // column key used when the grid was built.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
            System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The toolbar check state is set first so that programmatic calls keep it in step with
            // the column. trimFormToFit then resizes the form after the column's visibility
            // changes.
            cbHideShowInPrograms.Checked = visible;

            ((Xceed.Grid.GridElement)this.gridControl1.Columns[rm.GetString("In Program(s)")]).Visible = visible;

            trimFormToFit(true);

        }

        private void cbHideShowInPrograms_Click(object sender, SmartItemClickEventArgs e)
        {
            // The click has already toggled Checked, so its new value is passed straight through.
            setInProgramsVisible(cbHideShowInPrograms.Checked);
        }

        private void toolClearManual_Click(object sender, SmartItemClickEventArgs e)
        {
            clearAllManualOutputsInGrid();
        }

        /// <summary>
        /// Mails richTextBox1 as HTML, with the same system-mode address choice as tool4_Click.
        /// </summary>
        private void tool1_Click_1(object sender, SmartItemClickEventArgs e)
        {
            bool sendToGlobalAndSatelliteAddresses = !this.isSystemMode;
            bool sendToGlobalAddressOnly = this.isSystemMode;

            sendResultsAsNotification(sendToGlobalAddressOnly, sendToGlobalAndSatelliteAddresses, true, this.richTextBox1);
        }

        /// <summary>
        /// Same status option as menuItem6_Click; the toolbar button and the menu item give the
        /// same send.
        /// </summary>
        private void tbSendCleaAllAlarms_Click(object sender, SmartItemClickEventArgs e)
        {
            //make sure status data is sent...
            StatusSendDataOption statusOption = StatusSendDataOption.sendClearAllAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void menuItem6_Click(object sender, SmartItemClickEventArgs e)
        {
            //make sure status data is sent...
            StatusSendDataOption statusOption = StatusSendDataOption.sendClearAllAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void menuItem7_Click(object sender, SmartItemClickEventArgs e)
        {
            StatusSendDataOption statusOption = StatusSendDataOption.sendClearElecUserAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void menuItem8_Click(object sender, SmartItemClickEventArgs e)
        {
            StatusSendDataOption statusOption = StatusSendDataOption.sendClearCommAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void menuItem9_Click(object sender, SmartItemClickEventArgs e)
        {
            StatusSendDataOption statusOption = StatusSendDataOption.sendClearFlowAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void menuItem10_Click(object sender, SmartItemClickEventArgs e)
        {
            StatusSendDataOption statusOption = StatusSendDataOption.sendElecAndUserAlarms;

            sendWDesc(false, false, statusOption);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Detaches the form from its MDI parent and disposes the numeric control and both rich
        /// text boxes while the form closes.
        /// </summary>
        private void frmOutputs_FormClosing(object sender, FormClosingEventArgs e)
        {
            MdiParent = null;
            winNumericUpDown.Dispose();
            richTextBox1.Dispose();
            richTextBox2.Dispose();
            
        }
    }








    /// <summary>
    /// Grid viewer for station cells that shows 0 as "M" and any other number as text.
    /// </summary>
    internal class StnViewer : Xceed.Grid.Viewers.TextViewer
    {
        public StnViewer()
            : base()
        {
        }

        protected override string GetTextCore(object value, Xceed.Grid.CellTextFormatInfo formatInfo, Xceed.Grid.GridElement gridElement)
        {
            // value must be a boxed Int32, because it is unboxed directly; a null or another type
            // throws here.
            if ((Int32)value == 0)
                return "M";
            else
                return value.ToString();
        }
    }

    /// <summary>
    ///  Class alarmEmailHistory is used To maintain a key of the most recent report
    ///  sent to individual units.
    /// </summary>
    public class alarmEmailHistory
    {

        /// <summary>
        /// CRC of the alarm set in the last message sent to this unit; compared for equality to
        /// suppress repeats.
        /// </summary>
        public String crcOfLastCommSent;
        /// <summary>
        /// DateTime.Now ticks when that message was sent; the throttle re-sends the same CRC once
        /// more than 20 whole hours have passed.
        /// </summary>
        public long ticksAtTimeSent;

        public alarmEmailHistory()
        {
        }
    }


    /// <summary>
    /// Summary description for MyCustomGroupOutputs.
    /// </summary>
    public class MyCustomGroup : Group
    {

        /// <summary>
        /// The grid creates groups from a template, so this override keeps those copies of the
        /// MyCustomGroup type and its key and title rules.
        /// </summary>
        protected override Group CreateInstance()
        {
            return new MyCustomGroup(this);
        }

        public MyCustomGroup()
        {
        }

        protected MyCustomGroup(MyCustomGroup groupTemplate)
            : base(groupTemplate)
        {
        }

        //member Output example in xceed grid http://xceed.com/Grid_NET_HowTo_Sorting_GroupingIndex.html#CompanyGroup
        protected override object CalculateKey(Xceed.Grid.DataRow dataRow)
        {
            // For the "Output State" grouping, a null cell value becomes the key "", so those rows
            // form one group. That group's title is given by DefaultTitle.
            if (this.GroupBy == "Output State")
            {
                Object obj = ((CellRow)dataRow).Cells["Output State"].Value;
                if (obj == null)
                    return "";
            }
            return base.CalculateKey(dataRow);
        }
        protected override string DefaultTitle
        {
            get
            {
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
          System.Reflection.Assembly.GetExecutingAssembly());
                System.Globalization.CultureInfo cul = System.Threading.Thread.CurrentThread.CurrentCulture;

                // A null or empty key under "Output State" is titled with the localized OFF
                // string. The string cast assumes keys for this grouping are strings.
                if (this.GroupBy == "Output State" && this.Key == null)
                {
                    return rm.GetString("str_OFF");
                }
                else if (this.GroupBy == "Output State" && ((string)this.Key).Equals(""))
                {
                    return rm.GetString("str_OFF");
                }
                else
                    return base.DefaultTitle;
            }
        }


    }

}
