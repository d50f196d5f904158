using System;
using System.Collections;
using System.IO;
using System.Linq;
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
        private readonly string db = Path.Combine(Path.GetTempPath(), "databeans-" + Guid.NewGuid().ToString("N") + ".mdb");

        public DataBeansTests()
        {
            DBUtil.setDbPath(db);
        }

        public void Dispose()
        {
            DBUtil.setDbPath("");
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(db) + "*"))
                File.Delete(f);
        }

        private void Sql(params string[] statements)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + db + ";Journal Mode=WAL"))
            {
                cn.Open();
                foreach (string s in statements)
                    using (SqliteCommand c = new SqliteCommand(s, cn))
                        c.ExecuteNonQuery();
            }
        }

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
            Assert.True(DBUtil.TestConnection());
            DBUtil.setDbPath(Path.Combine(db + ".missing", "none.mdb"));
            // BuildConnection reports the failure in a message box; close it when it shows.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            closer.Start();
            Assert.False(DBUtil.TestConnection());
            closer.Dispose();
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
            ArrayList all = Db_Stations.getAllStations("001", 4);
            Assert.Equal(new object[] { 1, 2, 3, 4 }, all.Cast<Db_Stations>().Select(x => x.getStation()).ToArray());
            Assert.Equal("Green 3", ((Db_Stations)all[2]).getStnDesc());

            Assert.Equal(1, Db_Stations.getCountWFieldDataChanged("001"));
            Db_Stations.clearFieldDataChanged("001");
            Assert.Equal(0, Db_Stations.getCountWFieldDataChanged("001"));

            r.delete();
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
            Assert.Equal("8:00 PM", r.getWwStartAsString());
            Assert.Equal(TimeSpan.FromHours(10), r.getWwEndAsDateTime() - r.getWwStartAsDateTime());
            Assert.True(r.getEtModeAsBool());
            Assert.Single(Db_programs.getAllETPrograms("001"));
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
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, Send, scheduled) VALUES ('001', 'A', 1, 0, 0)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, NULL), ('001', 'A', 1, 2, '2000-01-01 09:00:00')");
            DateTime at = new DateTime(2024, 5, 1, 6, 30, 0);
            Db_programs.sheduleStartTime("001", 0, at);

            Db_starts_Tbl[] starts = Db_starts_Tbl.getAllStartsForThisProgram("001", "A", 1).Cast<Db_starts_Tbl>().OrderBy(x => (int)x.getStartNumber()).ToArray();
            Assert.Equal(at, starts[0].getStart());
            Assert.Null(starts[1].getStart());
            Assert.Equal("1|1", Scalar("SELECT Send || '|' || scheduled FROM [Program table]"));

            // The same start again changes no start, so the program is not marked to be sent.
            Sql("UPDATE [Program table] SET Send = 0");
            Db_programs.sheduleStartTime("001", 0, at);
            Assert.Equal(false, Scalar("SELECT Send FROM [Program table]"));
        }

        [Fact]
        public void DeleteStartsClearsOnlyTheProgramsLeftToSchedule()
        {
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, RunToday, FlowOptimize, scheduled, Send) VALUES " +
                "('001', 'A', 1, 1, 1, 0, 0), ('001', 'A', 2, 1, 1, 1, 0), ('001', 'A', 3, 0, 1, 0, 0)",
                "INSERT INTO starts VALUES ('001', 'A', 1, 1, '2000-01-01 06:00:00'), ('001', 'A', 2, 1, '2000-01-01 07:00:00'), ('001', 'A', 3, 1, '2000-01-01 08:00:00')");
            Db_programs.deleteStartsForAllProgramsScheduledToRunToday(true, true);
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
            int mainId = Db_FlowZones.getFlowZoneID(null, "Main");
            Db_FlowZones north = new Db_FlowZones();
            north.setDesc("North");
            north.setFlowLimit(40);
            north.setParentZoneID(mainId);
            north.setTopMostParentZoneID(mainId);
            north.setParentZoneList("," + mainId + ",");
            north.store();
            int northId = Db_FlowZones.getFlowZoneID(null, "North");

            Assert.Equal(new[] { "Main", "North" }, Db_FlowZones.getFlowZoneAndChildren(mainId, null).Cast<Db_FlowZones>().Select(z => z.getDesc()).ToArray());
            Assert.Equal(40, Db_FlowZones.getAllFlowZonesWithMaximums()[northId]);

            Sql("INSERT INTO Stations ([Unit Code], Station, FlowZoneID) VALUES ('001', 1, " + northId + "), ('001', 2, 99), ('002', 1, 99)");
            Assert.Equal(1, Db_Stations.cleanUpStationsAssignedToNonExistantFlowZones("001"));
            Assert.Equal("1:" + northId + "|2:|1:99", Scalar("SELECT group_concat(Station || ':' || ifnull(FlowZoneID, ''), '|') FROM (SELECT * FROM Stations ORDER BY [Unit Code], Station)"));

            Db_FlowZones.deleteFlowZoneAndChildren(mainId, false);
            Assert.Empty(Db_FlowZones.getAllFlowZonesInOrder(null));
        }

        [Fact]
        public void SlotsStoreLoadAndFindTheProgramsOfAStation()
        {
            Sql("INSERT INTO [Program table] ([Unit Code], Cluster, program, ETmode) VALUES ('001', 'A', 1, 0), ('001', 'B', 3, 1)",
                "INSERT INTO Stations ([Unit Code], Station, AppRate) VALUES ('001', 4, 0.5), ('001', 5, 0)");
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
            Assert.Equal("10", first.getRunTimeAsString());
            bool[] withStation4 = Db_Slots.getAllProgramsWithStation("001", 4);
            Assert.Equal(new[] { 0, 6 }, Enumerable.Range(0, 16).Where(i => withStation4[i]).ToArray());
            Assert.Equal(new object[] { 4, 4 }, Db_Slots.getAllSlotsProgsWithStationsUsedForThisUnit("001").Cast<Db_Slots>().Select(x => x.getStation()).ToArray());

            first.setRunTime(12f);
            first.store();
            first.load();
            Assert.Equal("12", first.getRunTimeAsString());
            first.delete();
            Assert.Equal(0, first.getCount());
        }

        [Fact]
        public void StationTestsRefuseBadInput()
        {
            Assert.Equal("", Db_Stations.testLatitude("45.5"));
            Assert.NotEqual("", Db_Stations.testLatitude("north"));
            Assert.Equal("", Db_Stations.testStation("5"));
            Assert.Equal("Schedule Settings", Db_Stations.testStation("0"));
        }
    }
}
