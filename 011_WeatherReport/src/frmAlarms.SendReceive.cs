/*
 * Moves the alarm settings on this form to and from field units through CommSupport.doComm, either
 * for one unit or for a whole system of units. Single-unit paths build a one-entry
 * CommDescriptorCollection from the first three characters of currentUnitName, and system mode
 * takes the collection from getCdcBySystemName. Each path gathers the same transportable controls
 * from four tab pages and two group boxes, prepares the info grid, and then calls doComm with
 * either postSendComm or postReceiveComm. With cbClearAlarms checked, a successful receive that
 * finds alarms clears them on screen and sends the cleared state back.
 * performRequiredFirmwareVersionAdjustments sets allowSends and allowReceives and chooses which
 * fields travel, based on firmware versions. formCDC and lastOpWasSend record the last group
 * operation so the retry link can repeat it for failed units only.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using FieldDataItemLibrary;
using CommHelpers;
using System.Text;
using System.Threading;
using System.Resources;
using System.Media;

namespace WeatherReport {
    /// <summary>
    /// Summary description for frmAlarms.
    /// </summary>
    public partial class frmAlarms : System.Windows.Forms.Form, ICommunication, IGroupCommunication {

        /// <summary>
        /// Sends the form to the current unit. The steps run in a fixed order: screen alarms are
        /// cleared, the transportables are collected, the grid is cleared and refilled from the
        /// form, and only then does doComm run, so the values sent are the ones left on screen
        /// after the clear. currentUnitName must be at least three characters long, because
        /// Substring(0, 3) throws otherwise.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {

            // Localized texts are looked up by key in the WeatherReport.Sentinel resources of this
            // assembly.
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The box is emptied first so that AppendRtfToFile below writes only the text produced
            // by this operation.
            this.richTextBox1.Text = "";
            
            string comm_msg = remgr.GetString("fal_1");
            ArrayList transportableControls = null;

            // The form must be an MDI child of frmWeatherData. fGrid may be null, which is why
            // clearGrid is guarded.
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            CommDescriptor cd = new CommDescriptor(true, this.currentUnitName.Substring(0, 3));
            cdc.Add(cd);

            this.clearAllAlarmsOnScreenForSend();

            // Every path in this file builds this same list, so the grid columns and the
            // communication always cover the same controls.
            transportableControls = CommSupport.getTransportables(new Control.ControlCollection[] {            
                this.tabGeneralAlarms.Controls,
                this.tabFlowAlarms.Controls,
                this.tabCurrentAlarms.Controls,
                this.tabRemoteOutputAlarms.Controls,
                this.gBoxPowerFail.Controls,
                this.gBoxExternalAlarm.Controls});

            if (fGrid != null) fGrid.clearGrid();
            // Columns are created from cdc and the transportables before the current form values
            // are dumped into every grid row.
            CommSupport.initGroupGridColumns(cdc, transportableControls, fGrid);
            CommSupport.dumpFormToAllGridRows(transportableControls, fGrid);

            // The retry count comes from the application configuration. The history form is passed
            // only when showHistory is set, and retryFailures is false, so every descriptor is
            // attempted.
            bool ok = CommSupport.doComm((frmWeatherData)this.MdiParent, comm_msg, CommSelection.Send, transportableControls,
                this.errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid,
                showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, new PostCommDelegate(this.postSendComm));

            if (cbLogResults.Checked)
            {
                CommSupport.AppendRtfToFile(this.richTextBox1);
            }


            return ok;


        }

        /// <summary>
        /// Entry point for a receive. In single-unit mode it forwards to the three-argument
        /// overload with a null notification. In system mode it runs the per-unit group receive
        /// with unattendedMode and showHistory both forced to true, whatever the caller passed, and
        /// it returns true without looking at the outcome.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory)
        {
             ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (!allowReceives) return false;// manufactured false for validation logic grayed out till firmware is recheck upon therefore disabling the buttons

            if (!this.isSystemMode)
                return this.receive(unattendedMode, showHistory, null);
            else
            {
                CommDescriptorCollection cdc = CommDescriptorCollection.getCdcBySystemName(this.currentSystemName);
                receiveGroupAlarms(remgr.GetString("Receive Alarms"), true, true,cdc,null, false);
                return true;
                
            }

        }
        /// <summary>
        /// Receives the form from the current unit and may clear and send back. For example, if the
        /// receive succeeds, cbClearAlarms is checked and checkForAnyAlarms finds an alarm, the
        /// screen is cleared and sent, and the send result replaces ok. If the receive fails,
        /// nothing is sent and false is returned.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, Notification notif)
        {
 
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            // This grid reference is used only by the clear-and-send step. The receive itself
            // reads fGrid from the parent again.
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;

            ArrayList transportableControls = null;

            this.richTextBox1.Text = "";

            bool ok;
            string comm_msg;

            CommDescriptorCollection cdc = new CommDescriptorCollection();
            CommDescriptor cd = new CommDescriptor(true, this.currentUnitName.Substring(0, 3));
            cdc.Add(cd);
            transportableControls = CommSupport.getTransportables(new Control.ControlCollection[] {            
                this.tabGeneralAlarms.Controls,
                this.tabFlowAlarms.Controls,
                this.tabCurrentAlarms.Controls,
                this.tabRemoteOutputAlarms.Controls,
                this.gBoxPowerFail.Controls,
                this.gBoxExternalAlarm.Controls});

            comm_msg = remgr.GetString("Receive Alarms");
            ok = CommSupport.doComm((frmWeatherData)this.MdiParent, comm_msg, CommSelection.Receive, transportableControls,
                this.errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, ((frmWeatherData)this.MdiParent).fGrid,
                showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, new PostCommDelegate(this.postReceiveComm));

            // The log is appended here, before the optional clearing send, so text written during
            // that send is not appended by this method.
            if (cbLogResults.Checked)
            {
                CommSupport.AppendRtfToFile(this.richTextBox1);
            }

            // The short-circuit order matters: checkForAnyAlarms is consulted only after a
            // successful receive with the option checked.
            if (ok && this.cbClearAlarms.Checked && this.checkForAnyAlarms())
            {
                comm_msg = remgr.GetString("fal_1");


                clearAllAlarmsOnScreenForSend();

                if (fGrid != null) fGrid.clearGrid();
                CommSupport.initGroupGridColumns(cdc, transportableControls, fGrid);
                CommSupport.dumpFormToAllGridRows(transportableControls, fGrid);

                ok = CommSupport.doComm((frmWeatherData)this.MdiParent, comm_msg, CommSelection.Send, transportableControls,
                    this.errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid,
                    showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, new PostCommDelegate(this.postSendComm));

            }



            return ok;

        }

        /// <summary>
        /// Receives from each unit in cdc one at a time, so that a failure or cancel on one unit
        /// does not stop the others. Each unit gets a receive and possibly a clearing send, and its
        /// LastCommFailed flag records whether either part failed. When retryFailures is true, only
        /// units already flagged as failed are contacted again.
        /// </summary>
        private void receiveGroupAlarms(string commMsg, bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif, bool retryFailures)
        {
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            ArrayList transportableControls = null;

            // These two fields tell retryLink_LinkClicked which operation to repeat and on which
            // collection.
            this.lastOpWasSend = false;

            System.Drawing.Font newFont = new System.Drawing.Font(this.richTextBox1.Font, FontStyle.Bold);
            bool ok;

            bool last_comm_cancelled = false;

            this.formCDC = cdc;

            this.richTextBox1.Text = "";
            this.richTextBox1.SelectionFont = newFont;
            // The header count differs on a retry. With five units of which two failed before, a
            // normal run reports 5 and a retry reports 2.
            int count = retryFailures ? cdc.getLastCommFailedTotal() : cdc.Count;
            this.richTextBox1.AppendText(string.Format(remgr.GetString("gm_3") + "\n", commMsg, count, DateTime.Now));
            
            // Transportables use the same list on all units
            transportableControls = CommSupport.getTransportables(new Control.ControlCollection[] {            
                this.tabGeneralAlarms.Controls,
                this.tabFlowAlarms.Controls,
                this.tabCurrentAlarms.Controls,
                this.tabRemoteOutputAlarms.Controls,
                this.gBoxPowerFail.Controls,
                this.gBoxExternalAlarm.Controls});


            // The collection is sorted before the loop, so units are contacted in its sort order.
            cdc.Sort();
            CommDescriptorCollection foo = new CommDescriptorCollection();
            foreach (CommDescriptor cd in cdc) {



                // foo is reused as a one-unit collection so that the field inclusion and the
                // enabled buttons match this unit's firmware before it is contacted. As a result,
                // the toolbar state left after the loop reflects the last unit in the list.
                foo.Clear();
                foo.Add(cd);
                    performRequiredFirmwareVersionAdjustments(VersionCheckState.Comm, foo);
                    bool firstPart = true, secondPart = true;
                    CommDescriptorCollection fooCdc = new CommDescriptorCollection();
                    fooCdc.Add(cd);
                    // Units skipped during a retry keep firstPart and secondPart true, so they end
                    // up marked as not failed.
                    if (!retryFailures || cd.LastCommFailed)
                    {

                        // Once the user has chosen to quit, the remaining units are not contacted,
                        // and firstPart is false for them.
                        if (last_comm_cancelled) firstPart = false;
                        else firstPart = CommSupport.doComm((frmWeatherData)this.MdiParent, commMsg, CommSelection.Receive, transportableControls
                            , this.errorProvider1, fooCdc, frmWeatherData.sappConfig.commRetries, unattendedMode, ((frmWeatherData)this.MdiParent).fGrid
                            , showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, retryFailures, new PostCommDelegate(this.postReceiveComm));

                        // fooCdc[0] is the descriptor for the unit just attempted. A cancel on one
                        // unit asks whether to stop the whole run or only that unit.
                        if (fooCdc[0].LastCommCancelled)
                        {
                            DialogResult result = MessageBox.Show(remgr.GetString(
                                    "Do you wish to quit the entire operation?"), remgr.GetString("Quit Entire Operation?"), MessageBoxButtons.YesNo);
                            if (System.Windows.Forms.DialogResult.Yes == result)
                            {
                                last_comm_cancelled = true;
                                this.richTextBox1.SelectionColor = System.Drawing.Color.Red;
                                this.richTextBox1.AppendText(string.Format(remgr.GetString("User cancelled remainder of {0} operation.") + "\n", commMsg));

                            }
                            else
                            {
                                this.richTextBox1.SelectionColor = System.Drawing.Color.Red;
                                this.richTextBox1.AppendText(remgr.GetString("User cancelled further communication with current unit.") + "\n");
                            }
                        }

                        // The clearing send goes only to this unit (fooCdc), but the grid columns
                        // are set up from the whole cdc.
                        if (firstPart && this.cbClearAlarms.Checked && this.checkForAnyAlarms())
                        {
                            this.clearAllAlarmsOnScreenForSend();

                            if (fGrid != null) fGrid.clearGrid();
                            CommSupport.initGroupGridColumns(cdc, transportableControls, fGrid);
                            CommSupport.dumpFormToAllGridRows(transportableControls, fGrid);
                            secondPart = CommSupport.doComm((frmWeatherData)this.MdiParent, remgr.GetString("fal_1"), CommSelection.Send, transportableControls
                                , this.errorProvider1, fooCdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid
                                , showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, new PostCommDelegate(this.postSendComm));

                        }

                    }
                    // A unit counts as failed when either the receive or the clearing send
                    // returned false. This flag drives the failure total and the retry filter.
                    if (!firstPart || !secondPart) cd.LastCommFailed = true;
                    else cd.LastCommFailed = false;

            } // foreach cd


            // Update results
            int failures = cdc.getLastCommFailedTotal();
            // The summary counts failures over the whole collection. For example, with 4 units and
            // 1 failure, gm_5 is formatted with 1 and 4, and the retry link is shown.
            this.richTextBox1.SelectionFont = newFont;
            if (failures == 0)
            {
                retryLink.Visible = false;
                this.richTextBox1.SelectionColor = Color.Green;
                this.richTextBox1.AppendText(string.Format(remgr.GetString("gm_4") + "\n", commMsg, DateTime.Now));
            }
            else
            {
                this.richTextBox1.SelectionColor = Color.Red;
                this.richTextBox1.AppendText(string.Format(remgr.GetString("gm_5") + "\n", commMsg, failures, cdc.Count, DateTime.Now));
                retryLink.Visible = true;
            }

            if (cbLogResults.Checked)
            {
                CommSupport.AppendRtfToFile(this.richTextBox1);
            }
            
        }

        /// <summary>
        /// Sends the form to every unit in cdc with a single doComm call, unlike the receive, which
        /// loops per unit. The outcome is reported through ConditionalMessageBox and in the rich
        /// text box. Any exception inside the try is caught and reported with gm_10 instead of
        /// being rethrown, so the caller gets no sign of the failure.
        /// </summary>
        private void sendGroupAlarms(string commMsg, bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif, bool retryFailures)
        {
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            this.lastOpWasSend = true;
           
            string msg;
            ArrayList transportableControls = null;
            frmEventHistory fHist = ((frmWeatherData)this.MdiParent).fHist;
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            System.Drawing.Font newFont = new System.Drawing.Font(this.richTextBox1.Font, FontStyle.Bold);
            try {

                // Clearing happens before the transportables are collected and dumped to the grid,
                // so every unit receives the cleared alarm state.
                this.clearAllAlarmsOnScreenForSend();

                // Transportables use the same list on all units
                transportableControls = CommSupport.getTransportables(new Control.ControlCollection[] {            
                    this.tabGeneralAlarms.Controls,
                    this.tabFlowAlarms.Controls,
                    this.tabCurrentAlarms.Controls,
                    this.tabRemoteOutputAlarms.Controls,
                    gBoxPowerFail.Controls,
                    gBoxExternalAlarm.Controls});

                msg = string.Format(remgr.GetString("gm_8"), commMsg);
                CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, msg, true, !unattendedMode, 
                    showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, System.Windows.Forms.MessageBoxIcon.Hand, notif);

                if (fGrid != null) fGrid.clearGrid();
                CommSupport.initGroupGridColumns(cdc, transportableControls, fGrid);
                CommSupport.dumpFormToAllGridRows(transportableControls, fGrid);
                this.formCDC = cdc;
                this.richTextBox1.Text = "";
                this.richTextBox1.SelectionFont = newFont ;
                // The header uses cdc.Count even on a retry, unlike the group receive, which
                // counts only the previously failed units.
                this.richTextBox1.AppendText(string.Format(remgr.GetString("gm_3") + "\n", commMsg, cdc.Count, DateTime.Now.ToString()));
                
                // retryFailures is passed to doComm, which applies it to the whole collection.
                bool ok = CommSupport.doComm((frmWeatherData)this.MdiParent, commMsg, CommSelection.Send, transportableControls
                    , this.errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid
                    , showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, notif, retryFailures, new PostCommDelegate(this.postSendComm));
                
                if (ok)
                {
                    msg = string.Format(remgr.GetString("{0} successfully completed on all field units."), commMsg);
                    CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, msg, true, !unattendedMode,
                        showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, System.Windows.Forms.MessageBoxIcon.Hand, notif);

                    retryLink.Visible = false;
                    this.richTextBox1.SelectionColor = Color.Green;
                    this.richTextBox1.SelectionFont = newFont;
                    this.richTextBox1.AppendText(string.Format("{0} at {1}\n", msg, DateTime.Now.ToString()));
                    retryLink.Visible = false;
                }
                else
                {
                    // The failed count comes from the descriptors' LastCommFailed flags after
                    // doComm has run.
                    msg = String.Format(remgr.GetString("{0} completed, but failed on {1} of the original {2} units."), commMsg,
                        cdc.getLastCommFailedTotal(), cdc.Count);
                    CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, msg, true, !unattendedMode,
                         showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, System.Windows.Forms.MessageBoxIcon.Hand, notif);

                    int failures = cdc.getLastCommFailedTotal();

                    this.richTextBox1.SelectionColor = Color.Red;
                    this.richTextBox1.SelectionFont = newFont;
                    this.richTextBox1.AppendText(String.Format(remgr.GetString("{0} at {1}") + "\n", msg, DateTime.Now.ToString()));
                    retryLink.Visible = true;
                }

                if (cbLogResults.Checked)
                {
                    CommSupport.AppendRtfToFile(this.richTextBox1);
                }


            } catch (Exception e) {
                msg = string.Format(remgr.GetString("gm_10"), commMsg, e.ToString());
                CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, msg, true, !unattendedMode, 
                    showHistory ? ((frmWeatherData)this.MdiParent).fHist : null, System.Windows.Forms.MessageBoxIcon.Hand, notif);
            }
        }

        /// <summary>
        /// Builds the unit collection in the same way as the communication paths and applies the
        /// firmware rules to it. In system mode, the minimum and maximum are therefore taken across
        /// all units of the system.
        /// </summary>
        private void load()
        {
            CommDescriptorCollection cdc;

            if (!this.isSystemMode)
            {
                cdc = new CommDescriptorCollection();
                CommDescriptor cd = new CommDescriptor(true, this.currentUnitName.Substring(0, 3));
                cdc.Add(cd);
            }
            else
            {
                cdc = CommDescriptorCollection.getCdcBySystemName(this.currentSystemName);
            }

            this.performRequiredFirmwareVersionAdjustments(VersionCheckState.Comm, cdc);

        }

        /// <summary>
        /// Derives permissions and field inclusion from the lowest and highest firmware versions in
        /// cdc. A minimum of -1 or below 138 disables both send and receive. For example, min = max
        /// = 143 enables everything, includes the 142-level fields, and then, because all versions
        /// match and are 143 or higher, drops fdiTextBox14 and hides cbBadReset.
        /// </summary>
        public void performRequiredFirmwareVersionAdjustments(VersionCheckState vcs, CommDescriptorCollection cdc)
        {
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            bool same_version;
            int min, max;
            string msg;
            bool res = true;
            bool isHist = true;
            
            bool showAll = false;

            min = cdc.getMinimumVersion();
            max = cdc.getMaximumVersion();

            // same_version is true only when every unit in cdc reports the same version, and
            // several of the rules below require it.
            same_version = (min == max) ? true : false;

            if (min >= 142) //142 means it has all the 142 flags
            {
					showAll = true;
            }



            if (min == -1)
            {
                // The format call passes a single null argument to a template that has no
                // placeholders, so the text comes out unchanged.
                msg = string.Format(remgr.GetString("Alarms: Atleast one firmware version is not specified, screen is disabled."), (string)null); // No arguments so don't include template processing
                this.allowSends = false;
                this.allowReceives = false;
            }
            else if (min < 138)
            {
                msg = string.Format(remgr.GetString("Alarms: Atleast one firmware version below the minimum 1.38, screen is disabled."), (string)null); // No arguments so don't include template processing
                this.allowSends = false;
                this.allowReceives = false;
            }
            else
            {
                msg = remgr.GetString(
                    "Alarms: Send and Receive enabled.");
                this.allowSends = true;
                this.allowReceives = true;
            }

            // res and isHist are never changed from true, so the message always goes with the
            // history form, and !res is false.
            CommSupport.ConditionalMessageBox((frmWeatherData)this.MdiParent, msg, true, !res,
                isHist ? ((frmWeatherData)this.MdiParent).fHist : null, System.Windows.Forms.MessageBoxIcon.Hand, null);




            // These fields are allowed only when the lowest version is 142 or higher. A mixed set
            // with a minimum of 140 excludes them all.
            if (showAll)
            {
                this.cbLowBattery.Enabled = true;
                this.fdiTextBox6.IncludeInComm = true;

                this.cbBadReset.Enabled = true;
                this.fdiTextBox14.IncludeInComm = true;
                this.fdiTextBox106.IncludeInComm = true;
            }
            else
            {
                this.cbLowBattery.Enabled = false;
                this.fdiTextBox6.IncludeInComm = false;

                this.cbBadReset.Enabled = false;
                this.fdiTextBox14.IncludeInComm = false;
                this.fdiTextBox106.IncludeInComm = false;
            }

            // This runs after the 142 block, so it overrides the inclusion of fdiTextBox14 set
            // there. Versions 241 and 242 are left out of this rule.
            if (same_version && min >= 143 && min != 241 && min != 242)
            {
                //Incase of mixed earlier versions, grid is going to send up and retrieve 0
                this.fdiTextBox14.IncludeInComm = false;
                this.cbBadReset.Visible = false;
            }

            // The volumetric field is reset to off on every call and enabled again only when the
            // version test below passes. For example, min = max = 150 enables it, while a mix of
            // 150 and 160 does not.
            this.cbVolumetricLimitReached.Checked = false;
            this.cbVolumetricLimitReached.Enabled = false;
            this.fdiVolumetricLimitReached.IncludeInComm = false;
            if (same_version && (min >= 144 && min <= 199 || min >= 244))  //V114 Single and Dual Series with Split Schedule Backup
            {
                this.cbVolumetricLimitReached.Enabled = true;
                this.fdiVolumetricLimitReached.IncludeInComm = true;
            }



            // The toolbar buttons mirror the permissions computed above, and receive also checks
            // allowReceives before doing anything.
            this.tbSend.Enabled = this.allowSends;
            this.tbReceive.Enabled = this.allowReceives;
        }

        /// <summary>
        /// Explicit interface overload that forwards to the four-argument form with no
        /// notification.
        /// </summary>
        void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc)
        {
            ((IGroupCommunication)this).receiveGroup(unattendedMode, showHistory, cdc, null);
        }

        /// <summary>
        /// Group receive from an external caller. It always contacts every unit, because
        /// retryFailures is false.
        /// </summary>
        void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif)
        {
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            this.receiveGroupAlarms(remgr.GetString("Receive Alarms"), unattendedMode, showHistory, cdc, notif,false);
        }

        /// <summary>
        /// Explicit interface overload that forwards to the four-argument form with no
        /// notification.
        /// </summary>
        void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc)
        {
            ((IGroupCommunication)this).sendGroup(unattendedMode, showHistory, cdc, null);
        }

        /// <summary>
        /// Group send from an external caller, using the fal_1 text as the operation message and
        /// contacting all units.
        /// </summary>
        void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif)
        {
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            sendGroupAlarms(remgr.GetString("fal_1"), unattendedMode, showHistory, cdc, notif,false);
        }

        /// <summary>
        /// Repeats the last group operation on formCDC with retryFailures set, running unattended
        /// and with the history form. The receive path then skips units whose LastCommFailed flag
        /// is false.
        /// </summary>
        private void retryLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {           
            ResourceManager remgr = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (lastOpWasSend)
                sendGroupAlarms(remgr.GetString("fal_1")  +remgr.GetString("(Retry Failures)"), true, true, formCDC, null, true);
            else
                receiveGroupAlarms(remgr.GetString("Receive Alarms") + remgr.GetString("(Retry Failures)"), true, true, formCDC, null, true);
        }


        /// <summary>
        /// Toolbar send runs with both flags false.
        /// </summary>
        private void tbSend_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
			this.send(false, false);
        }

		/// <summary>
		/// Toolbar receive runs attended and without the history form. It still does nothing when
		/// allowReceives is false.
		/// </summary>
		private void tbReceive_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
		{
			this.receive(false, false);
		}




        /// <summary>
        /// Clears the grid, builds the collection for the current unit or system, and hands it to
        /// sendGeneralAlarms. History and tooltips are enabled only in system mode.
        /// </summary>
        private void button4_Click_1(object sender, System.EventArgs e)
        {

            CommDescriptorCollection cdc;
            bool showHist;
            bool showToolTips;


            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            if (fGrid != null) fGrid.clearGrid();


            if (!this.isSystemMode)
            {
                showHist = false;
                showToolTips = false;
                cdc = new CommDescriptorCollection();
                CommDescriptor cd = new CommDescriptor(true, this.currentUnitName.Substring(0, 3));
                cdc.Add(cd);
            }
            else
            {
                showHist = true;
                showToolTips = true;
                cdc = CommDescriptorCollection.getCdcBySystemName(this.currentSystemName);
            }

            this.sendGeneralAlarms(cdc, showHist, showToolTips);
        }

        /// <summary>
        /// Unchecks the current-alarm check boxes on screen without communicating with any unit.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            this.clearAllCurrentAlarmCheckBoxes();
        }

        /// <summary>
        /// Uses sender, so any check box can share this handler. A checked box takes
        /// cBUserSetSample's back color, and an unchecked box returns to the system Control color.
        /// </summary>
        private void cbca6_Click(object sender, EventArgs e)
        {


            if (((CheckBox)sender).Checked)
                ((CheckBox)sender).BackColor = cBUserSetSample.BackColor;
            else
                ((CheckBox)sender).BackColor = System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Opens the page setup dialog.
        /// </summary>
        private void tbPageSetup_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            pageSetupDialog1.ShowDialog();
        }

        /// <summary>
        /// Opens the print preview dialog.
        /// </summary>
        private void tbPreview_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Prints only when the user confirms the print dialog with OK.
        /// </summary>
        private void tbPrint_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                printDocument1.Print();
        }

        private void tabFlowAlarms_Click(object sender, EventArgs e)
        {

        }


    
    }
}
