/*
 * Renders a colour-formatted status report for one controller unit into a RichTextBox. The report
 * is built from the rows of gridControl1, the auto status block, the two comm alarm arrays and the
 * hex text fields that carry soil sensor data. windowToRTB first sorts every grid row into one
 * StringBuilder per report section, then writes the sections in a fixed order. Before each
 * AppendText it sets SelectionColor and SelectionFont, so each run of text keeps its own style.
 * Section lists are tidied by cleanUpWhiteSpaceAndComma and wrapped by
 * FormUtility.Utility.insertStringBetweenLines. When the unit has soil sensing enabled and the
 * firmware supports it, per-zone sensor and program rows are loaded through DataBeans objects that
 * share one OleDb connection, and a tabbed zone table is printed.
 */
#region Using

using System;
using System.Resources;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using System.Globalization;

using Xceed.Grid;
using Xceed.Editors;
using Xceed.UI;

using DataBeans;
using FieldDataItemLibrary;
using FormUtility;
using Utility;
using AppControls;


#endregion

namespace WeatherReport
{
    public partial class frmOutputs : System.Windows.Forms.Form, ICommunication, IGroupCommunication, ILocatable
    {
        #region RichTextBox-specific

        /// <summary>
        /// Copy the contents of the current window to this richtextbox control.
        /// </summary>
        /// <param name="rtb">the richtextbox</param>
        /// <param name="commToIdentifier">or group name</param>
        /// <param name="commOk">communications status</param>
        private void windowToRTB( System.Windows.Forms.RichTextBox rtb, string commToIdentifier, bool commOk )
        {
            // Every rm.GetString key below comes from the WeatherReport.Sentinel resources in this
            // assembly, including several grid column keys. The captions the grid uses for those
            // columns must therefore equal the resource values, or the cell lookups will not find
            // their columns.
            ResourceManager rm = new ResourceManager( "WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly() );
            // ci is the current thread culture. It is used only as the argument passed with each
            // heading format in the programs-running table.
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            // The derived fonts are built from the control's base Font, not its selection font. f
            // (bold) and fBoldUnderline are reused as selection fonts for body lines and table
            // headings throughout the report.
            Font fUnderline = new Font( rtb.Font, FontStyle.Underline );
            Font f = new Font( rtb.Font, FontStyle.Bold );
            Font fBoldUnderline = new Font( rtb.Font, FontStyle.Bold | FontStyle.Underline );
            // The selection font is captured before anything is appended. Every sized heading and
            // the 9pt soil table take their font family from it, so they keep that family even
            // after f or fBoldUnderline has been applied to the control.
            Font origRTBselectionFont = rtb.SelectionFont;
            // fs keeps the original selection style and adds Bold. For example, an Italic
            // selection gives Italic|Bold to every section rule, the heading and the soil table
            // text.
            FontStyle fs = (FontStyle)( origRTBselectionFont.Style | FontStyle.Bold );
            // Method summary: builds the report in the rich text box. When commOk is false it
            // writes only the heading and one red line. Otherwise it reads every grid row, groups
            // stations by state and alarm, and appends the output status, the alarm status and,
            // when enabled, the soil sensing status.
            char degreesChar = '\u00B0';

            // The first three characters of the identifier are used as the unit code. That code
            // drives the failure message and the database lookups, so an identifier shorter than
            // three characters throws here.
            string unitCode = commToIdentifier.Substring( 0, 3 );

            // This is a fixed switch, so every section line begins with a single tab.
            bool useIndentedTabs = true;
			string indent = "";
            if( useIndentedTabs )
                indent = "\t";

            // This is set when any row reports str_ON, and it decides whether the "No outputs on."
            // line is shown.
            bool outputOn = false;
            // The failure branch reads neither the grid nor the database. The heading still shows
            // the full commToIdentifier, and only the message line uses the three-character
            // unitCode.
            if( !commOk )
            {
                // A colour or font set while nothing is selected is taken up by the next
                // AppendText. Each style change must therefore come before the text it is meant to
                // style.
                rtb.SelectionColor = Color.Black;
                rtb.SelectionFont = fBoldUnderline;
                // fo_1 is used as a format string, with commToIdentifier filling {0}. The commOk
                // branch prints the same heading at 13pt instead of bold-underline.
                rtb.AppendText( string.Format( rm.GetString( "fo_1" ) + "\n", commToIdentifier ) );
                // The tab is appended before the switch to red bold, so it keeps the heading's
                // black bold-underline style and only the message text is red.
                rtb.AppendText( indent );
                rtb.SelectionColor = Color.Red;
                rtb.SelectionFont = f;
                rtb.AppendText( string.Format( rm.GetString( "gm_6" ) + "\n", unitCode ) );
                rtb.AppendText( "\n" );
            }
            else
            {
                // Each builder collects "station, " style entries for one report section. A
                // section is printed only when its builder is non-empty, and
                // cleanUpWhiteSpaceAndComma is called just before printing to tidy the trailing
                // separator.
                StringBuilder manual = new StringBuilder();
                StringBuilder auto = new StringBuilder();
                StringBuilder auxpump = new StringBuilder();

                // These buckets are filled from the Confirmation Alarms column, one bucket for
                // each literal matched in the row loop. Entries are added through
                // strAddStationOrRange rather than plain Append.
                StringBuilder currentStations = new StringBuilder();
                StringBuilder mapTo = new StringBuilder();
                StringBuilder tw = new StringBuilder();
                StringBuilder wob = new StringBuilder();
                StringBuilder mc48e = new StringBuilder();
                StringBuilder local = new StringBuilder();
                StringBuilder unknown = new StringBuilder();

                // Electrical alarm buckets, each keyed by one elecAlarm_* resource string compared
                // against the fout_11 column text.
                StringBuilder faults = new StringBuilder();
                StringBuilder generalOC = new StringBuilder();
                StringBuilder fuseOC = new StringBuilder();
                StringBuilder masterOC = new StringBuilder();
                StringBuilder userSet = new StringBuilder();
                StringBuilder open = new StringBuilder();
                StringBuilder warnings = new StringBuilder();

                // Controller status buckets, one for each level and one for each level's warning.
                StringBuilder zero = new StringBuilder();
                StringBuilder zeroWarnings = new StringBuilder();
                StringBuilder low = new StringBuilder();
                StringBuilder lowWarnings = new StringBuilder();
                StringBuilder high = new StringBuilder();
                StringBuilder highWarnings = new StringBuilder();

                // These two are filled from the 16-entry comm alarm arrays before the row loop,
                // not from grid rows.
                StringBuilder soilSensorsInFault = new StringBuilder();
                StringBuilder flowSourceCommAlarm = new StringBuilder();

                // overrun holds "stn-value" entries and inPrograms holds "stn:[programs]" entries.
                // progStatus is declared with them.
                StringBuilder overrun = new StringBuilder();
                StringBuilder progStatus = new StringBuilder();
                StringBuilder inPrograms = new StringBuilder();

                // faultsAboveThreshold collects "stn-runtime" entries from the Total Runtime
                // column, and actualCurrent collects "stn-current" entries for rows with
                // electrical alarm text.
                StringBuilder faultsAboveThreshold = new StringBuilder();
                StringBuilder actualCurrent = new StringBuilder();

                // getASBFromScreen supplies the auto status block. Both slot loops read myAutos at
                // indexes 0 to 15, so the array must hold at least 16 entries.
                Utility.AutoStatusBlock asb = this.getASBFromScreen();
              
                // autoActive gates the whole programs-running table. badAuto records whether any
                // running slot failed the grid cross-check, so the explanation line can be added
                // once after the table.
                bool badAuto = false;
                bool autoActive = false;
                // The status block holds 16 auto slots, and the loop stops at the first running
                // one because only the presence of one is needed.
                for( int run = 0; run < 16; run++ )
                    if( asb.myAutos[run].isRunning )
                    {
                        autoActive = true;
                        break;
                    }

                // Comm alarm arrays hold 16 entries indexed from zero. The report lists them
                // numbered from one, so index 0 appears as "1, ".
                for( int e = 0; e < 16; e++ )
                    if( this.soilSensorCommAlarms[e] != 0 )
                        soilSensorsInFault.Append( string.Format( "{0}, ", e + 1 ) );

                for( int e = 0; e < 16; e++ )
                    if( this.flowSourceCommAlarms[e] != 0 )
                        flowSourceCommAlarm.Append( string.Format( "{0}, ", e + 1 ) );

                // Every data row is visited once, and one row can feed several sections. The
                // output, confirmation, electrical, controller, runtime, overrun and program tests
                // are independent of each other.
                foreach( DataRow dr in gridControl1.DataRows )
                {
                    // Station 0 is shown as "M" in every section.
                    string stationstring = ( (CellRow)dr ).Cells["Stn."].Value.ToString();
                    if( stationstring.Equals( "0" ) )
                        stationstring = "M";
                    // A null cell becomes an empty string, so the Equals tests below never run on
                    // null. Non-null cells are compared through their ToString text.
                    string outputState = ( ( (CellRow)dr ).Cells[ "Output State"].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ "Output State"].Value.ToString();
                    string outputControl = ( ( (CellRow)dr ).Cells[ "Output Control"].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ "Output Control"].Value.ToString();
                    // An empty Time Remaining cell is reported as 30 in the manual "stn:time"
                    // entry. A non-empty cell that is not an integer throws.
                    int remaining = ( ( (CellRow)dr ).Cells[ "Time Remaining"].Value == null ) ? 30 :
                        int.Parse( ( (CellRow)dr ).Cells[ "Time Remaining"].Value.ToString() );
                    string totalRuntimeString = ( ( (CellRow)dr ).Cells["Total Runtime"].Value == null ) ? "" :
                        ( ( (CellRow)dr ).Cells["Total Runtime"].Value ).ToString();
                    // The overrun cell is parsed with no null check. An empty or non-numeric cell
                    // throws and aborts the report.
                    int overrunValue = int.Parse( ( (CellRow)dr ).Cells[ rm.GetString( "fout_12" ) ].Value.ToString() );
                    // The electrical, controller, program and current columns are found through
                    // resource strings (fout_11, fal_10, "In Program(s)", "ActualCurrent"). The
                    // overrun column uses fout_12 the same way.
                    string elecok = ( ( (CellRow)dr ).Cells[ rm.GetString( "fout_11" ) ].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ rm.GetString( "fout_11" ) ].Value.ToString();
                    string controllerStatus = ( ( (CellRow)dr ).Cells[ rm.GetString( "fal_10" ) ].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ rm.GetString( "fal_10" ) ].Value.ToString();
                    // Like Stn., Output State, Output Control, Time Remaining and Total Runtime,
                    // this column is found by a literal key rather than a resource string.
                    string commen = ( ( (CellRow)dr ).Cells[ "Confirmation Alarms"].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ "Confirmation Alarms"].Value.ToString();
                    string programsString = ( ( (CellRow)dr ).Cells[ rm.GetString( "In Program(s)" ) ].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ rm.GetString( "In Program(s)" ) ].Value.ToString();
                    string currentString = ( ( (CellRow)dr ).Cells[ rm.GetString( "ActualCurrent" ) ].Value == null ) ? "" :
                        ( (CellRow)dr ).Cells[ rm.GetString( "ActualCurrent" ) ].Value.ToString();

                    // Only rows whose state is on contribute to the output sections.
                    // Master-controlled stations are listed under manual but without a time.
                    if( outputState.Equals( rm.GetString( "str_ON" ) ) )
                    {
                        // outputOn is set for any row that is on, even one whose control text
                        // matches none of the four kinds and so appears in no list. In that case
                        // neither "No outputs on." nor any output list mentions the row.
                        outputOn = true;
                        // The control kinds are tested in order and exclude each other. Manual and
                        // Master share one builder. For example, station 3 in manual with 12
                        // remaining followed by station 0 under master gives "3:12, M, ".
                        if( outputControl.Equals( rm.GetString( "str_Manual" ) ) )
                        {
                            manual.Append( string.Format( "{0}:{1}, ", stationstring, remaining ) );
                        }
                        else if( outputControl.Equals( rm.GetString( "Master" ) ) )
                        {
                            manual.Append( string.Format( "{0}, ", stationstring ) );
                        }
                        else if( outputControl.Equals( rm.GetString( "str_Auto" ) ) )
                        {
                            auto.Append( string.Format( "{0}, ", stationstring ) );
                        }
                        else if( outputControl.Equals( rm.GetString( "str_Aux" ) ) )
                        {
                            auxpump.Append( string.Format( "{0}, ", stationstring ) );
                        }
                    }

                    // Confirmation alarm text is matched against fixed English literals rather
                    // than resources. Any other value is silently ignored.
                    if( !commen.Equals( "" ) )
                    {
                        if( commen.Equals( "Map-To" ) )
                            strAddStationOrRange( mapTo, stationstring );
                        else if( commen.Equals( "2-Wire" ) )
                            strAddStationOrRange( tw, stationstring );
                        else if( commen.Equals( "WOB" ) )
                            strAddStationOrRange( wob, stationstring );
                        else if( commen.Equals( "MC-48E" ) )
                            strAddStationOrRange( mc48e, stationstring );
                        else if( commen.Equals( "LOCAL" ) )
                            strAddStationOrRange( local, stationstring );
                        else if( commen.Equals( "Unknown" ) )
                            strAddStationOrRange( unknown, stationstring );
                    }

                    // Each row falls into at most one electrical alarm bucket. Measured current is
                    // recorded only for rows that have some electrical alarm text.
                    if( !elecok.Equals( "" ) )
                    {
                        // string.Equals compares ordinally, so any difference in case or spacing
                        // from the resource text puts the row in no electrical bucket. Actual
                        // current is still recorded for it.
                        if( elecok.Equals( rm.GetString( "elecAlarm_Fault" ) ) )
                            strAddStationOrRange( faults, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_General" ) ) )
                            strAddStationOrRange( generalOC, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_FuseLimit" ) ) )
                            strAddStationOrRange( fuseOC, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_MaxStnLimit" ) ) )
                            strAddStationOrRange( masterOC, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_User" ) ) )
                            strAddStationOrRange( userSet, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_Open" ) ) )
                            strAddStationOrRange( open, stationstring );
                        else if( elecok.Equals( rm.GetString( "elecAlarm_Warning" ) ) )
                            strAddStationOrRange( warnings, stationstring );

                        // For example, station 5 with current text "0.42" adds "5-0.42, ". The
                        // current is recorded whichever electrical bucket, if any, took the row.
                        if( !currentString.Equals( "" ) )
                            actualCurrent.Append( string.Format( "{0}-{1}, ", stationstring, currentString ) );
                    }

                    // Controller status is matched against fixed English literals, with each level
                    // and its warning kept in separate buckets.
                    if( !controllerStatus.Equals( "" ) )
                    {
                        // Each test is an exact match, so "Zero Warning" does not fall into the
                        // Zero bucket. It reaches only its own warning bucket.
                        if( controllerStatus.Equals( "Zero" ) )
                            strAddStationOrRange( zero, stationstring );
                        else if( controllerStatus.Equals( "Zero Warning" ) )
                            strAddStationOrRange( zeroWarnings, stationstring );
                        else if( controllerStatus.Equals( "Low" ) )
                            strAddStationOrRange( low, stationstring );
                        else if( controllerStatus.Equals( "Low Warning" ) )
                            strAddStationOrRange( lowWarnings, stationstring );
                        else if( controllerStatus.Equals( "High" ) )
                            strAddStationOrRange( high, stationstring );
                        else if( controllerStatus.Equals( "High Warning" ) )
                            strAddStationOrRange( highWarnings, stationstring );
                    }

                    // Both an empty runtime and "0" are treated as no runtime. Any other text,
                    // even non-numeric, is listed as "stn-runtime".
                    if( totalRuntimeString.Length > 0 && !totalRuntimeString.Equals("0") )
                        faultsAboveThreshold.Append( string.Format( "{0}-{1}, ", stationstring, totalRuntimeString ) );
                    // Any non-zero overrun is listed, including a negative one. For example,
                    // station 7 with value 4 adds "7-4, ".
                    if( overrunValue != 0 )
                        overrun.Append( string.Format( "{0}-{1}, ", stationstring, overrunValue ) );

                    // Program membership is reported only while that grid column is visible.
                    if( programsString.Length > 0 && gridControl1.Columns[ rm.GetString( "In Program(s)" ) ].Visible )
                        inPrograms.Append( string.Format( "{0}:[{1}], ", stationstring, programsString ) );

                } // foreach datarow

                // All collection is done once the row loop ends. From here on only the rich text
                // box changes, apart from the grid cells rewritten inside the programs-running
                // table.
                rtb.SelectionColor = Color.Black;
                // The heading uses 13pt with the original style plus bold. Later section rules use
                // 12pt.
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 13f, fs );
                // The heading is formatted from fo_1 with the full commToIdentifier, the same as
                // in the failure branch.
                rtb.AppendText( string.Format( rm.GetString( "fo_1" ) + "\n", commToIdentifier ) );
     
                // Output Status
                rtb.SelectionColor = Color.Black;
                // A new Font is built for each rule and title, from the original family at 12pt
                // with style fs. The underscore rule and the title both use it.
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("_____________________________________________________________\n");
                rtb.SelectionColor = Color.Black;
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("  Output Status:\n");
                // No font is set after this colour change, so "No outputs on." appears in the 12pt
                // heading font but in blue.
                rtb.SelectionColor = Color.Blue;

                // Every output list needs a row that is on, so this message never appears together
                // with the manual, auto or auxiliary lists.
                if( !outputOn )
                    rtb.AppendText( indent + rm.GetString( "No outputs on.") + "\n" );
                if( manual.Length > 0)
                { 
                    rtb.SelectionColor= Color.Blue;
                    rtb.AppendText(indent + rm.GetString( "Manual outputs found on the following stations(s) (stn:time):" ) + "\n");
	                cleanUpWhiteSpaceAndComma(manual);
                    rtb.SelectionColor = Color.Blue;
                    // insertStringBetweenLines wraps the list at 80 characters, using "], " as the
                    // break token and "\n\t" as the break, so wrapped lines stay indented.
                    // Sections without bracketed entries pass ", " as the token instead.
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", manual.ToString() ) ) );
                }
                if( auto.Length > 0)
                { 
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + rm.GetString( "Auto outputs found on the following stations(s):" ) + "\n");
                    cleanUpWhiteSpaceAndComma(auto);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", auto.ToString() ) ) );
                }
                if( auxpump.Length > 0)
                { 
                    rtb.SelectionColor= Color.Blue;
                    // Unlike the manual and auto headings, this resource string is followed by a
                    // colon added here.
                    rtb.AppendText(indent + rm.GetString( "Auxiliary pump station on" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(auxpump);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", auxpump.ToString() ) ) );
                }

                // The table heading is written in bold-underline, with tabs between the column
                // titles Prog., Slot, Stn., Time and Repeats. Each running slot then supplies one
                // tab-separated row from toDetailTextTabbedView.
                if( autoActive )
                {
                    rtb.SelectionColor=Color.Blue;
                    rtb.AppendText(indent);
                    rtb.AppendText(rm.GetString( "Automatic programs running") + ":\n");
                    // The indent tab is appended before the switch to bold-underline, so only the
                    // column titles are underlined.
                    rtb.AppendText(indent);
                    rtb.SelectionFont = fBoldUnderline;
                    rtb.AppendText( string.Format( rm.GetString( "Prog." ), ci ) + "\t" );
                    rtb.AppendText( string.Format( rm.GetString( "Slot" ), ci ) + "\t");
                    rtb.AppendText( string.Format( rm.GetString( "Stn." ), ci ) + "\t" );
                    rtb.AppendText( string.Format( rm.GetString( "Time" ), ci ) + "\t" );
                    rtb.AppendText( string.Format( rm.GetString( "Repeats" ), ci ) );
                    rtb.AppendText( "\n");

                    // Each running slot is checked against its grid row. Output 0 has no row to
                    // check and is always shown as valid.
                    for( int run = 0; run < 16; run++ )
                    {
                        // detailIsValid is reset for every slot. It is set only when the slot's
                        // grid row holds exactly the str_Auto and str_ON resource strings.
                        bool detailIsValid = false;
                        if( asb.myAutos[run].isRunning )
                        {
                            // Check values on the grid against the returned running autoBlock values
                            if( ( asb.myAutos[run].outputNumber != 0 ) && ( asb.myAutos[run].outputNumber < gridControl1.DataRows.Count ) )
                            {
                                // outputNumber is used directly as a row index, so output n is
                                // taken to be data row n. With 49 rows, output 48 is checked,
                                // while output 49 skips the check, stays invalid and is printed
                                // red with the mark.
                                DataRow dr = gridControl1.DataRows[ asb.myAutos[run].outputNumber ];
                                // Value.Equals compares the cell object with the resource string,
                                // so the test passes only when the cell holds that exact string.
                                // On a mismatch the row is rewritten as Auto and OFF with red
                                // backgrounds. This happens every time the report is built, so the
                                // grid shows the disagreement too.
                                if( ( ( (CellRow)dr ).Cells[ "Output Control"].Value != null )
                                    && ( ( (CellRow)dr ).Cells[ "Output State"].Value != null )
                                    && ( ( (CellRow)dr ).Cells[ "Output Control"].Value.Equals( rm.GetString( "str_Auto" ) ) )
                                    && ( ( (CellRow)dr ).Cells[ "Output State"].Value.Equals( rm.GetString( "str_ON" ) ) ) )
                                {
                                    detailIsValid = true;
                                }
                                else
                                {
                                    ( (CellRow)dr).Cells[ "Output Control"].Value = rm.GetString( "str_Auto" );
                                    ( (CellRow)dr).Cells[ "Output Control"].BackColor = Color.Red;
                                    ( (CellRow)dr).Cells[ "Output State"].Value = rm.GetString( "str_OFF" );
                                    ( (CellRow)dr).Cells[ "Output State"].BackColor = Color.Red;
                                }
                            }

                            if( detailIsValid || ( asb.myAutos[run].outputNumber == 0 ) )
                            {
                                rtb.SelectionColor=Color.Blue;
                                rtb.SelectionFont = f;
                                rtb.AppendText(indent);
                                // A slot that passes the check is printed bold in blue, after the
                                // indent tab.
                                rtb.AppendText(string.Format("{0}\n",asb.myAutos[run].toDetailTextTabbedView()));
                            }
                            else
                            {
                                badAuto = true;
                                rtb.SelectionColor = Color.Red;
                                rtb.SelectionFont = f;
                                rtb.AppendText(indent);
                                // The trailing ** marks slots whose grid row disagreed. The Exp2
                                // line printed after the table explains the mark.
                                rtb.AppendText(string.Format("{0} ** \n",asb.myAutos[run].toDetailTextTabbedView()));
                            }
                        }
                    }

                    if( badAuto )
                    {
                        rtb.SelectionColor = Color.Blue;
                        // The trailing space after the newline is kept as-is, and it makes the
                        // next line start with a space.
                        rtb.AppendText(indent+rm.GetString( "Exp2")+"\n ");
                    }
                }

                // One of two messages is always printed here, depending on whether any station had
                // a non-zero total runtime.
                if( faultsAboveThreshold.Length == 0 )
                {
                    // Exactly one of fout_27 and fout_28 is printed. fout_27 appears in blue when
                    // no row had runtime, and fout_28 appears in black above the runtime list.
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+rm.GetString( "fout_27" ) + "\n");
                }
                else
                {
                    rtb.SelectionColor = Color.Black;
                    cleanUpWhiteSpaceAndComma(faultsAboveThreshold);
                    rtb.AppendText(indent+rm.GetString( "fout_28" ) + "\n");
                    rtb.SelectionColor = Color.Blue;
                    // Runtime entries such as "4-15, " carry no bracket, so this list wraps at ",
                    // ".
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, ", ", "\n\t", faultsAboveThreshold.ToString())));
                }

                // The overrun heading is red and its list blue. Entries keep the raw integer from
                // the fout_12 column.
                if( overrun.Length != 0 )
                {
                    rtb.SelectionColor = Color.Red;
                    rtb.AppendText(indent+rm.GetString( "fout_29" ) + "\n");
                    cleanUpWhiteSpaceAndComma(overrun);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format( "{0}\n", FormUtility.Utility.insertStringBetweenLines( 80, ", ", "\n\t", overrun.ToString() ) ) );
                }
                
                // The heading reuses the "In Program(s)" resource, which also serves as the grid
                // column key. Entries take the "stn:[programs]" form, which is why this list wraps
                // at "], ".
                if( inPrograms.Length > 0 )
                {
                    rtb.SelectionColor = Color.Black;
                    rtb.AppendText(indent+rm.GetString( "In Program(s)" ) + ":\n");
                    cleanUpWhiteSpaceAndComma(inPrograms);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format( "{0}\n", FormUtility.Utility.insertStringBetweenLines( 80, "], ", "\n\t", inPrograms.ToString() ) ) );
                }

                // Alarm Status
                rtb.SelectionColor = Color.Black;
                // The Alarm Status rule and title use the same 12pt black style as the Output
                // Status ones.
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("_____________________________________________________________\n");
                rtb.SelectionColor = Color.Black;
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("  Alarm Status:\n");

                // These summary lines come straight from grid text rows. Each is read twice, once
                // to test its length and once to print it.
                if(readGridTextRow("satAlarms").Length > 0)
                {
                    rtb.SelectionColor = Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + readGridTextRow("satAlarms") + "\n");
                }

                if(readGridTextRow("satSensors").Length > 0)
                {
                    rtb.SelectionColor = Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + readGridTextRow("satSensors") + "\n");
                }

