/*
 * Handles the send side of the outputs form and its automatic program status: sending output and
 * alarm-clearing commands to one field unit or to every unit of a system, deciding from the
 * firmware version which fields take part in communication, loading the form, and reading program
 * status from the screen. A send starts in sendOutputsAndAlarms2, which stores the option in
 * globalSendDataOption and hands doDesignatedProcessComm_Send to
 * CommSupport.doDesignatedProcessComm. That callback is called with a unit code, sets
 * currentUnitName and runs basicSend, which reads both shared fields. The versionSupports flags,
 * maxStnToDisplay and the IncludeInComm flags set by performRequiredFirmwareVersionAdjustments
 * shape which fields each exchange carries and how long they are.
 */
namespace WeatherReport {
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Threading;
    using System.Data;
    using System.Windows.Forms;
    using System.Linq;

    using CommHelpers;
    using DataBeans;
    using FieldDataItemLibrary;
    using FormUtility;
    using FieldUnitUtility;
    using Utility;

    using AppControls;

    /// <summary>
    /// Summary description for frmOutputs.
    /// </summary>
    public partial class frmOutputs :  Form,   ICommunication, IGroupCommunication, ILocatable {
        #region other code

        /// <summary>
        /// Runs one send to the unit named by currentUnitName. It builds the command string for the
        /// option, narrows the included fields for that unit's firmware, sizes the per-station
        /// fields to maxStnToDisplay, then runs CommSupport.doComm with the fields gathered from
        /// the seven group boxes and panels. Results go to the parent's grid and history window,
        /// and postSendComm is passed as the delegate for after the exchange. Returns doComm's
        /// result.
        /// </summary>
        public bool basicSend(StatusSendDataOption sendOption, bool unattendedMode, bool updateHistory, Notification notif) {
            ResourceManager resman;
            CultureInfo culture;

            ArrayList transportables=null;
            string sendString="";
            bool logHistory=true;
            bool allPassed;
            bool sendAuto=true;
            CommDescriptorCollection tempcdc=new CommDescriptorCollection();
            // Only the first three characters of currentUnitName form the unit code, so the name
            // must be at least three characters long or Substring throws
            // ArgumentOutOfRangeException.
            CommDescriptor cd=new CommDescriptor(true,currentUnitName.Substring(0,3));
            tempcdc.Add(cd);

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            // sendString comes back through the out parameter and is the command text doComm
            // sends.
            prepDesiredParmsForSend(sendOption, out sendString); 

            // Passing true for onlySetFalse means this call can only switch fields off. A field
            // the firmware lacks is dropped, and a field it supports keeps whatever IncludeInComm
            // value it already had. READ also drops the alarm timestamp fields before the send.
            performRequiredFirmwareVersionAdjustments(VersionCheckState.READ, cd, true);

            // Effect any changes in STATION COUNT on one of the groups of fields.  The version was set
            // by the performRequireFirmwareversionAdjustments call above, the create PROCESS then applies
            // the appropriate mask/length for the field.
            if(sendAuto) {
                // The per-station fields hold one entry per station plus one. With maxStnToDisplay
                // at 96 the single-width fields get length 97 and the double-width fields 194.
                // With 204 stations they get 205 and 410.
                fdiTextBox1.FieldParms[0].ParmLength=maxStnToDisplay+1;
                fdiTextBox2.FieldParms[0].ParmLength=maxStnToDisplay+1;
                fdiTextBox5.FieldParms[0].ParmLength=(maxStnToDisplay+1)*2;
                fdiElecAndUserAlarms.FieldParms[0].ParmLength=maxStnToDisplay+1;
                fdiFlowAlarms.FieldParms[0].ParmLength=maxStnToDisplay+1;
                fdiConfAlarms.FieldParms[0].ParmLength=maxStnToDisplay+1;
                // Station days off has one entry per station with no extra slot, so 96 stations
                // give length 96.
                fdiStnDaysOff.FieldParms[0].ParmLength=maxStnToDisplay; 
                fdiTextActualCurrent.FieldParms[0].ParmLength=(maxStnToDisplay+1)*2; 
                fdiTextNomCurrent.FieldParms[0].ParmLength=(maxStnToDisplay+1)*2; 
            }
		
            // The history window is passed because logHistory is true. The
            // CommDescriptorCollection holds only the single descriptor built above, so doComm
            // talks to one unit per call.
            allPassed=CommSupport.doComm(
                (frmWeatherData)  MdiParent,
                sendString, 
                CommSelection.SEND, 
                transportables= CommSupport.getTransportables(gbOutputs.Controls, gbAuto.Controls, gbFlow.Controls, gbTimestamps.Controls, panSatAlarms.Controls, panelSatFlowAlarms.Controls, panAlarms.Controls),
                errorProvider1,
                tempcdc,
                frmWeatherData.sappConfig.commRetries,
                unattendedMode,  // unattended 
                ((frmWeatherData)this.MdiParent).fGrid,
                logHistory?((frmWeatherData)this.MdiParent).fHist:null,
                notif,
                false,
                new PostCommDelegate( postSendComm )
                );
            
            // Passes doComm's result straight back to CommSupport.doDesignatedProcessComm, which
            // counts the failures per unit.
            if(allPassed)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Per-unit callback for CommSupport.doDesignatedProcessComm. It must only run after
        /// sendOutputsAndAlarms2 has set globalSendDataOption, because the option is read from that
        /// field and not passed in. showHistory is passed on as basicSend's updateHistory argument.
        /// </summary>
        private bool doDesignatedProcessComm_Send(string unitCode, bool unattendedMode, bool showHistory){
            // basicSend takes the unit code from currentUnitName, so this assignment has to happen
            // before the call. Each unit in a system send overwrites it in turn.
            currentUnitName = unitCode;
            
            return basicSend (
                globalSendDataOption,
                unattendedMode,
                showHistory,
                null);

        }

        /// <summary>
        /// Sends the chosen option to every unit in cdc and reports the outcome. The steps run in
        /// order: reset the auto status fields unless the option needs them, announce the start,
        /// rebuild the grid for the units, write a bold header to richTextBox1, and run the
        /// per-unit send. It then reports success in green or the failure count in red, and
        /// optionally appends the log to a file. On full success with cBConfirm checked it reads
        /// the outputs back.
        /// </summary>
        public void sendOutputsAndAlarms2  (StatusSendDataOption sendOption, string commMsg, bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif, bool retryFailures)
        {
            ResourceManager resman;
            CultureInfo culture;

            string message;
            ArrayList transportables=null;
            bool allPassed;

            // MdiParent must be a frmWeatherData here, otherwise the cast throws
            // InvalidCastException before the try block is reached.
            frmEventHistory history = ((frmWeatherData)this.MdiParent).fHist;
            frmInfoGrid grid = ((frmWeatherData)this.MdiParent).fGrid;
            Font bFont = new Font(richTextBox1.Font,FontStyle.Bold);

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            // 'true' if the last operation performed was a SEND, false otherwise
            lastOpWasSend = true;

            // Set global variable used in callback.
            globalSendDataOption = sendOption;

            // Every step from the reset to the log-file append is inside this try, so an exception
            // at any step skips the steps after it, including the file append, and goes to the
            // error message below.
            try {

                //if the sendOption is a start or stop we may need to execute some actions after a successful send.
                if(sendOption == StatusSendDataOption.sendSemiAutoStart || sendOption == StatusSendDataOption.sendSemiAutoStop ||
                    sendOption == StatusSendDataOption.sendOutputChanges) {
                }
                else {
                    // For the semi-auto start, semi-auto stop and output-change options the auto
                    // status controls are left as the user set them. Every other option first
                    // clears their IncludeInComm flags and sets their states to "No Change", so
                    // the program slots are not sent with that option.
                    resetAutoStatusSend();
                }

                // The same seven control collections as in basicSend, so the grid columns match
                // the fields the per-unit sends carry.
                transportables=CommSupport.getTransportables(gbOutputs.Controls, gbAuto.Controls, gbFlow.Controls, gbTimestamps.Controls, panSatAlarms.Controls, panelSatFlowAlarms.Controls, panAlarms.Controls);
                message =string.Format(resman.GetString("gm_8"), commMsg);
                
                CommSupport.ConditionalMessageBox(
                    (frmWeatherData)this.MdiParent,
                    message, 
                    true,
                    false,
                    showHistory?((frmWeatherData)this.MdiParent).fHist:null,
                    MessageBoxIcon.Hand,
                    notif);

                // The grid is cleared, its columns are built from cdc and the fields, then the
                // current form values are copied into every row. This order gives each unit a row
                // before any results arrive.
                if(grid!=null)
                    grid.clearGrid();
                
                CommSupport.initGroupGridColumns(
                    cdc,
                    transportables,
                    grid);

                CommSupport.dumpFormToAllGridRows(
                    transportables,
                    grid);

                // Keeps the unit collection of this send in the form's formCDC field.
                formCDC = cdc;

                // Clears the previous log before the header. The bold font applies to the header
                // text appended next.
                richTextBox1.Text = "";
                richTextBox1.Clear ();
                richTextBox1.SelectionFont = bFont;

                // In single-unit mode the header names the three-character unit code. In system
                // mode it names the system and the unit count, for example 4 units in system North
                // giving "... to system North, containing (4) field units at ...".
                if(!isSystemMode)
                    richTextBox1.AppendText (string.Format (resman.GetString("{0} on unit {1} at {2}")+"\n",commMsg,currentUnitName.Substring(0,3), DateTime.Now.ToShortTimeString ()));    
                else 
                    richTextBox1.AppendText (string.Format (resman.GetString("{0} to system {1}, containing ({2}) field units at {3}.")+"\n",commMsg,currentSystemName, cdc.Count, DateTime.Now.ToShortTimeString ()));    

                // Runs doDesignatedProcessComm_Send once per unit in cdc, with the configured
                // retry count. retryFailures is passed through unchanged. allPassed is true only
                // when the helper reports no failed unit.
                allPassed=CommSupport.doDesignatedProcessComm (
                    commMsg, 
                    new ProcessCommDelegate (this.doDesignatedProcessComm_Send), 
                    cdc,
                    frmWeatherData.sappConfig.commRetries,
                    unattendedMode,   // send in unattended mode
                    grid,
                    showHistory?((frmWeatherData)this.MdiParent).fHist:null,
                    notif,
                    retryFailures );

                // Success path: hides the retry link, logs the message in green, optionally reads
                // the outputs back, and resets the auto status selection.
                if(allPassed) {
                    message =string.Format(resman.GetString("{0} successfully completed on all field units."), commMsg); 
        
                    CommSupport.ConditionalMessageBox(
                        (frmWeatherData)this.MdiParent,
                        message, 
                        true,
                        false,   
                        showHistory?((frmWeatherData)this.MdiParent).fHist:null, 
                        MessageBoxIcon.Hand, 
                        notif);

                    retryLink.Visible = false;

                    richTextBox1.SelectionColor = Color.Green;
                    richTextBox1.SelectionFont = bFont;
                    richTextBox1.AppendText (string.Format (resman.GetString("{0} at {1}")+"\n",message, DateTime.Now.ToShortTimeString ()));
                    retryLink.Visible = false;
                    // Read-back confirmation: manual outputs are included again and a receive is
                    // run so the screen shows the unit's state after the send. The box is then
                    // unchecked, so each confirmation applies to one send only.
                    if(cBConfirm.Checked) {
                        setIncludeInCommForManualOutputs(true);
                        receive(true, true);
                        this.Show();
                        cBConfirm.Checked = false;
                    }
                    // The reset runs only after success. On failure the auto status selection
                    // stays as it was, so a retry sends the same program slots.
                    resetAutoStatusSend();
                }
                else {
                    // The failed count comes from the collection after the send. For example, 2
                    // failures out of 5 units gives "failed on 2 of the original 5 units".
                    message =string.Format(resman.GetString("{0} completed, but failed on {1} of the original {2} units."), commMsg, cdc.getLastCommFailedTotal(), cdc.Count);
                    
                    CommSupport.ConditionalMessageBox(
                        (frmWeatherData)this.MdiParent,
                        message, 
                        true, 
                        !unattendedMode,   // if is Unattended, show a Box
                        showHistory?((frmWeatherData)this.MdiParent).fHist:null, 
                        MessageBoxIcon.Error, 
                        notif);

                    int num = cdc.getLastCommFailedTotal();

                    richTextBox1.SelectionColor = Color.Red;
                    richTextBox1.SelectionFont = bFont;
                    richTextBox1.AppendText (string.Format (resman.GetString("{0} at {1}")+"\n",message, DateTime.Now.ToShortTimeString ()));
                    // The retry link is shown only on this failure path, and both success branches
                    // hide it.
                    retryLink.Visible = true;
                }

                // if the log result check box is checked.
                if(cbLogResults.Checked) {
                    // Appends the whole rich text log, header and result, to the results file only
                    // when the box is checked.
                    CommSupport.AppendRtfToFile (richTextBox1);
                }
            }
            catch(Exception e) {
                // The message includes the operation name and the full exception text. Nothing is
                // written to richTextBox1 in this path.
                message =string.Format(resman.GetString("gm_10"), commMsg, e.ToString ());
                CommSupport.ConditionalMessageBox(
                    (frmWeatherData)this.MdiParent,
                    message, 
                    true, 
                    !unattendedMode,   // if is Unattended, show a Box
                    showHistory?((frmWeatherData)this.MdiParent).fHist:null, 
                    MessageBoxIcon.Error, 
                    notif);
            }
        }

        /// <summary>
        /// Sets the visible text of the menu, toolbar, tab and labels from the
        /// WeatherReport.Sentinel resources. ResourceManager.GetString without a culture argument
        /// uses the thread's current UI culture. A missing key returns null, which leaves that
        /// control's text empty.
        /// </summary>
        void langUpdate() {
            ResourceManager resman;
            CultureInfo culture;

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            //menu
            menuItem1.Text = resman.GetString("Communications");
            // The toolbar receive button and menuItem2 share the "Receive" key, so both show the
            // same text.
            tbReceive.Text= resman.GetString("Receive");
            
            menuItem2.Text = resman.GetString("Receive");
            menuItem3.Text = resman.GetString("Send");
            toolClearManual.Text = resman.GetString("fout_2");
            tool2.Text = resman.GetString("Help");
            btnPrint.Text=resman.GetString("gm_31");
            btnPageSetup.Text=resman.GetString("gm_32");
            btnPrintPreview.Text=resman.GetString("gm_33");
            btnPageSetup.Text=resman.GetString("gm_32");

            tabPage1.Text = resman.GetString ("gm_35");
            retryLink.Text = resman.GetString ("gm_36");
            cbLogResults.Text = resman.GetString ("gm_37");

            groupBox1.Text = resman.GetString("fal_23");

            label1.Text = resman.GetString("fout_4");
            label2.Text = resman.GetString("fout_5");
            label13.Text = resman.GetString("fout_6");
            gbFlow.Text = resman.GetString("fout_7");
            label14.Text = resman.GetString("fout_8");
            label15.Text = resman.GetString("fout_9"); 

        }

        /// <summary>
        /// get the maximum number of stations allowable on the firmware for a unit.
        /// </summary>
        private int getUnitMaxStn(string unitCode) {
            // Reads the unit's row from the unit table by its code and takes the station count
            // from it. It also stores the count in maxStnToDisplay as a side effect, so callers
            // that assign the return value to that field are writing it twice.
            Db_UnitTable tempunit= new Db_UnitTable();
            tempunit.setUnitCode(unitCode);
            tempunit.load();
            // A null station count falls back to 96. Otherwise the value's text is parsed, so a
            // stored 204 gives 204, and text that is not an integer throws FormatException.
            maxStnToDisplay=tempunit.getNumberStations()==null?96 : int.Parse(tempunit.getNumberStations().ToString());

            return maxStnToDisplay;
        }
        /// <summary>
        /// Determine if the load is for a system or single (field) unit.  
        /// 
        /// System vs Field Units
        /// 
        /// A system is a group of field units all within communications range of other units or repeaters. The system can be
        /// addressed as if it is a single unit.
        /// 
        /// With respect to firmware, all field units have 96 or 204 stations.  System firmware must support dynamic assignment of stations.
        /// </summary>
        private void load() {
            // Prepares the form for one unit or a system. It resets the auto status selection and
            // builds the grid first. In unit mode it reads the firmware flags, then fixes the
            // station count and loads the station list. It then fills the grid with empty data and
            // trims the form.
            resetAutoStatusSend();

            setupGrid();

            CommDescriptorCollection cdc;
            if(!isSystemMode) {
                string unitCode=currentUnitName.Substring(0,3);
                cdc=new CommDescriptorCollection();
                CommDescriptor cd=new CommDescriptor(true,unitCode);
                cdc.Add(cd);

                // VERSION with onlySetFalse false sets every version-dependent field to exactly
                // what the firmware supports, and also sets versionSupports204Stations, which the
                // cap below reads.
                performRequiredFirmwareVersionAdjustments(VersionCheckState.VERSION, cd, false); 

                maxStnToDisplay=getUnitMaxStn(unitCode);
                // The stored station count is capped at 96 when the firmware cannot handle 204
                // stations. For example, a unit table value of 204 on older firmware gives 96.
                if(maxStnToDisplay>96 && !versionSupports204Stations)
                    maxStnToDisplay=96;
                // Loads the station list for this unit sized to the capped count, so later
                // per-station loops stop at the same limit.
                allStns=Db_Stations.getAllStations(unitCode, maxStnToDisplay);
            }
            else {
                // In system mode the unit collection comes from the system name and no firmware
                // check runs here. tool6 is turned off, where in unit mode its state follows the
                // sample-flow command support.
                cdc=CommDescriptorCollection.getCdcBySystemName (currentSystemName);
                tool6.Enabled=false;
            }

            // All data arguments are null apart from an empty satAlarms, so the grid is laid out
            // with no unit values. The first argument tells it whether it is showing a single
            // unit.
            loadGrid(
                !isSystemMode,
                /*outputs*/null,
                /*autosrun*/null,
                /*autotimes*/ null,
                /*soruntimes*/null,
                /*alarms*/null,
                /*currents*/null,
                 /*elecusr*/ null,
                new satAlarms(),
                null);

            // Runs last, after the grid is loaded.
            trimFormToFit(true);
        }
        #endregion

        #region FieldDataItemLibrary.IGroupCommunication Members
        /// <summary>
        /// Uses the descriptor's firmware version to set each versionSupports flag and the
        /// IncludeInComm flag of each dependent field. vcs selects the rules for the operation, and
        /// onlySetFalse limits some of the fields to being switched off only. Later statements can
        /// override earlier ones. fdiTextBox6, for example, can be switched on in the switch below
        /// and then switched off again in the READ/SEND block at the end.
        /// </summary>
        public void performRequiredFirmwareVersionAdjustments(VersionCheckState vcs, CommDescriptor cd, bool onlySetFalse) {
            ResourceManager resman;
            CultureInfo culture;

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            //also the other field version dependant outputs, alarms, etc.
            versionSupportsHighCurrentShutdownAlarm = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.Current) == VType.CURRENT_YES;
            // The condition reduces to "not onlySetFalse, or not supported". With onlySetFalse
            // false the field takes the support flag. With it true the field is set only when
            // unsupported, which can only switch it off. The same pattern repeats for low battery,
            // volumetric shutdown, bad power reset and the three command fields.
            if((onlySetFalse==true && versionSupportsHighCurrentShutdownAlarm==false) || onlySetFalse==false) {
                fdiHighCurrentShutdownAlarm.IncludeInComm = versionSupportsHighCurrentShutdownAlarm;
            }
            // Nominal current is excluded for every version and every operation.
            fdiTextNomCurrent.IncludeInComm = false;

            versionSupportsLowBattery = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.LowBattery) == VType.YES;
            if((onlySetFalse==true && versionSupportsLowBattery==false) || onlySetFalse==false)
                fdiLowBattery.IncludeInComm = versionSupportsLowBattery;
            versionSupportsVolumetricShutdown = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.VolumetricShutdown) == VType.VOLUMETRIC_YES;
            if((onlySetFalse==true && versionSupportsVolumetricShutdown==false) || onlySetFalse==false)
                fdiVolumetricLimitReached.IncludeInComm = versionSupportsVolumetricShutdown;
            versionSupportsBadPowerReset = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.BadPowerReset) == VType.YES;
            if((onlySetFalse==true && versionSupportsBadPowerReset==false) || onlySetFalse==false)
                fdiTextBox14.IncludeInComm = versionSupportsBadPowerReset;

            versionSupportsSampleFlowCmd14=Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.SampleFlowCommand) == VType.YES;
            // The sample-flow command flag also sets whether tool6 is enabled, regardless of vcs.
            tool6.Enabled = versionSupportsSampleFlowCmd14;

            versionSupportsGlobalAlarmFlagRefreshCmd13=Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.versionSupportsGlobalAlarmFlagRefreshCmd13) == VType.YES;
            versionSupportsGlobalRainFlagRefreshCmd15=Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.versionSupportsGlobalRainFlagRefreshCmd15) == VType.YES;

            // READ, SEND and VERSION include the three refresh command fields according to
            // support, within the onlySetFalse rule. RECEIVE always excludes them.
            switch(vcs) {
                case VersionCheckState.READ:
                case VersionCheckState.SEND:
                case VersionCheckState.VERSION:

                    if((onlySetFalse==true && versionSupportsSampleFlowCmd14==false) || onlySetFalse==false)
                        fdiTextBox4.IncludeInComm = versionSupportsSampleFlowCmd14;

                    if((onlySetFalse==true && versionSupportsGlobalAlarmFlagRefreshCmd13==false) || onlySetFalse==false)
                        fdiTextBox6.IncludeInComm = versionSupportsGlobalAlarmFlagRefreshCmd13;

                    if((onlySetFalse==true && versionSupportsGlobalRainFlagRefreshCmd15==false) || onlySetFalse==false)
                        fdiCmd15.IncludeInComm = versionSupportsGlobalRainFlagRefreshCmd15;

                    break;
                // These three command fields are always excluded in a receive, whatever the
                // firmware supports.
                case VersionCheckState.RECEIVE:

                    fdiTextBox4.IncludeInComm = false;
                    fdiTextBox6.IncludeInComm = false;
                    fdiCmd15.IncludeInComm = false;

                    break;
            }

            // Read by load to decide whether the station count is capped at 96.
            versionSupports204Stations = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.Is204Capable) == VType.YES;

            versionSupportsSingleInstanceAlarmTimestamps = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsSingleInstanceAlarmTimestamps) == VType.YES;

            versionSupportsSoilSensing = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsSoilSensing) == VType.YES;
            versionSupportsAdvancedSoilSensing = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsAdvancedSoilSensing) == VType.YES;
            versionSupportsFlowSourceAndSoilSensorCommAlarms = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsFlowSourceAndSoilCommAlarms) == VType.YES;

            versionSupportsSensor2Timestamp = Versioning.getVType(cd.fieldVersionAsDecimal, VersionDiscriminator.supportsGranularSensors) == VType.YES;

            // these enable the display of sensor activity, when sensing is enabled
            fdiTextBoxSensorStateA.IncludeInComm = versionSupportsSoilSensing;
            // Basic soil sensing controls the sensor state, last value, mode and type fields
            // together. These four are set directly from the flag, without the onlySetFalse rule.
            fdiTextBoxLastSensorValueA.IncludeInComm = versionSupportsSoilSensing;

            fdiTextBoxSensorMode.IncludeInComm = versionSupportsSoilSensing;
            fdiTextBoxSensorType.IncludeInComm = versionSupportsSoilSensing;

            // these appear when the advanced soil sensing is enabled
            fdiTextBoxLastSensorTempA.IncludeInComm = versionSupportsAdvancedSoilSensing;
            fdiTextBoxLastSensorSalinityA .IncludeInComm = versionSupportsAdvancedSoilSensing;
            fdiTextBoxLastSensorVoltage.IncludeInComm = versionSupportsAdvancedSoilSensing;  // battery voltage
            fdiTextBoxLastRxTimeStamp.IncludeInComm = versionSupportsAdvancedSoilSensing;    // RX TSTAMP
            // these two use the above flag too as all field units with the flag will have the extended flags
            // and an unrecognized flag will not affect paket decodeing
            fdiSoilSensorCommAlarms.IncludeInComm = versionSupportsFlowSourceAndSoilSensorCommAlarms;
            // The soil sensor and flow source comm alarm fields share one support flag.
            fdiFlowSourceCommAlarms.IncludeInComm = versionSupportsFlowSourceAndSoilSensorCommAlarms;

            // this flag controls display/comm of the timestamp for satellite sensor 2 input
            fdiSensor2AlarmTStamp.IncludeInComm = versionSupportsSensor2Timestamp;

            // For READ and SEND the fields fdiTextBox7 through fdiTextBox12 and the high-current
            // shutdown timestamp are always excluded. What else is excluded depends on
            // single-instance alarm timestamp support and on fdiTextBox13's current flag.
            if(vcs==VersionCheckState.READ || vcs==VersionCheckState.SEND) {
                fdiTextBox7.IncludeInComm=false;
                fdiTextBox8.IncludeInComm=false;
                fdiTextBox9.IncludeInComm=false;
                fdiTextBox10.IncludeInComm=false;
                fdiTextBox11.IncludeInComm=false;
                fdiTextBox12.IncludeInComm=false;
                fdiHighCurrentShutdownAlarmTS.IncludeInComm= false;
                if(versionSupportsSingleInstanceAlarmTimestamps)
                {
                    // When fdiTextBox13 is already included on firmware that supports
                    // single-instance timestamps, the individual alarm, power and timestamp fields
                    // below are all excluded. The include flag at the time of the call decides
                    // this branch.
                    if(fdiTextBox13.IncludeInComm)
                    {
                        fdiTextBox6.IncludeInComm=false;
                        fdiConfAlarms.IncludeInComm=false;
                        fdiElecAndUserAlarms.IncludeInComm=false;
                        fdiFlowAlarms.IncludeInComm=false;
                        fdiUnexpectedFlow.IncludeInComm=false;
                        fdiVolumetricLimitReached.IncludeInComm=false;
                        fdiMasterMin.IncludeInComm=false;
                        fdiExternalAlarm.IncludeInComm=false;
                        fdiSensor2Alarm.IncludeInComm=false;
                        fdiLowBattery.IncludeInComm=false;
                        fdiPowerFail.IncludeInComm=false;
                        fdiHighCurrentShutdownAlarm.IncludeInComm=false;
                        fdiLastPowerFailTime.IncludeInComm=false;
                        fdiLastPowerUpTime.IncludeInComm=false;
                        fdiLastPowerFailDate.IncludeInComm=false;
                        fdiLastPowerUpDate.IncludeInComm=false;
                        fdiTextBox14.IncludeInComm=false;
                    }
                }
                else
                {
                    // Without single-instance timestamp support, fdiTextBox13 is always excluded
                    // in READ and SEND.
                    fdiTextBox13.IncludeInComm=false;
                }
            }
            else if(vcs==VersionCheckState.VERSION) {
                // VERSION includes all seven timestamp fields regardless of support.
                fdiTextBox7.IncludeInComm=true;
                fdiTextBox8.IncludeInComm=true;
                fdiTextBox9.IncludeInComm=true;
                fdiHighCurrentShutdownAlarmTS.IncludeInComm= true;
                fdiTextBox10.IncludeInComm=true;
                fdiTextBox11.IncludeInComm=true;
                fdiTextBox12.IncludeInComm=true;
            }
            else if(vcs==VersionCheckState.RECEIVE) {
                // RECEIVE includes fdiTextBox7 through fdiTextBox12 only with single-instance
                // timestamp support, and the high-current shutdown timestamp only with
                // high-current shutdown support.
                fdiTextBox7.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
                fdiTextBox8.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
                fdiTextBox9.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
                fdiHighCurrentShutdownAlarmTS.IncludeInComm= versionSupportsHighCurrentShutdownAlarm;
                fdiTextBox10.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
                fdiTextBox11.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
                fdiTextBox12.IncludeInComm=versionSupportsSingleInstanceAlarmTimestamps;
            }

        }

        /// <summary>
        /// Forwards with a null notification to the four-argument explicit implementation. The cast
        /// is needed because an explicit interface member can only be called through the interface
        /// type.
        /// </summary>
        void FieldDataItemLibrary.IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc) {
         ((FieldDataItemLibrary.IGroupCommunication)this).receiveGroup(unattendedMode, showHistory, cdc, null);
        }

        void FieldDataItemLibrary.IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif) {
            ResourceManager resman;
            CultureInfo culture;

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            // The "fo_2" resource string is the operation name shown in messages. The last
            // argument is passed as false.
            receiveOutputs(resman.GetString("fo_2") /* outputs" */ , unattendedMode, showHistory, cdc, notif, false);
        }

        /// <summary>
        /// Forwards with a null notification to the four-argument sendGroup through the interface
        /// reference, for the same reason as receiveGroup.
        /// </summary>
        void FieldDataItemLibrary.IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc) {
            FieldDataItemLibrary.IGroupCommunication thisIGC = (FieldDataItemLibrary.IGroupCommunication)(this);
            thisIGC.sendGroup(unattendedMode, showHistory, cdc, null);
        }

        void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommDescriptorCollection cdc, Notification notif) {
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Maps the selected clear-alarm combo item to a send option and starts the send.
        /// </summary>
        private void tbSend_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {

            // sendClearAllAlarms is the default, so no selection or an unmatched item sends the
            // same option as comboBoxItem2.
            StatusSendDataOption sendOption = StatusSendDataOption.sendClearAllAlarms;

            if (comboBoxTool1.SelectedItem == comboBoxItem2)
                sendOption = StatusSendDataOption.sendClearAllAlarms;
            else if (comboBoxTool1.SelectedItem == comboBoxItem3)
                sendOption = StatusSendDataOption.sendClearElecUserAlarms;
            else if (comboBoxTool1.SelectedItem == comboBoxItem4)
                sendOption = StatusSendDataOption.sendClearCommAlarms;
            else if (comboBoxTool1.SelectedItem == comboBoxItem5)
                sendOption = StatusSendDataOption.sendClearFlowAlarms;
            else if (comboBoxTool1.SelectedItem == comboBoxItem6)
                sendOption = StatusSendDataOption.sendElecAndUserAlarms;


            // Both flags are passed as false, and the chosen option is passed as the third
            // argument.
            sendWDesc(
                false,
                false,
                sendOption);
        }

        private void tbReceive_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
            receive(false, false);
        }

        /// <summary>
        /// Asks the user whether to stop every automatic program running the given output, and
        /// stops them on Yes. Returns true only when the Yes branch ran. No, or closing the dialog
        /// without Yes, returns false.
        /// </summary>
        private bool attemptTurnOffAutoStation(int output) {
            ResourceManager resman;

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());

            // Uses the form's asb field, so the list reflects the last status block loaded into
            // it.
            ArrayList al = getAllProgramsRunningOutput_1Based(asb, output);

            //show message box turn off all 
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Builds a comma list of 1-based program numbers. For programs 2 and 5 it builds
            // "2,5,", and the Substring below drops the trailing comma to give "2,5". The list
            // needs at least one program, or Substring gets a length of -1 and throws.
            foreach (int prog1based in al) {
                sb.Append(string.Format("{0},", prog1based));
            }

            // The three warning lines and the program list are joined with newlines. The caption
            // has a Yes and a No button.
            DialogResult dr = MessageBox.Show(
                string.Format(
                resman.GetString("autoStopWarning1") + "\n" + 
                resman.GetString("autoStopWarning2") + "\n{0}\n" +
                resman.GetString("autoStopWarning3"),
                sb.ToString().Substring(0, sb.Length - 1)), 
                resman.GetString("Stop automatic program?"), 
                MessageBoxButtons.YesNo);

            if(DialogResult.No == dr) {
             //just return, but only returns true if the station is actually stopped.
            }
            else {
                // Program numbers are converted back to slot indexes, so program 3 is stopped with
                // stopProg0_15(2).
                foreach (int prog1based in al) {
                    //call stopProg with an index 0 - 15
                    stopProg0_15(prog1based - 1);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method to get an array of all output timer values - indexed with 1 based
        /// station numbers.
        /// </summary>
        /// <returns></returns>
        private int[] getOutputSyrTimeArray() {
            // 205 slots hold indices 0 through 204, which covers station numbers up to 204 when
            // the array is indexed by station number.
            int [] outputRunTimes = new int [205];

            //set the first element to 0 so the nodes are 1 based.
            outputRunTimes[0] = 0;
            string s;
            int sr;
            CheckBox cb;

            // The loop runs from 0 through maxStnToDisplay inclusive, so index 0 is filled from
            // the grid as well. Slots above maxStnToDisplay stay 0.
            for (int i = 0; i<= maxStnToDisplay; i++) {
                outputRunTimes[i] = getStationTimeFromGrid(i);
            }
            return outputRunTimes;
        }

        /// <summary>
        /// Method to get an array of all element/user output states - indexed with 1 based
        /// station numbers.
        /// </summary>
        /// <returns></returns>
        private int[] getElecUserArray() {
            // Same layout as the output time array, with 205 slots and entries up to
            // maxStnToDisplay read from the grid.
            int [] elecUser = new int [205];

            //set the first element to 0 so the nodes are 1 based.
            elecUser[0] = 0;

            for (int i = 0; i<= maxStnToDisplay; i++)
                elecUser[i] = getElecUserStateFromGrid(i);

            return elecUser;
        }

        /// <summary>
        /// Method to get an array of all output states - indexed with 1 based
        /// station numbers.
        /// </summary>
        /// <returns></returns>
        private int[] getOutputsArray() {
            // Same 205-slot layout. Each state is reduced to 0 or 1.
            int [] outputStates = new int [205];

            //set the first element to 0 so the nodes are 1 based.
            outputStates[0] = 0;

            string s;
            CheckBox cb;
            int smallVal;

            for (int i = 0; i<= maxStnToDisplay; i++) {
                smallVal = getStationOutputStateFromGrid(i);
                // Only a grid value of exactly 1 counts as on. Any other value, such as 2 or -1,
                // is stored as 0.
                if (smallVal == 1)
                    outputStates[i] = 1;
                else
                    outputStates[i] = 0;
            }
            return outputStates;
        }

        private void showHelp() {
            ResourceManager resman;
            CultureInfo culture;

            resman = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            culture = Thread.CurrentThread.CurrentCulture;

            // Builds a five-line help text from resource strings, one per line, and shows it in an
            // information box. string.Format with a single argument returns the text unchanged as
            // long as it contains no braces.
            string msg = string.Format(resman.GetString("Use this screen to view and edit the current output status.") + "\n");
            msg += string.Format(resman.GetString("Click on a station that is off to turn it on for the time indicated as default time.") + "\n");
            msg += string.Format(resman.GetString("Click on a station that is on to turn it off.") + "\n");
            msg += string.Format(resman.GetString("Mouse over a station that is running as a manual output to see the time remaining.") + "\n");
            msg += string.Format(resman.GetString("Press and hold the Ctrl key while clicking (Ctrl-Click) to edit the time a manual station will remain running.") + "\n");

            MessageBox.Show(msg,
                    "Sentinel",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
        }

        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e) {
        }

        /// <summary>
        /// Rebuilds an AutoStatusBlock from the 16 program rows in gbAuto. The controls are looked
        /// up by name with the 1-based row number as suffix, so row 0 reads fdiSlot1, fdiStn1 and
        /// so on. Each control must exist and hold integer text, or the cast or int.Parse throws.
        /// </summary>
        private AutoStatusBlock getASBFromScreen() {
            FdiTextBox slotTxtbx;
            FdiTextBox stnTxtbx;
            FdiTextBox rtrTxtbx;
            FdiTextBox remTxtbx;
            FdiTextBox ratedScheduleTxtbx;
            string fdiName;
            string ind;
            int slotNum;
            int stnNum;
            int rtr;
            int rem;
            int mask;
            int ratedSchedule;
            int sraRem;
            AutoStatusBlock asbAfter = new AutoStatusBlock();

            // Slots 0 through 15 fill all 16 entries of myAutos by their 0-based index.
            for(int i=0; i<=15; i++)
            {
                ind = (i+1).ToString();
                fdiName = "fdiSlot"+ind;
                slotTxtbx = (FdiTextBox) FormUtility.Utility.getControlFromCollection(gbAuto.Controls, fdiName);
                // The slot value decides whether the rest of the row is read. A non-numeric slot
                // text throws FormatException.
                slotNum =int.Parse (slotTxtbx.Text);

                // A slot value of 255 skips the rest of the row and builds the entry with the
                // one-argument AutoStatus constructor. Any other value reads station, RTR, repeats
                // remaining and the rated schedule mask from their text boxes.
                if(slotNum != 255){
                    fdiName = "fdiStn"+ind;
                    stnTxtbx = (FdiTextBox) FormUtility.Utility.getControlFromCollection(gbAuto.Controls, fdiName);
                    stnNum = int.Parse(stnTxtbx.Text);
                    
                    fdiName = "fdiRTR"+ind;
                    rtrTxtbx = (FdiTextBox) FormUtility.Utility.getControlFromCollection(gbAuto.Controls, fdiName);
                    rtr = int.Parse( rtrTxtbx.Text);

                    fdiName = "fdiRepRem"+ind;
                    remTxtbx = (FdiTextBox) FormUtility.Utility.getControlFromCollection(gbAuto.Controls, fdiName);
                    rem = int.Parse(remTxtbx.Text);

                    fdiName = "fdiDaysOff" + ind;
                    // The days-off mask and starts remaining are not read from the screen. Both
                    // are passed to AutoStatus as 0.
                    mask = 0;

                    fdiName = "fdiWWMask" + ind;
                    ratedScheduleTxtbx = (FdiTextBox) FormUtility.Utility.getControlFromCollection(gbAuto.Controls, fdiName);
                    ratedSchedule = int.Parse(ratedScheduleTxtbx.Text);

                    fdiName = "fdiStartsRem" + ind;
                    sraRem = 0;

                    // Arguments are slot index, slot value, station, RTR, repeats remaining,
                    // days-off mask, rated schedule and starts remaining, in that order.
                    asbAfter.myAutos[i] = new AutoStatus(
                       i, slotNum, stnNum, rtr, rem, mask, ratedSchedule, sraRem);
                }
                else
                    asbAfter.myAutos[i] = new AutoStatus(i);  // indexed as per command table indexing 
            }

            return asbAfter;
        }

        /// <summary>
        /// Joins the detail text of every running program slot in asb whose output matches the
        /// station, one per line. Returns an empty string when no slot matches.
        /// </summary>
        private string getAutoStatusString(int stationUnderAutoControl) {
            System.Text.StringBuilder answer = new System.Text.StringBuilder();
            for(int i=0; i<=15; i++) {
                if(asb.myAutos[i].isRunning && asb.myAutos[i].outputNumber == stationUnderAutoControl) {
                    if(answer.Length>0)
                        answer.Append("\n");
                    answer.Append(asb.myAutos[i].toDetailText() );
                }
            }
            return answer.ToString();
        }

        /// <summary>
        /// Returns the largest timeRemaining among the running slots on this station, or 0 when
        /// none match. With two programs showing 120 and 45 it returns 120.
        /// </summary>
        private int getAutoProgStnTimeRemaining(int stationUnderAutoControl) {
            System.Text.StringBuilder answer = new System.Text.StringBuilder();
            int maxRun = 0;
            for(int i=0; i<=15; i++) {
                if(asb.myAutos[i].isRunning && asb.myAutos[i].outputNumber == stationUnderAutoControl) {
                    if(maxRun < asb.myAutos[i].timeRemaining)
                        maxRun = asb.myAutos[i].timeRemaining;
                }
            }
            return maxRun;
        }

        /// <summary>
        /// Reads the block passed in, not the form field, and returns 1-based program numbers, so
        /// slot 0 is reported as program 1. The list is empty when no running slot uses the output.
        /// </summary>
        private ArrayList getAllProgramsRunningOutput_1Based(AutoStatusBlock asb, int output) {
            ArrayList programs = new ArrayList ();
            for(int i=0; i<=15; i++) {
                if(asb.myAutos[i].isRunning && asb.myAutos[i].outputNumber == output) {
                    programs.Add(i+1);
                }
            }
            return programs;
        }
        /// <summary>
        /// Applies one include flag to all 16 program slots and to the semi-auto update command
        /// field, so they are always included or excluded together.
        /// </summary>
        private void setAllAutoStatusControls(bool includeInComm) {
            for (int i = 0; i <= 15; i++) {
                setIncludeInCommByProg0_15(i, includeInComm);
            }

            fdiCmdSemiAutoUpdate.IncludeInComm = includeInComm;
        }

        /// <summary>
        /// Excludes every program slot and the semi-auto update command, and sets all states to "No
        /// Change". It runs at load, before most sends, and after a fully successful send.
        /// </summary>
        private void resetAutoStatusSend() {
            setAllAutoStatusControls(false);
            setAllStates("No Change");
        }
        #endregion

    }

}
