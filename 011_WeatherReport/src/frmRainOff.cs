/*
 * Sends and receives rain-day settings for 16 programs, plus per-station days-off values, with one
 * field unit or every unit of a system, and writes the results to a rich text log. It also shows
 * programs and their descriptions in a tree whose labels can be edited in place. The public send
 * and receive methods choose the target units and hand off to sendGroupRainDays or
 * receiveRainDays. basicSend and basicReceive run a single-unit exchange in this order:
 * firmware-based field adjustments, setting which fields take part, the CommSupport.doComm call,
 * then cleanup or logging. After a successful receive, postReceiveCommLog reloads the labels,
 * decodes the hex station string into the grid and writes a text summary. Controls in groupBox3
 * are found by name plus a suffix from 1 to 16, so every method that loops over programs assumes
 * all of those names exist.
 */
namespace WeatherReport
{
    using System;
    using System.Text;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Threading;
    using System.Collections;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Globalization;
    using System.Text.RegularExpressions;

    using Xceed.Grid;
    using Xceed.Chart;
    using Xceed.Editors;
    using Xceed.Zip;
    using Xceed.SmartUI;
    using Xceed.UI;
    using Xceed.Grid.Editors;
    using Xceed.FileSystem;
    using Xceed.SmartUI.Controls.ToolBar;
    using Xceed.SmartUI.Controls.TreeView;
    using FormUtility;
    using DataBeans;
    using CommHelpers;


    public partial class frmRainOff : System.Windows.Forms.Form, FieldDataItemLibrary.ICommunication, FieldDataItemLibrary.IGroupCommunication
    {
        /************************************************************
         *                  POST COMM LOGGING 
         * ********************************************************/

        private void postReceiveCommLog(string commToIdentifier, bool commOk)
        {
            // Writes one log entry for a unit after a receive attempt, using resource strings from
            // the Sentinel resource set in this assembly. The heading line is underlined in both
            // outcomes.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            Font f = new Font(richTextBox1.Font, FontStyle.Underline);
            StringBuilder stb = new StringBuilder();
            StringBuilder stbRange = new StringBuilder();

            // On failure only a red heading with the unit identifier is written, and no controls
            // or grid are reloaded.
            if (commOk == false)
            {
                richTextBox1.SelectionColor = Color.Red;
                richTextBox1.SelectionFont = f;
                richTextBox1.AppendText(string.Format(rm.GetString("gm_6") + "\n", commToIdentifier));
            }


            // Yea, we got our unit, no issues...
            else
            {
                richTextBox1.SelectionColor = Color.Black;
                richTextBox1.SelectionFont = f;
                richTextBox1.AppendText(string.Format(rm.GetString("gm_7") + " {0}:\n", commToIdentifier));

                // currentUnitName is set before load() because load takes its first three
                // characters as the unit code when it looks up program descriptions.
                currentUnitName = commToIdentifier;
                load();

                // The station text holds two hex characters per station. For example "000A03"
                // decodes to result[1]=0, result[2]=10 and result[3]=3. Index 0 stays unused so
                // each array index equals the station number. Because of integer division a
                // trailing odd character is ignored, and a pair that is not hex makes int.Parse
                // throw.
                char[] bufCharArray = fdiStnDaysOff.Text.ToCharArray();
                int hex;
                int hexInt;
                string hexStr;
                // The 205 slots cover stations 1 through 204 plus the unused index 0.
                int[] result = new int[205];

                for (int i = 0; i < bufCharArray.Length / 2; i++)
                {
                    hex = i * 2;
                    hexStr = bufCharArray[hex].ToString() + bufCharArray[hex + 1].ToString();
                    hexInt = int.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                    result[i+1] = hexInt;
                }

                // The grid is filled before the text summary. Passing false for both flags leaves
                // zero-day and blank programs out of the log.
                loadGrid(result);
                windowToRTB(commToIdentifier, false, false);
            }
        }

        /// <summary>
        /// Returns true at the first of the 16 rain-day boxes whose text is empty, and false only
        /// after all 16 have been checked. The cast assumes every named box exists in groupBox3 and
        /// is an FdiTextBox.
        /// </summary>
        private bool areAnyRainDaysBlank()
        {
            string fdiName;
            FieldDataItemLibrary.FdiTextBox fdi;
            bool acting = false;

            for (int i = 1; i <= 16; i++)
            {
                fdiName = "fdiRainDaysP" + i.ToString();
                fdi = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);
                if (fdi.Text.Equals(""))
                {
                    acting = true;
                    break;
                }
            }

