/*
 * Exercises the database beans, the field unit utilities and the event scheduler against a
 * throwaway database file for each test. The constructor points DBUtil at a new temporary path,
 * and Dispose points it away and deletes that file with every file sharing its name prefix, so no
 * test sees another test's rows. Beans write through DBUtil, while the Sql and Scalar helpers open
 * their own SQLite connections to the same file to seed rows and read back raw column values. Most
 * bean tests follow one round trip: set fields, store, load into a fresh bean, compare, update,
 * delete, then check that the count is zero.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataBeans;
using EventsLibrary;
using FieldUnitUtility;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// DataBeans, FieldUnitUtility and EventsLibrary on the Jet stand-in: each test points DBUtil at
    /// a new file, which becomes an empty database made from the shipped schema. Rows that no bean
    /// writes are put in with SQLite directly.
    /// </summary>
    public class DataBeansTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh file name, and xUnit builds a new instance for every test, so
        /// every test starts on its own database.
        /// </summary>
        private readonly string db = Path.Combine(Path.GetTempPath(), "databeans-" + Guid.NewGuid().ToString("N") + ".mdb");

        public DataBeansTests()
        {
            // This must run before any bean is used, since every bean call in the tests reaches
            // the database through the path DBUtil holds.
            DBUtil.setDbPath(db);
        }

        public void Dispose()
        {
            DBUtil.setDbPath("");
            // The pattern is the database name followed by anything, so it also removes the side
            // files SQLite keeps next to a database in WAL mode, such as the -wal and -shm files.
            // Directories are not matched, so the test that writes under db + ".d" deletes that
            // directory itself.
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(db) + "*"))
                File.Delete(f);
        }

        /// <summary>
        /// Runs the statements with no parameters; the null makes the overload below bind nothing.
        /// </summary>
        private void Sql(params string[] statements) => Sql(null, statements);

        private void Sql(object values, params string[] statements)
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
        /// Returns the first column of the first row, which lets a test flatten a whole table into
        /// one string with group_concat and check it in a single assertion.
        /// </summary>
        private object Scalar(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                using (SqliteCommand c = new SqliteCommand(sql, cn))
                    return c.ExecuteScalar();
            }
        }

        [Fact]
        public void TestConnectionOnGoodAndMissingFile()
        {
            // The fresh path from the constructor connects. The second path sits inside a
            // directory that does not exist, so no connection can be made.
            Assert.True(DBUtil.TestConnection());
            DBUtil.setDbPath(Path.Combine(db + ".missing", "none.mdb"));
            // BuildConnection reports the failure in a message box; close it when it shows. The box
            // runs on a thread of its own, so its modal loop leaves no state on the test thread.
            bool ok = true;
            // A WinForms Timer ticks only through the message loop of the thread that created it,
            // which here is the loop the message box runs while it is shown. Each tick, every 200
            // ms, closes all open forms so that TestConnection can return.
            var t = new System.Threading.Thread(() =>
            {
                Timer closer = new Timer { Interval = 200 };
                // The open forms are copied to a list first, because closing a form removes it
                // from Application.OpenForms, and changing a collection while enumerating it
                // throws.
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
                closer.Start();
                ok = DBUtil.TestConnection();
                closer.Dispose();
            });
            t.Start();
            // Join waits for the thread, so ok holds its result before the assertion reads it.
            t.Join();
            Assert.False(ok);
        }

        [Fact]
        public void StationStoreLoadUpdateDelete()
        {
            Db_Stations s = new Db_Stations();
            s.setUnitCode("001");
            s.setStation(3);
            s.setStnDesc("Tee 3");
            s.setExpFlow(12);
            s.setPlantFactor(80f);
            s.setGeoReference(true);
            s.setFieldDataChanged(true);
            // The row is keyed by unit code and station number, and the load below finds it by
            // those two keys alone.
            s.store();

            Db_Stations r = new Db_Stations();
            r.setUnitCode("001");
            r.setStation(3);
            r.load();
            Assert.Equal("Tee 3", r.getStnDesc());
            Assert.Equal(12, r.getExpFlow());
            Assert.Equal(80f, r.getPlantFactor());
            Assert.True(r.getGeoReference());

            r.setStnDesc("Green 3");
            r.store();
            // Only station 3 exists, yet four beans come back numbered 1 to 4. The list is padded
            // up to the count asked for, and index 2 holds station 3.
            ArrayList all = Db_Stations.getAllStations("001", 4);
            Assert.Equal(new object[] { 1, 2, 3, 4 }, all.Cast<Db_Stations>().Select(x => x.getStation()).ToArray());
            Assert.Equal("Green 3", ((Db_Stations)all[2]).getStnDesc());

            // Counts the unit's stations whose field-data-changed flag is set, which is only
            // station 3. clearFieldDataChanged resets the flag for the whole unit.
            Assert.Equal(1, Db_Stations.getCountWFieldDataChanged("001"));
            Db_Stations.clearFieldDataChanged("001");
            Assert.Equal(0, Db_Stations.getCountWFieldDataChanged("001"));

            r.delete();
            // A deleted row gives a count of 0, which the round-trip tests use to prove that the
            // row is gone.
            Assert.Equal(0, r.getCount());
        }

        [Fact]
        public void ProgramStoreLoadAndQueries()
        {
            Db_programs p = new Db_programs();
            p.setUnitCode("001");
            p.setCluster("B");
            p.setProgram(2);
            p.setWwStart("8:00 PM");
            p.setWwEnd("6:00 AM");
            p.setPercentScale(100);
            p.setEtMode(true);
            p.store();

            Db_programs r = new Db_programs();
            r.setUnitCode("001");
            r.setCluster("B");
            r.setProgram(2);
            r.load();
            // The window runs from 8 PM to 6 AM, so the end as a DateTime must fall on the next
            // day for the difference to be 10 hours rather than minus 14.
            Assert.Equal("8:00 PM", r.getWwStartAsString());
            Assert.Equal(TimeSpan.FromHours(10), r.getWwEndAsDateTime() - r.getWwStartAsDateTime());
            Assert.True(r.getEtModeAsBool());
            Assert.Single(Db_programs.getAllETPrograms("001"));
            // The 16-flag arrays are indexed by program position, and the expected indices here
            // and below fit four positions per cluster letter. Cluster B program 2 is 4 + 1 = 5,
            // and cluster A program 1 is 0.
            bool[] eligible = Db_programs.getAllProgramsEligibleForTheoEngine("001");
            Assert.Equal(new[] { 5 }, Enumerable.Range(0, 16).Where(i => eligible[i]).ToArray());

            r.setPercentScale(50);
            r.store();
            r.load();
            Assert.Equal(50, r.getPercentScale());
            r.delete();
            Assert.Equal(0, r.getCount());
        }

        [Fact]
        public void ScheduleStartTimeMovesTheFirstStartAndMarksTheProgram()
        {
            // Start 1 has no time and start 2 has one. Send and scheduled begin at 0 so that the
            // assertions can see the call set them.
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, Send, scheduled) VALUES ('001', 'A', 1, 0, 0)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, NULL), ('001', 'A', 1, 2, '2000-01-01 09:00:00')");
            DateTime at = new DateTime(2024, 5, 1, 6, 30, 0);
            // Position 0 is cluster A program 1. The time goes to the first start, and start 2 is
            // expected to be empty afterwards, so the call leaves the one new start in place of
            // the earlier ones.
            Db_programs.sheduleStartTime("001", 0, at);

            Db_starts_Tbl[] starts = Db_starts_Tbl.getAllStartsForThisProgram("001", "A", 1).Cast<Db_starts_Tbl>().OrderBy(x => (int)x.getStartNumber()).ToArray();
            Assert.Equal(at, starts[0].getStart());
            Assert.Null(starts[1].getStart());
            // Both flags are expected to be set: the program is marked as scheduled and as to be
            // sent.
            Assert.Equal("1|1", Scalar("SELECT Send || '|' || scheduled FROM [Program table]"));

            // The same start again changes no start, so the program is not marked to be sent.
            Sql("UPDATE [Program table] SET Send = 0");
            Db_programs.sheduleStartTime("001", 0, at);
            // The assertion expects the provider to return Send as a bool, so the value is
            // compared with false rather than 0.
            Assert.Equal(false, Scalar("SELECT Send FROM [Program table]"));
        }

        [Fact]
        public void DeleteStartsClearsOnlyTheProgramsLeftToSchedule()
        {
            // Program 1 runs today and is not yet scheduled, program 2 runs today but is already
            // scheduled, and program 3 does not run today. Each program has one start.
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, RunToday, FlowOptimize, scheduled, Send) VALUES " +
                "('001', 'A', 1, 1, 1, 0, 0), ('001', 'A', 2, 1, 1, 1, 0), ('001', 'A', 3, 0, 1, 0, 0)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, '2000-01-01 06:00:00'), ('001', 'A', 2, 1, '2000-01-01 07:00:00'), ('001', 'A', 3, 1, '2000-01-01 08:00:00')");
            Db_programs.deleteStartsForAllProgramsScheduledToRunToday(true, true);
            // Only program 1 loses its start and only program 1 is marked to send. The call
            // therefore touches the programs that run today and are not yet scheduled, and it
            // leaves the others as they were.
            Assert.Equal("1:|2:2000-01-01 07:00:00|3:2000-01-01 08:00:00",
                Scalar("SELECT group_concat(program || ':' || ifnull(start, ''), '|') FROM (SELECT * FROM starts ORDER BY program)"));
            Assert.Equal("1|0|0", Scalar("SELECT group_concat(Send, '|') FROM (SELECT * FROM [Program table] ORDER BY program)"));
        }

        [Fact]
        public void FlowZonesAndTheStationsLeftInMissingZones()
        {
            Db_FlowZones main = new Db_FlowZones();
            main.setDesc("Main");
            main.setIsSource(true);
            main.setFlowLimit(100);
            main.store();
            // The zone id is read back by description and then used to link the child zone to its
            // parent.
            int mainId = Db_FlowZones.getFlowZoneID(null, "Main");
            Db_FlowZones north = new Db_FlowZones();
            north.setDesc("North");
            north.setFlowLimit(40);
            north.setParentZoneID(mainId);
            north.setTopMostParentZoneID(mainId);
            // The parent list wraps each id in commas; for id 1 it is ",1,".
            north.setParentZoneList("," + mainId + ",");
            north.store();
            int northId = Db_FlowZones.getFlowZoneID(null, "North");

            // The parent comes first, then its child.
            Assert.Equal(new[] { "Main", "North" }, Db_FlowZones.getFlowZoneAndChildren(mainId, null).Cast<Db_FlowZones>().Select(z => z.getDesc()).ToArray());
            // The maximums are looked up by zone id, which gives the child's limit of 40.
            Assert.Equal(40, Db_FlowZones.getAllFlowZonesWithMaximums()[northId]);

            // Unit 001 station 1 is in the child zone. Unit 001 station 2 and unit 002 station 1
            // point at zone 99, which does not exist.
            Sql(new { northId }, "INSERT INTO Stations ([Unit Code], Station, FlowZoneID) VALUES ('001', 1, @northId), ('001', 2, 99), ('002', 1, 99)");
            // The result is 1 because only the unit passed in is cleaned. Station 2 of unit 001
            // loses its zone while unit 002 keeps zone 99, as the listing ordered by unit and
            // station shows.
            Assert.Equal(1, Db_Stations.cleanUpStationsAssignedToNonExistantFlowZones("001"));
            Assert.Equal("1:" + northId + "|2:|1:99", Scalar("SELECT group_concat(Station || ':' || ifnull(FlowZoneID, ''), '|') FROM (SELECT * FROM Stations ORDER BY [Unit Code], Station)"));

            // Deleting the top zone with its children leaves no zones at all.
            Db_FlowZones.deleteFlowZoneAndChildren(mainId, false);
            Assert.Empty(Db_FlowZones.getAllFlowZonesInOrder(null));
        }

        [Fact]
        public void SlotsStoreLoadAndFindTheProgramsOfAStation()
        {
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, ETmode) VALUES ('001', 'A', 1, 0), ('001', 'B', 3, 1)",
                "INSERT INTO Stations ([Unit Code], Station, AppRate) VALUES ('001', 4, 0.5), ('001', 5, 0)");
            // Each row holds cluster, program, slot, station and run time. Station 4 is in cluster
            // A program 1 and in cluster B program 3; station 5 is only in cluster B program 3.
            foreach (object[] row in new[] { new object[] { "A", 1, 1, 4, 10f }, new object[] { "B", 3, 1, 4, 0f }, new object[] { "B", 3, 2, 5, 0f } })
            {
                Db_Slots slot = new Db_Slots();
                slot.setUnitCode("001");
                slot.setCluster((string)row[0]);
                slot.setProgram(row[1]);
                slot.setSlot(row[2]);
                slot.setStation(row[3]);
                slot.setRunTime(row[4]);
                slot.store();
            }

            Db_Slots first = (Db_Slots)Db_Slots.getAllSlotsForThisProgram("001", "A", 1, null)[0];
            // A whole-number run time of 10 renders without decimals.
            Assert.Equal("10", first.getRunTimeAsString());
            bool[] withStation4 = Db_Slots.getAllProgramsWithStation("001", 4);
            // Station 4 is found at positions 0 and 4 + 2 = 6, which are cluster A program 1 and
            // cluster B program 3.
            Assert.Equal(new[] { 0, 6 }, Enumerable.Range(0, 16).Where(i => withStation4[i]).ToArray());
            // Two entries come back, both for station 4. The slot for station 5 is not among them.
            Assert.Equal(new object[] { 4, 4 }, Db_Slots.getAllSlotsProgsWithStationsUsedForThisUnit("001").Cast<Db_Slots>().Select(x => x.getStation()).ToArray());

            first.setRunTime(12f);
            first.store();
            first.load();
            Assert.Equal("12", first.getRunTimeAsString());
            first.delete();
            Assert.Equal(0, first.getCount());
        }

        [Fact]
        public void ConfigRowStoreLoadAndRename()
        {
            Db_Config_Tbl c = new Db_Config_Tbl();
            c.setCustName("Pine Hills");
            c.setRetries("3");
            c.setDelay("5");
            c.setUnitCode("001");
            c.setEtSource("ET1");
            c.setEtUnit(2);
            c.setDatabaseVersion(4.5f);
            c.setScheduleStart(new DateTime(2024, 1, 7));
            c.setRequestSecurity(true);
            c.setCloudPWHash("pw", false);
            c.store();

            Db_Config_Tbl r = new Db_Config_Tbl();
            // No key is set before load; the single configuration row is read as a whole.
            r.load();
            Assert.Equal("Pine Hills", r.getCustName());
            Assert.Equal(new DateTime(2024, 1, 7), r.getScheduleStart());
            Assert.Equal(2, r.getEtUnit());
            Assert.Equal(4.5f, r.getDatabaseVersion());
            Assert.True(r.getRequestSecurity());
            Assert.False(r.setCloudPWHash("pw", true));
            r.setCustName("Oak Hills");
            r.store();
            // The static read goes straight to the table, so it shows the stored rename.
            Assert.Equal("Oak Hills", Db_Config_Tbl.getCustNameFromTable());
        }

        [Fact]
        public void ASystemOfTwoUnitsIsMarkedForEachOfThem()
        {
            // The unit ids 1 and 2 used below are expected to be these two rows in insertion
            // order, 001 and then 002.
            Sql("INSERT INTO [unit table] ([Unit Code], [unit des]) VALUES ('001', 'North'), ('002', 'South')");
            Db_SystemTable course = new Db_SystemTable();
            course.setSystemName("Course");
            course.store();
            foreach (int unit in new[] { 1, 2 })
            {
                Db_SysUnitSelectTable link = new Db_SysUnitSelectTable();
                link.setSystemId(Db_SystemTable.getSystemIDByName(null, "Course"));
                link.setUnitId(unit);
                link.store();
            }

            // A leading asterisk marks a system that holds the unit. Each of the two units sees
            // the shared system marked.
            foreach (string code in new[] { "001", "002" })
                Assert.Equal(new[] { "* Course" }, Db_SystemTable.getAllSystemsAndIndicateUnitContainment(code).Cast<Db_SystemTable>().Select(x => x.SystemNameForDisplay).ToArray());
        }

        [Fact]
        public void SystemsShowWhichOfThemHoldTheUnit()
        {
            Sql("INSERT INTO [unit table] ([Unit Code], [unit des], comm_port, field_version, Alarms, Selected) VALUES ('001', 'North', 3, '2.45', 'N', 'Y'), ('002', 'South', 4, '2.45', 'N', 'N')");
            Db_SystemTable course = new Db_SystemTable();
            course.setSystemName("Course");
            course.setSelectFlag(true);
            course.store();
            Db_SystemTable range = new Db_SystemTable();
            range.setSystemName("Range");
            range.store();
            Db_SysUnitSelectTable link = new Db_SysUnitSelectTable();
            link.setSystemId(Db_SystemTable.getSystemIDByName(null, "Course"));
            link.setUnitId(1);
            link.store();

            // Systems that hold the unit get a leading asterisk and the rest get two spaces, so
            // the names line up in a list.
            Assert.Equal(new[] { "* Course", "  Range" }, Db_SystemTable.getAllSystemsAndIndicateUnitContainment("001").Cast<Db_SystemTable>().Select(x => x.SystemNameForDisplay).ToArray());
            Qb_UnitDataBySystem unit = (Qb_UnitDataBySystem)Db_Single(Qb_UnitDataBySystem.getAllUnitData("Course"));
            // The unit's comm_port of 3 comes back as the device name COM3.
            Assert.Equal("COM3", unit.getDeviceName());
            Sp_SelectedUnits selected = new Sp_SelectedUnits();
            // Only the unit whose Selected column is Y is loaded.
            selected.load();
            Assert.Equal("North", ((Sp_SelectedUnits)Db_Single(selected.selectedUnits)).getUnitDescription());
            ArrayList units = Db_UnitTable.getAllUnits();
            // Sorting by description puts North before South. Each unit displays as its code, a
            // dash and its description.
            units.Sort(new OrderUnitsByDescription());
            Assert.Equal(new[] { "001 - North", "002 - South" }, units.Cast<Db_UnitTable>().Select(u => u.CodeWithDescription).ToArray());

            link.delete();
            // With the link gone the system holds no unit, so its unit data is empty.
            Assert.Empty(Qb_UnitDataBySystem.getAllUnitData("Course"));
            course.setSystemId(Db_SystemTable.getSystemIDByName(null, "Course"));
            course.delete();
            Assert.Equal(0, Db_SystemTable.getCountBySystemName("Course"));
        }

        /// <summary>
        /// Fails the test unless the list holds exactly one element, and returns that element.
        /// </summary>
        private static object Db_Single(ArrayList list)
        {
            Assert.Single(list);
            return list[0];
        }

        [Fact]
        public void UsersKeepOnlyThePasswordHash()
        {
            Db_Users u = new Db_Users();
            u.setUserName("ann");
            u.setUserPassword("secret");
            u.setPermissionLevel(4);
            u.store();

            Db_Users r = new Db_Users();
            r.setUserID(Db_Users.getUserIDByName(null, "ann"));
            r.load();
            Db_Users same = new Db_Users();
            same.setUserPassword("secret");
            // A second bean given the same password yields the same stored value, so the setter
            // maps equal input to equal output, and the plain password is never what is kept.
            Assert.Equal(same.getUserPassword(), r.getUserPassword());
            Assert.NotEqual("secret", r.getUserPassword());
            // Permission level 4 counts as admin and level 1 does not, so lowering the level below
            // drops the count to 0.
            Assert.Equal(1, Db_Users.getCountOfAdminUsers(null));

            r.setPermissionLevel(1);
            r.store();
            Assert.Equal(0, Db_Users.getCountOfAdminUsers(null));
            r.delete();
            // A name that is no longer present gives -1.
            Assert.Equal(-1, Db_Users.getUserIDByName(null, "ann"));
        }

        [Fact]
        public void ProgramDescriptionsLinkToAUnitProgram()
        {
            Db_PrimaryDes pd = new Db_PrimaryDes();
            pd.setDescrip("Greens");
            // The description is not found before any store.
            Assert.False(pd.findByDesc());
            pd.store();
            Db_SecondaryDes sd = new Db_SecondaryDes();
            sd.setDescrip("Front");
            sd.setOwnerPdId(pd.getPdId());
            sd.store();
            Db_UnitDesPrg link = new Db_UnitDesPrg();
            link.setUnitId(7);
            link.setProgNum(3);
            link.setPrimaryId(pd.getPdId());
            link.setSecondaryId(sd.getSdId());
            link.store();

            Db_PrimaryDes found = new Db_PrimaryDes();
            found.setDescrip("Greens");
            // Finding a row by its description also fills in the id, which the assertion below
            // checks against the stored bean.
            Assert.True(found.findByDesc());
            Assert.Equal(pd.getPdId(), found.getPdId());
            Db_UnitDesPrg r = new Db_UnitDesPrg();
            r.setUnitId(7);
            r.setProgNum(3);
            r.load();
            Assert.Equal(sd.getSdId(), r.getSecondaryId());
            Assert.Equal(new[] { "Front" }, Db_SecondaryDes.getSecondaryDescriptions(pd.getPdId()).Cast<Db_SecondaryDes>().Select(x => x.getDescrip()).ToArray());
            // The description id is passed as a string to this count and to the delete calls
            // below.
            Assert.Equal(1, Db_UnitDesPrg.countUnitProgsUsingDescription(pd.getPdId().ToString(), null));

            // The unit program links and the secondaries are removed before the primary they point
            // to.
            Db_UnitDesPrg.deleteUnitProgEntriesByDescription(pd.getPdId().ToString(), null);
            Db_SecondaryDes.deleteAllSecondariesWithSpecidfiedParent(pd.getPdId().ToString());
            pd.delete();
            Assert.Empty(Db_PrimaryDes.getAllPrimaryDescriptions());
            r.load();
            // Loading after the row is gone leaves the primary id at -1.
            Assert.Equal(-1, r.getPrimaryId());
        }

        [Fact]
        public void SoilSensorsStoreLoadAndPad()
        {
            Db_SoilSensors s = new Db_SoilSensors();
            s.setUnitCode("001");
            s.setSensorZone(2);
            s.setDescription("Bunker");
            s.setLowThresholdVolumetricPercent(12.5f);
            s.store();
            Assert.Equal("Bunker", Db_SoilSensors.getSensorDescription("001", 2));
            // Asking for 3 sensors returns 3 even though only zone 2 is stored. The list is
            // padded, and zone 2 sits at index 1.
            ArrayList all = Db_SoilSensors.getAllSoilSensors("001", 3);
            Assert.Equal(3, all.Count);
            Assert.Equal(12.5f, ((Db_SoilSensors)all[1]).getLowThresholdVolumetricPercent());
            s.setDescription("Tee");
            s.store();
            s.load();
            Assert.Equal("Tee", s.getDescription());
            s.delete();
            Assert.Equal(0, s.getCount());
        }

        [Fact]
        public void FlowSourcesStoreLoadAndPad()
        {
            Db_FlowSources f = new Db_FlowSources();
            f.setUnitCode("001");
            f.setflowSourceNumber(1);
            f.setDesc("Pump house");
            f.setKFactor(1.5f);
            f.store();
            Assert.Equal("Pump house", Db_FlowSources.getFlowSensorDescription("001", 1));
            // The list is padded to 2 entries, with source 1 at index 0.
            ArrayList all = Db_FlowSources.getAllFlowSources("001", 2);
            Assert.Equal(2, all.Count);
            Assert.Equal(1.5f, ((Db_FlowSources)all[0]).getKFactor());
            f.setDesc("Well");
            f.store();
            f.load();
            Assert.Equal("Well", f.getDesc());
            f.delete();
            Assert.Equal(0, f.getCount());
        }

        [Fact]
        public void MasterZonesStoreLoadAndPad()
        {
            Db_MasterZones m = new Db_MasterZones();
            m.setUnitCode("001");
            m.setMasterZone(3);
            m.setMasterType(1);
            m.setMasterOutput(12);
            m.store();
            ArrayList all = Db_MasterZones.getAllMasterZones("001", 4);
            // The list is padded to zones 1 to 4, and zone 3 at index 2 holds the stored output.
            Assert.Equal(new[] { "1", "2", "3", "4" }, all.Cast<Db_MasterZones>().Select(x => x.getMasterZone().ToString()).ToArray());
            Assert.Equal(12, ((Db_MasterZones)all[2]).getMasterOutput());
            m.setMasterOutput(14);
            m.store();
            m.load();
            Assert.Equal(14, m.getMasterOutput());
            m.delete();
            Assert.Equal(0, m.getCount());
        }

        [Fact]
        public void HistoricalDataStoreLoadDelete()
        {
            Db_HistoricalData h = new Db_HistoricalData();
            h.setUnitCode("001");
            h.setHistType(2);
            h.setYear(2024);
            h.setJan(1.25f);
            h.setTimeStamp(new DateTime(2024, 2, 1, 8, 0, 0));
            h.store();
            // The row is keyed by unit, history type and year, so r and h address the same row. An
            // update through one bean is seen by load on the other.
            Db_HistoricalData r = new Db_HistoricalData();
            r.setUnitCode("001");
            r.setHistType(2);
            r.setYear(2024);
            r.load();
            Assert.Equal(1.25f, r.getJan());
            Assert.Equal(new DateTime(2024, 2, 1, 8, 0, 0), r.getTimeStamp());
            r.setJan(2f);
            r.store();
            h.load();
            Assert.Equal(2f, h.getJan());
            h.delete();
            Assert.Equal(0, h.getCount());
        }

        [Fact]
        public void DataRetrievalStoreLoadDelete()
        {
            Db_DataRetrieval d = new Db_DataRetrieval();
            d.setUnitCode("001");
            d.setKFactor(2.5f);
            d.setAl1Open(true);
            d.setZeroFlowMode(2);
            d.store();
            // Data retrieval rows are keyed by unit code alone.
            Db_DataRetrieval r = new Db_DataRetrieval();
            r.setUnitCode("001");
            r.load();
            Assert.Equal(2.5f, r.getKFactor());
            Assert.Equal(true, r.getAl1Open());
            r.setZeroFlowMode(1);
            r.store();
            r.load();
            // ZeroFlowMode reads back as a short, so the expected value is cast to match.
            Assert.Equal((short)1, r.getZeroFlowMode());
            r.delete();
            Assert.Equal(0, r.getCount());
        }

        [Fact]
        public void StartsAndOptimumStartsStoreLoadDelete()
        {
            DateTime six = new DateTime(2024, 5, 1, 6, 0, 0);
            Db_starts_Tbl s = new Db_starts_Tbl();
            s.setUnitCode("001");
            s.setCluster("C");
            s.setProgram(2);
            s.setStartNumber(1);
            s.setStart(six);
            s.store();
            Db_Optimum_Starts o = new Db_Optimum_Starts();
            o.setUnitCode("001");
            o.setCluster("C");
            o.setProgram(2);
            o.setStartNumber(1);
            o.setStart(six.AddHours(1));
            o.store();

            // Start times render as 12-hour times with AM or PM. Plain starts and optimum starts
            // are kept apart, so each lookup finds only its own row.
            Assert.Equal("6:00 AM", ((Db_starts_Tbl)Db_Single(Db_starts_Tbl.getAllStartsForThisProgram("001", "C", 2))).getStartAsString());
            Assert.Equal("7:00 AM", ((Db_Optimum_Starts)Db_Single(Db_Optimum_Starts.getAllStartsForThisProgram("001", "C", 2))).getStartAsString());
            s.setStart(six.AddMinutes(30));
            s.store();
            s.load();
            Assert.Equal("6:30 AM", s.getStartAsString());
            s.delete();
            o.delete();
            Assert.Equal(0, s.getCount() + o.getCount());
        }

        [Fact]
        public void RunDaysSaveAndCompare()
        {
            Db_RunDays rd = new Db_RunDays();
            rd.setSchedId(3001);
            // There is one flag per day of the 42-day schedule. Flags at index 0 and index 3 are
            // stored as run days 1 and 4.
            bool[] days = new bool[42];
            days[0] = days[3] = true;
            rd.saveAllRunDays(days);
            // The days are compared as strings; with single digits the string order matches the
            // numeric order.
            Assert.Equal(new[] { "1", "4" }, Db_RunDays.getAllRunDaysForThisSchedID(3001).Cast<Db_RunDays>().Select(x => x.getRunDay().ToString()).OrderBy(x => x).ToArray());
            // The same flags report no mismatch, and adding a run day at index 5 turns the answer
            // to a mismatch.
            Assert.False(rd.testRunDaysForMismatch(days));
            days[5] = true;
            Assert.True(rd.testRunDaysForMismatch(days));
        }

        [Fact]
        public void RunDaysKeptWhenANewSetCannotBeSaved()
        {
            Db_RunDays rd = new Db_RunDays();
            rd.setSchedId(3001);
            bool[] days = new bool[42];
            days[0] = days[3] = true;
            rd.saveAllRunDays(days);
            // A seven-flag array throws IndexOutOfRangeException, and the two run days saved
            // earlier are still there afterwards. A failed save therefore leaves the earlier set
            // in place.
            Assert.Throws<IndexOutOfRangeException>(() => rd.saveAllRunDays(new bool[7]));
            Assert.Equal(new[] { "1", "4" }, Db_RunDays.getAllRunDaysForThisSchedID(3001).Cast<Db_RunDays>().Select(x => x.getRunDay().ToString()).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ScheduleRunDaysOfAProgram()
        {
            // Cluster B program 1 uses schedule 2, whose days are 1, 8 and 15, while schedule 1
            // holds days 1, 2 and 3.
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, Schedule) VALUES ('001', 'B', 1, 2)",
                "INSERT INTO Schedules VALUES ('001', 1, 6, 1, '1,2,3'), ('001', 2, 6, 2001, '1,8,15')");
            // Position 4 is cluster B program 1, so the days come from schedule 2. That gives
            // three days, with day 8 a run day and day 2 not.
            ArrayList days = Db_Schedules.getAllRunDaysForThisProgram("001", 4);
            Assert.Equal(3, days.Count);
            Assert.True(Db_RunDays.isDayARunday(days, 8));
            Assert.False(Db_RunDays.isDayARunday(days, 2));
        }

        [Fact]
        public void OmitDatesAndSatelliteUsersGoWithTheirUnit()
        {
            Sql("INSERT INTO [unit table] ([Unit Code]) VALUES ('001'), ('002')");
            foreach (int unit in new[] { 1, 2 })
            {
                Db_OmitDates d = new Db_OmitDates();
                d.setUnitID(unit);
                // The assertion below reads this stored number as a date written as two digits
                // each of year, month and day. Mode 2 reads back as Annual.
                d.setOmitDate(241225L);
                d.setOmitDateMode(2);
                d.store();
                Db_SatelliteUsers u = new Db_SatelliteUsers();
                u.setUnitID(unit);
                u.setUserName("op" + unit);
                u.setFullName("Operator " + unit);
                u.store();
            }
            // Satellite lookups take the unit code, and unit ids 1 and 2 are these rows in
            // insertion order.
            Db_OmitDates first = (Db_OmitDates)Db_OmitDates.getOmitDatesForSatellite(null, "001")[0];
            Assert.Equal(new DateTime(2024, 12, 25), first.getOmitDateAsDate());
            Assert.Equal("Annual", first.getOmitDateModeAsString());
            Assert.Equal("op1", ((Db_SatelliteUsers)Db_Single(Db_SatelliteUsers.getUsersForSatellite(null, "001"))).getUserName());

            Db_OmitDates.deleteOmitDatesByUnit(null, "001");
            Db_SatelliteUsers.deleteSatelliteUsersByUnit(null, "001");
            Assert.Equal(0, Db_OmitDates.getOmitDatesForSatelliteCount(null, "001") + Db_SatelliteUsers.getUsersForSatelliteCount(null, "001"));
            // The product is 1 only when unit 002 still has one omit date and one user, so
            // deleting by unit touched only unit 001.
            Assert.Equal(1, Db_OmitDates.getOmitDatesForSatelliteCount(null, "002") * Db_SatelliteUsers.getUsersForSatelliteCount(null, "002"));
        }

        // The configuration row and unit that SatelliteTime reads: the schedule starts on Wednesday
        // 3 January 2024, so its reference Sunday is 31 December 2023.
        private const string Config = "INSERT INTO config_tbl (cust_name, retries, delay, [Unit Code], [Database Ver], [Central Ver], [Field Ver], [Graph Ver], ETSource, ScheduleStart) " +
            "VALUES ('Site', '3', '5', '001', 4, 4, 4, 4, 'ET1', '2024-01-03 10:00:00')";

        /// <summary>
        /// day_chour holds 2 AM as a time of day. The tests pass lags as 0 for a normal unit and as
        /// -1 for a unit whose day runs ahead from 2 AM.
        /// </summary>
        private void Unit(string code, string version, int maxStations, int lags)
        {
            Sql(new { code, version, maxStations, lags },
                "INSERT INTO [unit table] ([Unit Code], field_version, MaxStns, day_chour, day_chour_Lags) VALUES (@code, @version, @maxStations, '1899-12-30 02:00:00', @lags)");
        }

        [Fact]
        public void VersionsOnBothSidesOfAThreshold()
        {
            // Each pair sits on the two sides of a threshold. 2.42 truncates percent-scaled run
            // times and 2.43 rounds them; soil sensing starts at 3.05.
            Assert.Equal(VType.PSCALE_TRUNCATE, Versioning.getVType(2.42m, VersionDiscriminator.PScale_Calc));
            Assert.Equal(VType.PSCALE_ROUND, Versioning.getVType(2.43m, VersionDiscriminator.PScale_Calc));
            Assert.Equal(VType.NO, Versioning.getVType(3.04m, VersionDiscriminator.supportsSoilSensing));
            Assert.Equal(VType.YES, Versioning.getVType(3.05m, VersionDiscriminator.supportsSoilSensing));
        }

        [Fact]
        public void ProgramDescriptionChoicesSaveLoadAndApply()
        {
            Sql("INSERT INTO [unit table] ([Unit Code]) VALUES ('001')",
                "INSERT INTO unit_des_prg_tbl VALUES (1, 2, 5, 9), (1, 3, 5, 8)");
            ProgramDescriptionParameterCollection pdpc = new ProgramDescriptionParameterCollection();
            pdpc.Add(new ProgramDescriptionParameter(ProgramSelectionType.unit, "001", 1, "all", 0, "1"));
            pdpc.Add(new ProgramDescriptionParameter(ProgramSelectionType.description, "Greens", 5, "Front", 9, "2"));
            pdpc.Add(new ProgramDescriptionParameter(ProgramSelectionType.description, "Greens", 5, "", -1, "3"));
            pdpc.Add(new ProgramDescriptionParameter(ProgramSelectionType.positional, "p_4", 4, null, 0, "4"));
            // The collection is saved under a directory named after the database plus .d, under
            // the name rain, and loaded back from the same place.
            pdpc.pdpcToXmlFile(db + ".d", "rain");

            ProgramDescriptionParameterCollection loaded = ProgramDescriptionParameterCollection.loadFromXmlFile(db + ".d", "rain");
            // Each loaded parameter must print the same as the one saved, in the same order.
            Assert.Equal(Enumerable.Range(0, 4).Select(i => pdpc[i].toString()), Enumerable.Range(0, loaded.Count).Select(i => loaded[i].toString()));
            string[] args = ProgramDescriptionParameterCollection.getProgParmsArray("001", loaded);
            // Only the first five entries of the result are checked.
            Assert.Equal(new[] { "1", "2", "3", "4", "1" }, args.Take(5).ToArray());
            // Dispose deletes files only, so the directory is removed here.
            Directory.Delete(db + ".d", true);
        }

        [Fact]
        public void SatelliteTimeWorksOutTheScheduleDay()
        {
            Sql(Config);
            Unit("001", "2.45", 4, 0);
            Unit("002", "2.45", 4, -1);
            SatelliteTime st = new SatelliteTime { unitCode = "001" };
            // The reference Sunday is day 0, and the day ten days later is day 10. The day before
            // the reference wraps to 41, and the day 42 days after it wraps back to 0, so days
            // cycle through 0 to 41.
            Assert.Equal(0, st.convertDateToDayOfSchedule(new DateTime(2023, 12, 31, 12, 0, 0)));
            Assert.Equal(10, st.convertDateToDayOfSchedule(new DateTime(2024, 1, 10, 12, 0, 0)));
            Assert.Equal(41, st.convertDateToDayOfSchedule(new DateTime(2023, 12, 30, 12, 0, 0)));
            Assert.Equal(0, st.convertDateToDayOfSchedule(new DateTime(2024, 2, 11, 12, 0, 0)));
            // The field version text 2.45 is read as 245, and MaxStns gives maxStations.
            Assert.Equal(245, st.firmwareVersion);
            Assert.Equal(4, st.maxStations);

            // A unit whose day leads the normal day change is a day ahead from 2 AM on.
            SatelliteTime lead = new SatelliteTime { unitCode = "002" };
            Assert.Equal(10, lead.convertDateToDayOfSchedule(new DateTime(2024, 1, 10, 1, 0, 0)));
            // With lags at -1, 1 AM is still day 10, while 3 AM, after the 2 AM change, is already
            // day 11.
            Assert.Equal(11, lead.convertDateToDayOfSchedule(new DateTime(2024, 1, 10, 3, 0, 0)));
        }

        /// <summary>
        /// Seeds unit 001 with a limit of 2 stations and cluster A program 1 with Repeats 1,
        /// PercentScale 50, a 5-minute delay and ET mode. Station 1 has plant factor 50 and station
        /// 2 has 0. The slots run station 1 for 15 minutes and station 2 for 9.
        /// </summary>
        private void TwoStationProgram()
        {
            Unit("001", "2.45", 2, 0);
            Sql(Config,
                "INSERT INTO [Program table] ([Unit Code], Cluster, program, Repeats, PercentScale, Delay, ETmode, TotalCyclesPerRunday) VALUES ('001', 'A', 1, 1, 50, 5, 1, 0)",
                "INSERT INTO Stations ([Unit Code], Station, ExpFlow, AppRate, PlantFactor) VALUES ('001', 1, 10, 1, 50), ('001', 2, 20, 1, 0)",
                "INSERT INTO slots VALUES ('001', 'A', 1, 1, 1, 15), ('001', 'A', 1, 2, 2, 9)");
        }

        [Fact]
        public void SentinelProgramLoaderLoadsTheCycle()
        {
            TwoStationProgram();
            // The expected 8 and 5 mean both halves round up. Rounding half to even would turn 4.5
            // into 4.
            SentinelProgramLoader loader = new SentinelProgramLoader("001");
            UnitDataContents udc = new UnitDataContents("001") { firmwareVersion = 2.45m };
            // Two passes with the delay station between them; 15 and 9 minutes at 50% round to 8 and 5.
            Assert.Equal(new[] { "1:8", "2:5", "0:5", "1:8", "2:5" }, loader.getAutoCycleFromDB(udc, 0, false, true).Select(x => x.StationNumber + ":" + x.RunTime).ToArray());
            // Firmware before 2.43 cuts the fraction off instead.
            udc.firmwareVersion = 2.42m;
            // At 2.42 the fractions 7.5 and 4.5 drop to 7 and 4. The delay station keeps its 5
            // minutes because the delay is not scaled.
            Assert.Equal(new[] { "1:7", "2:4", "0:5", "1:7", "2:4" }, loader.getAutoCycleFromDB(udc, 0, false, true).Select(x => x.StationNumber + ":" + x.RunTime).ToArray());

        }

        [Fact]
        public void RecalcRuntimesFromETWritesTheSlotRunTimes()
        {
            TwoStationProgram();
            // ET 0.2 at application rate 1 and plant factor 50 over Repeats+1 = 2 cycles is 3 minutes;
            // a plant factor of 0 gives 0.
            Assert.Equal(2, new SentinelProgramLoader().recalcRuntimesFromET("001", "A", 1, 0.2m));
            // Two slots were written. The values are stored as reals, so they read back as 3.0 and
            // 0.0.
            Assert.Equal("3.0|0.0", Scalar("SELECT group_concat([run time], '|') FROM (SELECT * FROM slots ORDER BY slot)"));
            Sql("UPDATE [Program table] SET TotalCyclesPerRunday = 4");
            new SentinelProgramLoader().recalcRuntimesFromET("001", "A", 1, 0.2m);
            // With TotalCyclesPerRunday set to 4, slot 1 drops to 2 minutes, so the stored total
            // changes the result.
            Assert.Equal(2f, Scalar("SELECT [run time] FROM slots WHERE slot = 1"));
        }

        [Fact]
        public void TotalCyclesPerRundayCountsEveryStartWithItsRepeats()
        {
            TwoStationProgram();
            // The starts carry only a time of day, 6 AM and 6 PM.
            Sql("INSERT INTO starts VALUES ('001', 'A', 1, 1, '1899-12-30 06:00:00'), ('001', 'A', 1, 2, '1899-12-30 18:00:00')");
            // Two starts at Repeats 1 make 2 * (1 + 1) = 4 cycles a run day.
            Assert.Equal(4, new SentinelProgramLoader().calcMetaData_TotalCyclesPerRunday("001", "A", 1));
        }

        [Fact]
        public void ProgramEventsScheduleAndReportViolations()
        {
            // Seeds a unit that allows one station at a time. Both stations draw on zone 1, which
            // is capped at 25, with flows of 10 and 20 and 10-minute slots.
            Unit("001", "2.45", 1, 0);
            Sql(Config,
                "INSERT INTO FlowZones (FlowZoneID, [Desc], FlowLimit) VALUES (1, 'Main', 25)",
                "INSERT INTO [Program table] ([Unit Code], Cluster, program, Repeats, PercentScale) VALUES ('001', 'A', 1, 0, 100), ('001', 'A', 2, 0, 100)",
                "INSERT INTO Stations ([Unit Code], Station, ExpFlow, FlowZoneID) VALUES ('001', 1, 10, 1), ('001', 2, 20, 1)",
                "INSERT INTO slots VALUES ('001', 'A', 1, 1, 1, 10), ('001', 'A', 2, 1, 2, 10)");
            ProgramEvents pe = new ProgramEvents();
            // The zone limits are handed to the scheduler by zone id.
            pe.flowZoneMaximums = Db_FlowZones.getAllFlowZonesWithMaximums();
            ViolationsCounter vio = new ViolationsCounter();
            DateTime six = DateTime.Today.AddHours(6);

            // Program position 0 at 6:00 fits on an empty schedule.
            Assert.True(pe.testProgramAndStart("001", 0, six, false, true, 0, true, ref vio));
            // Program 2 five minutes later would have two stations on where the unit allows one,
            // and 30 flow in a zone that allows 25.
            Assert.False(pe.testProgramAndStart("001", 1, six.AddMinutes(5), false, false, 0, true, ref vio));
            Assert.False(pe.testProgramAndStart("001", 1, six.AddMinutes(5), false, true, 0, false, ref vio));
            // After the two refused calls, each counter stands at 1.
            Assert.Equal(1, vio.vioCount_MaxStations);
            Assert.Equal(1, vio.vioCount_FlowZone);
            // Once program 1 is off it fits.
            Assert.True(pe.testProgramAndStart("001", 1, six.AddMinutes(10), false, true, 0, true, ref vio));
            // Events are kept by time: at 6:00 program 1 is on, at 6:10 program 1 is off and
            // program 2 is on, and at 6:20 nothing is on. The refused tries at 6:05 left no event
            // behind.
            Assert.Equal(new[] { six, six.AddMinutes(10), six.AddMinutes(20) }, pe.eventScheduleList.Keys.ToArray());
            Assert.Equal(new[] { 1, 1, 0 }, pe.eventScheduleList.Values.Select(e => e.OnList.Count).ToArray());
        }

        [Fact]
        public void ProgramListingMarksTooManyStationsOn()
        {
            Unit("001", "2.45", 1, 0);
            // Every statement gets @days bound, but only the Schedules insert uses it. That gives
            // schedule 1 all 42 days, so both programs run on any day in the range.
            Sql(new { days = string.Join(",", Enumerable.Range(1, 42)) }, Config,
                "INSERT INTO Schedules VALUES ('001', 1, 6, 1, @days)",
                "INSERT INTO [Program table] ([Unit Code], Cluster, program, Schedule, Repeats, PercentScale) VALUES ('001', 'A', 1, 1, 0, 100), ('001', 'A', 2, 1, 0, 100)",
                "INSERT INTO Stations ([Unit Code], Station, ExpFlow) VALUES ('001', 1, 10), ('001', 2, 20)",
                "INSERT INTO slots VALUES ('001', 'A', 1, 1, 1, 10), ('001', 'A', 2, 1, 2, 10)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, '2000-01-01 06:00:00'), ('001', 'A', 2, 1, '2000-01-01 06:05:00')");
            System.Collections.Generic.List<Db_programs> progs = new System.Collections.Generic.List<Db_programs>();
            foreach (int p in new[] { 1, 2 })
            {
                Db_programs prog = new Db_programs();
                prog.setUnitCode("001");
                prog.setCluster("A");
                prog.setProgram(p);
                progs.Add(prog);
            }
            ProgramEvents pe = new ProgramEvents();
            // The starts at 6:00 and 6:05, with 10-minute slots, overlap from 6:05 to 6:10. During
            // that time two stations are on and the flow is 10 + 20 = 30.
            pe.resample("001", progs, DateTime.Today, DateTime.Today.AddDays(1), null, null);

            string listing = pe.dumpStationOnListToGui(true, false);
            Assert.Contains("flow = 30", listing);
            // The overlap is wrapped in msv tags naming the unit and each program with its
            // station.
            Assert.Contains("<msv>(001..P1:1, P2:2)", listing);
            using (RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtb = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl())
            {
                rtb.Text = listing;
                // highlightMSV strips the tags from the box text and keeps the text they enclosed.
                pe.highlightMSV(rtb, false);
                Assert.DoesNotContain("<msv>", rtb.Text);
                Assert.Contains("(001..P1:1, P2:2)", rtb.Text);
            }
        }

        [Fact]
        public void StationTestsRefuseBadInput()
        {
            // An empty string means the input passed; any other text is the error to show.
            Assert.Equal("", Db_Stations.testLatitude("45.5"));
            Assert.NotEqual("", Db_Stations.testLatitude("north"));
            Assert.Equal("", Db_Stations.testStation("5"));
            Assert.Equal("Schedule Settings", Db_Stations.testStation("0"));
        }
    }
}
