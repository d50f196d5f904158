/*
 * Implements the station requests behind the frmWeatherReach buttons and menus. Most handlers
 * follow the same path: load the selected station's record with WeatherStation.Load, wrap its
 * connection settings in a one-entry CommDescriptorCollection, write request frames into the
 * PipeQuery of field text boxes, and pass a set of control collections to CommSupport.doComm,
 * which runs the exchange. pollForRainAndET chains these steps into one poll. It reads the station
 * through the ICommunication receive path, stores the ET value in the database, and re-reads an ET
 * field over the pipe. It then opens a frmSentinel form that sends the group to the destination
 * system's descriptors, and its finally block mails a notice on failure. dumpGuiToXML_HST_File
 * appends a snapshot of the displayed readings to the station's .hst XML history. The radio-button
 * handlers edit single bits of the bit string in groWeatherFdiTextBox67, which button23_Click
 * reads back to choose between the metric and English panels.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using System.Net.Mail;
using Utility;
using FormUtility;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Security.Cryptography;
using CommHelpers;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using System.Timers;
using WeatherReport;
using MDBUpdater;
using FieldDataItemLibrary;
using System.Linq;

namespace WeatherReport
{
    public partial class frmWeatherReach : Form, FieldDataItemLibrary.ICommunication
    {
        #region Item Change
        /// <summary>
        /// Reads one group of values from the station: three text boxes get fresh request frames,
        /// then a single exchange covers groupBox1, groupBox18, groupBox2, groupBox5 and panel2.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Strings come from the WeatherReport.Sentinel resources in this assembly. GetString
            // without a culture argument looks them up for the thread's current UI culture.
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            // Unlike several sibling handlers, this one does not screen for an empty name first.
            // An empty name goes straight to WeatherStation.Load, and any exception Load throws
            // ends the handler through the catch below.
            ws.weatherStationName = currentWeatherStationName;
            try
            {
                // Load receives the record by reference, so it can fill in or replace the
                // instance. The descriptor below is built only from what Load leaves in ws.
                WeatherStation.Load(ref ws);
            }
            catch
            {
                // The resource text is used as a format string with the station name as its single
                // argument. Returning here leaves every PipeQuery and control unchanged, because
                // the frames are only written after a successful load.
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            // A one-entry collection built from the station's own port, phone, modem, IP and radio
            // settings. The two empty strings and both false flags are passed as literals and are
            // not taken from the station record.
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));


            // Each frame follows the layout labelled in button18_Click: a two-byte start field, a
            // two-byte destination, one command byte, four address bytes, one length byte and the
            // literal "<crc>" token. No checksum is computed here. Only the destination and
            // command bytes differ between these three frames.
            fdiTextBox7.PipeQuery = "\x00\x03" + "\x00\x05" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            fdiTextBox10.PipeQuery = "\x00\x03" + "\x00\x21" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            fdiTextBox13.PipeQuery = "\x00\x03" + "\x00\x24" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_NONE;

            // The parent form is cast to frmWeatherData, so this window must be hosted in that MDI
            // parent. The result of the exchange is ignored, and COMM_SELECTION_NONE is passed
            // just as it was initialised above.
            CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("fsen_15"),
                                    commType,
                                    new System.Windows.Forms.Control.ControlCollection[] {groupBox1.Controls,
                                                                                                    groupBox18.Controls,
                                                                                                    groupBox2.Controls,
                                                                                                    groupBox5.Controls,
                                                                                                    panel2.Controls},
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);

        }

        /// <summary>
        /// Reads one of two alternative values, chosen by radioButton1, into groupBox3. The
        /// exchange also covers panel2.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            // Only the empty string is screened. The check calls Equals on the name, so it expects
            // currentWeatherStationName to be non-null. On an empty name the ws_19 message is
            // shown and nothing is loaded or sent.
            if (ws.weatherStationName.Equals(""))
            {
                MessageBox.Show(rm.GetString("ws_19"), "Sentinel");
                return;
            }
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));


            //Update the communications...
            if (radioButton1.Checked)
            {

                // With radioButton1 checked, the query targets one destination and the result is
                // taken into groWeatherFdiTextBox54. The else branch uses another destination and
                // groWeatherFdiTextBox53. The frame is otherwise identical in both branches.
                fdiTextBox11.PipeQuery = "\x00\x03" +           //STX
                                        "\x00\x1C" +          //Destination
                                        "\x01" +            //Command
                                        "\x00\x00\x00\x00" +//Address
                                        "\x00" +            //Length
                                        "<crc>";            //CRC
                // Exactly one of the two result boxes is included, so only the selected value is
                // updated. These flags stay on the controls after the handler returns, so they
                // also apply to any later exchange that covers groupBox3.
                groWeatherFdiTextBox54.IncludeInComm = true;
                groWeatherFdiTextBox53.IncludeInComm = false;
            }
            else
            {
                // Same frame as the branch above, with only the destination byte changed. The
                // include flags are the mirror image of the checked case.
                fdiTextBox11.PipeQuery = "\x00\x03" +           //STX
                                            "\x00\x1D" +          //Destination
                                            "\x01" +            //Command
                                            "\x00\x00\x00\x00" +//Address
                                            "\x00" +            //Length
                                            "<crc>";            //CRC
                groWeatherFdiTextBox54.IncludeInComm = false;
                groWeatherFdiTextBox53.IncludeInComm = true;
            }

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_NONE;

            // Covers groupBox3 and panel2 under the ws_25 title. The boolean result is not
            // checked.
            CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("ws_25"),
                                    commType,
                                    new System.Windows.Forms.Control.ControlCollection[] { groupBox3.Controls,
                                                                                                    panel2.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);

        }

        /// <summary>
        /// Refreshes the two query frames in groupBox4 (fdiTextBox15 with command 01, fdiTextBox12
        /// with command 02) and reads them in one exchange.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));


            // These lines rewrite only the PipeQuery text and do not touch IncludeInComm. A flag
            // cleared earlier by button19_Click or pollForRainAndET therefore still keeps
            // fdiTextBox15 out of this exchange.
            fdiTextBox15.PipeQuery = "\x00\x03" + "\x00\x0D" + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            fdiTextBox12.PipeQuery = "\x00\x03" + "\x00\x28" + "\x02" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_NONE;

            // Uses the ws_39 title, which button17_Click also uses, over groupBox4 and panel2.
            CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("ws_39"),
                                    commType,
                                    new System.Windows.Forms.Control.ControlCollection[] { groupBox4.Controls,
                                                                                                    panel2.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);

        }

        /// <summary>
        /// Re-reads only fdiTextBox12 over the pipe with a different frame. pollForRainAndET
        /// repeats this same flag-and-query sequence after it stores an ET value.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            if (ws.weatherStationName.Equals(""))
            {
                MessageBox.Show(rm.GetString("ws_19"), "Sentinel");
                return;
            }
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));


            //Update the communications queries...
            fdiTextBox15.IncludeInComm = false;
            // fdiTextBox15 is excluded and fdiTextBox12 included, so groupBox4 yields just one
            // value. Both flags persist on the controls after this handler returns.
            fdiTextBox12.IncludeInComm = true;
            // The frame differs from the one button13_Click writes for the same box: its leading
            // pair is \x00\x04 instead of \x00\x03, and its command byte is 01 instead of 02. The
            // frame stays in place until another handler overwrites it.
            fdiTextBox12.PipeQuery = "\x00\x04" + "\x00\x28" + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_PIPE;

            // Here COMM_SELECTION_PIPE is passed, where the read handlers above pass
            // COMM_SELECTION_NONE.
            CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("ws_40"),
                                    commType,
                                    new System.Windows.Forms.Control.ControlCollection[] { groupBox4.Controls,
                                                                                                    panel2.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);
        }

        /// <summary>
        /// Mirrors button18_Click for groupBox14. radioButton6 picks which of two destinations is
        /// queried and which of groWeatherFdiTextBox56 and groWeatherFdiTextBox39 receives the
        /// reply.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            if (ws.weatherStationName.Equals(""))
            {
                MessageBox.Show(rm.GetString("ws_19"), "Sentinel");
                return;
            }
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));

            //Update the communications...
            if (radioButton6.Checked)
            {

                // Checked case: the destination is \x00\x27 and the result goes to
                // groWeatherFdiTextBox56. dumpGuiToXML_HST_File later parses that box as the ET
                // total.
                fdiTextBox23.PipeQuery = "\x00\x03" +   //STX
                                        "\x00\x27" +    //Destination
                                        "\x01" +        //Command
                                        "\x00\x00\x00\x00" +    //Address
                                        "\x00" +        //Length
                                        "<crc>";        //CRC
                // Only one of the two result boxes takes part, so the box left out keeps whatever
                // text it last had.
                groWeatherFdiTextBox56.IncludeInComm = true;
                groWeatherFdiTextBox39.IncludeInComm = false;
            }
            else
            {
                fdiTextBox23.PipeQuery = "\x00\x03" +   //STX
                                        "\x00\x2A" +    //Destination
                                        "\x01" +        //Command
                                        "\x00\x00\x00\x00" +    //Address
                                        "\x00" +        //Length
                                        "<crc>";        //CRC
                groWeatherFdiTextBox56.IncludeInComm = false;
                groWeatherFdiTextBox39.IncludeInComm = true;
            }

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_NONE;

            // Covers groupBox14 and panel2. Its result is not checked.
            CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("ws_39"),
                                    commType,
                                    new System.Windows.Forms.Control.ControlCollection[] { groupBox14.Controls,
                                                                                                    panel2.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);

        }

        /// <summary>
        /// Reads three values into groupBox11. When that read succeeds, it sets two check boxes
        /// from bits of the returned status text.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));


            // Three frames, two with command 02 and one with command 03, each with its own
            // destination and the same zero address and length.
            fdiTextBox9.PipeQuery = "\x00\x03" + "\x00\x35" + "\x02" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            fdiTextBox8.PipeQuery = "\x00\x03" + "\x00\x15" + "\x02" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
            fdiTextBox19.PipeQuery = "\x00\x03" + "\x00\x3B" + "\x03" + "\x00\x00\x00\x00" + "\x00" + "<crc>";

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_NONE;

            // This handler uses the result of doComm: the check boxes are only refreshed after a
            // successful exchange, so a failed read does not set them from stale text.
            if (CommSupport.doComm((frmWeatherData)MdiParent,
                                   rm.GetString("fsen_15"),
                                   commType,
                                   new System.Windows.Forms.Control.ControlCollection[] { groupBox11.Controls,
                                                                                           panel2.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries) == true)
            {
                // Takes bit 15 and then bit 8 of the text in groWeatherFdiTextBox35, each passed
                // with true, and applies them to checkBox1 and checkBox2 respectively.
                FormUtility.Utility.updateCheckBox(groWeatherFdiTextBox35.Text, 15, true, checkBox1);
                FormUtility.Utility.updateCheckBox(groWeatherFdiTextBox35.Text, 8, true, checkBox2);
            };





        }

        //Update the .hst file with report data relevant to a post-polling recalc operation.
        public void dumpGuiToXML_HST_File(string stationName)
        {

            //Make fetches from the file first...
            string tbWeatherPath = frmWeatherData.sappConfig.weatherPath;

            // The configured weather folder is created when absent, so the first snapshot for a
            // station can be written without setup.
            DirectoryInfo dirInf = new DirectoryInfo(tbWeatherPath);
            if (!dirInf.Exists)
                dirInf.Create();

            // DirectoryInfo.ToString returns the path as it was given, and a backslash is
            // appended. A configured path that already ends in a backslash therefore produces a
            // doubled separator, which Windows accepts. Example: station "North" gives
            // <weatherPath>\North.hst.
            string tbWeatherFilePath = dirInf.ToString() + "\\" + stationName + ".hst";


            // A typed dataset. The history is read and written without schema, so every existing
            // snapshot row is loaded and the whole file is written back with the new row added.
            WeatherData dsTemp = new WeatherData();

            try
            {
                // A missing history file starts a fresh table; one that is there but cannot be
                // read (locked or malformed) throws, so the WriteXml below never replaces it.
                dsTemp.ReadXml(tbWeatherFilePath, XmlReadMode.IgnoreSchema);

            }
            catch (FileNotFoundException) { };


            // The new row belongs to the Snapshot table but is not part of it until AddSnapshotRow
            // further down.
            WeatherData.SnapshotRow newRow = dsTemp.Snapshot.NewSnapshotRow();
            try
            {
                // The full timestamp is stored next to Date and Time strings. Those strings are
                // formatted with the thread's current culture, so files written under different
                // cultures hold differently shaped strings.
                newRow.TimeStamp = DateTime.Now;
                newRow.Date = DateTime.Now.ToShortDateString();
                newRow.Time = DateTime.Now.ToShortTimeString();
                try {
                    // Each reading is taken from the displayed text, not from a device value. The
                    // suffix is removed first, and Decimal.Parse then uses the current culture's
                    // separators. A box whose text does not parse leaves that column unset, and
                    // the remaining columns are still tried.
                    newRow.Temperature = Decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(groWeatherFdiTextBox44.Text));
                }
                catch { };

                try
                {
                    newRow.WindSpeed = Decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(groWeatherFdiTextBox51.Text));

                }
                catch { }

                try
                {
                    newRow.Humidity = Decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(groWeatherFdiTextBox61.Text));

                }
                catch { }

                try
                {
                    newRow.RainTotal = Decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(groWeatherFdiTextBox54.Text));

                }
                catch { }

                try
                {
                    newRow.ETTotal = Decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(groWeatherFdiTextBox56.Text));
                }
                catch { }

            }
            catch { };

            // The row is added even when every reading failed to parse. The history then gains an
            // entry holding only the time fields.
            dsTemp.Snapshot.AddSnapshotRow(newRow);

            // The file is rewritten in full with all rows. Any exception here or from the read
            // above leaves this method uncaught and goes to the caller.
            dsTemp.WriteXml(tbWeatherFilePath, XmlWriteMode.IgnoreSchema);
        }
        #endregion


        #region ET Rain
        /// <summary>
        /// Runs the full rain and ET poll from the button, with the same steps as an unattended
        /// call.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            pollForRainAndET();
        }

        /// <summary>
        /// Polls one station and forwards the result. It reads the station, writes ET to the
        /// database, re-reads ET over the pipe, then sends the report through a frmSentinel form to
        /// the destination system. Each step is skipped once fetchRainAndET_from_wr_Failure is set,
        /// and the finally block mails a failure notice when the station and the application both
        /// allow it.
        /// </summary>
        public void pollForRainAndET()
        {

            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the station name and polling needs...
            WeatherStation ws = new WeatherStation();

            //In either of the error cases, send notification....
            Notification notif = new Notification(
                                                    frmWeatherData.sappConfig.smtpServerLocation,
                                                    frmWeatherData.sappConfig.smtpServerPort,
                                                    frmWeatherData.sappConfig.popServerLocation,
                                                    frmWeatherData.sappConfig.popServerPort,
                                                    frmWeatherData.sappConfig.authenticationType,
                                                    frmWeatherData.sappConfig.authenticationUser,
                                                    frmWeatherData.sappConfig.authenticationPassword);

            //Get a handle to the history form...
            frmEventHistory fHist = ((frmWeatherData)MdiParent).fHist;
            frmInfoGrid fGrid = ((frmWeatherData)MdiParent).fGrid;

            // Both values start as null. The report step further down formats a null value as
            // "0.00", so a value never read still reaches frmSentinel as a number string.
            object etValue = null;
            object rainValue = null;

            // msg always holds the text of the current stage. The outer catch appends the
            // exception text to whatever msg says at that moment, so an early failure in Load is
            // reported under the fmon_24 text set below.
            string msg = "";


            // commSuccessful holds the result of the last exchange. Only
            // fetchRainAndET_from_wr_Failure gates the later steps and the finally block.
            bool commSuccessful = false;
            bool fetchRainAndET_from_wr_Failure = false;


            // This prefix is one of the two arguments of the fmon_24 message. The other is the
            // station name.
            string smallAppIDForErrorReporting = "WeatherReach: " + rm.GetString("ws_22");
            bool etValueUpdated = false;
            try
            {
                try
                {
                    msg = string.Format(rm.GetString("fmon_24"),
                                        smallAppIDForErrorReporting,
                                        currentWeatherStationName);

                    ws.weatherStationName = currentWeatherStationName;
                    // Unlike the button handlers, a Load failure here is not caught on the spot.
                    // It reaches the catch below, which marks the poll failed and so can trigger
                    // the mail notice.
                    WeatherStation.Load(ref ws);

                    //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
                    //   traverse communications...
                    CommDescriptorCollection cdc = new CommDescriptorCollection();
                    cdc.Add(new CommDescriptor(false,
                                                ws.unitCode,
                                                ws.weatherStationName,
                                                ws.commPort,
                                                ws.fieldAccessPhone,
                                                ws.modemInitString,
                                                ws.ipAddress,
                                                "",
                                                "",
                                                ws.destRadioSourceAddress,
                                                ws.stlRadioEscapeSequence,
                                                ws.postDialString,
                                                false));


                    // When the station has neither rain nor ET polling nor post-polling recalc
                    // enabled, there is nothing to do. The ws_1 warning is shown and the method
                    // returns. The finally block still runs, but the failure flag is false, so no
                    // mail is sent.
                    if ((!ws.pollRain) && (!ws.pollEt) && (!ws.postPollingRecalcEnabled))
                    {
                        //This may present in multiple locations as the communications scheme is configurable...
                        //  in both the polling function and in the read functions for time-repair...
                        MessageBoxIcon iconSelection = MessageBoxIcon.Exclamation;
                        msg = string.Format(rm.GetString("ws_1"), currentWeatherStationName);
                        // Every message in this method passes notif, so whether it is only logged
                        // to fHist or also mailed is left to ConditionalMessageBox.
                        CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                          msg,
                                                          false, false,
                                                          fHist,
                                                          iconSelection,
                                                          notif);
                        return;
                    }

                    // The first tab is selected so the polled fields are shown. This also means a
                    // later send() stops at its tab-0 check until the user changes tabs.
                    tabControl2.SelectedIndex = 0;

                    // A station with only post-polling recalc enabled skips the receive. The flag
                    // stays false, and the report step still runs with "0.00" values.
                    if ((ws.pollRain) || (ws.pollEt))
                    {

                        //To support the post-polling recalc, we will store all of the poll values. If the user has
                        //  chosen not to poll one or both, we will perform a NOP in their place.

                        //Update the ET or Rain values...
                        commSuccessful = ((ICommunication)this).receive(true, true, notif);
                        if (commSuccessful == false)
                        {
                            msg = string.Format(rm.GetString("gm_22"), currentWeatherStationName);
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                              msg,
                                                              false, false,
                                                              fHist,
                                                              MessageBoxIcon.Warning,
                                                              notif);
                            // Setting the flag skips both the ET step and the report step. The
                            // else branch at the end then shows ws_48, and the finally block may
                            // send the failure notice.
                            fetchRainAndET_from_wr_Failure = true;
                        }
                    }

                    if (fetchRainAndET_from_wr_Failure == false)
                    {

                        // For rain, only the ws_41 warning is logged. No rain value is parsed or
                        // stored in this method.
                        if (ws.pollRain)
                        {
                            msg = rm.GetString("ws_41");
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                              msg,
                                                              false, false,
                                                              fHist,
                                                              MessageBoxIcon.Warning,
                                                              notif);
                        }
                        if (ws.pollEt)
                        {

                            //Make sure the fields are updated properly before display as the W/R protocol 
                            //  only updates the numeric part...
                            try
                            {
                                // ET
                                int i = tbEtValue.Text.IndexOf(' ');
                                // The number is taken up to the first space. Example: "0.25 in"
                                // gives i = 4 and the value 0.25. Text with no space gives i = -1,
                                // and Substring throws. The catch below then sets msg to ws_7,
                                // etValue stays null, and the poll is not marked failed.
                                etValue = System.Convert.ToDecimal(tbEtValue.Text.Substring(0, i));
                                //We will need to read th data from the fields after upload to the database
                                //  before we can write the history entries. Therefore, defer that until the
                                //  protocol for the instrument has completed...
                                msg = string.Format(rm.GetString("ws_5"), currentWeatherStationName, etValue, ws.destinationSystem);
                                // This message is logged before the database write, so it appears
                                // even when the write that follows fails.
                                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                                    msg,
                                                                    false, false,
                                                                    fHist,
                                                                    MessageBoxIcon.Information,
                                                                    notif);
                                // A failed write marks the whole poll failed, which stops the
                                // report step. The pipe re-read below still runs, because it sits
                                // outside this try.
                                try
                                {
                                    // If the database write fails, the error is shown at once and
                                    // the poll is marked failed.
                                    WeatherReportDb.WriteEtToDB((Decimal)etValue, ws.destinationSystem, false);
                                }

                                catch (Exception X)
                                {
                                    //This may present in multiple locations as the communications scheme is configurable...
                                    //  in both the polling function and in the read functions for time-repair...
                                    msg = rm.GetString("ws_6") + "\r\nError: " + X.Message;
                                    CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                                      msg,
                                                                      false, false,
                                                                      fHist,
                                                                      MessageBoxIcon.Warning,
                                                                      notif);
                                    fetchRainAndET_from_wr_Failure = true;
                                }
                            }
                            catch
                            {
                                //This may present in multiple locations as the communications scheme is configurable...
                                //  in both the polling function and in the read functions for time-repair...
                                msg = rm.GetString("ws_7");
                            }



                            //Update the communications queries...
                            fdiTextBox15.IncludeInComm = false;
                            // Same flag and frame setup as button19_Click. Afterwards fdiTextBox15
                            // remains excluded from later groupBox4 exchanges.
                            fdiTextBox12.IncludeInComm = true;
                            fdiTextBox12.PipeQuery = "\x00\x04" + "\x00\x28" + "\x01" + "\x00\x00\x00\x00" + "\x00" + "<crc>";
                            // The box is cleared first, so a reply that never arrives leaves it
                            // empty instead of showing the previous reading.
                            fdiTextBox12.Text = "";

                            // This call passes an extra trailing true that the button handlers
                            // omit. Its result only chooses between the ws_42 and ws_43 messages,
                            // and it never sets the failure flag.
                            commSuccessful = CommSupport.doComm( (frmWeatherData)MdiParent,
                                                                    rm.GetString("ws_40"),
                                                                    CommHelpers.CommSelection.COMM_SELECTION_PIPE,
                                                                    new System.Windows.Forms.Control.ControlCollection[] { groupBox4.Controls,
                                                                                                                                        panel2.Controls },
                                                                    errorProvider1,
                                                                    cdc,
                                                                    frmWeatherData.sappConfig.commRetries,
                                                                    true);
                                //Might as well change this -- since the users need to know the ET hasn't been read...
                                if (commSuccessful){
                                    msg = rm.GetString("ws_42");
                                }
                                else{
                                    msg = rm.GetString("ws_43");
                                }
                            
                            // This shows ws_42 or ws_43; a database error was shown above.
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                              msg,
                                                              false, false,
                                                              fHist,
                                                              MessageBoxIcon.Information,
                                                              notif);
                        }
                    }

                    // Reached only when the receive succeeded and, if ET polling is on, the
                    // database write succeeded as well.
                    if ( fetchRainAndET_from_wr_Failure == false )
                    {
                        //Retrieve the Communication Descriptors for comm in the loop system...

                        cdc = CommDescriptorCollection.getCdcBySystemName(ws.destinationSystem);
                        // The collection is replaced by the descriptors registered for the
                        // destination system. Zero descriptors only produce the ws_35 message: the
                        // report form is still created and sent with the empty collection.
                        if (cdc.Count == 0)
                        {
                            msg = rm.GetString("ws_35");
                            CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                              msg,
                                                              false, false,
                                                              fHist,
                                                              MessageBoxIcon.Information,
                                                              notif);
                        }



                        //And in either case, we continue with report generation...
                        msg = rm.GetString("ws_46");

                        {

                            // Values are rendered with two decimals in the current culture, for
                            // example 0.1 gives "0.10", and null gives the fixed "0.00".
                            String strRainValue = rainValue != null ? string.Format("{0:f2}", rainValue) : "0.00";
                            String strEtValue = etValue != null ? string.Format("{0:f2}", etValue) : "0.00";

                            // The form receives the station, destination system, poll switches,
                            // both value strings and the recalc flag. It is given the same MDI
                            // parent so it can be shown inside the main window.
                            frmSentinel fsen = new frmSentinel( currentWeatherStationName,
                                                                ws.destinationSystem,
                                                                ws.pollRain,
                                                                ws.pollEt,
                                                                strRainValue,
                                                                strEtValue,
                                                                ws.postPollingRecalcEnabled);
                            fsen.MdiParent = MdiParent;
                            // When the main window is hidden, the form is never shown, but the
                            // group send below still runs on it.
                            if (MdiParent.Visible)
                            {
                                fsen.Show();
                                fsen.Update();
                            }

                            ((FieldDataItemLibrary.IGroupCommunication)fsen).sendGroup(true, true, cdc, notif);

                            // The results go to ws.notificationAddress directly. This step does
                            // not consult the global notification-address setting that the finally
                            // block uses.
                            msg = rm.GetString("ws_47");
                            if (ws.notificationEnabled)
                            {
                                fsen.sendResultsAsNotification(true, ws.notificationAddress);
                            }
                            // The report form is closed right after sending, so it lives only for
                            // the duration of this poll.
                            fsen.Close();

                        }
                    }
                    else
                    {
                        // Shown when the receive or the database write failed. The report step is
                        // skipped entirely.
                        msg = rm.GetString("ws_48");
                        CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                          msg,
                                                          false, false,
                                                          fHist,
                                                          MessageBoxIcon.Warning,
                                                          notif);
                    }
                }
                catch (Exception X)
                {
                    // Any exception in the steps above marks the poll failed, which enables the
                    // mail in the finally block.
                    fetchRainAndET_from_wr_Failure = true;

                    msg = msg + "\r\nError: " + X.Message;

                    CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                      msg,
                                                      false, false,
                                                      fHist,
                                                      MessageBoxIcon.Warning,
                                                      notif);
                }
            }
            finally
            {
                // Mail needs both request_Notifications and grant_Notifications from the
                // application config, plus the station's own switch, and it is sent only after a
                // failure. A successful poll sends nothing from here.
                bool notificationsEnabled = frmWeatherData.sappConfig.request_Notifications && frmWeatherData.sappConfig.grant_Notifications;
                if (ws.notificationEnabled &&
                    notificationsEnabled == true &&
                    fetchRainAndET_from_wr_Failure == true)
                {
                    //Send notification, if enabled...
                    String tempSubject;
                    if (fetchRainAndET_from_wr_Failure == true)
                        tempSubject = rm.GetString("ws_36");
                    else
                        tempSubject = rm.GetString("ws_37");

                    //Build the info for the notification and send it out...
                    string toAddress = ws.notificationAddress;
                    String fromAddress = ws.weatherStationName + "@Weather.Rpt";
                    // With the global-address setting, every station's failure notice goes to one
                    // configured address. Otherwise the station's own address is used.
                    if (frmWeatherData.sappConfig.notificationDestinationSelection == NotificationDestination.UseGlobalNotificationAddress)
                        toAddress = frmWeatherData.sappConfig.globalNotificationAddress;
                    else
                        toAddress = ws.notificationAddress;
                    // The sender address comes from the application config, and SSL follows the
                    // notificationUseSSL setting. A false return is reported with the Notification
                    // object's errorText.
                    if (!notif.sendNotification(toAddress,
                                            tempSubject,
                                            frmWeatherData.sappConfig.notificationFromAddress,
                                            false,
                                            false,
                                            null,
                                            frmWeatherData.sappConfig.notificationUseSSL,
                                            false))
                    {
                        msg = string.Format(rm.GetString("gm_23"), currentWeatherStationName);
                        msg += "\r\n" + notif.errorText;
                        // Every other message in this method passes notif, but this one passes
                        // null for the notification argument.
                        CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                          msg,
                                                          false, false,
                                                          fHist,
                                                          MessageBoxIcon.Error,
                                                          null);
                    }
                }
            }

        }
        #endregion

        #region Communications
        /// <summary>
        /// Starts a receive with both flags false, the same pair that send takes as unattended mode
        /// and history display.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            receive(false, false);
        }

        /// <summary>
        /// Both radio buttons of a pair write bit 0, so one click fires both handlers with the same
        /// value. Example: checking rbMetricEnglishAssert writes true, and the now-unchecked
        /// rbMetricEnglishNoAssert writes !false, which is also true. The order in which the two
        /// events fire therefore does not matter.
        /// </summary>
        private void rbMetricEnglishNoAssert_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 0, !rbMetricEnglishNoAssert.Checked, true);
        }

        /// <summary>
        /// The checked state is written to bit 0 unchanged, matching the inverted write of the
        /// partner handler above.
        /// </summary>
        private void rbMetricEnglishAssert_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 0, rbMetricEnglishAssert.Checked, true);
        }

        /// <summary>
        /// Bit 1 follows radioButton4 directly. radioButton3 writes the inverse, so the pair always
        /// agrees.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 1, radioButton4.Checked, true);
        }

        /// <summary>
        /// The inverse of radioButton4_CheckedChanged, so a switch between the two sets bit 1 the
        /// same way from both events.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 1, !radioButton3.Checked, true);
        }

        /// <summary>
        /// Bit 7 is the bit button23_Click reads back after a station setup exchange to choose
        /// between panelMetric (bit set) and panelEnglish.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 7, radioButton8.Checked, true);
        }

        /// <summary>
        /// Writes the inverse of radioButton7's state to bit 7, the partner of
        /// radioButton8_CheckedChanged.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            groWeatherFdiTextBox67.Text = FormUtility.Utility.updateBitString(groWeatherFdiTextBox67.Text, 7, !radioButton7.Checked, true);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Writes the settings held in groupBox12 and both unit panels to the station. Four text
        /// boxes get frames that carry a "&lt;data&gt;" token in place of a fixed payload.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            if (ws.weatherStationName.Equals(""))
            {
                MessageBox.Show(rm.GetString("ws_19"), "Sentinel");
                return;
            }

            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));

            // These frames use another layout: two length bytes come before the STX byte, and the
            // "<data>" token sits between the command byte and the address.
            fdiTextBox24.PipeQuery = "\x00" + "\x23" +      //Length bytes
                                        "\x03" +            //STX
                                        "\x02" +          //Destination
                                        "\x02" +            //Command
                                        "<data>" +          //Data
                                        "\x00\x00" +          //Address
                                        "\x00" +            //Length - Tricky One!!  This depends on "Data" not on the "Query String" length...this is fix that...
                                        "<crc>";            //CRC

            // This frame and the next two carry one address byte and no length byte, unlike the
            // frame for fdiTextBox24. They differ only in their destination byte.
            fdiTextBox25.PipeQuery = "\x00" + "\x23" +      //Length bytes
                                        "\x03" +            //STX
                                        "\x04" +          //Destination
                                        "\x04" +            //Command
                                        "<data>" +          //Data
                                        "\x00" +          //Address
                                        "<crc>";            //CRC

            fdiTextBox26.PipeQuery = "\x00" + "\x23" +      //Length bytes
                                        "\x03" +            //STX
                                        "\x24" +          //Destination
                                        "\x04" +            //Command
                                        "<data>" +          //Data
                                        "\x00" +          //Address
                                        "<crc>";            //CRC

            fdiTextBox27.PipeQuery = "\x00" + "\x23" +      //Length bytes
                                        "\x03" +            //STX
                                        "\x08" +          //Destination
                                        "\x04" +            //Command
                                        "<data>" +          //Data
                                        "\x00" +          //Address
                                        "<crc>";            //CRC

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_PIPE;

            // panelMetric and panelEnglish are both passed regardless of which one is visible, so
            // fields in the hidden panel take part too. The result is not used.
            bool res = CommSupport.doComm((frmWeatherData)MdiParent,
                                   rm.GetString("ws_44"),
                                   commType,
                                   new System.Windows.Forms.Control.ControlCollection[] { groupBox12.Controls,
                                                                                                    panelMetric.Controls,
                                                                                                    panelEnglish.Controls },
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);
        }

        /// <summary>
        /// Reads the station setup block into panelStationSetup, then shows the unit panel that
        /// matches bit 7 of the returned status.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the base station parameters...
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = currentWeatherStationName;
            if (ws.weatherStationName.Equals(""))
            {
                MessageBox.Show(rm.GetString("ws_19"), "Sentinel");
                return;
            }

            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                MessageBox.Show(string.Format(rm.GetString("fsen_1"), currentWeatherStationName));
                return;
            }

            //Make a CommDescriptor out of the information - because we will allow for changing circumstances as we
            //   traverse communications...
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false,
                                        ws.unitCode,
                                        ws.weatherStationName,
                                        ws.commPort,
                                        ws.fieldAccessPhone,
                                        ws.modemInitString,
                                        ws.ipAddress,
                                        "",
                                        "",
                                        ws.destRadioSourceAddress,
                                        ws.stlRadioEscapeSequence,
                                        ws.postDialString,
                                        false));

            //Update the communications...
            fdiTextBox21.PipeQuery = "\x00" + "\x23" +	//Length bytes
                                        "\x03" +		//STX
                                        "\x21" +	//Destination
                                        "\x02" +		//Command
                                        "<data>" +		//Data
                                        "\x00\x00" +		//Address
                                        "\x00" +		//Length
                                        "<crc>";		//CRC

            // Grab the communications setting as of this time...
            CommHelpers.CommSelection commType = CommHelpers.CommSelection.COMM_SELECTION_PIPE;

           // This overload takes a single ControlCollection instead of an array.
           bool res = CommSupport.doComm((frmWeatherData)MdiParent,
                                    rm.GetString("ws_17"),
                                    commType,
                                    panelStationSetup.Controls,
                                    errorProvider1,
                                    cdc,
                                    frmWeatherData.sappConfig.commRetries);

            //Toggle the visibility, if necessary...
            if (res)
            {

                // The panels are switched only after a successful exchange. The bit is read from
                // the text the exchange left in groWeatherFdiTextBox67, and a failed read leaves
                // the current panel visible.
                if (FormUtility.Utility.fetchBit(groWeatherFdiTextBox67.Text, 7))
                {
                    panelEnglish.Visible = false;
                    panelMetric.Visible = true;
                }
                else
                {
                    panelEnglish.Visible = true;
                    panelMetric.Visible = false;
                }
            }
        }
        #endregion


        #region Navigation
        /// <summary>
        /// Same receive call as button22_Click.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            receive(false, false);
        }
        #endregion

        #region Config
        /// <summary>
        /// Opens the parent's configuration form for the current station, passing true as the
        /// second argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ((frmWeatherData)MdiParent).openConfigurationForm(currentWeatherStationName, true);
        }
        #endregion

        #region Menu Items
        /// <summary>
        /// Menu shortcut for the same receive that button22_Click and button27_Click start.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            receive(false, false);
        }

        /// <summary>
        /// Sends from the menu with both flags false, so messages are shown and no history form is
        /// passed.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            send(false, false);
        }
        #endregion

        #region General Comm
        /// <summary>
        /// Convenience overload with no Notification object.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory)
        {
            return send(unattendedMode, showHistory, null);
        }

        /// <summary>
        /// Sends setup to the station, choosing what to send by the selected tab of tabControl2. It
        /// returns true only when every send on that tab succeeded.
        /// </summary>
        public bool send(bool unattendedMode, bool showHistory, Notification notif)
        {

            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly()); 
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            //Fetch the station name and polling needs...
            WeatherStation ws;
            try
            {
                // The constructor receives the name and Load fills in the record. A failure stops
                // the send before anything is transmitted.
                ws = new WeatherStation(currentWeatherStationName);
                WeatherStation.Load(ref ws);
            }
            catch (Exception E)
            {
                // E.ToString adds the exception type and stack trace to the message, not just its
                // text.
                String msg = string.Format(rm.GetString("fsen_14"), currentWeatherStationName, E.ToString());
                // Messages are suppressed in unattended mode through the !unattendedMode argument,
                // and fHist is passed only when showHistory is true.
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                  msg,
                                                  true,
                                                  !unattendedMode,
                                                  showHistory ? ((frmWeatherData)MdiParent).fHist : null,
                                                  MessageBoxIcon.Error,
                                                  notif);
                return false;
            }

            // Tab 0 holds the polled readings, which are never sent, so the ws_16 message is shown
            // and false returned. Any tab index other than 0 or 1 falls to the final else and
            // returns false with no message.
            if (tabControl2.SelectedIndex == 0)
            {
                String msg = rm.GetString("ws_16");
                CommSupport.ConditionalMessageBox((frmWeatherData)MdiParent,
                                                  msg,
                                                  true,
                                                  !unattendedMode,
                                                  showHistory ? ((frmWeatherData)MdiParent).fHist : null,
                                                  MessageBoxIcon.Information,
                                                  notif);
                return false;

            }
            else if (tabControl2.SelectedIndex == 1)
            {

                // Short-circuits: station setup is sent only after the ET and rain setup succeeds.
                // A failure in either send returns false.
                if (sendETRainSetup(unattendedMode, showHistory, notif))
                {
                    if (sendStationSetup(unattendedMode, showHistory, notif))
                        return true;

                }
                return false;


            }

            else
                return false;
        }
        #endregion
    }
}
