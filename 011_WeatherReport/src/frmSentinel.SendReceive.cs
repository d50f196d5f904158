/*
 * Sends and receives a weather station's rain, ET and related values between this form's grouped
 * field controls and the field unit, and emails the report text. Every transfer ends in
 * CommSupport.doComm, which gets a descriptor collection, the control collections to move, and a
 * direction: cToTheSentinel for sends, cFromTheSentinel for receives. doDesignatedProcessComm_Send
 * must run first on its path. It sets currentUnitName, loads the firmware version and uses that
 * version to switch controls in or out of communication before basicSend validates and collects
 * them. The methods share the static frmWeatherData.sappConfig settings, the MDI parent's fGrid
 * and fHist windows, and form state such as currentWeatherStationName, currentUnitName and
 * receiveUnsentRainOrETForRecalc.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using FieldDataItemLibrary;
using FormUtility;
using FieldUnitUtility;
using Xceed.Grid;
using Xceed.Grid.Editors;
using AppControls;
using CommHelpers;
using DataBeans;
using Utility;


namespace WeatherReport
{
    /// <summary>
    /// Summary description for frmSentinel.
    /// </summary>
    public partial class frmSentinel : Form, ICommunication, IGroupCommunication
    {
        public void pollForRainAndET() {
        }

        /// <summary>
        /// Emails the report text held in richTextBox1, either as HTML converted from its RTF or as
        /// plain text. The caller's toAddress may be replaced by the global notification address. A
        /// failed send is reported through ConditionalMessageBox with the station name and the
        /// error text from the notification object.
        /// </summary>
        public void sendResultsAsNotification(bool sendHTMLVersion, string toAddress) {
            // Both the request flag and the grant flag must be true; if either is false the method
            // returns before building any message.
            bool doNotification = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;
            if (!doNotification) {
                return;
            }
            // The localized strings used below come from the WeatherReport.Sentinel resources
            // embedded in this assembly; each method in this class repeats this lookup.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            // The cast requires the form to be hosted with a frmWeatherData as MdiParent; any
            // other parent type makes the cast throw, and a null parent makes the fHist read
            // throw.
            frmEventHistory evHist = ((frmWeatherData)MdiParent).fHist;
            // The mail client is configured entirely from shared settings: SMTP and POP locations
            // and ports plus the authentication type, user and password.
            CommHelpers.Notification notif = new CommHelpers.Notification(frmWeatherData.sappConfig.smtpServerLocation,
                        frmWeatherData.sappConfig.smtpServerPort,
                        frmWeatherData.sappConfig.popServerLocation,
                        frmWeatherData.sappConfig.popServerPort,
                        frmWeatherData.sappConfig.authenticationType,
                        frmWeatherData.sappConfig.authenticationUser,
                        frmWeatherData.sappConfig.authenticationPassword);
            string subject, cust;
            // The customer prefix is added only for a non-empty custName. For example, custName
            // "North" gives the resource label, then ": North - ". With no name, cust is empty and
            // the "{0} {1}" format leaves the subject starting with a space.
            if (frmWeatherData.sappConfig.custName != null && frmWeatherData.sappConfig.custName.Length > 0) {
                cust = rm.GetString("fout_23") + ": " + frmWeatherData.sappConfig.custName + " - ";
            } else {
                cust = "";
            }
            subject = String.Format("{0} {1}", cust, rm.GetString("ws_37"));
            // With the global destination selected, the caller's toAddress is ignored.
            if (frmWeatherData.sappConfig.notificationDestinationSelection == NotificationDestination.UseGlobalNotificationAddress) {
                toAddress = frmWeatherData.sappConfig.globalNotificationAddress;
            }

            // Exactly one of sendHTML and sendPlain ends up true, and the end-of-line conversion
            // flag is true only on the HTML path. The HTML body is built from the RTF together
            // with the subject; the plain body is the control's Text.
            bool sendHTML, sendPlain, convertPlainEOLtoCRLFCRLF;
            if (sendHTMLVersion) {
                sendHTML = true;
                sendPlain = false;
                convertPlainEOLtoCRLFCRLF = true;
                notif.notificationBodyHtml = Notification.convertRTF_2_Html(subject, this.richTextBox1.Rtf);
            } else {
                sendHTML = false;
                convertPlainEOLtoCRLFCRLF = false;
                notif.notificationBodyPlain = this.richTextBox1.Text;
                sendPlain = true;
            }

            // sendNotification reports failure by returning false; details are then read from
            // notif.errorText.
            if (!notif.sendNotification(toAddress, subject,
                frmWeatherData.sappConfig.notificationFromAddress, convertPlainEOLtoCRLFCRLF,
                sendHTML, null, frmWeatherData.sappConfig.notificationUseSSL, sendPlain)) {
                string capMsg = "";
                // The caption is the resource format filled with the station name, and the mail
                // error text follows on a new line.
                capMsg = String.Format(rm.GetString("gm_23"), currentWeatherStationName);
                capMsg = capMsg + "\r\n" + notif.errorText;
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, capMsg, false, false, evHist, MessageBoxIcon.Error, null);
            }
        }

        /// <summary>
        /// Resolves the descriptor collection by the targetSystem name and runs the group send
        /// through the interface, passing true for both unattendedMode and showHistory.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e) {
            CommHelpers.CommDescriptorCollection cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(targetSystem);
            ((IGroupCommunication)this).sendGroup(true, true, cdc, null);
        }

        /// <summary>
        /// Menu-driven receive runs attended, without history and without a notification object.
        /// </summary>
        private void menuItem2_Click(object sender, System.EventArgs e) {
            receive(false, false);
        }

        /// <summary>
        /// Menu-driven send runs attended, without history and without a notification object.
        /// </summary>
        private void menuItem3_Click(object sender, System.EventArgs e) {
            send(false, false);
        }

        /// <summary>
        /// Convenience overload that sends with no notification object.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory) {
            return send(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Sends the rain, ET or combined values, chosen by the radio buttons, to the station named
        /// by currentWeatherStationName. If the station cannot be loaded, the method reports the
        /// error and returns false without communicating; otherwise it returns the result of
        /// doComm.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, CommHelpers.Notification notif) {

            //snarf in the resource file containing the local language specific messages
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            // The title starts as the combined rain-and-ET caption; it stays that way if no radio
            // button below is checked.
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            WeatherStation thisWeatherStation;
            string msg;
            string title = rm.GetString("fsen_4");
            //init these so we can test later
            // rain/et selections are checked to determine who to pack and what message to display
            ArrayList trList = null;
            frmInfoGrid fGrid = ((frmWeatherData)MdiParent).fGrid;

            // load this irrigation unit into memory
            try {
                // Load takes the station by ref, so the object used afterwards is whatever Load
                // leaves in thisWeatherStation.
                thisWeatherStation = new WeatherStation(currentWeatherStationName);
                WeatherStation.Load(ref thisWeatherStation);

            } catch (System.Exception xyz) {
                // Any exception from construction or loading is reported with its full text. The
                // message box appears only when attended, history is written only when showHistory
                // is set, and notif is handed along.
                msg = String.Format(rm.GetString("fsen_14"), currentWeatherStationName, xyz.ToString());
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, msg, true, !unattendedMode,
                                            showHistory ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Stop,notif);
                return false;
            }

            // Prepare an array of comm descriptors, one for each unit being recalled to
            //  in this case just one
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // The descriptor copies the station's unit code, name, comm port, phone, modem init
            // string, IP address, radio address, escape sequence and post-dial string; the
            // remaining arguments get fixed blank, false or zero values.
            cdc.Add(new CommHelpers.CommDescriptor(false, thisWeatherStation.unitCode, thisWeatherStation.weatherStationName,
                        thisWeatherStation.commPort, thisWeatherStation.fieldAccessPhone, thisWeatherStation.modemInitString,
                        thisWeatherStation.ipAddress, "", "", thisWeatherStation.destRadioSourceAddress,
                        thisWeatherStation.stlRadioEscapeSequence, thisWeatherStation.postDialString, false, 0, 0, "", ""));


            // Only one radio button is expected to be checked. If none of these three is, trList
            // stays null and is handed on as null to the grid setup and to doComm.
            if (rbBothRainAndEt.Checked) {
                trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.groupBoxEt.Controls);
                title = rm.GetString("fsen_4");
            }else if (rbRainOnly.Checked) {
                trList = CommSupport.getTransportables(this.groupBoxRain.Controls);
                title = rm.GetString("fsen_10");
            } else if (rbEtOnly.Checked) {
                trList = CommSupport.getTransportables(this.groupBoxEt.Controls);
                title = rm.GetString("fsen_7");
            }

            // prepare array for error grid
            if (fGrid != null) {
                // Clearing first keeps rows from an earlier transfer out of this run's grid.
                fGrid.clearGrid();
            }
            // Columns are built from the descriptors and transportables, and then the current form
            // values are copied into every grid row before communication starts.
            CommSupport.initGroupGridColumns(cdc, trList, fGrid);
            CommSupport.dumpFormToAllGridRows(trList, fGrid);

            // Sends the collected controls to the unit, retrying up to the configured commRetries.
            // History is passed only when showHistory is true.
            return CommSupport.doComm((frmWeatherData)MdiParent, title, CommSelection.cToTheSentinel, trList,
                errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid,
                        (showHistory ? ((frmWeatherData)MdiParent).fHist : null), notif, false, null);
        }

        /// <summary>
        /// Convenience overload that receives with no notification object.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory) {
            return receive(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Reads values from the station named by currentWeatherStationName into six control
        /// groups: rain, ET, program ET totals, groupBox2, rain days remaining and starts executed.
        /// Unlike send, it ignores the radio buttons and does not clear or fill the grid
        /// beforehand. It returns false on a load failure and otherwise returns the doComm result.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, CommHelpers.Notification notif) {

            //snarf in the resource file containing the local language specific messages
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            WeatherStation thisWeatherStation;
            string msg;

            // load this irrigation unit into memory
            try {
                thisWeatherStation = new WeatherStation(currentWeatherStationName);
                // As in send, Load may replace the instance passed by ref.
                WeatherStation.Load(ref thisWeatherStation);

            } catch (System.Exception xyz) {
                // Load failures are reported the same way as in send, and the method returns false
                // before any communication.
                msg = String.Format(rm.GetString("fsen_14"), currentWeatherStationName, xyz.ToString());
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent, msg, true, !unattendedMode,
                                            showHistory ? ((frmWeatherData)MdiParent).fHist : null, MessageBoxIcon.Stop, notif);
                return false;
            }

            // Prepare an array of comm descriptors, one for each unit being recalled to
            //  in this case just one
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // One descriptor is built from the loaded station, with the same field mapping as in
            // send.
            cdc.Add(new CommHelpers.CommDescriptor(false, thisWeatherStation.unitCode, thisWeatherStation.weatherStationName,
                        thisWeatherStation.commPort, thisWeatherStation.fieldAccessPhone, thisWeatherStation.modemInitString,
                        thisWeatherStation.ipAddress, "", "", thisWeatherStation.destRadioSourceAddress,
                        thisWeatherStation.stlRadioEscapeSequence, thisWeatherStation.postDialString, false, 0, 0, "", ""));

            // Received values go straight into the listed control collections, so all six groups
            // are filled in a single transfer.
            bool ret = CommSupport.doComm(
                (frmWeatherData)MdiParent,
                rm.GetString("fsen_15"),
                CommSelection.cFromTheSentinel,
                new System.Windows.Forms.Control.ControlCollection[] {
                    this.groupBoxRain.Controls, 
                    this.groupBoxEt.Controls,
                    this.gbProgETTotals.Controls,
                    this.groupBox2.Controls,
                    this.gbRainDaysRemaining.Controls,
                    this.gbStartsExecuted.Controls },
                errorProvider1, 
                cdc,
                frmWeatherData.sappConfig.commRetries, 
                unattendedMode,
                ((frmWeatherData)MdiParent).fGrid,
                        (showHistory ? ((frmWeatherData)MdiParent).fHist : null), notif, false, null);            
            if (ret) {
                return true;
            }

            return false;

        }
        
        /// <summary>
        /// Explicit interface implementations can be reached only through an IGroupCommunication
        /// reference, which is why callers in this class cast this first.
        /// </summary>
        void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommHelpers.CommDescriptorCollection cdc) {
            ((IGroupCommunication)this).receiveGroup(unattendedMode, showHistory, cdc, null);
        }

        /// <summary>
        /// Group receive uses the caller's descriptor collection and fills only the rain and ET
        /// groups. The doComm result is not passed back, since the method returns void.
        /// </summary>
        void IGroupCommunication.receiveGroup(bool unattendedMode, bool showHistory, CommHelpers.CommDescriptorCollection cdc, CommHelpers.Notification notif) {
            //snarf in the resource file containing the local language specific messages
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            bool ret = CommSupport.doComm(
                (frmWeatherData)MdiParent,
                rm.GetString("fsen_15"),
                CommSelection.cFromTheSentinel,
                new System.Windows.Forms.Control.ControlCollection[] {
                    this.groupBoxRain.Controls,
                    this.groupBoxEt.Controls },
                errorProvider1,
                cdc,
                frmWeatherData.sappConfig.commRetries,
                unattendedMode,
                ((frmWeatherData)MdiParent).fGrid,
                        (showHistory ? ((frmWeatherData)MdiParent).fHist : null), notif, false, null);

            if (ret) {
                return;
            }
        }

        /// <summary>
        /// Three-argument group send that forwards to the four-argument form with a null
        /// notification.
        /// </summary>
        void IGroupCommunication.sendGroup(bool unattendedMode, bool showHistory, CommHelpers.CommDescriptorCollection cdc) {
            ((IGroupCommunication)this).sendGroup(unattendedMode, showHistory, cdc, null);
        }

        public void performRequiredFirmwareVersionAdjustments(CommHelpers.CommDescriptorCollection cdc) {
        }

        /// <summary>
        /// Configures presentation for the active units system. Metric gives the max ET box a
        /// 3-character limit, NN_NN presentation and an under-100 check. Otherwise it gets a
        /// 4-character limit, 3.2 write-in presentation and the under-5 NN_NN check. The chosen
        /// presentation name is then applied to the rain-today box, the ET-today box and the
        /// sixteen ETP boxes.
        /// </summary>
        private void adjustForSoftwareUnits() {
            // we only have rain shown fto inches or centimeters, no need for metric values to have decimal
            // in grid is Text_value_WriteIn="presentIrriValueInMM"

            string presentationFunctionForInches = "presentSentinelDailyETOrRainInInches";
            // Only the name string is selected here; the controls receive it through
            // PresentationMethod_WriteIn.
            string presentationFunctionForMetric = "presentSentinelDailyETOrRainInMM";
            string selection;
            if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric) {
                selection = presentationFunctionForMetric;
                this.fdiTextBoxMaxET.MaxLength = 3;
                this.fdiTextBoxMaxET.PresentationMethod = PresentationMethod.AbsDecimalToStringAs_NN_NN;
                this.fdiTextBoxMaxET.SaveDataValidationMethod = LogicalValidationMethod.IsPositiveUnder100d;
            } else {
                selection = presentationFunctionForInches;
                this.fdiTextBoxMaxET.MaxLength = 4;
                this.fdiTextBoxMaxET.PresentationMethod = PresentationMethod.AbsDecimalToString3Point2_WriteIn;
                this.fdiTextBoxMaxET.SaveDataValidationMethod = LogicalValidationMethod.IsPositiveUnder5MMsFormat_NN_NN;
            }

            // The same name goes to all eighteen boxes (106, 109 and ETP1 to ETP16), so they
            // always share one units presentation.
            this.groWeatherFdiTextBox106.PresentationMethod_WriteIn = selection;
            this.groWeatherFdiTextBox109.PresentationMethod_WriteIn = selection;
            this.fdiETP1.PresentationMethod_WriteIn = selection;
            this.fdiETP2.PresentationMethod_WriteIn = selection;
            this.fdiETP3.PresentationMethod_WriteIn = selection;
            this.fdiETP4.PresentationMethod_WriteIn = selection;
            this.fdiETP5.PresentationMethod_WriteIn = selection;
            this.fdiETP6.PresentationMethod_WriteIn = selection;
            this.fdiETP7.PresentationMethod_WriteIn = selection;
            this.fdiETP8.PresentationMethod_WriteIn = selection;
            this.fdiETP9.PresentationMethod_WriteIn = selection;
            this.fdiETP10.PresentationMethod_WriteIn = selection;
            this.fdiETP11.PresentationMethod_WriteIn = selection;
            this.fdiETP12.PresentationMethod_WriteIn = selection;
            this.fdiETP13.PresentationMethod_WriteIn = selection;
            this.fdiETP14.PresentationMethod_WriteIn = selection;
            this.fdiETP15.PresentationMethod_WriteIn = selection;
            this.fdiETP16.PresentationMethod_WriteIn = selection;
            
        }

        /// <summary>
        /// Returns true when the rain-today text parses as a decimal in the current culture and
        /// lies in range: 0 to 255 for metric, 0 to 2.55 otherwise. Any parse exception yields
        /// false.
        /// </summary>
        private bool isRainOk(){
            try {
                decimal rval;
                //groWeatherFdiTextBox106.Text is a string in unit terms m05 or m112
                rval = decimal.Parse(this.groWeatherFdiTextBox106.Text);
                // The raw text is copied into the float box before the range check, so the float
                // box is updated even when the method returns false.
                this.fdiTextRainTodayFloat.Text = this.groWeatherFdiTextBox106.Text;
                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric) {
                    //display unit is an Integer
                    if ((rval < 0) || (rval > 255)) {
                        return false;
                    }
                    // eliminate the 99.xx for metric
                    this.groWeatherFdiTextBox106.Text = ((int)rval).ToString();
                    return true;
                } else {
                    //display unit is an English decimal 2 places
                    if ((rval < 0) || (rval > 2.55M)) {
                        return false;
                    }
                }
                return true;                                
            }catch {
                return false;
            }
        }

        /// <summary>
        /// Validates ET-today with the same ranges as rain, except that when setNegativeToZero is
        /// set, negative values are replaced with zero and accepted. For example, metric "-3"
        /// becomes "0" with float "0.00", and inches "-0.10" becomes "0.00" in both boxes. A parse
        /// failure returns false.
        /// </summary>
        private bool isETOk(bool setNegativeToZero) {
            try {
            decimal rval;
            rval = decimal.Parse(this.groWeatherFdiTextBox109.Text);
            // As with rain, the float box receives the raw text before any range check or rewrite.
            this.fdiTextETTodayFloat.Text = this.groWeatherFdiTextBox109.Text;
            if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric) {
                //display unit is an Integer
                    if (setNegativeToZero && rval < 0) {
                        this.groWeatherFdiTextBox109.Text = "0";
                        this.fdiTextETTodayFloat.Text = "0.00";
                        return true;
                    }
                if ((rval < 0) || (rval > 255)) {
                    return false;
                }
                // eliminate the 99.xx for metric
                this.groWeatherFdiTextBox109.Text = ((int)rval).ToString();
                return true;
            } else {
                    // On the non-metric path a zeroed negative falls through to the final return
                    // true instead of returning here.
                    if (setNegativeToZero && rval < 0) {
                        this.groWeatherFdiTextBox109.Text = "0.00";
                        this.fdiTextETTodayFloat.Text = "0.00";
                    } else if ((rval < 0) || (rval > 2.55M)) {
                        return false;
                    }
            }
            return true;
           
             }catch {
                return false;
            }
        }

        /// <summary>
        /// Fills fdiFieldVersion from the unit table row for the first three characters of
        /// currentUnitName. A null field version shows as an empty box.
        /// </summary>
        private void loadFirmwareVersion() {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            //bounce over to the unit table and pull in the entry
            DataBeans.Db_UnitTable dbut = new DataBeans.Db_UnitTable();
            //sets DataItem (UnitCode) and does actual load
            string unitCode = currentUnitName.Substring(0, 3);
            dbut.setUnitCode(unitCode);
            dbut.load();
            if (dbut.getFieldVersion() == null) {
                this.fdiFieldVersion.Text = "";
            } else {
                this.fdiFieldVersion.Text = dbut.getFieldVersion();
            }            
        }

        /// <summary>
        /// Validates and collects the controls that the radio buttons select, then sends them to
        /// the unit and runs postComm afterwards. It returns false without communicating when the
        /// value that the selected mode needs fails validation. Because profileMode is fixed at
        /// true, history is always passed to doComm.
        /// </summary>
        public bool basicSend(bool unattendedMode, bool updateHistory, CommHelpers.Notification notif) {
            bool profileMode = true;
            //snarf in the resource file containing the local language specific messages
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel",
                System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            string title = rm.GetString("fsen_4");
            string msg;
            //init these so we can test later
            // rain/et selections are checked to determine who to pack and what message to display
            ArrayList trList = null;
            frmEventHistory evHist = ((frmWeatherData)MdiParent).fHist;
            frmInfoGrid fGrid = ((frmWeatherData)MdiParent).fGrid;

            // These hold the results of isRainOk and isETOk: true means the value parsed and was
            // within range.
            bool changedRain = false, changedET = false;
            Font f_Underline = new Font(this.richTextBox1.Font, FontStyle.Underline);
            Font f_Bold = new Font(this.richTextBox1.Font, FontStyle.Bold);
            Font f_BoldUnderline = new Font(this.richTextBox1.Font, FontStyle.Bold | FontStyle.Underline);
            //set general return code
            bool retval = true;
            //cdc is dbl since for frmSentinel since it doesn't have a unit code, only system code
            //
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // The descriptor is built only from the three-character code at the start of
            // currentUnitName, not from a loaded station record.
            CommDescriptor cd = new CommDescriptor(true, currentUnitName.Substring(0, 3));
            cdc.Add(cd);

            string rtfIndent = "";
            if (profileMode) {
                rtfIndent = "\t";
            }
            // Unit settings are applied before validation, and validation then rewrites the rain
            // and ET boxes in place, so the controls are collected with already truncated or
            // zeroed values.
            performRequiredFirmwareVersionAdjustments(cdc);
            this.adjustForSoftwareUnits();
            changedRain = isRainOk();
            bool setNegativeETToZero = true;
            // Negative ET is forced to zero here, so a negative entry never fails ET validation in
            // this path.
            changedET = isETOk(setNegativeETToZero);
            string timestamp = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
            // In combined mode, a valid pair sends all six groups and two failures abort. A single
            // failure drops only its own group. For example, metric rain "300" with ET "5" sends
            // the ET group plus the four shared groups.
            if (rbBothRainAndEt.Checked) {
                title = rm.GetString("fsen_4");
                groWeatherFdiTextBox106.BlockType = BlockTypeInput.InMatrix;
                fdiTextRainTodayFloat.BlockType = BlockTypeInput.InMatrix;
                groWeatherFdiTextBox109.BlockType = BlockTypeInput.InMatrix;
                fdiTextETTodayFloat.BlockType = BlockTypeInput.InMatrix;
                if ((changedRain && changedET)) {
                    trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.groupBoxEt.Controls,
                             this.gbProgETTotals.Controls, this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                             this.gbStartsExecuted.Controls);
                } else {
                    if (!changedRain && !changedET) {
                        return false;
                    }
                    if (!changedRain) {
                        trList = CommSupport.getTransportables(this.groupBoxEt.Controls, this.gbProgETTotals.Controls,
                                 this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                                 this.gbStartsExecuted.Controls);
                    } else if (!changedET) {
                        trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.gbProgETTotals.Controls,
                                 this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                                 this.gbStartsExecuted.Controls);
                    }
                }
            }else if (rbRainOnly.Checked) {
                groWeatherFdiTextBox106.BlockType = BlockTypeInput.InMatrix;
                fdiTextRainTodayFloat.BlockType = BlockTypeInput.InMatrix;

                groWeatherFdiTextBox109.BlockType = BlockTypeInput.InMatrix;
                fdiTextETTodayFloat.BlockType = BlockTypeInput.InMatrix;
                if (changedRain) {
                    // When receiveUnsentRainOrETForRecalc is set, the ET boxes are switched to
                    // OutShow and both groups go along with the rain.
                    if (!receiveUnsentRainOrETForRecalc) {
                        trList = CommSupport.getTransportables(this.groupBoxRain.Controls,
                                 this.gbProgETTotals.Controls, this.groupBox2.Controls,
                                 this.gbRainDaysRemaining.Controls, this.gbStartsExecuted.Controls);
                    } else {
                        this.groWeatherFdiTextBox109.BlockType = BlockTypeInput.OutShow;
                        this.fdiTextETTodayFloat.BlockType = BlockTypeInput.OutShow;
                        trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.groupBoxEt.Controls,
                             this.gbProgETTotals.Controls, this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                             this.gbStartsExecuted.Controls);
                    }
                } else {
                    return false;
                }
            } else if (rbEtOnly.Checked) {
                groWeatherFdiTextBox106.BlockType = BlockTypeInput.InMatrix;
                fdiTextRainTodayFloat.BlockType = BlockTypeInput.InMatrix;

                groWeatherFdiTextBox109.BlockType = BlockTypeInput.InMatrix;
                fdiTextETTodayFloat.BlockType = BlockTypeInput.InMatrix;
                
                title = rm.GetString("fsen_7");
                if (changedET) {
                    if (!receiveUnsentRainOrETForRecalc) {
                        trList = CommSupport.getTransportables(this.groupBoxEt.Controls,
                                 this.gbProgETTotals.Controls, this.groupBox2.Controls,
                                 this.gbRainDaysRemaining.Controls, this.gbStartsExecuted.Controls);
                    } else {
                        this.groWeatherFdiTextBox106.BlockType = BlockTypeInput.OutShow;
                        this.fdiTextRainTodayFloat.BlockType = BlockTypeInput.OutShow;
                        trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.groupBoxEt.Controls,
                             this.gbProgETTotals.Controls, this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                             this.gbStartsExecuted.Controls);
                    }
                } else {
                    return false;
                }
            } else if (rbneitherRainOrEt.Checked) {
                // used when sending from profile history
                groWeatherFdiTextBox106.BlockType = BlockTypeInput.OutShow;
                fdiTextRainTodayFloat.BlockType = BlockTypeInput.OutShow;

                groWeatherFdiTextBox109.BlockType = BlockTypeInput.OutShow;
                fdiTextETTodayFloat.BlockType = BlockTypeInput.OutShow;
                trList = CommSupport.getTransportables(this.groupBoxRain.Controls, this.groupBoxEt.Controls,
                             this.gbProgETTotals.Controls, this.groupBox2.Controls, this.gbRainDaysRemaining.Controls,
                             this.gbStartsExecuted.Controls);
                title = rm.GetString("fsen_28");
            }
            msg = String.Format(rm.GetString("gm_41"), title, targetSystem);
            // The grid is cleared and then refilled from the descriptor and the collected
            // controls, as in send.
            if (fGrid != null) {
                fGrid.clearGrid();
            }

            // prepare array for error grid
            CommSupport.initGroupGridColumns(cdc, trList, fGrid);
            CommSupport.dumpFormToAllGridRows(trList, fGrid);

            // postComm is passed as the post-communication delegate, so it is handed to doComm
            // along with this transfer.
            bool ret = CommSupport.doComm((frmWeatherData)MdiParent, title, CommSelection.cToTheSentinel, trList,
                errorProvider1, cdc, frmWeatherData.sappConfig.commRetries, unattendedMode, fGrid,
                        (profileMode ? ((frmWeatherData)MdiParent).fHist : null), notif, false,
                        new PostCommDelegate(postComm));

            if (ret) {
                    return true;
            }
            return false;

        }

        /// <summary>
        /// Prepares the form for one unit's firmware and then sends. It sets currentUnitName, loads
        /// and parses the firmware version, and switches controls in or out of communication by
        /// version. It returns basicSend's result, with showHistory passed as basicSend's
        /// updateHistory.
        /// </summary>
        private bool doDesignatedProcessComm_Send(string unitCode, bool unattendedMode, bool showHistory) {

            currentUnitName = unitCode;
            //started get the unit table object, will need for statuses mapping
            loadFirmwareVersion();
            // 1.31 is the fallback whenever the version text is empty or unparsable; for example,
            // "" throws FormatException and the default remains. The invariant culture makes
            // "1.40" parse with a dot under any thread culture.
            decimal dFirmwareVersion = 1.31M;
            try {
                dFirmwareVersion = decimal.Parse(this.fdiFieldVersion.Text, CultureInfo.InvariantCulture);
            }catch {
                ;
            }

            // When the version supports monthly and enhanced ETs, the vector path is used. The
            // float rain and ET boxes become visible and are communicated, along with the max ET
            // float, ETfP1 to ETfP16 and StartsExP1 to StartsExP16.
            VType fieldNiftTypeRainOrET = Versioning.getVType(dFirmwareVersion, VersionDiscriminator.supportsMonthlyAndEnhancedETs);
            bool useSevenDayVectorRainProduction = false;
            if (fieldNiftTypeRainOrET == VType.YES) {
                useSevenDayVectorRainProduction = true;
            }
            fdiTextETTodayFloat.IncludeInComm = useSevenDayVectorRainProduction;
            fdiTextRainTodayFloat.IncludeInComm = useSevenDayVectorRainProduction;
            fdiTextETTodayFloat.Visible = useSevenDayVectorRainProduction;
            fdiTextRainTodayFloat.Visible = useSevenDayVectorRainProduction;
            fdiTextBoxMaxETFloat.IncludeInComm = useSevenDayVectorRainProduction;
            
            bool useVariableAPI_Latitude_Size = false;
            // The max ET box is communicated only when the version reports HasMaxET, independent
            // of the vector decision above.
            VType fieldNiftTypeVariableAPI_Latitude_Size = Versioning.getVType(dFirmwareVersion, VersionDiscriminator.HasMaxET);
            if (fieldNiftTypeVariableAPI_Latitude_Size == VType.YES) {
                useVariableAPI_Latitude_Size = true;
            }
            this.fdiTextBoxMaxET.IncludeInComm = useVariableAPI_Latitude_Size;


            //DailyET
            // set the whether to include text entry dailyETBySitePath1 to dailyETBySitePath16 in communications or whether will comm.
            //  as a contained item in the the daily ET vector dailyETBySitePath1ToVectCM thru dailyETBySitePath15ToVectCM daily eto rain vector.
            // in a similar fashion set whether daily vector is included in communications.
            this.fdiETP1.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP2.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP3.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP4.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP5.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP6.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP7.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP8.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP9.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP10.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP11.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP12.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP13.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP14.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP15.IncludeInComm = !useSevenDayVectorRainProduction;
            this.fdiETP16.IncludeInComm = !useSevenDayVectorRainProduction;
            //'DailyETVect..............................
            this.fdiETfP1.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP2.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP3.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP4.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP5.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP6.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP7.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP8.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP9.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP10.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP11.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP12.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP13.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP14.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP15.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiETfP16.IncludeInComm = useSevenDayVectorRainProduction;
            //

            this.fdiStartsExP1.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP2.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP3.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP4.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP5.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP6.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP7.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP8.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP9.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP10.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP11.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP12.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP13.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP14.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP15.IncludeInComm = useSevenDayVectorRainProduction;
            this.fdiStartsExP16.IncludeInComm = useSevenDayVectorRainProduction;

            // Sends with no notification object, and history follows showHistory through
            // basicSend's updateHistory parameter.
            bool successstatus = basicSend(unattendedMode, showHistory, null);
            if (successstatus) {
                return true;
            } else {
                return false;
            }

        }



    }
}
