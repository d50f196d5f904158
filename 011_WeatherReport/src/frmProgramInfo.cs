/*
 * Lets the user pick a unit or a system as target, a date range and any of 16 program checkboxes,
 * then has ProgramEvents rebuild its schedule for that choice and writes the resulting on-list
 * into the rich text box. The form also serves as IProgressMonitor and IMessageLog for that
 * rebuild, so progress shows in the toolbar progress panel and log lines go to the MDI parent's
 * event history window. When Show On Now is checked, a timer highlights, about once a minute, the
 * list line for the entry that started most recently. Printing feeds the rich text box page by
 * page into the shared PrintDocument, and a flow graph window can be created or reused and is
 * closed along with this form only when this form is the primary window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xceed.SmartUI;
using Xceed.SmartUI.Controls.ToolBar;
using System.Drawing.Printing;
using RichTextBoxPrintCtrl;
using System.Globalization;
using DataBeans;
using EventsLibrary;
using System.Reflection;
using System.Resources;
using CommHelpers;

namespace WeatherReport
{
    public partial class frmProgramInfo : Form, EventsLibrary.IProgressMonitor, IMessageLog  
    {

        
        private string currentUnit = null;
        
        /// <summary>
        /// Parent programs window; nothing in this class reads or writes it.
        /// </summary>
        private frmPrograms parentProgramWindow = null;
        
        public bool checkupIssuesFound = false;

       
        public bool programIsAssumedSemiAuto = false;
        public bool issue_overlappedStarts = false;
        public bool issue_NoStarts = false;
        public bool issue_WWViolation = false;
        public bool issue_CRViolation = false;
        public bool issue_NoRunDays = false;
        public bool timePerStartIsZero = false;
        public bool issue_General = false;
        public string generalMessage = "";

        public int startDuration = 0;
        private bool isSystemMode = false;

        /// <summary>
        /// Holds the resampled schedule that every view here reads: the text dump, the MSV
        /// highlight, the on-now lookup and the Remove Events tool.
        /// </summary>
        public ProgramEvents myProgramEvents = new ProgramEvents();

        /// <summary>
        /// Character offset into rtbOnList where the next printed page starts; reset in BeginPrint
        /// and advanced by each PrintPage call.
        /// </summary>
        int checkPrint = 0;
        public SortedList<DateTime, EventScheduleEntry> eventSchedule = null;
        public frmFlowGraph flowGraph = null;
        /// <summary>
        /// True only for forms built without a flow graph passed in; FormClosing closes the flow
        /// graph only in that case, so a form opened from a flow graph leaves it open.
        /// </summary>
        public bool primarySiblingWindow = false;

        public frmProgramInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Skips the default date range and uses the caller's start and end instead, with all 16
        /// programs checked and the passed flow graph treated as not owned.
        /// </summary>
        public frmProgramInfo(string currentContext, bool isSystemMode, Form myMdiParent,frmFlowGraph flowGraph,DateTime start, DateTime end) : this(currentContext, isSystemMode, myMdiParent, false) {
            this.flowGraph = flowGraph;
            primarySiblingWindow = false;
            setAllProgramsRequested(true);
            dateTimePicker1.Value = start;
            dateTimePicker2.Value = end;
        }
        /// <summary>
        /// Gets the default date range through the three-argument constructor, then checks every
        /// program and marks the passed flow graph as not owned.
        /// </summary>
        public frmProgramInfo(string currentContext, bool isSystemMode, Form myMdiParent, frmFlowGraph flowGraph) : this(currentContext,isSystemMode,myMdiParent)
        {
            this.flowGraph = flowGraph;
            primarySiblingWindow = false;
            setAllProgramsRequested(true);
        }

        public frmProgramInfo(string currentContext, bool isSystemMode,Form myMdiParent)
            : this(currentContext,isSystemMode,myMdiParent,true)
        {
        }

        /// <summary>
        /// Every constructor except the parameterless one runs through here; it sets
        /// primarySiblingWindow to true, which the flow-graph constructors then reset to false.
        /// </summary>
        private frmProgramInfo(string currentContext, bool isSystemMode, Form myMdiParent, bool setDefaultDate)
            : this()
        {
            ResourceManager res_man = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            this.MdiParent = myMdiParent;  
            // Both pickers use the culture's full date-and-time pattern, so the time of day can be
            // seen and edited as well as the date.
            dateTimePicker1.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern;
            dateTimePicker2.CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern;
            this.isSystemMode = isSystemMode;
            // In system mode, checking rbSystemTarget fires its CheckedChanged handler, which
            // already reloads the dropdown. In unit mode the designer has rbUnitTarget checked
            // already, so no event fires and the call below is what fills the list.
            if (isSystemMode)
                rbSystemTarget.Checked = true;
            else
                rbUnitTarget.Checked = true;
            loadTargetDropdown();
            // Set after the list is filled; the text need not match any item.
            cbTargetSystem.Text = currentContext;

            if (setDefaultDate)
            {
                // Midnight at the start of today. The default range runs from the midnight before
                // that to the midnight two days after it, so at 10:30 on day D the range is D-1
                // 00:00 to D+2 00:00.
                DateTime defaultEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0);
                dateTimePicker1.Value = defaultEndTime - TimeSpan.FromDays(1.0);
                dateTimePicker2.Value = defaultEndTime + TimeSpan.FromDays(2.0);
            }

            // Window title is the resource string "fpi_1" followed by the target name.
            this.Text = res_man.GetString("fpi_1") + " "  + currentContext;
            primarySiblingWindow = true;

        }

        List<Station> getAutoCycleFromGui(bool outputStatusToGui) {
            List<Station> autoCycleList = new List<Station>();
            return autoCycleList;
        }


        #region On_List_and_On_Now_Handling_Methods  //*************************************************** 
        /*****************************************************************************
         *          On_List_and_On_Now_Handling_Methods "= = = = = = = = = = = = = = 
         * ***************************************************************************/

        private int getCurrentOnList(SortedList<DateTime,EventScheduleEntry> eventSchedule)
        
        {
           // Find frame where the current time falls in that frame.
            EventScheduleEntry ese = new EventScheduleEntry();
            // Inserts a probe entry keyed at the current time so the sorted list reports where now
            // falls, then removes it again. The entry just before the probe is the last one that
            // started at or before now. For example, with keys 08:00, 09:00 and 10:00 and the time
            // 09:30, the probe lands at index 2 and index 1 (09:00) is returned. The caller's list
            // is changed for a moment during this.
            eventSchedule.Add(DateTime.Now, ese);
           int nextStartIndex = eventSchedule.IndexOfValue(ese);
            eventSchedule.RemoveAt(nextStartIndex);
            // A probe at index 0 means nothing has started yet, so the result is -1.
            if (nextStartIndex <= 0)
            {
                nextStartIndex = -1;
            } else 
                nextStartIndex--;
           
            if (nextStartIndex != -1)
            {
                ese = (EventScheduleEntry)eventSchedule.Values[nextStartIndex]; //Event
            } else
            {
                //Display Nothing since no event is running
            }
            return nextStartIndex;
        }

        /// <summary>
        /// Linear search that needs both the unit code and the station number to match; an empty
        /// list gives false.
        /// </summary>
        private bool checkOnlistForStation(string unitCode, int station, List<StationLight> stationList) {
            foreach (StationLight sl in stationList)
                if (sl.UnitCode.Equals(unitCode) && sl.Station == station)
                    return true;
            return false;
        }
        /**
         * Clears any highlighting in rich text box for "Yellow" shade
         * The idea is to put only a narrow light that progress forward.
         * */
        private void clearHighlightsInRTB() {
            // RTF colour-table entries for yellow and white. Replacing the yellow entry in the raw
            // RTF turns every yellow background white at once, leaving the text itself unchanged.
            String yellow = @"\red255\green255\blue0";
            String white = @"\red255\green255\blue255";
            rtbOnList.Rtf = rtbOnList.Rtf.Replace(yellow,white);
        }

        /**
         * give a character sequence that is exactly what appears in a single line on the screen.
         * match lines that have is same character sequence and highlight that.
         * if clearOldHighlights is true, older highlights are first cleared before making the
         * new highlight.
         * */
        private void highlightInRTB(String pattern, bool clearOldHighlights) {
            
            if (clearOldHighlights)
                clearHighlightsInRTB();
            String s = rtbOnList.Text;
            // Each space becomes \s so that any single whitespace character in the box matches.
            // The rest of the pattern is used as a regular expression, and only its first match is
            // highlighted.
            pattern = pattern.Replace(" ", @"\s");
            Match match = Regex.Match(s, pattern);
            if (match.Success ) {
                rtbOnList.Select(match.Index, match.Length);
                rtbOnList.ScrollToCaret();
                // Puts the selected text back as RTF, black on a yellow background, which gives
                // the yellow entry that clearHighlightsInRTB later rewrites.
                rtbOnList.InsertTextAsRtf(rtbOnList.SelectedText, rtbOnList.Font, RtfColor.Black, RtfColor.Yellow);
            }
        }

        /*  
         *  On_List_and_On_Now_Handling_Methods "= = = = = = = = = = = = = = 
         * ***************************************************************************/
        #endregion


        #region Target_Choices   //*********************************************************************
        /************************************************************************************************
         *   Target_Choices Methods "= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = =
         * *********************************************************************************************/

        void loadTargetDropdown() {
            // Which radio button is checked decides whether the dropdown holds system names or
            // unit code descriptions.
            if (rbSystemTarget.Checked)
                loadSystemList();
            else
                loadUnitList();
        }

        public void loadUnitList()
        {
            cbTargetSystem.Items.Clear();
            Db_SystemTable db_systable = new Db_SystemTable();
            try
            {
                // Any exception while reading or sorting is swallowed and the dropdown stays
                // empty, or only partly filled if the error comes partway through the loop.
                System.Collections.ArrayList allUnits = Db_UnitTable.getAllUnits();
                allUnits.Sort();
                foreach (Db_UnitTable ut in allUnits)
                {
                    if (ut.CodeWithDescription != null)
                        cbTargetSystem.Items.Add(ut.CodeWithDescription);
                }
            }
            catch (Exception)
            {
                //If there is error, it must be due to "evromex.mdb" was not found.
            }
        }

        public void loadSystemList()
        {
            cbTargetSystem.Items.Clear();
            Db_SystemTable db_systable = new Db_SystemTable();
            try
            {
                System.Collections.ArrayList allUnits = Db_SystemTable.getAllSystems();
                allUnits.Sort();
                foreach (Db_SystemTable ut in allUnits)
                {
                    // Systems with a null or empty name are left out of the dropdown.
                    if (ut.getSystemName() != null && !ut.getSystemName().Equals(""))
                        cbTargetSystem.Items.Add(ut.getSystemName());
                }
            }
            catch (Exception ) { }
        }

        /************************************************************************************************
         *  "= = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = = *********************/
        #endregion
        /****************************************************************************
         * Program interface control methods "= = = = = = = = = = = = = = = = = = = =
         * *************************************************************************/
        #region Program_Interface_Control_Methods
        private void addCurrentProgramFromGuiorDB() {
            
        }
        
        private void tool2_Click(object sender, SmartItemClickEventArgs e)
        {
        }

        /**
         * Clear button clicked
         * */
        private void tool4_Click(object sender, SmartItemClickEventArgs e)
        {
            // Clears the stored events, then dumps the now-empty event set so the text box matches
            // it.
            bool includeDateTimeStampInOnlist = true;
            myProgramEvents.clearAllProgramEvents();
            rtbOnList.Text = myProgramEvents.dumpStationOnListToGui(includeDateTimeStampInOnlist,false);
        }

        private void tool6_Click(object sender, SmartItemClickEventArgs e)
        {
            // Removes the selected units' events and resamples, without rewriting the text box;
            // the Text Update tool (tool7) redraws it.
            CommDescriptorCollection cdc = getCDCFromGuiSelections();
            myProgramEvents.removeCDCandResample(cdc);
        }

        private void syncDateValuesWithText() {
            // Moving focus to the other picker and back makes the focused picker commit any text
            // still being typed into its Value. Focus ends on the picker that had it before.
            if (dateTimePicker1.Focused) { 
                dateTimePicker2.Focus();
                dateTimePicker1.Focus();
            } else if (dateTimePicker2.Focused) { 
                dateTimePicker1.Focus();
                dateTimePicker2.Focus();
            }
        }

        public DateTime getStartDate() {
            syncDateValuesWithText();
            return dateTimePicker1.Value;
        }

        public DateTime getEndDate() {
            syncDateValuesWithText();
            return dateTimePicker2.Value;
        }

        /**
         * Based on User Choice,
         * -Either calculate based on unit,
         * - or by system
         * */
        CommDescriptorCollection getCDCFromGuiSelections() {
            String target = cbTargetSystem.Text;
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // In unit mode the first three characters of the combo text are taken as the unit
            // code, so text like "ABC - description" gives "ABC". Unit-mode text shorter than
            // three characters gives an empty collection.
            if (rbUnitTarget.Checked && target.Length >= 3)
                cdc.Add(new CommDescriptor(true, target.Substring(0, 3)));
            else if (rbSystemTarget.Checked)
                cdc = CommDescriptorCollection.getCdcBySystemName(target);
            return cdc;
        }

        public void refreshFlowGraph(bool hiddenMode) {
            bool displayFlowGraph = true;
            // A flow graph is created when there is none or the old one has been disposed; this
            // form is passed to it. In hidden mode the new window is created but not shown.
            if ((flowGraph == null || flowGraph.IsDisposed == true) && displayFlowGraph == true)
            {
                flowGraph = new frmFlowGraph(cbTargetSystem.Text, rbSystemTarget.Checked, MdiParent, this);
                if (!hiddenMode)
                    flowGraph.Show();
            }
            else
            {
                // An existing flow graph is brought forward and shown, or hidden when hiddenMode
                // is true.
                if (!hiddenMode)
                {
                    flowGraph.Activate();
                    flowGraph.Show();
                }
                else flowGraph.Hide();
            }
        }

        public bool[] getAllProgramsRequested() {
            // Index is group*4 + (digit-1) for groups A to D, so C2 is 2*4+1 = 9.
            bool[] programRequested = new bool[16];

            programRequested[0] = cbA1.Checked;
            programRequested[1] = cbA2.Checked;
            programRequested[2] = cbA3.Checked;
            programRequested[3] = cbA4.Checked;
            programRequested[4] = cbB1.Checked;
            programRequested[5] = cbB2.Checked;
            programRequested[6] = cbB3.Checked;
            programRequested[7] = cbB4.Checked;
            programRequested[8] = cbC1.Checked;
            programRequested[9] = cbC2.Checked;
            programRequested[10] = cbC3.Checked;
            programRequested[11] = cbC4.Checked;
            programRequested[12] = cbD1.Checked;
            programRequested[13] = cbD2.Checked;
            programRequested[14] = cbD3.Checked;
            programRequested[15] = cbD4.Checked;
            return programRequested;
        }

        public void setAllProgramsRequested(bool value) {
            cbA1.Checked = value;
            cbA2.Checked = value;
            cbA3.Checked = value;
            cbA4.Checked = value;
            cbB1.Checked = value;
            cbB2.Checked = value;
            cbB3.Checked = value;
            cbB4.Checked = value;
            cbC1.Checked = value;
            cbC2.Checked = value;
            cbC3.Checked = value;
            cbC4.Checked = value;
            cbD1.Checked = value;
            cbD2.Checked = value;
            cbD3.Checked = value;
            cbD4.Checked = value;
        }

        /// <summary>
        /// With setOnlyIndicatedProgram true, every box is cleared first and only the given one is
        /// checked. A number outside 0-15 checks nothing, so with true it leaves all boxes cleared.
        /// </summary>
        public void setProgramsRequested(int progNum0_15,bool setOnlyIndicatedProgram) {
            if (setOnlyIndicatedProgram)
                setAllProgramsRequested(false);
            if (progNum0_15 ==0)
                cbA1.Checked = true;
            if (progNum0_15 == 1)
                cbA2.Checked = true;
            if (progNum0_15 == 2)
                cbA3.Checked = true;
            if (progNum0_15 == 3)
                cbA4.Checked = true;
            if (progNum0_15 == 4)
                cbB1.Checked = true;
            if (progNum0_15 == 5)
                cbB2.Checked = true;
            if (progNum0_15 == 6)
                cbB3.Checked = true;
            if (progNum0_15 == 7)
                cbB4.Checked = true;
            if (progNum0_15 == 8)
                cbC1.Checked = true;
            if (progNum0_15 == 9)
                cbC2.Checked = true;
            if (progNum0_15 == 10)
                cbC3.Checked = true;
            if (progNum0_15 == 11)
                cbC4.Checked = true;
            if (progNum0_15 == 12)
                cbD1.Checked = true;
            if (progNum0_15 == 13)
                cbD2.Checked = true;
            if (progNum0_15 == 14)
                cbD3.Checked = true;
            if (progNum0_15 == 15)
                cbD4.Checked = true;
        }
        /// <summary>
        /// Reads the target, the program boxes and the synced dates from the form, resamples, and
        /// when showResultsOnGui is true rewrites the title and text box and highlights MSV. ipm
        /// and iml receive progress and log output during the resample.
        /// </summary>
        public void resampleAndShowProgramListing(bool showResultsOnGui, IProgressMonitor ipm,IMessageLog iml) {
            ResourceManager res_man = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

            this.Cursor = Cursors.WaitCursor;
  
            CommDescriptorCollection cdc = getCDCFromGuiSelections();
            string currentContext = cbTargetSystem.Text;
            bool[] requestPrograms = getAllProgramsRequested();
            //Always include date time stamp for now.
            bool includeDateTimeStampInOnlist = true;
 
            // Make sure dateTimePicker1.Value and dateTimePicker2.Vaue are correct.
            syncDateValuesWithText();
            //Build Event List
            myProgramEvents.resample(currentContext,cdc, requestPrograms, dateTimePicker1.Value, dateTimePicker2.Value , ipm, iml);
            if (showResultsOnGui) {
                this.Text = res_man.GetString("fpi_1") + " "  + currentContext;
                // Output Results On GUI;
                rtbOnList.Text = myProgramEvents.dumpStationOnListToGui(includeDateTimeStampInOnlist, false);
                // Highlight MSV
                myProgramEvents.highlightMSV(rtbOnList, false);
            }
            this.Cursor = Cursors.Arrow;
        }

        // Refresh Button Clicked
        private void tool5_Click(object sender, SmartItemClickEventArgs e)
        {
            // The cast requires the MDI parent to be a frmWeatherData.
            frmEventHistory evh = ((frmWeatherData)MdiParent).fHist;
            bool showResultsOnGui = true; 
            // The form passes itself as both the progress monitor and the message log.
            resampleAndShowProgramListing(showResultsOnGui, this,this);
        }

        #endregion
        private void showOnNow() {
            // Finds the schedule entry running now and highlights its line in the text box.
            int found = getCurrentOnList(myProgramEvents.eventScheduleList);
            if (found != -1)
            {
                // rich text box code and encoding
                String onNowLookupText = myProgramEvents.eventScheduleList.Keys[found].ToString();
                // The highlight can only be found because the on-list is dumped with timestamps
                // included; the key's ToString text has to appear as-is in the text box.
                highlightInRTB(onNowLookupText,true);
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            showOnNow();
        }

        private void ckShowOnNow_Click(object sender, SmartItemClickEventArgs e)
        {
            // The timer's state follows the check tool. Turning it on highlights right away
            // instead of waiting a full interval; turning it off clears all yellow highlights.
            timer1.Enabled = ckShowOnNow.Checked;
            if (timer1.Enabled) {
                showOnNow();
                // Replaces the designer's 60000 ms interval with 59000 ms from then on.
                timer1.Interval = 59000;
            } else
                clearHighlightsInRTB();
        }

        private void tool7_Click(object sender, SmartItemClickEventArgs e)
        {
            bool includeDateTimeStampInOnlist = true;
            rtbOnList.Text = myProgramEvents.dumpStationOnListToGui(includeDateTimeStampInOnlist, false);
            myProgramEvents.highlightMSV(rtbOnList, false);
           
            // The title is replaced by the included unit list from ProgramEvents instead of the
            // target name.
            this.Text = myProgramEvents.getUDCListSetToInclude();
        }

        /// <summary>
        /// Both radio buttons share this handler, so it runs once for the button being unchecked
        /// and once for the one being checked, which reloads the dropdown twice.
        /// </summary>
        private void rbUnitTarget_CheckedChanged(object sender, EventArgs e)
        {
            loadTargetDropdown();
        }

        private void checkTool3_Click(object sender, SmartItemClickEventArgs e)
        {

        }

        private void frmProgramInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A form built around a flow graph passed in leaves that graph open on close.
            if (primarySiblingWindow && flowGraph != null) flowGraph.Close();
        }

        private void tool8_Click(object sender, SmartItemClickEventArgs e)
        {
            refreshFlowGraph(false);
        }
        #region Implement_Progress_Monitor //*************************************************  
        /*****************************************************************************
       *          Implement Progress Monitor "= = = = = = = = = = = = = = = = = = = = = =
       * ***************************************************************************/

        /**
         * Methods of IProgressMonitor that are used by ProgramEvents class to help 
         * show progress evaluating programs.
         * ***/
        public void reset()
        {
            // ProgramEvents uses these IProgressMonitor methods to drive progressPanel1 while it
            // resamples.
            progressPanel1.Value = 0;
        }

        public void setValueAtCompletion(int value)
        {
            // Sets the panel's maximum; the current value is then set or stepped toward it.
            progressPanel1.Maximum = value;
        }

        public void setCurrentValue(int value)
        {
            progressPanel1.Value = value;
        }

        public void incrementPresentValue(int step)
        {
            progressPanel1.Value += step;
        }

        public void showProgressIndicator()
        {
            progressPanel1.Visible = true;
            // Repaints at once so the panel shows and hides while the resample is still busy on
            // the UI thread.
            this.Refresh();
        }

        public void hideProgressIndicator()
        {
            progressPanel1.Visible = false;
            this.Refresh();
        }
        public void setIndicatorText(String indicatorText) {
            progressPanel1.Text = indicatorText;
        }
        /*****************************************************************************
         *      *******   Implement Progress Monitor "= = = = = = = = = = = = = = = = =
         * ***************************************************************************/
        #endregion

        private void panel4_Click(object sender, SmartItemClickEventArgs e)
        {

        }

        private void smartToolBar1_Click(object sender, EventArgs e)
        {

        }

        #region on_print
        /***********************************************************
         * Printing code goes here
         * ********************************************************/
        public void writeLogEntry(String message, bool includeTimeStamp) {
            // Passes the message to the parent's event history window; it is dropped when that
            // window is null.
            frmEventHistory evh = ((frmWeatherData)MdiParent).fHist;
            if (evh != null)
            evh.writeLogEntry(message, includeTimeStamp);
        }

        private void btnClearProgs_Click(object sender, EventArgs e)
        {
            setAllProgramsRequested(false);
        }

        private void btnsetPrograms_Click(object sender, EventArgs e)
        {
            setAllProgramsRequested(true);
        }

        private void btnPrint_Click(object sender, SmartItemClickEventArgs e)
        {

            // Prints only if the user confirms the print dialog.
            if (printDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            printDocument1.Print();
        }

        private void btnPrintPreview_Click(object sender, SmartItemClickEventArgs e)
        {
            // The preview uses the same printDocument1, so it also runs through BeginPrint and
            // PrintPage.
            printPreviewDialog1.ShowDialog();
        }

        private void btnPageSetup_Click(object sender, SmartItemClickEventArgs e)
        {
           pageSetupDialog1.ShowDialog();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each print or preview job starts again from the first character, because the same
            // document object is used for every job.
            checkPrint = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Print returns the offset just past the last character that fit on this page. For
            // example, 5000 characters of which 2000 fit give 2000, so another page is asked for.
            // Pages continue until the offset reaches the text length.
            checkPrint = rtbOnList.Print(checkPrint, rtbOnList.TextLength, e);

            if (checkPrint < rtbOnList.TextLength) e.HasMorePages = true;
            else e.HasMorePages = false;
        }

        /****************************************************************************/
        #endregion

        private void tbClose_Click(object sender, SmartItemClickEventArgs e)
        {
            Close();
        }
    }
}
