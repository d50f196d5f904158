/*
 * Exercises the irrigation program screens of the main window on a throwaway profile. The
 * constructor points the app's static profile at a new name, loads that profile's configuration to
 * learn its SQLite path, and writes the seed rows: one unit, three stations in two flow zones, two
 * programs and their slots and starts. It then shows the main window. Each test opens a screen
 * from the Screens menu, drives private controls and handlers through Field and Click, and checks
 * the screen or the database through Scalar. Dispose closes the window, clears the profile name
 * and deletes the profile's folders. The shared "Forms" collection keeps these tests from running
 * in parallel with others in it, since the profile is static.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using WeatherReport;

namespace Tests
{
    /// <summary>
    /// The program screens, opened from the main window's Screens menu on a profile of their own
    /// whose database holds unit 001 with three stations in two flow zones, and programs A1
    /// (stations 1 and 3) and A2 (station 2) starting together three minutes ago.
    /// </summary>
    [Collection("Forms")]
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a new GUID keep each test's profile folders apart.
        /// </summary>
        readonly string profile = "prog-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Root of the per-profile config, database and image folders that Dispose removes.
        /// </summary>
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";
        readonly string db;
        readonly frmWeatherData main;
        /// <summary>
        /// Both programs start at this time of day, so at test time they have been running for
        /// three minutes.
        /// </summary>
        readonly DateTime started = DateTime.Now.AddMinutes(-3);

        public ProgramTests()
        {
            // The profile name is static; loadConfiguration reads it, so it must be set first.
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
            frmWeatherData.loadConfiguration();
            // Backslashes become forward slashes so the path works in the SQLite connection string
            // on any platform.
            db = frmWeatherData.sappConfig.primaryDatabasePath.Replace('\\', '/');
            // Each insert replaces the profile database's defaults with the fixed site. Program 1
            // has slots 1 (station 1, 10 min) and 2 (station 3, 5 min) and a water window; program
            // 2 has slot 1 (station 2, 10 min) and none. @start carries only the time of day, on
            // the same fixed date that day_chour uses.
            Sql(new { days = string.Join(",", Enumerable.Range(1, 42)), start = "1899-12-30 " + started.ToString("HH:mm:00") },
                "DELETE FROM config_tbl", "INSERT INTO config_tbl (cust_name, retries, delay, [Unit Code], [Database Ver], [Central Ver], [Field Ver], [Graph Ver], ETSource, ScheduleStart) " +
                    "VALUES ('Site', '3', '5', '001', 4, 4, 4, 4, 'ET1', '2024-01-03 10:00:00')",
                "INSERT INTO [unit table] ([Unit Code], [unit des], field_version, MaxStns, MaxET, day_chour, day_chour_Lags) VALUES ('001', 'North', '2.45', 1, 0.25, '1899-12-30 00:00:00', 0)",
                "INSERT INTO [System Table] ([System Name]) VALUES ('Course')", "INSERT INTO [Sys unit select table] VALUES (1, 1)",
                "INSERT INTO FlowZones (FlowZoneID, [Desc], IsSource, FlowLimit, ParentZoneList) VALUES (1, 'Main', 1, 25, ',')",
                "INSERT INTO FlowZones (FlowZoneID, [Desc], IsSource, FlowLimit, ParentZoneID, TopMostParentZoneID, ParentZoneList) VALUES (2, 'East', 0, 15, 1, 1, ',1,')",
                "INSERT INTO Stations ([Unit Code], Station, ExpFlow, AppRate, PlantFactor, FlowZoneID) VALUES ('001', 1, 10, 1.0, 100, 1), ('001', 2, 20, 1.5, 100, 2), ('001', 3, 15, 0.5, 80, 2)",
                "INSERT INTO Schedules VALUES ('001', 1, 6, 1, @days)",
                "INSERT INTO [Program table] ([Unit Code], Cluster, program, Schedule, Repeats, PercentScale, WWStart, WWEnd) VALUES ('001', 'A', 1, 1, 0, 100, '8:00 PM', '8:00 AM'), ('001', 'A', 2, 1, 0, 100, '0', '0')",
                "INSERT INTO slots VALUES ('001', 'A', 1, 1, 1, 10), ('001', 'A', 1, 2, 3, 5), ('001', 'A', 2, 1, 2, 10)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, @start), ('001', 'A', 2, 1, @start)");
            // Opened after the database is seeded, so the window loads the test site.
            main = new frmWeatherData();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            frmWeatherData.ProfileName = null;
            // All three profile folders are removed, including any that the test never created.
            foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                if (Directory.Exists(personal + dir + profile))
                    Directory.Delete(personal + dir + profile, true);
        }

        void Sql(params string[] statements) => Sql(null, statements);

        /// <summary>
        /// Runs each statement on one connection. Every property of values becomes a parameter of
        /// the same name with an @ prefix and is added to each statement; statements that do not
        /// use a parameter just carry it unused. When values is null, an empty object gives no
        /// parameters.
        /// </summary>
        void Sql(object values, params string[] statements)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                foreach (string s in statements)
                    using (SqliteCommand c = new SqliteCommand(s, cn))
                    {
                        foreach (PropertyInfo p in (values ?? new object()).GetType().GetProperties())
                            c.Parameters.AddWithValue("@" + p.Name, p.GetValue(values));
                        c.ExecuteNonQuery();
                    }
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows.
        /// </summary>
        object Scalar(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                using (SqliteCommand c = new SqliteCommand(sql, cn))
                    return c.ExecuteScalar();
            }
        }

        /// <summary>Chooses a line of the main window's Screens menu; returns the screen it opens.</summary>
        internal static T Screen<T>(frmWeatherData main, string text) where T : Form
        {
            // The Screens menu is the second item of the main menu strip.
            ToolStripMenuItem screens = (ToolStripMenuItem)main.MainMenuStrip.Items[1];
            screens.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            // The newest MDI child of that type is the screen the click just opened.
            return main.MdiChildren.OfType<T>().Last();
        }

        static object Field(object o, string name)
        {
            // Looks only at fields declared on the runtime type and its instance members; an
            // unknown name gives a null FieldInfo and GetValue then throws.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Runs a screen's handler the way its control or tool would.</summary>
        static void Click(object o, string handler)
        {
            // Non-public instance handlers only. Every argument is null, sized to the parameter
            // count, so (sender, e) handlers and parameterless ones both work.
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(o, new object[m.GetParameters().Length]);
        }

        static CheckBox SlotSelect(frmPrograms programs, int slot)
        {
            // Finds the slot's select box by name anywhere inside the slot group box.
            return (CheckBox)programs.groupBox3.Controls.Find("sel" + slot, true)[0];
        }

        [Fact]
        public void SlotEditorChangesAreSavedWithTheProgram()
        {
            frmPrograms programs = Screen<frmPrograms>(main, "Programs");
            // Per the seed, slot 2 of program 1 runs station 3.
            Assert.Equal("3", programs.getSlotStation(2));
            SlotSelect(programs, 4).Checked = true;

            // The editor opens on the ticked slot 4; station 2 at 12 minutes is applied to that
            // slot alone.
            frmSlotInfo slotInfo = programs.showSlotEditor();
            ((NumericUpDown)Field(slotInfo, "stnUpDn")).Value = 2;
            ((TextBox)Field(slotInfo, "txtStnTime")).Text = "12";
            Click(slotInfo, "applyChanges");
            Assert.Equal("2", programs.getSlotStation(4));
            Assert.Equal("12", programs.getSlotTime(4));

            // Slots 1 and 4 edited together: 0.25 in at each station's application rate.
            SlotSelect(programs, 1).Checked = true;
            // With slot 4 still ticked, the editor now edits slots 1 and 4. A depth of 0.25 in
            // gives run time = depth / rate: station 1 at 1.0 in/h takes 0.25 h = 15 min; station
            // 2 at 1.5 in/h takes 0.167 h = 10 min.
            slotInfo.SlotsToEdit = programs.getSelectedSlots();
            ((TextBox)Field(slotInfo, "txtStnTime")).Text = "";
            ((TextBox)Field(slotInfo, "txtAppliedPrecip")).Text = "0.25";
            Click(slotInfo, "applyChanges");
            Assert.Equal("15", programs.getSlotTime(1));
            Assert.Equal("10", programs.getSlotTime(4));

            // Saving writes the slots and marks only the edited program 1 to be sent; program 2
            // stays unmarked.
            Click(programs, "tSave_Click");
            Assert.Equal("1:1:15|2:3:5|4:2:10", Scalar("SELECT group_concat(slot || ':' || station || ':' || CAST([run time] AS INTEGER), '|') FROM (SELECT * FROM slots WHERE program = 1 AND station IS NOT NULL ORDER BY slot)"));
            Assert.Equal(true, Scalar("SELECT Send FROM [Program table] WHERE program = 1"));
            Assert.Equal(false, Scalar("SELECT Send FROM [Program table] WHERE program = 2"));
        }

        [Fact]
        public void SlotEditorRecalculatesOnTheNextSlotOfTheSameStation()
        {
            frmPrograms programs = Screen<frmPrograms>(main, "Programs");
            // Slot 3 is given station 3 at 20 minutes, so it becomes the next slot after slot 2
            // that runs station 3.
            programs.setSlotStation(3, "3");
            programs.setSlotTime(3, "20");
            SlotSelect(programs, 2).Checked = true;
            frmSlotInfo slotInfo = programs.showSlotEditor();
            Click(slotInfo, "goToNextSlot");
            // The editor moves to slot 3: 20 minutes per start, and 20 min × station 3's flow of
            // 15 = 300 for the volume.
            Assert.Equal("20", ((TextBox)Field(slotInfo, "txtStnTimePerStart")).Text);
            Assert.Equal("300", ((TextBox)Field(slotInfo, "txtAppliedVolume")).Text);
        }

        [Fact]
        public void SlotEditorTakesNoRunTimeFromDisabledBoxes()
        {
            // Station 3 has no application rate or flow, so slots 1 and 2 take no depth or volume.
            Sql("UPDATE Stations SET AppRate = NULL, ExpFlow = NULL WHERE Station = 3");
            frmPrograms programs = Screen<frmPrograms>(main, "Programs");
            SlotSelect(programs, 1).Checked = true;
            SlotSelect(programs, 2).Checked = true;
            frmSlotInfo slotInfo = programs.showSlotEditor();
            Form shown = null;
            // Enabled from the start, so it ticks inside the message box's modal loop, records the
            // box and closes it; it is disposed once applyChanges returns.
            Timer timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += delegate { Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm"); if (box != null) (shown = box).Close(); };
            Click(slotInfo, "applyChanges");
            timer.Dispose();
            Assert.NotNull(shown);
            // Slot 1's 10 minutes are unchanged, so the disabled depth and volume boxes gave no
            // new run time.
            Assert.Equal("10", programs.getSlotTime(1));
        }

        [Fact]
        public void CheckupReportsAStartOutsideTheWaterWindow()
        {
            // Program 1's water window runs 8:00 PM to 8:00 AM, so the 2 PM start lies outside it
            // and the 9 PM start inside.
            frmPrograms programs = Screen<frmPrograms>(main, "Programs");
            ((TextBox)programs.groupBox2.Controls.Find("fdiTextStart1", true)[0]).Text = "2:00 PM";
            ((TextBox)programs.groupBox2.Controls.Find("fdiTextStart2", true)[0]).Text = "9:00 PM";

            // Constructing the checkup runs it on the program now on screen and fills the report.
            frmProgramCheckup checkup = new frmProgramCheckup("001", programs);
            RichTextBox report = (RichTextBox)Field(checkup, "richTextBox1");
            Assert.True(checkup.checkupIssuesFound);
            Assert.True(checkup.issue_WWViolation);
            Assert.Contains("Total Starts is 2", report.Text);
            // The slot total is 10 + 5 = 15 minutes, shown as 0:0:15.
            Assert.Contains("Unadjusted total slot times = 0:0:15", report.Text);
            // Times are formatted with the current culture's short time, matching how the report
            // writes them.
            Assert.Contains("Start @ " + DateTime.Parse("2:00 PM").ToShortTimeString() + " is outside the water window.", report.Text);
            Assert.DoesNotContain("Start @ " + DateTime.Parse("9:00 PM").ToShortTimeString() + " is outside", report.Text);

            // A2 has no water window and one start; A3 is not in the database.
            programs.tabControl1.SelectedIndex = 1;
            // doCheckup returns false when it finds no issue: A2 has no window to break, and A3
            // only gets the unused note.
            Assert.False(checkup.doCheckup(true));
            programs.tabControl1.SelectedIndex = 2;
            Assert.False(checkup.doCheckup(true));
            Assert.Contains("Program is unused (erased).", report.Text);
        }

        [Fact]
        public void CheckupGivesTheWaterOfAStartInCubicMetres()
        {
            // A1 uses 10 min at 10 m³/h and 5 min at 15 m³/h: 3 m³ a start, 6 m³ for its two starts.
            frmWeatherData.sappConfig.flowUnitsOption = FlowUnitsOption.M3PH;
            // The flow unit must be set before the screen opens and the checkup runs, so the
            // report shows cubic metres.
            frmPrograms programs = Screen<frmPrograms>(main, "Programs");
            ((TextBox)programs.groupBox2.Controls.Find("fdiTextStart1", true)[0]).Text = "2:00 PM";
            ((TextBox)programs.groupBox2.Controls.Find("fdiTextStart2", true)[0]).Text = "9:00 PM";

            frmProgramCheckup checkup = new frmProgramCheckup("001", programs);
            Assert.Contains(":\n 3 .\n 6 .\n", ((RichTextBox)Field(checkup, "richTextBox1")).Text);
        }

        [Fact]
        public void ProgramInformationMarksTooManyStationsAndFindsWhatIsOnNow()
        {
            frmProgramInfo info = Screen<frmProgramInfo>(main, "Program information");
            // Lists which stations run at each time; "(001..P1:1, P2:2)" shows unit 001 with
            // program 1 on station 1 and program 2 on station 2 at once.
            Click(info, "tool5_Click");
            RichTextBox listing = (RichTextBox)Field(info, "rtbOnList");
            // The test's start time cut to whole minutes, in the same format as the listing's time
            // stamps.
            string now = new DateTime(started.Year, started.Month, started.Day, started.Hour, started.Minute, 0).ToString();
            Assert.Contains("(001..P1:1, P2:2)", listing.Text);
            Assert.DoesNotContain("<msv>", listing.Text);

            ((Xceed.SmartUI.Controls.ToolBar.CheckTool)Field(info, "ckShowOnNow")).Checked = true;
            // The handler is called by hand after setting Checked, since setting the tool does not
            // run it. It starts the refresh timer and moves the caret to the current minute.
            Click(info, "ckShowOnNow_Click");
            Assert.True(((Timer)Field(info, "timer1")).Enabled);
            int at = listing.Text.IndexOf(now);
            Assert.True(at >= 0);
            // The caret sits right after the time stamp of the minute the programs started.
            Assert.Equal(at + now.Length, listing.SelectionStart);
        }

        [Fact]
        public void FlowGraphDrawsTheScheduledFlowAndMovesToTheProgramInformation()
        {
            frmProgramInfo info = Screen<frmProgramInfo>(main, "Program information");
            // Opens the flow graph for the program information; tool4 then draws it.
            Click(info, "tool8_Click");
            frmFlowGraph graph = info.flowGraph;
            Assert.True(graph.Visible);
            Click(graph, "tool4_Click");
            Xceed.Chart.Core.Chart chart = ((Xceed.Chart.ChartControl)((Control)Field(graph, "chartWrapper1")).Controls[0]).Charts[0];
            // Reads a series' private value list.
            Func<int, System.Collections.Generic.List<double>> values = i => (System.Collections.Generic.List<double>)Field(chart.Series[i], "Values");
            Assert.Equal(2, chart.Series.Count);
            // Both programs start together: stations 1 and 2 give 10 + 20 = 30 for ten minutes,
            // then station 3 alone gives 15 for five.
            Assert.Contains(30.0, values(1));
            Assert.Contains(15.0, values(1));

            // Flow of the East zone alone: station 2, then station 3.
            Xceed.SmartUI.Controls.ToolBar.ComboBoxTool zones = (Xceed.SmartUI.Controls.ToolBar.ComboBoxTool)Field(graph, "comboFlowZoneFilter");
            // Filtering to East keeps stations 2 (20) and 3 (15), so the combined 30 disappears.
            zones.SelectedItem = zones.Items.Cast<Xceed.SmartUI.SmartItem>().First(z => z.Text == "East");
            Assert.Contains(20.0, values(1));
            Assert.DoesNotContain(30.0, values(1));

            // The info screen is hidden so the assert can show tool6 brings it back as the active
            // child.
            info.Hide();
            Click(graph, "tool6_Click");
            Assert.True(info.Visible);
            Assert.Same(info, main.ActiveMdiChild);
        }

        [Fact]
        public void FlowGraphOfASystemChosenOnTheProgramInformationIsASystemGraph()
        {
            frmProgramInfo info = Screen<frmProgramInfo>(main, "Program information");
            ((RadioButton)Field(info, "rbSystemTarget")).Checked = true;
            ((ComboBox)Field(info, "cbTargetSystem")).Text = "Course";
            // With a system target chosen, the graph opens for system "Course" and disables the
            // moisture option.
            Click(info, "tool8_Click");
            frmFlowGraph graph = info.flowGraph;
            Assert.Equal("Course", graph.currentSystemName);
            Assert.False(((Control)Field(graph, "rbMoisture")).Enabled);
        }

        [Fact]
        public void FlowZoneTreeAddsAndSavesZones()
        {
            frmFlowZones zones = Screen<frmFlowZones>(main, "Flow zones");
            Xceed.SmartUI.Controls.TreeView.SmartTreeView tree = (Xceed.SmartUI.Controls.TreeView.SmartTreeView)Field(zones, "smartTreeView1");
            // Tree items are labelled description[flow limit]; East sits under Main, so Main is
            // the only zone directly under the root item.
            Assert.Equal(new[] { "Main[25]" }, tree.Items[0].Items.Cast<Xceed.SmartUI.SmartItem>().Select(n => n.Text));

            tree.SelectedItem = tree.Items[0].Items[0];
            ((TextBox)Field(zones, "txtFZDesc")).Text = "North";
            ((TextBox)Field(zones, "txtFZFlow")).Text = "12";
            // With Main selected, the new zone "North" is stored under it: parent list ",1," and
            // parent ID 1.
            Click(zones, "button6_Click");
            Assert.Equal(",1,|1", Scalar("SELECT ParentZoneList || '|' || ParentZoneID FROM FlowZones WHERE [Desc] = 'North'"));

            Click(zones, "button2_Click");
            // Searches two levels below the root items for the new "North[12]" zone.
            tree.SelectedItem = tree.Items.Cast<Xceed.SmartUI.SmartItem>().SelectMany(r => r.Items.Cast<Xceed.SmartUI.SmartItem>())
                .SelectMany(z => z.Items.Cast<Xceed.SmartUI.SmartItem>()).First(z => z.Text == "North[12]");
            Click(zones, "button3_Click");
            ((TextBox)Field(zones, "lbl_SelectedNodeDesc")).Text = "North field";
            ((TextBox)Field(zones, "lbl_SelectedNodeMaxFlow")).Text = "14";
            // Saving the edited node updates that row's flow limit to 14.
            Click(zones, "button4_Click");
            Assert.Equal(14, Convert.ToInt32(Scalar("SELECT FlowLimit FROM FlowZones WHERE [Desc] = 'North field'")));
        }
    }
}
