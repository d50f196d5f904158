/*
 * Handles semi-automatic program start, stop and status-change commands for a field unit, totals
 * expected flow, pushes station states to a map window, receives flow readings, and builds a PDF
 * report from the station grid. The semi-auto path runs from the public semiAuto* methods into
 * doSemiAutoStart or doSemiAutoStop. Those write settings into the form's controls, call
 * applyGuiToComm to turn the controls into per-program field values, and then call sendWDesc. The
 * IncludeInComm flag on each FdiTextBox decides which fields take part in communication. So each
 * command first clears the flags for one program and then sets only the fields it changes. The
 * grid's station rows feed both the flow total and the map update.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Net;       //WebRequest ...
using FormUtility;      //FormUtility.Utility, ILocatable
using Xceed.Editors;    //Editors
using Xceed.Grid;       //For ColumnManagerRow, ...
using Xceed.SmartUI;    //For InformationBar,...
using CommHelpers;      //CommSupport

namespace WeatherReport
{
	/// <summary>
	/// Summary description for frmOutputs.
	/// </summary>
	public partial class frmOutputs : System.Windows.Forms.Form, FieldDataItemLibrary.ICommunication, FieldDataItemLibrary.IGroupCommunication, FormUtility.ILocatable
	{
        /// <summary>
        /// Sets the sixteen DomainUpDown controls sAState1 to sAState16 in gbAuto to the same text;
        /// i runs 0 to 15 and the name suffix is i + 1, so the lookup names are 1-based.
        /// </summary>
        private void setAllStates(String newValue)
        {
            System.Windows.Forms.DomainUpDown ctrl;
            String ctrlName, ctrlNum;

            System.Windows.Forms.Control.ControlCollection theControls00_15 = gbAuto.Controls;

            for (int i = 0; i <= 15; i++)
            {
                ctrlNum = (i + 1).ToString();
                ctrlName = "sAState" + ctrlNum;
                ctrl = (System.Windows.Forms.DomainUpDown)FormUtility.Utility.getControlFromCollection(theControls00_15, ctrlName);
                ctrl.Text = newValue;
            }
        }

        /// <summary>
        /// Sets the IncludeInComm flag on all eight per-program FdiTextBox controls of one program.
        /// progNum is 0-based while the control names are 1-based, so progNum 3 touches fdiSlot4,
        /// fdiStn4 and so on up to fdiRunning4. The start, stop and status-change methods call this
        /// with false first, so only the fields they re-enable afterwards take part.
        /// </summary>
        private void setIncludeInCommByProg0_15(int progNum, bool includeInComm)
        {
            FieldDataItemLibrary.FdiTextBox ctrl;
            string ctrlName;
            String ctrlNum = ((int)(progNum + 1)).ToString();

            string baseName = "";
            // Each base name is joined with the program suffix to find the matching control inside
            // gbAuto.
            string[] baseNamesOfCtrlsToWrite = { "fdiSlot", "fdiStn", "fdiRTR", "fdiRepRem",
                                                 "fdiDaysOff", "fdiWWMask", "fdiStartsRem", "fdiRunning" };
            System.Windows.Forms.Control.ControlCollection ctrls = gbAuto.Controls;
            //do the 8 write-to controls
            foreach (string s in baseNamesOfCtrlsToWrite)
            {
                baseName = s;
                ctrlName = baseName + ctrlNum;
                ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
                ctrl.IncludeInComm = includeInComm;
            }
        }

        /// <summary>
        /// Prepares a stop command for one 0-based program. After every per-program field is
        /// excluded, only the slot, repeats-remaining and running fields are re-included, with the
        /// texts "255", "0" and "1". The program's sAState selector shows "Stop", and
        /// fdiCmdSemiAutoUpdate is included. fdiStn, fdiRTR, fdiDaysOff, fdiWWMask and fdiStartsRem
        /// stay excluded.
        /// </summary>
        public void stopProg0_15(int progNum)
        {
            FieldDataItemLibrary.FdiTextBox ctrl;
            string ctrlName;
            String ctrlNum = ((int)(progNum + 1)).ToString();

            // Must run before the individual fields are re-enabled below; calling it afterwards
            // would exclude the fields this method has just set.
            setIncludeInCommByProg0_15(progNum, false);

            System.Windows.Forms.Control.ControlCollection ctrls = gbAuto.Controls;
            ctrlName = "fdiSlot" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = "255";

            ctrlName = "fdiRepRem" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = "0";

            ctrlName = "fdiRunning" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = "1";

            ctrlName = "sAState" + ctrlNum;
            System.Windows.Forms.DomainUpDown dmud = (System.Windows.Forms.DomainUpDown)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            dmud.Text = "Stop";

            fdiCmdSemiAutoUpdate.IncludeInComm = true;
        }

        /// <summary>
        /// Prepares a start command for one 0-based program. The slot field receives slotNum as
        /// given; applyGuiToComm passes the on-screen slot minus one, so slot 1 on screen is
        /// written as "0". Repeats remaining becomes "254" when program-defined repeats are chosen,
        /// otherwise the value currently held in uDRepeats. The water-window mask is written as
        /// "0", running as "1", and the state selector shows "Start".
        /// </summary>
        public void startProg0_15(int progNum, int slotNum, bool useProgramDefinedRepeats, int userSetRepeats,
            bool clearRainDays)
        {
            FieldDataItemLibrary.FdiTextBox ctrl;
            string ctrlName;
            String ctrlNum = ((int)(progNum + 1)).ToString();

            setIncludeInCommByProg0_15(progNum, false);

            fdiCmdSemiAutoUpdate.IncludeInComm = true;

            System.Windows.Forms.Control.ControlCollection ctrls = gbAuto.Controls;
            ctrlName = "fdiSlot" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = slotNum.ToString();

            ctrlName = "fdiRepRem" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            if (useProgramDefinedRepeats)
                ctrl.Text = "254";
            else
                ctrl.Text = uDRepeats.Value.ToString();

            ctrlName = "fdiDaysOff" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            // Days-off is reset to "0" and sent only when clearRainDays is true; the else branch
            // keeps it out, matching the flag that setIncludeInCommByProg0_15 already cleared.
            if (clearRainDays)
            {
                ctrl.Text = "0";
                ctrl.IncludeInComm = true;
            }
            else
            {
                ctrl.IncludeInComm = false;
            }
            //fdiStartsRem is not reset if only editing a program

            //fdiRTR is not reset if only editing a program

            ctrlName = "fdiWWMask" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = "0";

            ctrlName = "fdiRunning" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            ctrl.IncludeInComm = true;
            ctrl.Text = "1";

            ctrlName = "sAState" + ctrlNum;
            System.Windows.Forms.DomainUpDown dmud = (System.Windows.Forms.DomainUpDown)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            dmud.Text = "Start";
        }

        /// <summary>
        /// Prepares a status-change command that leaves the program's running state alone. Every
        /// per-program field is excluded, and only the days-off field is re-included, set to "0",
        /// when clearRainDays is true; with false, no per-program field takes part. The state
        /// selector shows "No Change". Unlike start and stop, this path does not set
        /// fdiCmdSemiAutoUpdate.
        /// </summary>
        public void apsStatusChangeProg0_15(int progNum, bool clearRainDays, bool waterWindowIn, bool waterWindowOut)
        {
            FieldDataItemLibrary.FdiTextBox ctrl;
            string ctrlName;
            String ctrlNum = ((int)(progNum + 1)).ToString();

            setIncludeInCommByProg0_15(progNum, false);

            System.Windows.Forms.Control.ControlCollection ctrls = gbAuto.Controls;

            ctrlName = "fdiDaysOff" + ctrlNum;
            ctrl = (FieldDataItemLibrary.FdiTextBox)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            if (clearRainDays)
            {
                ctrl.Text = "0";
                ctrl.IncludeInComm = true;
            }

            ctrlName = "sAState" + ctrlNum;
            System.Windows.Forms.DomainUpDown dmud = (System.Windows.Forms.DomainUpDown)FormUtility.Utility.getControlFromCollection(ctrls, ctrlName);
            dmud.Text = "No Change";
        }

        /// <summary>
        /// Recomputes the expected flow total from the station grid and writes it to
        /// txtExpectedlFlow and to the grid text row keyed "flowData". A row counts only when its
        /// Output State text equals the localized "str_ON" resource string and its station number
        /// is at least 1. Example: stations 2 and 5 are ON with expected flows 12 and 8 and station
        /// 3 is off, giving a total of 20.
        /// </summary>
        private void refreshTotalExpectedFlowFromGrid()
        {
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            int totalExpectedFlow = 0;
            string stationOutputState;
            string sysControlState;
            int stnId;

            DataBeans.Db_Stations theStn;
            
            foreach (Xceed.Grid.DataRow dr in gridControl1.DataRows)
            {
                stationOutputState = (dr.Cells["Output State"].Value == null) ? null : dr.Cells["Output State"].Value.ToString();
                sysControlState = (dr.Cells["Output Control"].Value == null) ? null : dr.Cells["Output Control"].Value.ToString();
                // A null station cell becomes 0 and is then skipped by the stnId >= 1 test; a
                // non-numeric value makes int.Parse throw.
                stnId = (dr.Cells["Stn."].Value == null) ? 0 : int.Parse("" + dr.Cells["Stn."].Value);

                if (stationOutputState != null && stationOutputState.Equals(theRM.GetString("str_ON")) && stnId >= 1)
                {
                    // allStns is indexed from 0, so station 1 is element 0; a station with no
                    // expected flow adds nothing.
                    theStn = (DataBeans.Db_Stations)allStns[stnId - 1];
                    if (theStn.getExpFlow() != null)
                        totalExpectedFlow += int.Parse("" + theStn.getExpFlow());
                }
            }

            txtExpectedlFlow.Text = totalExpectedFlow.ToString();

            // nowWorking is false only when the expected total is 0 and fdiTextBox3 is empty or
            // "0". For example, a total of 0 with fdiTextBox3 at "15" still gives true.
            bool nowWorking = ((totalExpectedFlow == 0) && ((fdiTextBox3.Text.Equals("") 
                || fdiTextBox3.Text.Equals("0")))) ? false : true;

            // generateReport later finds this row through the same "flowData" key and copies its
            // visibility into the report.
            setGridTextRow(nowWorking, string.Format("{0} = {1}  {2} = {3}",
                theRM.GetString("ffg_2"), fdiTextBox3.Text,
                theRM.GetString("fout_21"), txtExpectedlFlow.Text), "flowData");
        }


        /// <summary>
        /// Runs a semi-auto start by writing each parameter into its form control and then letting
        /// applyGuiToComm read them back, so scripted calls and the on-screen controls share one
        /// field-setting path. repeatsRemaining goes into uDRepeats, which startProg0_15 reads when
        /// program repeats are not used, and confirmOutputs sets cBConfirm. The three manual output
        /// fields are excluded while the command is applied and sent, then re-included. The result
        /// is an empty string.
        /// </summary>
        private string doSemiAutoStart(bool showOptions, string clusterProg, 
                                       int slotNumber,bool useProgramRepeats,
                                       int repeatsRemaining, bool clearRainDays, 
                                       bool confirmOutputs)
        {
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            setIncludeInCommForManualOutputs(false);

            uDTargetProg.Text = clusterProg;
            rbStartProg.Checked = true;
            // uDSlot holds the 1-based slot; applyGuiToComm subtracts one before the value is
            // written to the slot field.
            uDSlot.Value = slotNumber;
            // Both buttons are set explicitly so the pair always reflects useProgramRepeats.
            radioButton1.Checked = useProgramRepeats;
            radioButton2.Checked = !useProgramRepeats;
            uDRepeats.Value = repeatsRemaining;
            cbResetRainDays.Checked = clearRainDays;
            cBConfirm.Checked = confirmOutputs;

            // Order matters: the controls above must be filled before applyGuiToComm reads them,
            // and applyGuiToComm must set the IncludeInComm flags before sendWDesc runs.
            applyGuiToComm();
            sendWDesc(true, true,
                StatusSendDataOption.sendSemiAutoStart);

            // Restores the manual output fields so later sends from this form include them again.
            setIncludeInCommForManualOutputs(true);

            return "";
        }

        /// <summary>
        /// Toggles the communication flag on fdiTextBox1, fdiTextBox2 and fdiTextBox106 together;
        /// the semi-auto commands turn them off only while they apply and send.
        /// </summary>
        private void setIncludeInCommForManualOutputs(bool includeInComm)
        {
            fdiTextBox1.IncludeInComm = includeInComm;
            fdiTextBox2.IncludeInComm = includeInComm;
            fdiTextBox106.IncludeInComm = includeInComm;
        }

        /// <summary>
        /// Stop counterpart of doSemiAutoStart. It selects the target program and rbStopProg,
        /// applies them through applyGuiToComm, and sends with sendSemiAutoStop, excluding the
        /// manual output fields only for that span. The result is an empty string.
        /// </summary>
        private string doSemiAutoStop(bool showOptions, string clusterProg)
        {
            setIncludeInCommForManualOutputs(false);

            uDTargetProg.Text = clusterProg;
            rbStopProg.Checked = true;

            applyGuiToComm();
            sendWDesc(true, true,
                StatusSendDataOption.sendSemiAutoStop);

            setIncludeInCommForManualOutputs(true);

            return "";
        }

        //semiAuto start, stop commands -- standard active automation interface send methods
        public string semiAutoStart(bool showOptions, string clusterProg)   
        {
            // Uses the defaults slot 1, program-defined repeats, zero repeats, no rain-day reset
            // and no output confirmation.
            return doSemiAutoStart(showOptions, clusterProg, 1, true, 0, false, false);
        }

        //semiAuto start, stop commands -- extended active automation interface send methods
        public string semiAutoStartDetailed(bool showOptions, int progNum0Based,
                                            int slotNumber, bool useProgramRepeats,
                                            int repeatsRemaining, bool clearRainDays,
                                            bool confirmOutputs)
        {
            // Converts the 0-based program number into the cluster-program text that uDTargetProg
            // displays; applyGuiToComm turns it back into a number with
            // ClusterProgStringToProgNum0Based.
            string clusterProg = FormUtility.Utility.progNum0BasedToClusterProgString(progNum0Based);
            return doSemiAutoStart(showOptions, clusterProg, slotNumber, useProgramRepeats,
                                   repeatsRemaining, clearRainDays, confirmOutputs);
        }

        public string semiAutoStart(bool showOptions, int progNum0Based)  //mimics doSemiAutoStart
        {
            string clusterProg = FormUtility.Utility.progNum0BasedToClusterProgString(progNum0Based);
            // Same defaults as the string overload of semiAutoStart, after converting the 0-based
            // number to cluster-program text.
            return doSemiAutoStart(showOptions, clusterProg, 1, true, 0, false, false);
        }

        public string semiAutoStop(bool showOptions, int progNum0Based)    //mimics doSemiAutoStop
        {
            // Converts the 0-based program number to cluster-program text before taking the shared
            // stop path.
            string clusterProg = FormUtility.Utility.progNum0BasedToClusterProgString(progNum0Based);
            return doSemiAutoStop(showOptions, clusterProg);
        }
        public string semiAutoStop(bool showOptions, string clusterProg)    //mimics doSemiAutoStop
        {
            return doSemiAutoStop(showOptions, clusterProg);
        }



        /// <summary>
        /// Turns the current semi-auto controls into per-program field values without sending
        /// anything. The checked radio button chooses start, stop or no-change; if none of the
        /// three is checked, no field changes. For start, the on-screen slot is reduced by one, so
        /// uDSlot at 4 writes slot "3".
        /// </summary>
        private void applyGuiToComm()
        {
            bool enableWaterWindow = true;  //input, snfe  ignored for semiAuto, always enabled
            bool disableWW = false;         //output, snfe  ignored for semiAuto

            bool useProgramRepeats = radioButton1.Checked;
            // The target text is parsed on every call, so uDTargetProg must hold text in the form
            // that progNum0BasedToClusterProgString produces.
            int progNum0Based = FormUtility.Utility.ClusterProgStringToProgNum0Based(uDTargetProg.Text);

            if (rbStartProg.Checked)
            {
                startProg0_15(progNum0Based, ((int)uDSlot.Value) - 1, useProgramRepeats, 0, cbResetRainDays.Checked);
            }
            else if (rbStopProg.Checked)
            {
                stopProg0_15(progNum0Based);   //I don't care about repeats and clearRain anymore
            }
            else if (rbNoChange.Checked)
            {
                apsStatusChangeProg0_15(progNum0Based, cbResetRainDays.Checked, enableWaterWindow,
                                        disableWW);
            }
        }

        /// <summary>
        /// Lets the user apply the current settings to the fields; applyGuiToComm does not send.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            applyGuiToComm();
        }

		/// <summary>
		/// Enables the repeat count only while this radio button is checked; the same handler
		/// disables it when the button is unchecked.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(((RadioButton) sender).Checked)
				uDRepeats.Enabled = true;
			else
				uDRepeats.Enabled = false;
		}

        //begin:  map update stuff
        private Form getMapForm(string mapName)
        {
            // Finds a map window by a substring of its title. The parent's MDI children are
            // searched first and returned unchanged. Otherwise, any open application form whose
            // title contains the name is made visible and activated before it is returned. The
            // first match wins, and null means no window matched.
            Form f;

            foreach (Form c in this.MdiParent.MdiChildren)
            {
                f = c;
                if (f.Text.Contains(mapName))
                {
                    return f;
                }
            }
            foreach (Form f2 in Application.OpenForms)
            {
                f = f2;
                if (f.Text.Contains(mapName))
                {
                    f.Visible = true;
                    f.Activate();
                    return f;
                }
            }

            return null;
        }
        /// <summary>
        /// Builds a status snapshot of this unit from the grid and hands it to the unit's map
        /// window. For each station from 1 to maxStnToDisplay, the grid's output state code sets
        /// one flag: 1 manual, 2 auto, 3 pump; any other value leaves all three false. The map is
        /// found by the localized "Map" text, a colon and the unit name. When no such window is
        /// open, nothing is handed over.
        /// </summary>
        private void updateMapWithOnScreenStatus()
        {
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            String ctrlValue;
            CheckBox cb;

            Utility.UnitStatusCollection usc = new Utility.UnitStatusCollection();
            Utility.UnitStatus us = new Utility.UnitStatus();
            us.unitDescription = currentUnitName;

            int stnOS;
            for (int i = 1; i <= maxStnToDisplay; i++)
            {
                stnOS = getStationOutputStateFromGrid(i);

                // Each station entry is created fresh, so flags from an earlier update do not
                // carry over; Stn_Status is indexed by station number minus one.
                us.Stn_Status[i - 1] = new Utility.StnStatus();
                us.Stn_Status[i - 1].isAuto = false;
                us.Stn_Status[i - 1].isManual = false;
                us.Stn_Status[i - 1].isPump = false;

                if (stnOS == 1)
                    us.Stn_Status[i - 1].isManual = true;
                else if (stnOS == 2)
                    us.Stn_Status[i - 1].isAuto = true;
                else if (stnOS == 3)
                    us.Stn_Status[i - 1].isPump = true;
            }
            // The collection holds just this one unit's status.
            usc.Add(us);

            string mapName = theRM.GetString("Map") + ": " + currentUnitName;
            // The matched window is cast to frmChoices, so the title match must lead to that form
            // type.
            frmChoices mapForm = (frmChoices) getMapForm(mapName);

            // Replacing uscg and calling Invalidate makes the map repaint with the new station
            // flags.
            if (mapForm != null)
            {
                mapForm.uscg = usc;
                mapForm.Invalidate();
            }
        }

        /// <summary>
        /// Toolbar handler that pushes the current on-screen station states to the map.
        /// </summary>
        private void tool3_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            updateMapWithOnScreenStatus();
        }

        //end:  map update stuff


        private void frmOutputs_Load(object sender, System.EventArgs e)
        {
            // Appends the flow-units label for the configured option to the flow group box
            // caption. For example, GPM adds the localized "gm_gal" text with a space on each
            // side. Any other option appends nothing.
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            string flowUnits = "";
            if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.GPM)
                flowUnits = " " + theRM.GetString("gm_gal") + " ";
            else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.LPM)
                flowUnits = " " + theRM.GetString("gm_liters") + " ";
            else if (frmWeatherData.sappConfig.flowUnitsOption == FlowUnitsOption.M3PH)
                flowUnits = " " + theRM.GetString("gm_cubicMeters") + " ";
            // The units are appended rather than assigned, so the caption keeps its existing text
            // ahead of them.
            gbFlow.Text += flowUnits;
        }

        private void btnPrint_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Prints printDocument1 only when the user confirms the print dialog.
            if (this.printDialog1.ShowDialog() == DialogResult.OK)
            {
                this.printDocument1.Print();
            }
        }

        private void btnPrintPreview_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Shows the preview dialog modally.
            this.printPreviewDialog1.ShowDialog();
        }

        private void btnPageSetup_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Shows the page setup dialog modally.
            this.pageSetupDialog1.ShowDialog();
        }

        /// <summary>
        /// Receives flow readings for the current unit or, in system mode, for every unit of the
        /// current system, then recalculates the expected total. In single-unit mode, the unit is
        /// identified by the first three characters of currentUnitName, so the name needs at least
        /// three characters. System mode uses the collection that getCdcBySystemName returns for
        /// currentSystemName and passes true for both flags.
        /// </summary>
        private void receiveFlowOnly()
        {
            CommHelpers.CommDescriptorCollection cdc;
            bool getStationNames;
            bool unattended;
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            if (!isSystemMode)	//only doing 1 unit of this type
            {
                getStationNames = false;
                unattended = false;
                cdc = new CommHelpers.CommDescriptorCollection();
                CommHelpers.CommDescriptor cd = new CommHelpers.CommDescriptor(true,
                    currentUnitName.Substring(0, 3));
                cdc.Add(cd);
            }
            else //doing the whole list in this combobox
            {
                getStationNames = true;
                unattended = true;
                cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(currentSystemName);
            }
            receiveCurrentFlow(theRM.GetString("RecFlow"), getStationNames,
                unattended, cdc, null, false);
            // Runs after the receive completes, so the total and the flow row are rebuilt from the
            // grid as it stands then.
            refreshTotalExpectedFlowFromGrid();
        }

        private void appendGridToRTB()
        {
        }

        /// <summary>
        /// Receives flow data from each unit in cdc one at a time and logs progress in
        /// richTextBox1. Only the controls in gbFlow are offered to CommSupport.doComm, and
        /// fdiTextBox4 takes part only during the loop. Each unit's LastCommFailed flag is
        /// rewritten after its turn. The failure count then drives the final green or red summary
        /// and the retry link. With retryFailures true, only units already flagged as failed are
        /// contacted.
        /// </summary>
        private void receiveCurrentFlow(string commMsg, bool unattendedMode,
                                        bool showHistory,
            CommHelpers.CommDescriptorCollection cdc, CommHelpers.Notification notif, bool retryFailures)
        {
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            frmInfoGrid gridForm = ((frmWeatherData)this.MdiParent).fGrid;
            ArrayList availableTransportables = null;

            lastOpWasSend = false;	//this decides whether the [Confirmation Of StnId] button awaits content...

            Font labelFont = new Font(richTextBox1.Font, FontStyle.Bold);	//heavy-handed, perhaps..::

            bool nextOne;	//!communication failure on last unit
            bool skipSending = false;	//skip the remaining units after [User cancelled remainder of Send To All operation.]
            DialogResult dr;

            formCDC = cdc;

            richTextBox1.Text = "";
            richTextBox1.Clear();

            richTextBox1.SelectionFont = labelFont;

            // Counts the units for the heading: all of them normally, or only those flagged failed
            // by the previous run when retrying. For example, 5 units with 2 failures gives 2 on a
            // retry.
            int numCommsPending = retryFailures ? cdc.getLastCommFailedTotal() : cdc.Count;
            // The heading names the unit by its first three characters in single-unit mode, or
            // names the system and the pending count in system mode.
            if (!isSystemMode)
                richTextBox1.AppendText(String.Format(theRM.GetString("{0} from unit {1} at {2}") +
                   "\n", commMsg, currentUnitName.Substring(0, 3), System.DateTime.Now));
            else
                richTextBox1.AppendText(String.Format(
                    theRM.GetString("{0} to system {1}, containing ({2}) field units at {3}.") + "\n",
                    commMsg, currentSystemName, numCommsPending,
                    System.DateTime.Now));

            fdiTextBox4.IncludeInComm = true;

            // Wraps the flow group's controls in a one-element array because getTransportables
            // takes an array of control collections.
            System.Windows.Forms.Control.ControlCollection[] cal = { gbFlow.Controls };
            availableTransportables = CommSupport.getTransportables(cal);

            // Sorts before the loop so units are contacted in the collection's sort order.
            cdc.Sort();//"Order By" NEW!!! 99-03-26


            foreach (CommHelpers.CommDescriptor cd in cdc)
            {
                nextOne = true;
                bool commSuccessful = true;

                // Each unit goes to doComm in its own one-item collection, so its cancel flag can
                // be read from cd1[0] after the call.
                CommHelpers.CommDescriptorCollection cd1 = new CommHelpers.CommDescriptorCollection();
                cd1.Add(cd);
                // In retry mode, a unit whose last run succeeded is skipped; nextOne stays true,
                // so the unit stays marked successful below.
                if (!retryFailures || cd.LastCommFailed)
                {
                    // Once the user has chosen to quit, the remaining units are not contacted but
                    // get nextOne false. They are therefore counted as failed and become
                    // candidates for a retry. For example, with 5 units and a Yes answer after
                    // cancelling unit 2, units 3 to 5 are flagged failed without contact.
                    if (skipSending)
                        nextOne = false;	//1st cancel was a request to go further...
                    else nextOne = CommSupport.doComm(
                                       (frmWeatherData)this.MdiParent,
                                        commMsg, CommHelpers.CommSelection.ccOneAtATime,
                                       availableTransportables,
                                        errorProvider1, cd1, frmWeatherData.sappConfig.commRetries, unattendedMode,
                                        ((frmWeatherData)this.MdiParent).fGrid,
                                       showHistory ? ((frmWeatherData)this.MdiParent).fHist : null,
                                       notif,
                                       retryFailures, null);

                    if (cd1[0].LastCommCancelled)
                    {
                        // A cancel on one unit asks whether to stop the whole run; No only logs
                        // the cancel, and the loop goes on to the next unit.
                        dr = MessageBox.Show(theRM.GetString("Do you wish to quit the entire operation?"),
                            theRM.GetString("Quit Entire Operation?"), MessageBoxButtons.YesNo);
                        if (DialogResult.Yes == dr)
                        {
                            skipSending = true;
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(String.Format(theRM.GetString(
                                "User cancelled remainder of {0} operation.") + "\n", commMsg));
                        }
                        else
                        {
                            richTextBox1.SelectionColor = Color.Red;
                            richTextBox1.AppendText(theRM.GetString(
                                "User cancelled further communication with current unit.") + "\n");
                        }
                    }
                }
                // getLastCommFailedTotal counts the flags written here, and a later retry run uses
                // them to pick units.
                if (!nextOne || !commSuccessful)
                    cd.LastCommFailed = true;
                else cd.LastCommFailed = false;
            }

            // Resetting after the loop keeps fdiTextBox4 out of later communication from this
            // form.
            fdiTextBox4.IncludeInComm = false;	//there is only one of this in bld, at 0

            int numCommsFailed = cdc.getLastCommFailedTotal();
            richTextBox1.SelectionFont = labelFont;

            // With no failures the retry link is hidden; otherwise it is shown, and the summary
            // gives the failed and total counts through the gm_5 text.
            if (numCommsFailed == 0)
            {
                retryLink.Visible = false;

                richTextBox1.SelectionColor = Color.Green;
                richTextBox1.AppendText(String.Format(theRM.GetString("gm_4") + "\n", commMsg, System.DateTime.Now));
            }
            else
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.AppendText(String.Format(theRM.GetString("gm_5") + "\n", commMsg, numCommsFailed,
                                                      cdc.Count, System.DateTime.Now));
                retryLink.Visible = true;
            }

            // When logging is checked, the rich-text log is appended to a file through
            // CommSupport.AppendRtfToFile.
            if (cbLogResults.Checked)
            {
                CommSupport.AppendRtfToFile(richTextBox1);
            }
        }

        /// <summary>
        /// Ends or cancels any row edit left open in gridControl1. With commit true, open edits are
        /// ended; with false, they are cancelled; rows not being edited are left alone. An
        /// exception from one row is caught, so the remaining rows are still processed.
        /// </summary>
        private void commitAnyOpenRowEdits(bool commit)
        {
            for (int i = 0; i < gridControl1.DataRows.Count; i++)
            {
                Xceed.Grid.DataRow cr = gridControl1.DataRows[i];
                try
                {
                    if (cr.IsBeingEdited == true && commit == true)
                        cr.EndEdit();
                    else if (cr.IsBeingEdited == true && commit == false)
                        cr.CancelEdit();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void tbClose_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Fetches a URL through WebRequest and returns the whole response body as one string, read
        /// by a StreamReader with its default encoding detection. Exceptions from creating the
        /// request or getting the response reach the caller.
        /// </summary>
        public static string scrapeHtml(string url)
        {
            WebRequest webRequest = WebRequest.Create(url);
            StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream());

            string html = streamReader.ReadToEnd();
            streamReader.Close();
            return html;
        }

        /// <summary>
        /// Styles gridControl1 for reporting, builds an Xceed report from it, and exports a
        /// landscape PDF named wmsWorkReport.pdf under the configured log path. The title joins the
        /// customer name plus a colon when one is configured, the localized "fout_22" text and the
        /// unit name. Whether the export succeeds or throws, the finally block resets the grid's
        /// report style.
        /// </summary>
        private void generateReport()
        {
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel",
                    System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo currCI = System.Threading.Thread.CurrentThread.CurrentCulture;

            string custName;
            if (frmWeatherData.sappConfig.custName != null && frmWeatherData.sappConfig.custName.Length > 0)
                custName = frmWeatherData.sappConfig.custName + ":";
            else
                custName = "";
            gridControl1.ReportSettings.Title = String.Format("{0} {1} {2}", //The Weather Management System Report for unit
                custName, theRM.GetString("fout_22"), currentUnitName);
           
            gridControl1.ReportSettings.Landscape = true;

            // Report text uses 8-point Arial; the page header and footer derive their fonts from
            // this family at 9 and 6 points.
            Font normalFont = new Font("Arial", 8);
            gridControl1.ReportStyle.Font = normalFont;

            // The column header row repeats on each page in white wrapped text on green, and it
            // grows by added lines so wrapped headers fit.
            columnManagerRow1.ReportStyle.RepeatOnEachPage = true;
            columnManagerRow1.ReportStyle.BackColor = Color.Green;
            columnManagerRow1.ReportStyle.ForeColor = Color.White;
            columnManagerRow1.ReportStyle.WordWrap = true;

            columnManagerRow1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.AddLines;
            columnManagerRow1.ReportStyle.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            columnManagerRow1.ReportStyle.VerticalAlignment = Xceed.Grid.VerticalAlignment.Bottom;
            columnManagerRow1.Cells[1].ReportStyle.BackgroundImage = imageList3.Images[22];
            columnManagerRow1.Cells[1].ReportStyle.BackgroundImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            columnManagerRow1.Cells[2].ReportStyle.BackgroundImage = imageList3.Images[24];
            columnManagerRow1.Cells[2].ReportStyle.BackgroundImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            columnManagerRow1.Cells[3].ReportStyle.BackgroundImage = imageList3.Images[23];
            columnManagerRow1.Cells[3].ReportStyle.BackgroundImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            gridControl1.Columns["Output State"].ReportStyle.BackColor = Color.Red;

            // The flow row written by refreshTotalExpectedFlowFromGrid is printed only when it is
            // visible on screen; if no such row exists, nothing is changed.
            Xceed.Grid.TextRow flowRow = getGridTextRow("flowData");
            if (flowRow != null)
            {
                flowRow.ReportStyle.Visible = flowRow.Visible;
            }

            // Create a Report object based on code/binding.
            Xceed.Grid.Reporting.Report report = new Xceed.Grid.Reporting.Report(gridControl1);
            ((Xceed.Grid.Reporting.GridReportStyle)report.ReportStyleSheet.Grid).ColumnManagerRow.BackColor = System.Drawing.Color.Red;

            // Display a line at the bottom of the header using the LineThickness enumeration.
            report.ReportStyleSheet.PageHeader.BottomBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Thin;

            // Display a margin between the header and the grid using pixels.
            report.ReportStyleSheet.PageHeader.BottomMargin = 2;

            // Display the header title in bold.
            report.ReportStyleSheet.PageHeader.Font = new Font(gridControl1.ReportStyle.Font.FontFamily, 9, FontStyle.Bold);

            // Display the title on the left section of the header using the DockedPageElement text value.
            report.ReportStyleSheet.PageHeader.LeftElement.TextFormat = "%Title%";
            // Display the date on the right section of the header.
            report.ReportStyleSheet.PageHeader.RightElement.TextFormat = "Date : %DateTime format=g%";
            // Display a custom font in the footer.
            report.ReportStyleSheet.PageFooter.Font = new Font(
                gridControl1.ReportStyle.Font.FontFamily, 6, FontStyle.Regular);
            // Display the page number in the footer.
            report.ReportStyleSheet.PageFooter.RightElement.TextFormat = "Page : %Page format=000%";

            // Draw a thin line above each row to clearly separate records.
            foreach (Xceed.Grid.DataRow dr in
                gridControl1.DataRows)
            {
                // Gives every data row a thin top border so records stay separated in the printed
                // report.
                dr.ReportStyle.TopBorder.Thickness = Xceed.Grid.Reporting.ReportLineThickness.Thin;
            }

            //Step 4- Export the report in the target format.
            try
            {
                // The PDF path is logPath followed by a backslash and the fixed file name.
                string logFileNamePdf = frmWeatherData.sappConfig.logPath + "\\wmsWorkReport.pdf";
                Xceed.Grid.Reporting.ExportSettings es = new Xceed.Grid.Reporting.ExportSettings();
                es.Landscape = true;

                bool retryGen = false;
                int tryCnt = 0;
                int retryAttemptsMax = 1;
                // The loop runs at least once because tryCnt starts at 0, and it repeats only
                // after a caught failure while tryCnt is below retryAttemptsMax. With
                // retryAttemptsMax at 1, the first failure makes tryCnt equal the limit, so the
                // exception is rethrown and only the finally block runs after it.
                while ((retryGen && tryCnt < retryAttemptsMax) || tryCnt == 0)
                {
                    try
                    {
                        tryCnt++;
                        report.Export(logFileNamePdf, Xceed.Grid.Reporting.ExportFormat.Pdf, true, true, es);//pdf
                    }
                    catch (System.Exception e)
                    {
                        if (tryCnt == retryAttemptsMax)
                            throw e;
                        else
                        {
                            retryGen = true;
                            // Before a retried attempt, pending UI messages are processed and the
                            // thread waits one second.
                            Application.DoEvents();	//given pdf gen. exception, this is to 
                            System.Threading.Thread.Sleep(1000); //give Acrobat time to open 
                        }
                    }
                }
            }
            finally
            {
                // Undoes the report styling applied above so it does not remain on gridControl1
                // after the export.
                gridControl1.ResetReportStyle();
            }
        }
    }
}