            return acting;
        }

        /// <summary>
        /// Returns true at the first program that counts as set. When the flag is false, only text
        /// that is neither "0" nor empty counts. When it is true, "0" also counts, so any non-empty
        /// text does. For example, texts "", "0", "" give false with the flag off and true with it
        /// on.
        /// </summary>
        private bool areAnyRainDaysSet(bool includeZeroDaysAsASetting)
        {
            string fdiName;
            FieldDataItemLibrary.FdiTextBox fdi;
            bool acting = false;

            for (int i = 1; i <= 16; i++)
            {
                fdiName = "fdiRainDaysP" + i.ToString();
                fdi = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);

                if (includeZeroDaysAsASetting && fdi.Text.Equals("0"))
                {
                    acting = true;
                    break;
                }
                else
                {
                    if (!fdi.Text.Equals("0") && !fdi.Text.Equals(""))
                    {
                        acting = true;
                        break;
                    }
                }
            }

            return acting;
        }

        /// <summary>
        /// Appends a programs section and then a stations section to the log. The two flags widen
        /// the program list to include zero-day and blank entries.
        /// </summary>
        private void windowToRTB(string commToIdentifier, 
            bool showZeroDaysAsSet, bool showBlankPrograms)
        {
            string fdiName;
            FieldDataItemLibrary.FdiTextBox fdi;

            System.Windows.Forms.Label o;

            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            Font f = new Font(richTextBox1.Font, FontStyle.Underline);
            StringBuilder stb = new StringBuilder();
            StringBuilder stbRange = new StringBuilder();


            /**
             * -----------------
             * ---- Programs ---
             * -----------------
             **/

            if (!areAnyRainDaysSet(false) && !areAnyRainDaysBlank())
            {
                // This branch runs only when every program reads exactly "0": none is blank and
                // none is nonzero. One green line then replaces the per-program list. Substring(0,
                // 3) needs an identifier of at least three characters.
                richTextBox1.SelectionColor = Color.Green;
                richTextBox1.AppendText(string.Format(rm.GetString("fro_18") + "\n", commToIdentifier.Substring(0, 3)));
            }

            else
            {
                // Otherwise each program is tested on its own. Nonzero entries are always listed,
                // while "0" and empty entries are listed only when their flag is set. With both
                // flags false, a "5" program is listed and "0" or "" programs are skipped.
                for (int i = 1; i <= 16; i++)
                {
                    fdiName = "fdiRainDaysP" + i.ToString();
                    fdi = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);
                    

                    fdiName = "lblDescP" + i.ToString();
                    o = (System.Windows.Forms.Label)Utility.getControlFromCollection(groupBox3.Controls, fdiName);


                    bool doIt = false;

                    if (fdi.Text.Equals("0") && showZeroDaysAsSet)
                        doIt = true;

                    else if (fdi.Text.Equals("") && showBlankPrograms)
                        doIt = true; 

                    else if (!fdi.Text.Equals("") && !fdi.Text.Equals("0"))
                        doIt = true;
                    

                    if (doIt)
                    {
                        richTextBox1.SelectionColor = Color.Blue;
                        // Blank programs get their own message. The empty text is still passed as
                        // the third format argument.
                        if (fdi.Text.Equals(""))
                        {
                            richTextBox1.AppendText(string.Format(rm.GetString("fro_3") + "\n", i, o.Text, fdi.Text));
                        }
                        else
                            richTextBox1.AppendText(string.Format(rm.GetString("Program {0} [{1}] has {2} rain days set.") + "\n", i, o.Text, fdi.Text));
                    }

                }
            }


            /**
             * -----------------
             * ---- Stations ---
             * -----------------
             **/ 

            if (fdiStnDaysOff.IncludeInComm)
            {
                // The station summary runs only while the station field takes part in
                // communication. basicReceive turns that on and prepForSend turns it off.
                char[] bufCharArray = fdiStnDaysOff.Text.ToCharArray();

                // At least 192 hex characters are needed, which is 96 stations at two characters
                // each. Shorter text writes nothing for stations, and even longer text is
                // summarised only for the first 96 stations.
                if (bufCharArray.Length >= 192)
                {
                    int hex;
                    int hexInt;
                    int[] result = new int[97];
                    string hexStr;

                    // stb collects "station-days" pairs for stations with a nonzero value. For
                    // example, station 3 holding "0A" adds "3-10, ".
                    stb.Length = 0;
                    for (int i = 0; i < 96; i++)
                    {
                        hex = i * 2;
                        hexStr = bufCharArray[hex].ToString() + bufCharArray[hex + 1].ToString();
                        hexInt = int.Parse(hexStr, System.Globalization.NumberStyles.HexNumber);
                        result[i+1] = hexInt;

                        if (hexInt != 0)
                            stb.Append(string.Format("{0}-{1}, ", i + 1, hexInt));
                    }

                    // An empty builder means all 96 values were zero, so a single green line is
                    // written instead of a list.
                    if (stb.Length == 0)
                    {
                        richTextBox1.SelectionColor = Color.Green;
                        richTextBox1.AppendText(string.Format(rm.GetString("fro_31") + "\n", commToIdentifier.Substring(0, 3)));
                    }
                    else 
                    {
                        richTextBox1.SelectionColor = Color.Blue;

                        // undo last comma and space to make pretty
                        stb.Length = stb.Length - 2;

                        // The list follows a heading line, with the trailing separator already
                        // removed.
                        richTextBox1.AppendText(rm.GetString("fout_29") + ":\n" + stb.ToString() + "\n");
                    }

                }

            } // end if IncludeInComm is true
        }






        /**********************************************************************
         * 
         *                      COMMUNICATION
         * 
         * *******************************************************************/

        public void performRequiredFirmwareVersionAdjustments(CommHelpers.VersionCheckState vcs, CommHelpers.CommDescriptor cd)
        {
            // Loads the unit record by its code to get the station count, then sets field
            // inclusion and station length from the firmware version carried in cd. vcs is not
            // read here.
            string ucode = cd.UnitCode;
            Db_UnitTable ufd = new Db_UnitTable();
            ufd.setUnitCode(ucode);
            ufd.load();

            // ---------------------------
            // Turn ON/OFF additional programs...
            // ---------------------------

            bool doIt = (FieldUnitUtility.Versioning.getVType(cd.fieldVersionAsDecimal, FieldUnitUtility.VersionDiscriminator.versionSupportsGlobalRainFlagRefreshCmd15) == FieldUnitUtility.VType.YES);

            // Both extra fields take part only when the version check for the global rain flag
            // refresh command returns YES. Otherwise both are excluded.
            fdiTextBox1.IncludeInComm = doIt;
            fdiTextBox2.IncludeInComm = doIt;


            // ---------------------------
            // Turn ON/OFF stations...
            // ---------------------------
            {
                bool wait224 = (FieldUnitUtility.Versioning.getVType(cd.fieldVersionAsDecimal, FieldUnitUtility.VersionDiscriminator.Is204Capable) == FieldUnitUtility.VType.YES);
                // A unit with no station count on record defaults to 96. A count above 96 is cut
                // to 96 unless the Is204Capable check returns YES. For example, 204 stations on
                // firmware without that capability become 96, and on capable firmware stay 204.
                int howManyHistories = ufd.getNumberStations() == null ? 96 : int.Parse(ufd.getNumberStations().ToString());

                if (howManyHistories > 96 && !wait224)
                    howManyHistories = 96;

                // The station field's first parameter length is set to the resulting count.
                fdiStnDaysOff.FieldParms[0].ParmLength = howManyHistories;
            }
        }



        /// <summary>
        /// Refreshes the group box title and the 16 program description labels from the database
        /// for the current unit. Each label reads as the primary description, a space, then the
        /// secondary description.
        /// </summary>
        public void load()
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            System.Windows.Forms.Label o;
            string labelName;
            Db_UnitDesPrg udpl = new Db_UnitDesPrg();
            Db_PrimaryDes pd = new Db_PrimaryDes();
            Db_SecondaryDes sd = new Db_SecondaryDes();

            // The saved shutdown list is reloaded before the try block, so a failure there is not
            // caught by this method's handler.
            getAllSavedShutdownFiles();

            try
            {
                // An identifier shorter than three characters throws here. That exception, or any
                // database error later, is shown in a message box with its full text. Labels
                // filled before the failure keep their new text.
                string ucode = currentUnitName.Substring(0, 3);
                groupBox3.Text = string.Format(rm.GetString("fro_4"), ucode);

                Db_UnitTable unitTable = new Db_UnitTable();
                unitTable.setUnitCode(ucode);
                unitTable.load();
                udpl.setUnitId(unitTable.getUnitId());

                for (int i = 1; i <= 16; i++)
                {
                    labelName = "lblDescP" + i.ToString();
                    o = (System.Windows.Forms.Label)Utility.getControlFromCollection(groupBox3.Controls, labelName);


                    // The same three record objects are reused for every program, with their ids
                    // reset before each load.
                    udpl.setUnitId(unitTable.getUnitId());
                    udpl.setProgNum(i);
                    udpl.load();

                    pd.setPdId(udpl.getPrimaryId());
                    pd.load();

                    sd.setSdId(udpl.getSecondaryId());
                    sd.load();

                    o.Text = string.Format("{0} {1}", pd.getDescrip(), sd.getDescrip());
                }
            }

            catch (Exception e)
            {
                MessageBox.Show(string.Format(rm.GetString("fro_5"), e.ToString()));
            }
        }

        
        /// <summary>
        /// Gets the form ready for a send. The station days-off field is left out, and each
        /// program's rain-day box goes in together with its auto-slot, running and rep-rem boxes
        /// only when the rain-day text is non-empty. A blank program therefore sends none of its
        /// four fields.
        /// </summary>
        private void prepForSend()
        {
            fdiStnDaysOff.IncludeInComm = false;

            string fdiName;
            FieldDataItemLibrary.FdiTextBox fdi, fdiTemp, fdiRun, fdiRepRem;

            for (int i = 1; i <= 16; i++)
            {
                fdiName = "fdiRainDaysP" + i.ToString();
                fdi = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);

                fdiName = "fdiAutoSlotP" + i.ToString();
                fdiTemp = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);

                fdiName = "fdiRunning" + i.ToString();
                fdiRun = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);

                fdiName = "fdiRepRem" + i.ToString();
                fdiRepRem = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);

                if (fdi.Text.Equals(""))
                {
                    fdi.IncludeInComm = false;
                    fdiTemp.IncludeInComm = false;
                    fdiRun.IncludeInComm = false;
                    fdiRepRem.IncludeInComm = false;
                }
                else
                {
                    fdi.IncludeInComm = true;
                    fdiTemp.IncludeInComm = true;
                    fdiRun.IncludeInComm = true;
                    fdiRepRem.IncludeInComm = true;
                }
            }
        }


        /// <summary>
        /// Puts only the 16 rain-day boxes back into communication. The companion boxes and the
        /// station field keep the inclusion prepForSend gave them until the next prepForSend or
        /// basicReceive.
        /// </summary>
        private void postSendCleanup()
        {
            string fdiName;
            FieldDataItemLibrary.FdiTextBox fdi, fdi2;

            for (int i = 1; i <= 16; i++)
            {
                fdiName = "fdiRainDaysP" + i.ToString();
                fdi = (FieldDataItemLibrary.FdiTextBox)Utility.getControlFromCollection(groupBox3.Controls, fdiName);
                fdi.IncludeInComm = true;
            }
        }




        /**************************************************************
         * 
         * SEND STUFF
         * **********************************************************/
        /// <summary>
        /// Function to send the data
        /// 
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, CommHelpers.Notification notif)
        {
            // Chooses the target units and hands the work to sendGroupRainDays. In system mode
            // every unit of currentSystemName is targeted, and unattended mode and history are
            // forced on whatever the caller passed. The method returns true whatever the outcome.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;            

            // Ends any tree label edit in progress before data goes out.
            closeAnyOpenEditOnTree();

            // Switches the tab control to its second page before communicating.
            tabControl1.SelectedIndex = 1;

            CommHelpers.CommDescriptorCollection cdc;

            if (!isSystemMode)
            {
                cdc = new CommHelpers.CommDescriptorCollection();
                CommHelpers.CommDescriptor it = new CommHelpers.CommDescriptor(true, currentUnitName.Substring(0, 3));
                cdc.Add(it);
            }

            else
            {
                unattendedMode = true;
                showHistory = true;

                cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(currentSystemName);
            }


            string processName = rm.GetString("fro_6");
            sendGroupRainDays(processName, unattendedMode, showHistory, cdc, notif, false, false);
            
            return true;
        }

        /// <summary>
        /// Sends to the current unit only. Firmware adjustments run before prepForSend, so
        /// inclusion reflects both the version and any blank programs. Only groupBox3's controls
        /// are passed to doComm, and postSendCleanup runs on success and on failure. History is
        /// always shown through the parent's history form.
        /// </summary>
        public bool basicSend(bool unattendedMode, bool updateHistory, CommHelpers.Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;            

            bool showHistory = true;

            // The cast assumes the form's MDI parent is a frmWeatherData. Its info grid, when
            // present, is cleared and passed to doComm to be filled.
            frmInfoGrid fGrid = ((frmWeatherData)this.MdiParent).fGrid;
            CommHelpers.CommDescriptorCollection cdc = new CommHelpers.CommDescriptorCollection();
            CommHelpers.CommDescriptor it = new CommHelpers.CommDescriptor(true, currentUnitName.Substring(0, 3));
            cdc.Add(it);
            performRequiredFirmwareVersionAdjustments(CommHelpers.VersionCheckState.INITIAL_LOAD_INITIAL, it);

            prepForSend();

            if (fGrid != null)
                fGrid.clearGrid();
            // This static switch on CommSupport is set just before the call so it applies to this
            // exchange.
            CommSupport.nextCommIs000Certified = true;

            if (!CommSupport.doComm((frmWeatherData)MdiParent, rm.GetString("fro_6"), CommHelpers.CommSelection.SEND,
                new System.Windows.Forms.Control.ControlCollection[1] { groupBox3.Controls }, errorProvider1,
                cdc,
                frmWeatherData.sappConfig.commRetries, unattendedMode,
                fGrid,
                showHistory == true ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, null))
            {
                // Cleanup runs before returning false, so the rain-day boxes go back into
                // communication even after a failed send.
                postSendCleanup();
                return false;
            }

            postSendCleanup();

            return true;
        }

        
        /// <summary>
        /// The interface version calls the public send with no notification, passing updateHistory
        /// as showHistory.
        /// </summary>
        bool FieldDataItemLibrary.ICommunication.send(bool unattendedMode, bool updateHistory)
        {
            return send(unattendedMode, updateHistory, null);
        }
        
        /*********************************************************************
         *  RECIEVE
         * *******************************************************************/
        /// <summary>
        /// Function to retrieve the data
        /// 
        /// </summary>
        public bool basicReceive(bool unattendedMode, bool updateHistory, CommHelpers.Notification notif)
        {
            // Receives from the current unit only. After the firmware adjustments the station
            // field is switched on so its data is read, and the controls of both groupBox3 and
            // tabPage3 are passed to doComm. postReceiveCommLog logs either outcome and, on
            // success, decodes and displays the data.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            
            bool showHistory = true;

            CommHelpers.CommDescriptorCollection cdc = new CommHelpers.CommDescriptorCollection();
            CommHelpers.CommDescriptor it = new CommHelpers.CommDescriptor(true, currentUnitName.Substring(0, 3));
            cdc.Add(it);
            performRequiredFirmwareVersionAdjustments(CommHelpers.VersionCheckState.INITIAL_LOAD_INITIAL, it);

            fdiStnDaysOff.IncludeInComm = true;
            if (!CommSupport.doComm((frmWeatherData)MdiParent, rm.GetString("fro_7"), CommHelpers.CommSelection.RECEIVE,
                new System.Windows.Forms.Control.ControlCollection[2] { groupBox3.Controls, this.tabPage3.Controls }, errorProvider1,
                cdc,
                frmWeatherData.sappConfig.commRetries, unattendedMode,
                null,
                showHistory == true ? ((frmWeatherData)this.MdiParent).fHist : null, notif, false, null))
            {
                postReceiveCommLog(currentUnitName, false);
                return false;
            }


            postReceiveCommLog(currentUnitName, true);
            return true;
        }

        /// <summary>
        /// Clears the log, picks targets the same way as send, and delegates to receiveRainDays
        /// with no notification. It returns true whatever the outcome.
        /// </summary>
        public bool receive(bool unattendedMode, bool showHistory, CommHelpers.Notification notif)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;            

            closeAnyOpenEditOnTree();

            richTextBox1.Text = "";
            richTextBox1.Clear();

            tabControl1.SelectedIndex = 1;
            CommHelpers.CommDescriptorCollection cdc;
            if (!isSystemMode)
            {
                cdc = new CommHelpers.CommDescriptorCollection();
                CommHelpers.CommDescriptor it = new CommHelpers.CommDescriptor(true, currentUnitName.Substring(0, 3));
                cdc.Add(it);
            }

            else
            {
                unattendedMode = true;
                showHistory = true;

                cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName(currentSystemName);
            }

            receiveRainDays(rm.GetString("fro_7"), unattendedMode,
                showHistory, cdc, null, false);

            return true;
        }

        /// <summary>
        /// The interface version calls the public receive with no notification, passing
        /// updateHistory as showHistory.
        /// </summary>
        bool FieldDataItemLibrary.ICommunication.receive(bool unattendedMode, bool updateHistory)
        {
            return receive(unattendedMode, updateHistory, null);
        }



        /**********************************************************************
         * 
         * TOOLBAR EVENTS
         * 
         * *******************************************************************/
        private void tool1_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((FieldDataItemLibrary.ICommunication)this).receive(true, true);
        }

        /// <summary>
        /// Like the receive button above, this send button calls through the interface with
        /// unattended mode and history both on.
        /// </summary>
        private void tool2_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            ((FieldDataItemLibrary.ICommunication)this).send(true, true);
        }



        /**************************************************************************
         *  REFRESH STUFF
         * ************************************************************************/

        public void refreshAll(bool loadUnitSpecificData, string shutdownName)
        {
            // The labels are reloaded only when asked; the tree is always rebuilt with every
            // section shown and expanded.
            if (loadUnitSpecificData)
                load();

            loadTreeList(true, true, true, true, true);

            // A saved shutdown is loaded only for a non-null, non-empty name.
            if (shutdownName != null && !shutdownName.Equals(""))
                loadSavedShutdown(shutdownName);
        }

        private void tool4_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // The combo box text is used as the shutdown name, so an empty selection skips that
            // load.
            refreshAll(true, comboBox1.Text);
        }



        /*********************************************************
         * 
         * TREE LIST VIEW STUFF
         * 
         * ********************************************************/

        public void loadTreeList(bool showPositional, bool expandPositional, bool showDescription, bool expandDescription, bool expandNodes)
        {
            // Rebuilds the tree from scratch. It has a Unit group with one child keyed "-2", an
            // optional group of Program 1 to 16 keyed "1" to "16", and an optional Description
            // group. In that last group primary descriptions are keyed by their id, with secondary
            // descriptions beneath them keyed by theirs. Redraw is suspended while items are
            // added.
            smartTreeView1.Items.Clear();

            Xceed.SmartUI.Controls.TreeView.Node node;


            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            smartTreeView1.SuspendUpdate();

            // ---------------------------
            // First we load the facts...
            // ---------------------------
            node = new Xceed.SmartUI.Controls.TreeView.Node(rm.GetString("Unit"));
            node.Expanded = expandDescription;
            node.Font = new Font(node.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            int parent = smartTreeView1.Items.Add(node);

            int index = smartTreeView1.Items[parent].Items.Add(rm.GetString("gm_11"));
            Xceed.SmartUI.Controls.TreeView.Node node2 = (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.Items[parent].Items[index];
            node2.Key = "-2";
            node2.Expanded = expandNodes;


            // -------------------------------------
            // Load Positional Program Name...
            // -------------------------------------
            if (showPositional)
            {
                // With an offset of 0, each program node's key equals its program number.
                int offset = 0;


                node = new Xceed.SmartUI.Controls.TreeView.Node(rm.GetString("gm_30"));

                node.Expanded = expandPositional;
                node.Font = new Font(node.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                parent = smartTreeView1.Items.Add(node);

                for (int i = 1; i <= 16; i++)
                {
                    index = smartTreeView1.Items[parent].Items.Add(rm.GetString("Program") + " " + i.ToString());
                    node2 = (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.Items[parent].Items[index];
                    node2.Key = (offset + i).ToString();
                }

            }
            // end if ShowPostional is true


            if (showDescription)
            {
                node = new Xceed.SmartUI.Controls.TreeView.Node(rm.GetString("Description"));
                node.Expanded = expandDescription;
                node.Font = new Font(node.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                parent = smartTreeView1.Items.Add(node);

                try
                {
                    // Primary descriptions are sorted, and null entries are skipped. An empty
                    // description shows a resource placeholder text instead of a blank node.
                    ArrayList pd = Db_PrimaryDes.getAllPrimaryDescriptions();
                    pd.Sort();
                    ArrayList sd;

                    foreach (Db_PrimaryDes pdt in pd)
                    {
                        if (pdt != null)
                        {
                            index = smartTreeView1.Items[parent].Items.Add(pdt.getDescrip().Equals("") ?
                                rm.GetString("fpd_4") : pdt.getDescrip(), 0);

                            node2 = (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.Items[parent].Items[index];
                            node2.Key = pdt.getPdId().ToString();
                            node2.Expanded = expandNodes;

                            sd = Db_SecondaryDes.getSecondaryDescriptions(pdt.getPdId());
                            sd.Sort();

                            foreach (Db_SecondaryDes sdt in sd)
                            {
                                int index2 = smartTreeView1.Items[parent].Items[index].Items.Add(
                                    sdt.getDescrip().Equals("") ? rm.GetString("fpd_4") : sdt.getDescrip());

                                node2 = (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.Items[parent].Items[index].Items[index2];
                                node2.Key = sdt.getSdId().ToString();
                            }
                        }

                    } // end foreach

                }
                catch (Exception exception)
                {
                    // Any database error is reported but not rethrown, so the tree update below
                    // still resumes.
                    MessageBox.Show(string.Format(rm.GetString("fro_8"), exception.ToString()));
                }

            } // end if

            smartTreeView1.ResumeUpdate();
        }


        /// <summary>
        /// Matches a leading bracketed run of digits followed by a space. For "[12] Lawn" it
        /// matches "[12] " at index 0 with length 5, and text without that prefix gives a failed
        /// match.
        /// </summary>
        private Match getStringMatch(string inputString)
        {
            Regex exp = new Regex(@"^\[\d*\] ", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            Match result = exp.Match(inputString);
            return result;
        }


        /// <summary>
        /// A top-level node only toggles its expansion. A child node is hidden and a TextBoxTool is
        /// inserted at its index. The tool's caption is the text after any bracket prefix, and its
        /// box is prefilled with the digits and fully selected. For "[12] Lawn" the caption is
        /// "Lawn" and Substring(1, 5 - 3) gives "12". Without a prefix the caption is the whole
        /// text and the box is empty. Exceptions in either branch are ignored.
        /// </summary>
        private void handleNodeClickOrEnter()
        {
            if (currentNodeUnderEdit.ParentItem == null)
            {
                try
                {
                    currentNodeUnderEdit.Expanded = !currentNodeUnderEdit.Expanded;
                }

                catch
                {
                }
            }
            else
            {
                try
                {
                    TextBoxTool curtextBoxTool;


                    int ogNodeIndex = currentNodeUnderEdit.Index;
                    currentNodeUnderEdit.Visible = false;


                    Match m = getStringMatch(currentNodeUnderEdit.Text);
                    if (m.Success)
                        curtextBoxTool = new TextBoxTool(currentNodeUnderEdit.Text.Substring(m.Index + m.Length));
                    else
                        curtextBoxTool = new TextBoxTool(currentNodeUnderEdit.Text);


                    if (m.Success)
                    {
                        curtextBoxTool.VirtualTextBox.Text = currentNodeUnderEdit.Text.Substring(m.Index + 1, m.Length - 3);
                        curtextBoxTool.VirtualTextBox.SelectionStart = 0;
                        curtextBoxTool.VirtualTextBox.SelectionLength = curtextBoxTool.VirtualTextBox.Text.Length;
                    }
                    else
                        curtextBoxTool.VirtualTextBox.Text = "";



                    currentNodeUnderEdit.ParentItem.Items.Insert(ogNodeIndex, curtextBoxTool);

                    curtextBoxTool.Select();
                    // Handlers are attached after the tool is selected. Pressing Enter in the box
                    // deselects it through curtextBoxTool_KeyPress.
                    curtextBoxTool.KeyPress += new KeyPressEventHandler(curtextBoxTool_KeyPress);
                    curtextBoxTool.SelectedChanged += new EventHandler(curtextBoxTool_SelectedChanged);
                }

                catch
                {
                }
            }
        }



        /// <summary>
        /// Runs the same toggle-or-edit steps as handleNodeClickOrEnter on currentNodeUnderEdit.
        /// </summary>
        private void handleNodeClickOrEnter_orig()
        {
            if (currentNodeUnderEdit.ParentItem == null)
            {
                try
                {
                    currentNodeUnderEdit.Expanded = !currentNodeUnderEdit.Expanded;
                }

                catch
                {
                }
            }
            else
            {
                try
                {
                    TextBoxTool curtextBoxTool;

                    int ogNodeIndex = currentNodeUnderEdit.Index;
                    currentNodeUnderEdit.Visible = false;

                    Match m = getStringMatch(currentNodeUnderEdit.Text);
                    if (m.Success)
                        curtextBoxTool = new TextBoxTool(currentNodeUnderEdit.Text.Substring(m.Index + m.Length));
                    else
                        curtextBoxTool = new TextBoxTool(currentNodeUnderEdit.Text);

                    if (m.Success)
                    {
                        curtextBoxTool.VirtualTextBox.Text = currentNodeUnderEdit.Text.Substring(m.Index + 1, m.Length - 3);
                        curtextBoxTool.VirtualTextBox.SelectionStart = 0;
                        curtextBoxTool.VirtualTextBox.SelectionLength = curtextBoxTool.VirtualTextBox.Text.Length;
                    }
                    else
                        curtextBoxTool.VirtualTextBox.Text = "";


                    currentNodeUnderEdit.ParentItem.Items.Insert(ogNodeIndex, curtextBoxTool);

                    curtextBoxTool.Select();
                    curtextBoxTool.KeyPress += new KeyPressEventHandler(curtextBoxTool_KeyPress);
                    curtextBoxTool.SelectedChanged += new EventHandler(curtextBoxTool_SelectedChanged);
                }

                catch
                {
                }
            }
        }


        private void Item_Click(object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {

            try
            {
                // If the clicked item is not a Node, the cast fails and is ignored, so the call
                // below acts on whatever node was set before.
                currentNodeUnderEdit = (Xceed.SmartUI.Controls.TreeView.Node)e.Item;
            }

            catch
            {
            }

            handleNodeClickOrEnter();
        }

        private void smartTreeView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter on the tree starts the same toggle or edit for the selected item, and a
                // null selection is skipped.
                currentNodeUnderEdit = (Xceed.SmartUI.Controls.TreeView.Node)smartTreeView1.SelectedItem;
                if (currentNodeUnderEdit != null)
                    handleNodeClickOrEnter();
            }
        }

        /// <summary>
        /// When the selected item is a TextBoxTool, deselecting it ends the edit. With any other
        /// item or no selection, the cast or property access throws and the exception is swallowed,
        /// so nothing happens.
        /// </summary>
        private void closeAnyOpenEditOnTree()
        {
            // ---------------------------------------
            // cause edit to happen if there is an open edit...
            // ---------------------------------------
            try
            {
                TextBoxTool box = (TextBoxTool)smartTreeView1.SelectedItem;
                box.Selected = false;
            }

            catch
            {
            }
        }

        private void smartTreeView1_Click(object sender, EventArgs e)
        {
            // A click anywhere on the tree ends an open label edit.
            closeAnyOpenEditOnTree();
        }


        private void curtextBoxTool_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the edit box deselects it, ending the edit the same way
            // closeAnyOpenEditOnTree does.
            if (e.KeyChar == '\r')
            {
                ((TextBoxTool)sender).Selected = false;
            }
        }

    }
}