                // satInfo and flowWarnings print in blue, while satAlarms, satSensors and
                // flowAlarms print in red.
                if(readGridTextRow("satInfo").Length > 0)
                {
                    rtb.SelectionColor = Color.Blue;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + readGridTextRow("satInfo") + "\n");
                }

                if(readGridTextRow("flowAlarms").Length > 0)
                {
                    rtb.SelectionColor = Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + readGridTextRow("flowAlarms") + "\n");
                }

                if(readGridTextRow("flowWarnings").Length > 0)
                {
                    rtb.SelectionColor = Color.Blue;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + readGridTextRow("flowWarnings") + "\n");
                }

                // Unlike its neighbours, this heading is a literal and not a resource string.
                if(local.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + "local output alarms found on the following stations(s):" + "\n");
                    cleanUpWhiteSpaceAndComma(local);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", local.ToString())));
                }
                // The confirmation-alarm sections print in the order local, Map-To, 2-Wire, WOB,
                // MC-48E, Unknown. This is not the order in which the row loop tests them.
                if( mapTo.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "Map to Universal Remote Output Alarms found on the following stations(s)" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(mapTo);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", mapTo.ToString())));
                }
                if( tw.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "2-Wire Remote Output Alarms found on the following stations(s)" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(tw);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", tw.ToString())));
                }
                if( wob.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "fal_36" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(wob);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", wob.ToString())));
                }
                if( mc48e.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "fal_45" ) + ":\n");
                    cleanUpWhiteSpaceAndComma(mc48e);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", mc48e.ToString())));
                }
                if( unknown.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "fal_44" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(unknown);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", unknown.ToString())));
                }
                // The fault, general, fuse-limit, master-limit and user-set sections use red bold
                // headings and blue lists.
                if( faults.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "Output Faults found on the following stations(s)" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(faults);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent+string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", faults.ToString())));
                }
                if( generalOC.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "General Over Current found on the following stations(s)" ) + ":\n");
                    cleanUpWhiteSpaceAndComma(generalOC);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", generalOC.ToString())));
                }
                if( fuseOC.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "FuseLimitHeading" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(fuseOC);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", fuseOC.ToString())));
                }
                if( masterOC.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "MasStnLimitHeading" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(masterOC);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", masterOC.ToString())));
                }
                if( userSet.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "User set alarms on the following stations(s)" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(userSet);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", userSet.ToString())));
                }
                // The open and warning headings set only the colour. They inherit whatever font
                // was last applied, which is f if any red section printed and the 12pt heading
                // font otherwise.
                if( open.Length > 0)
                { 
                    rtb.SelectionColor= Color.Blue;
                    rtb.AppendText(indent + rm.GetString( "fal_32" ) + ":\n");
                    cleanUpWhiteSpaceAndComma(open);
                    rtb.SelectionColor = Color.Blue;
                    // The open and actual-current lists break on ", " because their entries carry
                    // no bracket.
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, ", ", "\n\t", open.ToString())));
                }
                if( warnings.Length > 0)
                { 
                    rtb.SelectionColor= Color.Blue;
                    rtb.AppendText(indent + rm.GetString( "fal_33" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(warnings);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", warnings.ToString() ) ) );
                }
                if( actualCurrent.Length > 0)
                { 
                    rtb.SelectionColor = Color.Blue;
                    // "(A):" is appended to the ActualCurrent resource heading. The list entries
                    // read "stn-current".
                    rtb.AppendText(indent + rm.GetString( "ActualCurrent") + "(A):\n");
                    cleanUpWhiteSpaceAndComma(actualCurrent);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, ", ", "\n\t", actualCurrent.ToString())));
                }

                // Each controller status bucket prints its own heading from an alarm* resource
                // key, in the order zero, zero warning, low, low warning, high, high warning.
                if( zero.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmZero" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(zero);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", zero.ToString())));
                }
                if( zeroWarnings.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmZeroWarning" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(zeroWarnings);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", zeroWarnings.ToString() ) ) );
                }
                if( low.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmLow" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(low);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", low.ToString() ) ) );
                }
                if( lowWarnings.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmLowWarning" ) + ":\n");
	                cleanUpWhiteSpaceAndComma(lowWarnings);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", lowWarnings.ToString() ) ) );
                }
                if( high.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmHigh" )+":\n");
	                cleanUpWhiteSpaceAndComma(high);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", high.ToString() ) ) );
                }
                if( highWarnings.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + rm.GetString( "alarmHighWarning" )+":\n");
	                cleanUpWhiteSpaceAndComma(highWarnings);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", highWarnings.ToString() ) ) );
                }

                // The two comm alarm sections use literal headings. Their entries are the
                // one-based indexes collected before the row loop.
                if( soilSensorsInFault.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + "Soil Sensor Comm Alarms:\n");
	                cleanUpWhiteSpaceAndComma(soilSensorsInFault);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", soilSensorsInFault.ToString())));
                }

                if( flowSourceCommAlarm.Length > 0)
                { 
                    rtb.SelectionColor= Color.Red;
                    rtb.SelectionFont = f;
                    rtb.AppendText(indent + "Flow Source Comm Alarms:\n");
	                cleanUpWhiteSpaceAndComma(flowSourceCommAlarm);
                    rtb.SelectionColor = Color.Blue;
                    rtb.AppendText(indent + string.Format("{0}\n", FormUtility.Utility.insertStringBetweenLines(80, "], ", "\n\t", flowSourceCommAlarm.ToString())));
                }

                // This rule closes the alarm section. When soil sensing is skipped, it is followed
                // directly by a blank line and the final rule.
                rtb.SelectionColor = Color.Black;
                rtb.SelectionFont = new Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("_____________________________________________________________\n");

                #region SoilSensing

                // The connection is opened here only for the soil-sensing lookups that follow.
                OleDbConnection conn = DBUtil.GetConnection();
                // All three DataBeans objects share the one connection opened just above.
                DataBeans.Db_UnitTable _unitTable = new Db_UnitTable( conn );
                DataBeans.Db_SoilSensors dbSoilSensors = new Db_SoilSensors( conn );
                DataBeans.Db_programs dbPrograms = new Db_programs( conn );

                // Call order matters here. _unitTable is loaded once, for its option flag.
                // dbSoilSensors and dbPrograms only receive the unit code now, and are loaded once
                // per zone after their zone, or cluster and program, has been set.
                _unitTable.setUnitCode(unitCode);
                _unitTable.load();
                dbSoilSensors.setUnitCode(unitCode);
                dbPrograms.setUnitCode(unitCode);

                // The soil section needs three things: the unit option present and true, and
                // firmware support. A null option counts as off.
                if ( _unitTable.getOptionSoilSensing() != null && (bool)_unitTable.getOptionSoilSensing() && this.versionSupportsSoilSensing )
                {
                    // rxDataOffset is reused by every decoder below as the first character
                    // position of zone s in the field being read.
                    int rxDataOffset = 0;
                    // The per-zone arrays start at zero, and lastRXtime starts at null. A field
                    // not included in comm therefore leaves its zones at those values, and if the
                    // mode field is excluded every zone is skipped in the table.
                    int[] mode = new int[16];
                    int[] type = new int[16];
                    int[] allowBlockMode = new int[16];
                    float[] moisture = new float[16];
                    float[] temperature = new float[16];
                    float[] salinity = new float[16];
                    float[] battery = new float[16];
                    object[] lastRXtime = new object[16];

                    // The last-receive text holds 16 records of 5 hex bytes each, which is 10
                    // characters per zone. The bytes are year offset from 2000, month, day, hour
                    // and minute. For example, "1803140A1E" gives 2024-03-20 10:30. Text shorter
                    // than 160 characters throws.
                    if( this.fdiTextBoxLastRxTimeStamp.IncludeInComm )
                    {
                        char[] lastRcvTime = this.fdiTextBoxLastRxTimeStamp.Text.ToCharArray();

                        for( int s = 0; s < 16; s++ )
                        {
                            // For zone index 3 the offset is 3 * 10 = 30, so characters 30 to 39
                            // are read.
                            rxDataOffset = s * 2 * 5;
                            string strbuild = lastRcvTime[rxDataOffset]+""+lastRcvTime[rxDataOffset+1];
                            // Each character pair is parsed as hex. A non-hex character throws
                            // here, outside the try, which catches only the DateTime construction.
                            int byteyear = 2000 + int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );

                            strbuild = lastRcvTime[rxDataOffset+2]+""+lastRcvTime[rxDataOffset+3];
                            int bytemonth = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );

                            strbuild = lastRcvTime[rxDataOffset+4]+""+lastRcvTime[rxDataOffset+5];
                            int byteday = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );

                            strbuild = lastRcvTime[rxDataOffset+6]+""+lastRcvTime[rxDataOffset+7];
                            int bytehour = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );

                            strbuild = lastRcvTime[rxDataOffset+8]+""+lastRcvTime[rxDataOffset+9];
                            int byteminute = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );

                            // An impossible date, such as month 0, is stored as null and later
                            // shown as "---".
                            try
                            {
                                DateTime dt = new DateTime( byteyear, bytemonth, byteday, bytehour, byteminute, 0 );
                                lastRXtime[s] = dt;
                            }
                            catch
                            {
                                lastRXtime[s] = null;
                            }

                        }

                    }

                    // A non-zero state byte marks the zone as blocked, both in the mode text and
                    // in the red colouring below.
                    if( this.fdiTextBoxSensorStateA.IncludeInComm )
                    {
                        char[] stationSensorState = this.fdiTextBoxSensorStateA.Text.ToCharArray();

                        // These fields hold one hex byte per zone, two characters each, so 32
                        // characters are needed.
                        for( int s = 0; s < 16; s++ )
                        {
                            // For zone index 5 the offset is 10, so characters 10 and 11 are read.
                            rxDataOffset = s * 2 ;
                            string strbuild = stationSensorState[rxDataOffset]+""+stationSensorState[rxDataOffset+1];
                            int byteval = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );
                            allowBlockMode[s] = byteval;
                        }
                    }

                    // Mode 0 skips the zone, 1 is shown as ACTIVE and 2 as LEARN. Any other value
                    // leaves the mode text as "?".
                    if( this.fdiTextBoxSensorMode.IncludeInComm )
                    {
                        char[] stationSensorMode = this.fdiTextBoxSensorMode.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            rxDataOffset = s * 2 ;
                            string strbuild = stationSensorMode[rxDataOffset]+""+stationSensorMode[rxDataOffset+1];
                            int byteval = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );
                            mode[s] = byteval;
                        }
                    }

                    // Type 0 skips the zone. Types 1 and 2 decide which of the salinity,
                    // temperature and battery columns print "---".
                    if( this.fdiTextBoxSensorType.IncludeInComm )
                    {
                        char[] sensorTypes = this.fdiTextBoxSensorType.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            rxDataOffset = s * 2 ;
                            string strbuild = sensorTypes[rxDataOffset]+""+sensorTypes[rxDataOffset+1];
                            int byteval = int.Parse( strbuild, System.Globalization.NumberStyles.HexNumber );
                            type[s] = byteval;
                        }
                    }

                    if( this.fdiTextBoxLastSensorValueA.IncludeInComm )
                    {
                        char[] values = this.fdiTextBoxLastSensorValueA.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            // The value fields hold 4 bytes per zone as 8 hex characters, so 128
                            // characters are needed. The field decodes them to a float.
                            rxDataOffset = s * 2 * 4;
                            // For zone index 2 the offset is 16, so characters 16 to 23 are joined
                            // and decoded.
                            string strbuild = values[rxDataOffset]+""+values[rxDataOffset+1]+""+values[rxDataOffset+2]+""+
                                values[rxDataOffset+3]+""+values[rxDataOffset+4]+""+values[rxDataOffset+5]+""+
                                values[rxDataOffset+6]+""+values[rxDataOffset+7];

                            // The decoded value is stored unchanged and printed later with two
                            // decimals.
                            float floatval = CommHelpers.Convert.ByteStreamToFloat( strbuild, 8 );

                            moisture[s] = floatval;
                        }
                    }

                    if( this.fdiTextBoxLastSensorSalinityA.IncludeInComm )
                    {
                        char[] values = this.fdiTextBoxLastSensorSalinityA.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            rxDataOffset = s * 2 * 4;
                            string strbuild = values[rxDataOffset]+""+values[rxDataOffset+1]+""+values[rxDataOffset+2]+""+
                                values[rxDataOffset+3]+""+values[rxDataOffset+4]+""+values[rxDataOffset+5]+""+
                                values[rxDataOffset+6]+""+values[rxDataOffset+7];

                            float floatval = CommHelpers.Convert.ByteStreamToFloat( strbuild, 8 );

                            salinity[s] = floatval;
                        }
                    }

                    // Temperatures are stored as decoded and converted to Celsius only when
                    // printed.
                    if( this.fdiTextBoxLastSensorTempA.IncludeInComm )
                    {
                        char[] values = this.fdiTextBoxLastSensorTempA.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            rxDataOffset = s * 2 * 4;
                            string strbuild = values[rxDataOffset]+""+values[rxDataOffset+1]+""+values[rxDataOffset+2]+""+
                                values[rxDataOffset+3]+""+values[rxDataOffset+4]+""+values[rxDataOffset+5]+""+
                                values[rxDataOffset+6]+""+values[rxDataOffset+7];

                            float floatval = CommHelpers.Convert.ByteStreamToFloat( strbuild, 8 );

                            temperature[s] = floatval;
                        }
                    }

                    // The decoded voltage feeds both the battery column and its colour.
                    if( this.fdiTextBoxLastSensorVoltage.IncludeInComm )
                    {
                        char[] values = this.fdiTextBoxLastSensorVoltage.Text.ToCharArray();
                        for( int s = 0; s < 16; s++ )
                        {
                            rxDataOffset = s * 2 * 4;
                            string strbuild = values[rxDataOffset]+""+values[rxDataOffset+1]+""+values[rxDataOffset+2]+""+
                                values[rxDataOffset+3]+""+values[rxDataOffset+4]+""+values[rxDataOffset+5]+""+
                                values[rxDataOffset+6]+""+values[rxDataOffset+7];

                            float floatval = CommHelpers.Convert.ByteStreamToFloat( strbuild, 8 );

                            battery[s] = floatval;
                        }
                    }


                    // This title follows the rule already printed, in the same 12pt black style.
                    rtb.SelectionColor = Color.Black;
                    rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 12f, fs );
                    rtb.AppendText("  Soil Sensing Status:\n");
                    rtb.SelectionColor = Color.Black;

                    // These tab stops line up the zone, description and mode columns with the 9pt
                    // sensor columns below. Changing the column count means changing this list.
                    rtb.SelectionTabs = new int[]{20, 85, 265, 345, 425, 505, 585, 665};

                    // Two tabs move past the zone and description stops before the first column
                    // title is written.
                    rtb.AppendText("\t\t");

                    // Column titles are underlined while the tabs between them are not, which is
                    // why the font switches around every tab.
                    rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs | FontStyle.Underline );
                    rtb.AppendText( "Moisture" );
                    // The extra column headings appear only on units with advanced sensing. The
                    // row data below is gated the same way, so the two must stay in step.
                    if( this.versionSupportsAdvancedSoilSensing )
                    {
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.AppendText( "\t" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs | FontStyle.Underline );
                        rtb.AppendText( "Salinity" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.AppendText( "\t" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs | FontStyle.Underline );
                        // The unit shown follows the app-wide units option, the same test that
                        // decides the conversion applied to each row.
                        if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
                            rtb.AppendText( "Temp(" + degreesChar+"C)" );
                        else
                            rtb.AppendText( "Temp(" + degreesChar+"F)" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.AppendText( "\t" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs | FontStyle.Underline );
                        rtb.AppendText( "Battery(v)" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.AppendText( "\t" );

                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs | FontStyle.Underline );
                        // "Last Rx" ends the heading line when advanced sensing is supported.
                        // Without it, the heading stops after "Moisture" and the first zone row
                        // supplies the newline.
                        rtb.AppendText( "Last Rx\n" );
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.AppendText( "\t" );
                    }

                    // Zones map to program slots in groups of four. Zones 1 to 4 are A1 to A4, 5
                    // to 8 are B1 to B4, and so on up to zone 16, which is D4. The program row
                    // supplies the moisture-control opt-in.
                    for( int loop = 1; loop <= 16; loop++ )
                    {
                        // sensorMode is reset for each zone and feeds the colour choice for the
                        // mode text.
                        int sensorMode = 0;

                        // The sensor row is reloaded for each zone. Its description and
                        // isLimitedFunctionSensor are read below for that zone only.
                        dbSoilSensors.setSensorZone( loop );
                        dbSoilSensors.load();

                        int loopminusone = ( loop - 1 );
                        // For example, zone 6 gives loopminusone 5, letter 65 + 1 = 'B' and slot 5
                        // % 4 + 1 = 2, which is program B2.
                        int programLetterASCIIoffset = 65 + ( loopminusone / 4 );
                        char programLetter = (char)programLetterASCIIoffset;
                        int programSlot = ( loopminusone % 4 ) + 1;

                        // The cluster is passed as a one-letter string and the slot as 1 to 4. The
                        // program row is then loaded for its moisture-control flag.
                        dbPrograms.setCluster( "" + programLetter );
                        dbPrograms.setProgram( programSlot );
                        dbPrograms.load();

                        string mode1String = "?";

                        if( this.versionSupportsSoilSensing )
                        {
                            sensorMode = mode[loop-1];
                            // Zones in mode 0 are skipped entirely. Zones of type 0 are also
                            // skipped once the mode is known.
                            if( sensorMode == 0 )
                            {
                                mode1String = "OFF";
                                continue;
                            }
                            else if( sensorMode == 1 )
                            {
                                // For example, mode 1 on an opted-in program with state byte 0
                                // gives "ACTIVE (Irrigation is allowed)".
                                if( dbPrograms.getMoistureControlAsBool() )
                                {
                                    if( allowBlockMode[loop-1] != 0 )
                                        mode1String = "ACTIVE (Irrigation is blocked)" ;
                                    else
                                        mode1String = "ACTIVE (Irrigation is allowed)" ;
                                }
                                else
                                    mode1String = "ACTIVE (but program not opted in to moisture control)" ;
                            }
                            else if( sensorMode == 2 )
                                mode1String = "LEARN";

                            if( type[loop-1] == 0  )
                            {
                                continue;
                            }
                        }

                        // The indent tab is written in blue bold. The zone line itself begins on a
                        // new line after it.
                        rtb.SelectionColor=Color.Blue;
                        rtb.SelectionFont = f;
                        rtb.AppendText(indent);
                        string description;
                        // A null description is printed as an empty string.
                        if( dbSoilSensors.getDescription() != null )
                            description = dbSoilSensors.getDescription();
                        else
                            description = "";

                        rtb.SelectionColor = Color.Black;
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        // The zone number is printed one-based, as the loop counter.
                        rtb.AppendText( string.Format( "\n\tZone {0}: ", loop ));
                        rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 9f, fs );
                        rtb.SelectionColor = System.Drawing.Color.Blue;
                        rtb.AppendText( string.Format( "\t{0} ", description));

                        // Red means active with irrigation blocked, green means active and
                        // allowed, and blue is everything else. The colour follows the same tests
                        // used to build the mode text.
                        if( sensorMode == 1 && allowBlockMode[loop-1] != 0 && dbPrograms.getMoistureControlAsBool() )
                            rtb.SelectionColor = Color.Red;
                        else if( sensorMode == 1 && dbPrograms.getMoistureControlAsBool() )
                            rtb.SelectionColor = Color.Green;
                        else
                            rtb.SelectionColor = Color.Blue;

                        // The mode text takes the colour chosen above. For example, mode 1, opted
                        // in, with state byte 0 prints green.
                        rtb.AppendText( string.Format( "\tMode: {0}\n", mode1String));
                        // Moisture is always printed. Its column is the only one shown when
                        // advanced sensing is unsupported.
                        rtb.AppendText( string.Format( "\t\t{0:f2}\t", moisture[loop-1] ) );

                       // Without advanced support the zone row ends after moisture and the closing
                       // newline.
                       if( this.versionSupportsAdvancedSoilSensing )
                        {
                            rtb.SelectionColor = System.Drawing.Color.Blue;
                            rtb.SelectionFont = f;
                            // Type 2, and limited-function type 1 sensors, have no salinity
                            // reading, so "---" keeps the column aligned.
                            if( type[loop-1] == 2 )
                                rtb.AppendText( "---\t" ) ;
                            else if( type[loop-1] == 1 &&  dbSoilSensors.isLimitedFunctionSensor )
                                rtb.AppendText( "---\t" ) ;
                            else
                                rtb.AppendText(  string.Format( "{0:f2}\t", salinity[loop-1] ) ) ;

                            // Temperature prints "---" only for limited-function type 1 sensors.
                            // Type 2 sensors still show a temperature.
                            rtb.SelectionColor = System.Drawing.Color.Blue;
                            rtb.SelectionFont = f;
                            if( type[loop-1] == 1 &&  dbSoilSensors.isLimitedFunctionSensor )
                                rtb.AppendText( "---\t" ) ;
                            else
                            {
                                // Metric converts the raw Fahrenheit value using 5/9 as 0.5555.
                                // For example, 77°F becomes 25.0.
                                if (frmWeatherData.sappConfig.unitsSystemOption == UnitsSystemOption.Metric)
	                                rtb.AppendText(string.Format( "{0:f1}" + degreesChar + "\t", (temperature[loop - 1] - 32f) * 0.5555f ));
	                            else
		                            rtb.AppendText(string.Format( "{0:f1}" + degreesChar + "\t", temperature[loop-1] ));
                            }

                            // A battery below 2.1 V is shown in red. Only type 1 sensors print a
                            // battery value.
                            if( battery[loop - 1] < 2.1 )
                                rtb.SelectionColor = System.Drawing.Color.Red;
                            else
                                rtb.SelectionColor = System.Drawing.Color.Green;
                            // The colour is chosen before the type test, so a zone that is not
                            // type 1 prints its "---" in red or green according to its battery
                            // value. When that value was never read it is 0, which gives red.
                            rtb.SelectionFont = f;
                            if( type[loop-1] == 1 )
                                rtb.AppendText( string.Format( "{0:f2}v\t", battery[loop-1] ) );
                            else
                                rtb.AppendText( "---\t" ) ;

                            // Blue is restored for the last-receive column.
                            rtb.SelectionColor = System.Drawing.Color.Blue;
                            rtb.SelectionFont = f;

                            // lastRXtime is null when the timestamp field was not included or its
                            // date was invalid.
                            if( lastRXtime[loop-1] == null )
                                rtb.AppendText( "---\t" ) ;
                            else
                            {
                                // After two hours the absolute date and time is shown in red.
                                // Before that, the minutes ago are shown in green. For example,
                                // 1h25m is shown as "85m ago".
                                TimeSpan elapse = DateTime.Now - (DateTime)lastRXtime[loop-1];

                                // The minutes branch only ever sees under two hours, so Hours * 60
                                // + Minutes covers the whole span. A timestamp ahead of the local
                                // clock gives a negative span and prints as negative minutes.
                                if( elapse.TotalHours >= 2 )
                                {
                                    rtb.SelectionColor = System.Drawing.Color.Red;
                                    rtb.AppendText( string.Format( "{0} {1}\t",
                                        ((DateTime)lastRXtime[loop-1]).ToShortDateString(),
                                        ((DateTime)lastRXtime[loop-1]).ToShortTimeString()
                                        ) );
                                }
                                else
                                {
                                    rtb.SelectionColor = System.Drawing.Color.Green;
                                    rtb.AppendText( string.Format( "{0}m ago\t",
                                        elapse.Hours * 60 + ( elapse.Minutes )
                                        ) );
                                }
                            }
                        }

                        // Each printed zone row ends here. Skipped zones write nothing at all.
                        rtb.AppendText( "\n" );

                    }

                }
                
                #endregion

                // A blank line and a closing rule end the report whether or not the soil section
                // ran.
                rtb.AppendText("\n");
                rtb.SelectionColor = Color.Black;
                rtb.SelectionColor = Color.Black;
                rtb.SelectionFont = new System.Drawing.Font( origRTBselectionFont.FontFamily, 12f, fs );
                rtb.AppendText("_____________________________________________________________\n");

            }//* (commOk)
        }
        #endregion
    }//* end class frmOutputs
}
