/*
 * Drives the rain-off screen, program descriptions and rain monitors end to end against a
 * FieldUnit assembly loaded from the stubs folder, which answers on a local port for both units.
 * Each test gets its own temporary database, weather folder and profile name. The constructor sets
 * the shared static configuration in a fixed order before it opens the main window, and Dispose
 * undoes each step. Rain days are written through the screens' send paths and then read back from
 * the unit with Days, so most assertions check what reached the unit.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommHelpers;
using DataBeans;
using FieldDataItemLibrary;
using FieldUnitUtility;
using Mono.Data.Sqlite;
using WeatherReport;
using Xceed.SmartUI.Controls.TreeView;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rain monitors, rain-off days and program descriptions: units 001 and 002 (system North) at
    /// the field unit stand-in, a weather data folder of the test's own.
    /// </summary>
    [Collection("Forms")]
    public class RainTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh GUID file name. Dispose deletes every temporary file that
        /// starts with this name, which also removes the journal files the WAL connection below can
        /// leave beside it.
        /// </summary>
        readonly string db = Path.Combine(Path.GetTempPath(), "rain-" + Guid.NewGuid().ToString("N") + ".mdb");
        readonly string weather = Path.Combine(Path.GetTempPath(), "rainwx-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Eight hex characters of a GUID name the profile; Dispose removes that profile's config,
        /// database and images folders under personal.
        /// </summary>
        readonly string profile = "rain-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";
        readonly object unit;
        readonly frmWeatherData main;

        public RainTests()
        {
            // The profile name must be set before loadConfiguration reads it. weatherPath is set
            // after the load, so the test's folder is the one the screens see.
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
            frmWeatherData.loadConfiguration();
            frmWeatherData.sappConfig.weatherPath = weather;
            DBUtil.setDbPath(db);
            // The exe path is built from the test output folder: four levels up, then
            // stubs/FieldUnit/bin, then the name of the output folder's parent directory, so the
            // matching build of the FieldUnit program is loaded.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            unit = Activator.CreateInstance(Assembly.LoadFrom(Path.GetFullPath(Path.Combine(bin, "../../../../stubs/FieldUnit/bin",
                Path.GetFileName(Path.GetDirectoryName(bin)), "net48/FieldUnit.exe"))).GetType("FieldUnit.FieldUnit"));
            // Start is called through reflection with 0 and returns the port it listens on. Both
            // unit rows put that port in their UnitURL, so units 001 and 002 share one listener.
            int port = (int)unit.GetType().GetMethod("Start").Invoke(unit, new object[] { 0 });
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                // Both units get 12 stations. The select table links North with both units, which
                // is what lets the system-wide send in the first test reach 002.
                foreach (string s in new[] {
                    "INSERT INTO [unit table] ([Unit Code], [unit des], field_version, UnitURL, num_station) VALUES ('001', 'Greens', '2.45', '127.0.0.1:' || @port, 12), ('002', 'Tees', '2.45', '127.0.0.1:' || @port, 12)",
                    "INSERT INTO [System Table] ([System Name]) VALUES ('North')",
                    "INSERT INTO [Sys unit select table] VALUES (1, 1), (1, 2)" })
                    using (SqliteCommand c = new SqliteCommand(s, cn))
                    {
                        // Every statement gets the @port parameter, though only the unit insert
                        // refers to it.
                        c.Parameters.AddWithValue("@port", port);
                        c.ExecuteNonQuery();
                    }
            }
            // The main window is shown because the rain-off and monitor screens are attached to it
            // as MDI children.
            main = new frmWeatherData();
            main.Show();
        }

        public void Dispose()
        {
            // The window is closed and the listener stopped before the database path is released
            // and its files deleted.
            main.Dispose();
            unit.GetType().GetMethod("Stop").Invoke(unit, null);
            DBUtil.setDbPath("");
            // The wildcard deletes the database file together with any companion files that share
            // its name as a prefix, such as the WAL and shared-memory files.
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(db) + "*"))
                File.Delete(f);
            // The weather folder exists only if a test or screen created it, so its removal is
            // guarded.
            if (Directory.Exists(weather))
                Directory.Delete(weather, true);
            frmWeatherData.ProfileName = null;
            foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                if (Directory.Exists(personal + dir + profile))
                    Directory.Delete(personal + dir + profile, true);
        }

        /// <summary>The rain days the unit holds for program (1 to 16), read at its address.</summary>
        static string Days(string unitCode, int program)
        {
            // A panel holding a single box gives doComm exactly one field to receive into.
            FdiTextBox box = new FdiTextBox();
            box.IncludeInComm = true;
            box.PresentationMethod = PresentationMethod.Numeric;
            // Programs map to a grid four wide. Program 7 gives (7 - 1) % 4 = 2 and (7 - 1) / 4 =
            // 1 as the third and fifth arguments, and program 1 gives 0 and 0. The value is read
            // as unsigned binary.
            box.FieldParms.Add(new FieldParameterSpecifier(8, 3, (program - 1) % 4, 0, (program - 1) / 4, 1) { DataType = DataTypeConstant.DecimalUnsigned, Encoding1 = ParameterEncoding.Binary });
            Panel panel = new Panel();
            panel.Controls.Add(box);
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(true, unitCode));
            // Receive fills box.Text from the unit. A failed exchange fails the test here instead
            // of returning stale text.
            Assert.True(CommSupport.doComm(null, "", CommSelection.Receive, panel, null, cdc, 0, true));
            return box.Text;
        }

        frmRainOff RainOff(string context, bool system)
        {
            // context is either a unit text such as "001 Greens" or a system name, and system
            // tells which. The form joins the main window as an MDI child and is shown so that its
            // controls are live.
            frmRainOff form = new frmRainOff(context, system);
            form.MdiParent = main;
            form.Show();
            return form;
        }

        /// <summary>The tree node of the rain-off screen by its text (a root's child or grandchild).</summary>
        static Node TreeNode(frmRainOff form, string text)
        {
            // Single demands exactly one smartTreeView1 anywhere in the form.
            SmartTreeView tree = form.Controls.Find("smartTreeView1", true).OfType<SmartTreeView>().Single();
            // Nodes are flattened root by root, each child followed by its own children, and the
            // first whose text ends with the given text wins. This lets "Front" still match after
            // its days are written into the text as "[4] Front".
            return tree.Items.Cast<Node>().SelectMany(root => root.Items.Cast<Node>().SelectMany(n => new[] { n }.Concat(n.Items.Cast<Node>())))
                .First(n => n.Text.EndsWith(text));
        }

        [Fact]
        public void RainDaysGoToAUnitByDescriptionAndPositionAndToEveryUnitOfASystem()
        {
            // The description saved with 2 for unit 001 shows up on program 3, as the later checks
            // on Days("001", 3) and lblDescP3 show.
            frmProgramDescription.save("001", 2, false, "Greens", "Front", null, null);
            frmRainOff form = RainOff("001 Greens", false);
            // The bracketed number in a node's text is the rain days to send: 4 for the node named
            // by the description and 2 for Program 7.
            TreeNode(form, "Front").Text = "[4] Front";
            TreeNode(form, "Program 7").Text = "[2] Program 7";
            form.send(true, true, null);
            Assert.Equal("4", Days("001", 3));
            Assert.Equal("2", Days("001", 7));
            // Program 1 was never edited and must stay 0.
            Assert.Equal("0", Days("001", 1));

            // A system-wide screen sends program 1 to every unit of North. Unit 002's program 3
            // stays 0 because the description belongs to 001 alone.
            frmRainOff system = RainOff("North", true);
            TreeNode(system, "Program 1").Text = "[5] Program 1";
            system.send(true, true, null);
            Assert.Equal("5", Days("001", 1));
            Assert.Equal("5", Days("002", 1));
            Assert.Equal("0", Days("002", 3));
        }

        [Fact]
        public void ReceiveShowsTheDaysSentAndGreaterOnlyKeepsMoreDaysOnTheUnit()
        {
            frmRainOff form = RainOff("001 Greens", false);
            TreeNode(form, "Program 3").Text = "[12] Program 3";
            form.send(true, true, null);
            // receive reads the days back from the unit and shows them in fdiRainDaysP3.
            form.receive(true, true, null);
            Assert.Equal("12", form.Controls.Find("fdiRainDaysP3", true)[0].Text);

            // First 20 is sent without the option. With cbOverwriteOnlyIfGreater checked, the 15
            // sent next is smaller than the 20 already on the unit, so the unit keeps 20.
            TreeNode(form, "Program 3").Text = "[20] Program 3";
            form.send(true, true, null);
            form.Controls.Find("cbOverwriteOnlyIfGreater", true).OfType<CheckBox>().Single().Checked = true;
            TreeNode(form, "Program 3").Text = "[15] Program 3";
            form.send(true, true, null);
            Assert.Equal("20", Days("001", 3));
        }

        [Fact]
        public void DescriptionsLinkedToProgramsAndValuesSavedToAndReadBackFromTheRsdFile()
        {
            Assert.True(frmProgramDescription.save("001", 2, false, "Greens", "Front", null, null));
            // The same description saved again, with the fourth argument true, returns false.
            Assert.False(frmProgramDescription.save("001", 2, true, "Greens", "Front", null, null));
            frmRainOff form = RainOff("001 Greens", false);
            Assert.Equal("Greens Front", form.Controls.Find("lblDescP3", true)[0].Text);

            TreeNode(form, "Front").Text = "[4] Front";
            TreeNode(form, "Program 7").Text = "[2] Program 7";
            form.Controls.Find("comboBox1", true)[0].Text = "storm";
            // tool3_Click is private, so it is invoked through reflection. It writes the screen's
            // days as storm.rsd in the weather folder, using the name in comboBox1.
            typeof(frmRainOff).GetMethod("tool3_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            Assert.True(File.Exists(Path.Combine(weather, "storm.rsd")));

            // A fresh screen lists the saved file in comboBox1. refreshAll with "storm" restores
            // both bracketed counts, while the unit node "Greens" keeps its plain text.
            frmRainOff again = RainOff("001 Greens", false);
            Assert.Contains("storm", again.Controls.Find("comboBox1", true).OfType<ComboBox>().Single().Items.Cast<string>());
            again.refreshAll(false, "storm");
            Assert.Equal("[4] Front", TreeNode(again, "Front").Text);
            Assert.Equal("[2] Program 7", TreeNode(again, "Program 7").Text);
            Assert.Equal("Greens", TreeNode(again, "Greens").Text);
        }

        [Fact]
        public void RainPastTheThresholdSendsTheShutdownToTheTargetSystemOnce()
        {
            // The constructor does not create the weather folder, so this test does, before saving
            // the station, history, shutdown file and monitor into it.
            Directory.CreateDirectory(weather);
            WeatherStation station = new WeatherStation("Field");
            station.stationType = StationType.VantagePro;
            Assert.True(WeatherStation.Save(station));
            WeatherData history = new WeatherData();
            // Six hourly rows end at the current hour, with RainTotal rising from 1.00 to 1.50 in
            // steps of 0.10. A 0.50 rise against the 0.40 threshold is 125 percent, the values
            // read back at the end.
            for (int i = 0; i < 6; i++)
            {
                WeatherData.SnapshotRow r = history.Snapshot.NewSnapshotRow();
                r.TimeStamp = DateTime.Now.AddHours(i - 5);
                r["RainTotal"] = 1.00m + 0.10m * i;
                r["Temperature"] = 60m;
                history.Snapshot.AddSnapshotRow(r);
            }
            history.WriteXml(Path.Combine(weather, "Field.hst"));
            ProgramDescriptionParameterCollection storm = new ProgramDescriptionParameterCollection();
            // The storm shutdown holds one positional entry: 3 days for Program 2.
            storm.Add(new ProgramDescriptionParameter(ProgramSelectionType.positional, "Program 2", 2, null, -1, "3"));
            storm.pdpcToXmlFile(weather, "storm");
            RainMonitor monitors = new RainMonitor();
            RainMonitor.RainCheckRow m = (RainMonitor.RainCheckRow)monitors.RainCheck.NewRow();
            m.MonitorName = "Heavy rain"; m.MonitoredParameter = "Rain"; m.StationName = "Field"; m.OpState = true;
            // The monitor watches station Field's rain over a 24-hour window from midnight, with a
            // manual reset. It sends storm to system North when the threshold is met, and its
            // percentage and flags start cleared.
            m.EventThreshold = 0.40m; m.ShutdownName = "storm"; m.TargetSystem = "North"; m.SamplingWindowType = "TimeWindow";
            m.SWFromTime = "12:00 AM"; m.SWTimeWindowDuration = 24; m.ResetConditionType = "Manual"; m.RCTime = "12:00 AM";
            m.PercentageOfThreshold = 0; m.ThresholdMet = false; m.ActionTaken = false;
            monitors.RainCheck.Rows.Add(m);
            monitors.WriteXml(Path.Combine(weather, "RainMonitor.cfg"), System.Data.XmlWriteMode.WriteSchema);

            frmNewRainMonitor form = new frmNewRainMonitor();
            form.MdiParent = main;
            form.Show();
            // refreshAllShutdownStates2 must succeed, after which the threshold check for Field
            // must report an active monitor with its threshold met.
            Assert.True(form.refreshAllShutdownStates2("Field"));
            Assert.True(frmNewRainMonitor.doesStationHaveActiveMonitorWDesiredThresholdMet("Field", true));
            // Acting on the monitor sends storm to every unit of North, which gives both units 3
            // days on program 2.
            form.performMonitorAction("Field", "");
            Assert.Equal("3", Days("001", 2));
            Assert.Equal("3", Days("002", 2));

            // The monitor file is read again from disk to check that the value, the percentage and
            // ActionTaken were written back.
            monitors = new RainMonitor();
            monitors.ReadXml(Path.Combine(weather, "RainMonitor.cfg"), System.Data.XmlReadMode.IgnoreSchema);
            m = (RainMonitor.RainCheckRow)monitors.RainCheck.Rows[0];
            Assert.Equal(0.50m, m.MonitorValue);
            Assert.Equal(125, m.PercentageOfThreshold);
            Assert.True(m.ActionTaken);
        }

        [Fact]
        public void MonitoredTotalsFollowTheStationsCounterReset()
        {
            WeatherData history = new WeatherData();
            // Each reading holds minutes from today's midnight, a rain total and a temperature.
            // The last reading, five minutes past midnight, shows the counter dropped to 0.10.
            foreach (object[] reading in new[] { new object[] { -10, 1.20m, 50m }, new object[] { -5, 1.35m, 58m }, new object[] { 5, 0.10m, 41m } })
            {
                WeatherData.SnapshotRow r = history.Snapshot.NewSnapshotRow();
                r.TimeStamp = DateTime.Today.AddMinutes((int)reading[0]);
                r["RainTotal"] = reading[1];
                r["Temperature"] = reading[2];
                history.Snapshot.AddSnapshotRow(r);
            }
            DateTime start = DateTime.Today.AddHours(-1);
            // With a midnight reset, the 0.15 rise before midnight plus the 0.10 counted afresh
            // after it is expected to give 0.25. With an annual reset the drop is expected to add
            // nothing, leaving 0.15. The third call expects the highest temperature, 58.
            Assert.Equal(0.25m, frmNewRainMonitor.getRainTotalInTimeInterval(history, start, false, MonitoredValueType.ResetAtMidnight));
            Assert.Equal(0.15m, frmNewRainMonitor.getRainTotalInTimeInterval(history, start, false, MonitoredValueType.ResetAnnual));
            Assert.Equal(58m, frmNewRainMonitor.getMaxTempInTimeInterval(history, start, false, MonitoredValueType.MaximumInInterval));
        }

        [Fact]
        public void TheMaximumTemperatureOfAFrostyIntervalIsItsHighestReading()
        {
            WeatherData history = new WeatherData();
            // Every temperature is below zero, so the expected -2, the highest of -6, -2 and -4,
            // has to come from the readings themselves.
            foreach (object[] reading in new[] { new object[] { -10, -6m }, new object[] { -5, -2m }, new object[] { 5, -4m } })
            {
                WeatherData.SnapshotRow r = history.Snapshot.NewSnapshotRow();
                r.TimeStamp = DateTime.Today.AddMinutes((int)reading[0]);
                r["RainTotal"] = 0m;
                r["Temperature"] = reading[1];
                history.Snapshot.AddSnapshotRow(r);
            }
            Assert.Equal(-2m, frmNewRainMonitor.getMaxTempInTimeInterval(history, DateTime.Today.AddHours(-1), false, MonitoredValueType.MaximumInInterval));
        }
    }
}
