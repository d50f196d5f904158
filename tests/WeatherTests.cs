/*
 * Runs the weather source forms end to end against a fresh temporary folder and SQLite database.
 * The constructor loads the configuration and points the weather path and database path at that
 * folder. It then starts three stub servers, loaded by reflection from their built executables,
 * and seeds one unit, one system and the row linking them. Station saves a source aimed at the
 * station stub and system Main; each fact builds on it to drive a form's receive or poll, then
 * checks the text shown, the .hst history file or the ET stored in historical data. Dispose stops
 * the stubs, restores both paths and deletes the folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DataBeans;
using Mono.Data.Sqlite;
using WeatherReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Weather sources: their files, polling them (the weather station stand-in on 127.0.0.1,
    /// behind the station's address), their history and the ET stored for the system, in a
    /// database whose unit 001 (system Main) is at the field unit stand-in.
    /// </summary>
    [Collection("Forms")]
    public class WeatherTests : IDisposable
    {
        /// <summary>
        /// The GUID in the name gives each test instance its own folder, so history files and the
        /// database are not shared between tests.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "wx-" + Guid.NewGuid().ToString("N"));
        readonly string db;
        /// <summary>
        /// The configured path is kept so Dispose can put it back, because sappConfig is reached
        /// through the class and outlives this instance.
        /// </summary>
        readonly string oldWeatherPath;
        /// <summary>
        /// These are held as object because their types come from assemblies loaded at run time;
        /// each port is the value its Start returned.
        /// </summary>
        readonly object station, unit, et;
        readonly int stationPort, unitPort, etPort;

        public WeatherTests()
        {
            // The configuration is loaded first so that the weatherPath saved on the next line is
            // the configured one, not an unset value.
            frmWeatherData.loadConfiguration();
            oldWeatherPath = frmWeatherData.sappConfig.weatherPath;
            frmWeatherData.sappConfig.weatherPath = folder;
            Directory.CreateDirectory(folder);
            db = Path.Combine(folder, "wx.mdb");
            DBUtil.setDbPath(db);
            // Start is passed 0 and returns the port the stub actually listens on; that port is
            // then built into the URLs used below.
            station = Stub("WeatherStation", out stationPort);
            unit = Stub("FieldUnit", out unitPort);
            et = Stub("EtService", out etPort);
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                foreach (string sql in new[] {
                    "INSERT INTO [unit table] ([Unit Code], [unit des], field_version, UnitURL, MaxStns) VALUES ('001', 'North', '2.45', '127.0.0.1:' || @unitPort, 12)",
                    "INSERT INTO [System Table] ([System Name]) VALUES ('Main')",
                    "INSERT INTO [Sys unit select table] VALUES (1, 1)" })
                    using (SqliteCommand command = new SqliteCommand(sql, cn))
                    {
                        // The parameter is added to every command, although only the first
                        // statement refers to @unitPort.
                        command.Parameters.AddWithValue("@unitPort", unitPort);
                        command.ExecuteNonQuery();
                    }
            }
        }

        public void Dispose()
        {
            // Stop is looked up and invoked by name, since the stub types are only known through
            // reflection.
            foreach (object stub in new[] { station, unit, et })
                stub.GetType().GetMethod("Stop").Invoke(stub, null);
            DBUtil.setDbPath("");
            frmWeatherData.sappConfig.weatherPath = oldWeatherPath;
            // The recursive delete also removes the database and every .hst file the tests wrote.
            Directory.Delete(folder, true);
        }

        /// <summary>A stand-in of stubs/, loaded from its exe built beside these tests and started.</summary>
        static object Stub(string name, out int port)
        {
            // The trailing separator is trimmed so that GetDirectoryName steps up exactly one
            // level. For a bin of X/tests/bin/Debug/net48, GetFileName(GetDirectoryName(bin)) is
            // Debug. Four levels up from net48 is X, so the path becomes
            // X/stubs/WeatherStation/bin/Debug/net48/WeatherStation.exe.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string exe = Path.GetFullPath(Path.Combine(bin, "../../../../stubs", name, "bin", Path.GetFileName(Path.GetDirectoryName(bin)), "net48", name + ".exe"));
            // The type is looked up as name.name, for example FieldUnit.FieldUnit, and created
            // with its parameterless constructor.
            object stub = Activator.CreateInstance(Assembly.LoadFrom(exe).GetType(name + "." + name));
            port = (int)stub.GetType().GetMethod("Start").Invoke(stub, new object[] { 0 });
            return stub;
        }

        /// <summary>A station at the station stand-in whose ET and rain go to system Main.</summary>
        WeatherReport.WeatherStation Station(string name, StationType type)
        {
            // saveStation writes the source with its defaults. Load then reads it back by name, so
            // the fields set afterwards start from what was stored.
            frmWeatherSourceProperties properties = new frmWeatherSourceProperties(name, true);
            Assert.True(properties.saveStation());
            WeatherReport.WeatherStation ws = new WeatherReport.WeatherStation(name);
            WeatherReport.WeatherStation.Load(ref ws);
            ws.stationType = type;
            ws.unitCode = "001";
            ws.ipAddress = "127.0.0.1:" + stationPort;
            ws.destinationSystem = "Main";
            ws.pollEt = true;
            Assert.True(WeatherReport.WeatherStation.Save(ws));
            return ws;
        }

        /// <summary>
        /// Find searches nested controls too, and [0] takes the first match; a name that matches
        /// nothing throws.
        /// </summary>
        static string Text(Form form, string control)
        {
            return form.Controls.Find(control, true)[0].Text;
        }

        [Fact]
        public void ANewWeatherSourceIsSavedAndLoadedWithItsSettings()
        {
            // This checks the defaults a new source is saved with: type WeatherReach, the global
            // polling time, and a poll at 6:00 today.
            new frmWeatherSourceProperties("North", true).saveStation();

            WeatherStations all = WeatherReport.WeatherStation.getAllWeatherStations(new WeatherStations());
            Assert.Single(all);
            Assert.Equal(StationType.WeatherReach, all[0].stationType);
            Assert.Equal(PollingTimeSource.UseGlobal, all[0].pollingTimeSource);
            Assert.Equal(DateTime.Today.AddHours(6), all[0].localPollTime);
        }

        [Fact]
        public void PollingAVantageProShowsItsReadingsAndAddsThemToItsHistory()
        {
            Station("Vantage", StationType.VantagePro);
            using (frmWeatherData main = new frmWeatherData())
            {
                frmVantagePro screen = new frmVantagePro("Vantage");
                screen.MdiParent = main;
                // receive is called twice so the history should hold exactly two snapshot rows.
                Assert.True(screen.receive(true, false));
                Assert.True(screen.receive(true, false));

                // The text, once its " in." suffix is removed, must parse as a decimal within the
                // given range.
                Assert.InRange(decimal.Parse(Text(screen, "groWeatherFdiTextBox22").Replace(" in.", "")), 29.8m, 30.05m);
                Assert.EndsWith("°", Text(screen, "groWeatherFdiTextBox31"));
                // Daily ET is shown with exactly three decimal places.
                Assert.Matches(@"^\d+\.\d{3}$", Text(screen, "etDaily"));

                WeatherData history = new WeatherData();
                history.ReadXml(Path.Combine(folder, "Vantage.hst"), System.Data.XmlReadMode.IgnoreSchema);
                Assert.Equal(2, history.Snapshot.Rows.Count);
                // The last snapshot's ETTotal must equal the daily ET shown on the screen.
                Assert.Equal(decimal.Parse(Text(screen, "etDaily")), ((WeatherData.SnapshotRow)history.Snapshot.Rows[1]).ETTotal);
                // A second form opened for the same source loads the history file, so its grid
                // shows both rows.
                frmVantagePro reopened = new frmVantagePro("Vantage");
                Assert.Equal(2, ((Xceed.Grid.GridControl)reopened.Controls.Find("gridControl1", true)[0]).DataRows.Count);
            }
        }

        [Fact]
        public void ReceivingAnEt106OrTurfStationShowsItsReadingsAndAddsThemToItsHistory()
        {
            Station("ET106", StationType.Campbell);
            Station("Turf", StationType.TurfWeather);
            using (frmWeatherData main = new frmWeatherData())
            {
                frmET106 et106 = new frmET106("ET106");
                et106.MdiParent = main;
                Assert.True(et106.receive(true, false));
                Assert.EndsWith(" %", Text(et106, "groWeatherFdiTextBox3"));
                // The value helper strips the unit suffix from a box's text before parsing it.
                Func<string, decimal> value = box => decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(Text(et106, box)));
                Assert.InRange(value("groWeatherFdiTextBox76"), value("groWeatherFdiTextBox95"), value("groWeatherFdiTextBox96")); // temperature: low, high
                frmTurfWeather turf = new frmTurfWeather("Turf");
                turf.MdiParent = main;
                Assert.True(turf.receive(true, false));
                // A single receive adds one row to the grid.
                Assert.Single(((Xceed.Grid.GridControl)turf.Controls.Find("gridControl1", true)[0]).DataRows);
            }
        }

        [Fact]
        public void PollingAWeatherReachStoresItsEtForTheUnitsOfItsSystem()
        {
            Station("Reach", StationType.WeatherReach);
            using (frmWeatherData main = new frmWeatherData())
            {
                frmWeatherReach screen = new frmWeatherReach("Reach");
                screen.MdiParent = main;
                screen.pollForRainAndET();

                string shown = Text(screen, "tbEtValue");
                // The number is the text before the first space; text with no space would make
                // Substring throw.
                decimal etShown = decimal.Parse(shown.Substring(0, shown.IndexOf(' ')));
                Assert.True(etShown > 0 || DateTime.Now.Hour < 7); // the stand-in's day's ET starts at 6 h
                Func<string, decimal> value = box => decimal.Parse(FormUtility.Utility.stripNonNumericSuffix(Text(screen, box)));
                Assert.True(value("groWeatherFdiTextBox60") > value("groWeatherFdiTextBox59")); // humidity: high, low
                Assert.True(value("groWeatherFdiTextBox50") > value("groWeatherFdiTextBox49")); // wind: high, low
                // Reads back the current year's ET history for unit 001, the only unit linked to
                // system Main.
                Db_HistoricalData stored = new Db_HistoricalData();
                stored.setUnitCode("001");
                stored.setHistType(WeatherReportDb.EtHistType);
                stored.setYear(DateTime.Today.Year);
                stored.load();
                // The getter is chosen by invariant month abbreviation; in March, for example,
                // this calls getMar.
                object month = typeof(Db_HistoricalData).GetMethod("get" + System.Globalization.CultureInfo.InvariantCulture
                    .DateTimeFormat.GetAbbreviatedMonthName(DateTime.Today.Month)).Invoke(stored, null);
                Assert.Equal(etShown, Convert.ToDecimal(month));
                Assert.True(File.Exists(Path.Combine(folder, "Reach.hst")));
            }
        }

        [Fact]
        public void AWeatherReachPollWhoseEtCannotBeStoredReportsIt()
        {
            Station("Reach", StationType.WeatherReach);
            using (frmWeatherData main = new frmWeatherData())
            using (SqliteConnection other = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                other.Open();
                // BEGIN IMMEDIATE takes the write lock and keeps it, because nothing commits
                // before this connection is disposed. The poll's ET write therefore meets a lock,
                // and the history window's first control must mention it.
                new SqliteCommand("BEGIN IMMEDIATE", other).ExecuteNonQuery(); // another program writes
                frmWeatherReach screen = new frmWeatherReach("Reach");
                screen.MdiParent = main;
                screen.pollForRainAndET();
                Assert.Contains("locked", main.fHist.Controls[0].Text);
            }
        }

        [Fact]
        public void AWeatherReachHistoryThatCannotBeReadIsNotWrittenOver()
        {
            frmWeatherReach screen = new frmWeatherReach("Reach");
            string file = Path.Combine(folder, "Reach.hst");
            // The file holds deliberately truncated XML that cannot be parsed.
            File.WriteAllText(file, "<WeatherData><Snapshot><Date>");
            // The form has no parent and no saved station. Writing its history must fail on the
            // unreadable file rather than replace it, and the unchanged text is checked next.
            Assert.ThrowsAny<Exception>(() => screen.dumpGuiToXML_HST_File("Reach"));
            Assert.Equal("<WeatherData><Snapshot><Date>", File.ReadAllText(file));
        }

        [Fact]
        public void EtFetchedFromTheEtServiceIsStoredOrAddedForTheSystem()
        {
            WeatherReport.WeatherStation ws = Station("Service", StationType.Cimis);
            object service = new EtXmlService();
            // Points the client at the ET stub's asmx endpoint.
            service.GetType().GetProperty("Url").SetValue(service, "http://127.0.0.1:" + etPort + "/etxml/EtXmlService.asmx", null);
            ws.identifier = "80";
            // Yesterday's ET is fetched twice: once by identifier, then with the identifier
            // cleared and only a zip code set.
            decimal byId = EtSource.fetchDailyEt(ws, DateTime.Today.AddDays(-1), (EtXmlService)service);
            ws.identifier = "";
            ws.zipCode = "93721";
            decimal byZip = EtSource.fetchDailyEt(ws, DateTime.Today.AddDays(-1), (EtXmlService)service);
            Assert.True(byId > 0 && byZip > 0);

            // The false call stores the value and the true call adds to it. The assertion expects
            // their sum, so 0.20 and 0.15 give 0.35 for the month.
            WeatherReportDb.WriteEtToDB(byId, "Main", false);
            WeatherReportDb.WriteEtToDB(byZip, "Main", true);
            Db_HistoricalData stored = new Db_HistoricalData();
            stored.setUnitCode("001");
            stored.setHistType(WeatherReportDb.EtHistType);
            stored.setYear(DateTime.Today.Year);
            stored.load();
            object month = typeof(Db_HistoricalData).GetMethod("get" + System.Globalization.CultureInfo.InvariantCulture
                .DateTimeFormat.GetAbbreviatedMonthName(DateTime.Today.Month)).Invoke(stored, null);
            Assert.Equal(byId + byZip, Convert.ToDecimal(month));
        }

        [Fact]
        public void AMissingStationOrOneThatDoesNotAnswerIsReportedAndAddsNoHistory()
        {
            WeatherReport.WeatherStation ws = Station("Silent", StationType.VantagePro);
            // This source is aimed at the unit stub's port instead of the station stub, so it
            // never gets a station's answer.
            ws.ipAddress = "127.0.0.1:" + unitPort;
            WeatherReport.WeatherStation.Save(ws);
            using (frmWeatherData main = new frmWeatherData())
            {
                frmVantagePro missing = new frmVantagePro("Nowhere");
                missing.MdiParent = main;
                // Nowhere was never saved, and Silent gets no reply; both receives return false,
                // and only the failure message is checked afterwards.
                Assert.False(missing.receive(true, true));
                frmVantagePro silent = new frmVantagePro("Silent");
                silent.MdiParent = main;
                Assert.False(silent.receive(true, true));
                Assert.Contains("unit 001 failed", main.fHist.Controls[0].Text);
                // No history file may appear for a receive that failed.
                Assert.False(File.Exists(Path.Combine(folder, "Silent.hst")));
            }
        }

        [Fact]
        public void EtAndRainSentToTheSystemsControllersAreReadBackFromThem()
        {
            Station("Reach", StationType.WeatherReach);
            using (frmWeatherData main = new frmWeatherData())
            {
                // The send form is built for system Main with the text values 0.10 and 0.21, then
                // sent to that system's controllers through sendGroup.
                frmSentinel send = new frmSentinel("Reach", "Main", true, true, "0.10", "0.21", false);
                send.MdiParent = main;
                CommHelpers.CommDescriptorCollection cdc = CommHelpers.CommDescriptorCollection.getCdcBySystemName("Main");
                ((FieldDataItemLibrary.IGroupCommunication)send).sendGroup(true, false, cdc, null);
                // Only the first descriptor's last send is checked for failure.
                Assert.False(cdc[0].LastCommFailed);

                // A blank form reads the same descriptors back, and its boxes must match what was
                // sent.
                frmSentinel read = new frmSentinel();
                read.MdiParent = main;
                ((FieldDataItemLibrary.IGroupCommunication)read).receiveGroup(true, false, cdc);
                Assert.Equal(send.groWeatherFdiTextBox109.Text, read.groWeatherFdiTextBox109.Text);
                Assert.Equal(send.groWeatherFdiTextBox106.Text, read.groWeatherFdiTextBox106.Text);
                Assert.Contains("0.21", read.groWeatherFdiTextBox109.Text);
            }
        }
    }
}
