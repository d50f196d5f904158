/*
 * Handlers for a configuration form. One lets the user pick an .mdb database file; the dialog
 * starts in the folder of the current path or in a per-profile default folder. One sends a test
 * notification email built from the form's fields. One closes the other MDI child windows. One
 * moves keyboard focus off whichever date picker holds it. They share only the form's controls and
 * the static frmWeatherData.ProfileName.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DataBeans;
using System.IO;
using System.Threading;
using System.Text;
using System.Globalization;
using CommHelpers;
using System.Reflection;
using Utility;
using System.Resources;

namespace WeatherReport
{
    public partial class frmConfigMain : System.Windows.Forms.Form
    {
        private void button26_Click(object sender, EventArgs e)
        {
            Environment.SpecialFolder folder = Environment.SpecialFolder.Personal;
            // A null or empty profile name adds nothing; a profile "North" gives
            // ...\database\profiles\North.
            String profile = ((frmWeatherData.ProfileName == null ||
                               frmWeatherData.ProfileName.Equals("")) ? "" : @"\profiles\" + frmWeatherData.ProfileName);

            String folderPath = Environment.GetFolderPath(folder) + @"\Valnetra\Sentinel WMS\database" + profile;
            OpenFileDialog od = new OpenFileDialog();
            // The default folder is created first, so the dialog can open there even if it has
            // never existed.
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);
            String databaseDir = "";
            try
            {
                // If the text names a file rather than a directory, its parent directory is used
                // instead. Malformed text makes GetDirectoryName throw, and the catch leaves the
                // value for the check below.
                databaseDir = databasePath.Text;
                if (!Directory.Exists(databaseDir))
                    databaseDir = Path.GetDirectoryName(databasePath.Text);
            }
            catch { /* do nothing, invalid path */ }
            // Empty text, a malformed path or a missing directory all fall back to the profile
            // folder.
            if (databaseDir == null || databaseDir.Equals("")
                || !Directory.Exists(databaseDir))
                databaseDir = folderPath;
            od.InitialDirectory = databaseDir;
            od.Filter = "mdb files (*.mdb)|*.mdb";
            od.FilterIndex = 1;
            // Makes the dialog put the process's current directory back when it closes.
            od.RestoreDirectory = true;

            if (od.ShowDialog() == DialogResult.OK)
            {
                // Only OK replaces the path; cancelling keeps the previous text.
                databasePath.Text = od.FileName;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Localized strings fcfg_3 (the body format) and fcfg_4 (the subject) come from this
            // resource set.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            
            // get authentication method
            int authenticationMethod = cboAuthenticationMethod.Items.IndexOf(cboAuthenticationMethod.Text);

            // validate port numbers - just in case the user entered something that isn't a number...
            int smtpPortNumber;
            if (!int.TryParse(tBoxSMTPPort.Text, out smtpPortNumber)) smtpPortNumber = 25;

            int popPortNumber;
            // 110 is the standard POP3 port, just as 25 above is the standard SMTP port.
            if (!int.TryParse(tBoxPOPPort.Text, out popPortNumber)) popPortNumber = 110;

            // create notification object with the specified properties set in the form
            Notification n = new Notification(textBox3.Text, smtpPortNumber,
                                              tboxPOPServer.Text, popPortNumber, authenticationMethod, 
                                              txtNotifUser.Text, 
                                              txtNotifPassword.Text);

            // In the rich-text branch, the <b> opened before the format string is closed inside
            // the font element around the date, so only the date is coloured.
            if (rbNotifText.Checked)
                // the following string actually specifies how the notification will be formatted when sent
                n.notificationBodyPlain = String.Format(rm.GetString("fcfg_3"), DateTime.Now);
            else // not checked must be rich text!
                n.notificationBodyPlain = String.Format("<b>" + rm.GetString("fcfg_3"),
                                          "<font color=#336699>" + DateTime.Now + "</b></font>");


            // send notification and notify the user if there was a problem
            if (!n.sendNotification(textBox2.Text, rm.GetString("fcfg_4"), textBox4.Text, false, rbNotifHtml.Checked, null, cbSSL.Checked, false))
                MessageBox.Show(n.errorText, "Sentinel WMS",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void closeAllOtherChildWindows()
        {
            // Requires this form to be an MDI child, since MdiParent must be set. MdiChildren
            // returns an array, so closing forms during the loop does not change what is being
            // iterated.
            foreach (Form f in this.MdiParent.MdiChildren)
            {
                if (f != this)
                    f.Close();
            }
        }

        private void syncDateValuesWithText()
        {
            // Each focused picker hands focus to a nearby control, which makes that picker lose
            // focus.
            if (dtpPollAlarmsTime.Focused)
            {
                cbAlarmPoll.Focus();
            }
            if (dtpWupTime.Focused)
            {
                cbWaterUseReport.Focus();
            }
            if (dateTimePicker1.Focused)
            {
                radioButton10.Focus();
            }
            if (dtpSendChangesTime.Focused)
            {
                cbSendChanges.Focus();
            }
            if (dtpSyncTimeTime.Focused)
            {
                cbSyncTime.Focus();
            }
            if (dtpPollAlarmsIntervalStart.Focused)
            {
                // The two interval pickers pass focus to their partner and then take it back, so
                // focus leaves the picker briefly and ends where it was.
                dtpPollAlarmsIntervalEnd.Focus();
                dtpPollAlarmsIntervalStart.Focus();
            }
            if (dtpPollAlarmsIntervalEnd.Focused)
            {
                dtpPollAlarmsIntervalStart.Focus();
                dtpPollAlarmsIntervalEnd.Focus();
            }
        }
    }
}
