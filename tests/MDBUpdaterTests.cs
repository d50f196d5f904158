/*
 * Tests the database updater against a fresh Access file that starts in an older table layout.
 * Each test instance gets its own temporary file. The constructor creates the file empty and runs
 * the old-layout statements against it, and Dispose deletes it. Tests call Updater entry points by
 * path, then reopen the file through DAO to check versions, column values, sizes, indexes, tables
 * and saved queries. Snapshot serialises the whole file as text, so a second Update, or a create
 * followed by a delete of a unit, can be compared with an earlier state by string equality.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DAO;
using MDBUpdater;
using Xunit;

namespace Tests
{
    public class MDBUpdaterTests : IDisposable
    {
        /// <summary>
        /// A GUID in the file name gives each test instance its own database, so tests never share
        /// or overwrite one file in the temp folder.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), "mdbupdater-" + Guid.NewGuid().ToString("N") + ".mdb");

        // An older layout: the tables the steps expect to find, lacking most of the columns they add.
        private static readonly string[] OldLayout =
        {
            "CREATE TABLE config_tbl ([Unit Code] VARCHAR(4), [Database Ver] DOUBLE, [Central Ver] DOUBLE, Install_Complete BIT, Language SMALLINT, CloudPW VARCHAR(20))",
            "INSERT INTO config_tbl VALUES ('7', 4.1, 4.1, 0, 2, 'secret')",
            "CREATE TABLE [System Table] ([System ID] INTEGER PRIMARY KEY AUTOINCREMENT, [System Name] VARCHAR(50), [Select Flag] BIT, [Tier Delay] SMALLINT)",
            "INSERT INTO [System Table] ([System Name], [Select Flag]) VALUES ('North', 1)",
            "CREATE TABLE [unit table] ([Unit ID] INTEGER PRIMARY KEY AUTOINCREMENT, [Unit Code] VARCHAR(4), [unit des] VARCHAR(50), field_version VARCHAR(10), FieldPhone VARCHAR(50), page_num INT, num_station SMALLINT, day_chour VARCHAR(10), day_chour_Lags SMALLINT, InitString VARCHAR(50), MaxStns SMALLINT, MaxET REAL, AuxSystem VARCHAR(10))",
            "INSERT INTO [unit table] ([Unit Code], [unit des]) VALUES ('7', 'Old unit')",
            "CREATE TABLE Data_Retrieval ([Unit Code] VARCHAR(4), flow_processing BIT)",
            "INSERT INTO Data_Retrieval VALUES ('7', 1), ('8', 0), ('9', NULL)",
            "CREATE TABLE [Program Table] ([Unit Code] VARCHAR(4), Cluster VARCHAR(1), Program SMALLINT, WWStart VARCHAR(10), WWEnd VARCHAR(10))",
            "INSERT INTO [Program Table] VALUES ('7', 'A', 1, '8:00 AM', '8:00 AM')",
            "CREATE TABLE Stations ([Unit Code] VARCHAR(4), Station SMALLINT, StnDesc VARCHAR(20), StnType VARCHAR(60))",
            "INSERT INTO Stations VALUES ('7', 1, 'Front lawn', NULL)",
            "CREATE TABLE send_select ([Unit Code] VARCHAR(4), cluster0 BIT, cluster1 BIT, cluster2 BIT, cluster3 BIT)",
            "CREATE TABLE slots ([Unit Code] VARCHAR(4), Cluster VARCHAR(1), Program SMALLINT, slot SMALLINT, station SMALLINT, [run time] SMALLINT)",
            "CREATE INDEX slots_RunTime ON slots ([run time])",
            "CREATE TABLE starts ([Unit Code] VARCHAR(4), Cluster VARCHAR(1), Program SMALLINT, startnumber SMALLINT, start DATETIME)",
            "CREATE TABLE unit_des_prg_tbl (unit_id INT)",
            "CREATE TABLE Schedules ([Unit Code] VARCHAR(4), schedule SMALLINT, SchedID SMALLINT, Length SMALLINT, RunDays VARCHAR(120))",
            "CREATE TABLE RunDays (SchedID SMALLINT, RunDays SMALLINT)",
            "INSERT INTO RunDays VALUES (1025, 5), (1007, 3)",
            "CREATE TABLE [Optimum Starts] ([Unit Code] VARCHAR(4))",
            "CREATE TABLE [group unit select table] ([Unit ID] INT)",
            "CREATE TABLE [Sys unit select table] ([System ID] INT, [Unit ID] INT)",
            "CREATE TABLE Users (userID INTEGER PRIMARY KEY AUTOINCREMENT, userName VARCHAR(50))",
        };

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from the same freshly
        /// built old layout.
        /// </summary>
        public MDBUpdaterTests()
        {
            File.WriteAllBytes(path, new byte[0]);
            Database db = Open();
            // Statements run in array order, so each CREATE comes before the INSERT or CREATE
            // INDEX that uses its table.
            foreach (string sql in OldLayout) db.Execute(sql);
            // Closed before any test body runs, so Updater opens the file by path on its own.
            db.Close();
        }

        public void Dispose()
        {
            // Runs after each test. The helpers and tests close their Database objects before this
            // point.
            File.Delete(path);
        }

        /// <summary>
        /// Each call opens a new engine through its first workspace, so the caller owns the
        /// returned Database and must Close it.
        /// </summary>
        private Database Open()
        {
            return new DBEngineClass().Workspaces[0].OpenDatabase(path);
        }

        /// <summary>
        /// Takes the named field from whichever row the table recordset opens on, without moving. A
        /// table with several rows, such as Data_Retrieval, therefore yields only its first.
        /// </summary>
        private object Read(string table, string field)
        {
            Database db = Open();
            Recordset rs = db.OpenRecordset(table);
            object value = rs.Fields[field].Value;
            db.Close();
            return value;
        }

        // Every table's columns (name, type code, size), indexes and rows, and the saved queries.
        private string Snapshot()
        {
            Database db = Open();
            StringBuilder sb = new StringBuilder();
            foreach (TableDef td in db.TableDefs)
            {
                sb.Append(td.Name).Append(':');
                // Each field adds name/type/size followed by a comma, so a changed type or width
                // alters the text even when the values are equal.
                foreach (Field f in td.Fields) sb.Append(f.Name).Append('/').Append(f.Properties[3].Value).Append('/').Append(f.Size).Append(',');
                foreach (Index i in td.Indexes) sb.Append(i.Name).Append(',');
                Recordset rs = db.OpenRecordset(td.Name);
                // Values are written in field order, each followed by '|'. A RunDays row holding
                // 1025 and 5 becomes "1025|5|", and the last test relies on that form to strike
                // out one row.
                for (; !rs.EOF; rs.MoveNext())
                    foreach (Field f in rs.Fields) sb.Append(f.Value).Append('|');
                sb.AppendLine();
            }
            // Saved queries are compared by name only, not by their SQL.
            foreach (QueryDef q in db.QueryDefs) sb.Append(q.Name).Append(';');
            db.Close();
            return sb.ToString();
        }

        [Fact]
        public void UpdateBringsAnOlderLayoutToTheCurrentOneOnce()
        {
            Updater.Update(path);

            // The version comes back as text with a leading space, while the stored Database Ver
            // field is the number 5.2.
            Assert.Equal(" 5.2", Updater.GetDataBaseVersion(path));
            Assert.Equal(5.2, Read("config_tbl", "Database Ver"));
            Assert.Equal(true, Read("config_tbl", "Install_Complete"));
            // A column already there keeps its value; an appended one gets its default on the row.
            Assert.Equal(2, Convert.ToInt32(Read("config_tbl", "Language")));
            // SpeedAdjust and the columns checked below it are absent from the old layout, so
            // these are the values the update fills into the existing rows.
            Assert.Equal(1000, Convert.ToInt32(Read("config_tbl", "SpeedAdjust")));
            Assert.Equal(32000, Convert.ToInt32(Read("Data_Retrieval", "masterAlarmThresholdFlow")));
            Assert.Equal(1, Convert.ToInt32(Read("Program Table", "RunTimeBasis")));
            Assert.Equal(true, Read("Program Table", "IsIrrigation"));
            Assert.Equal(0, Convert.ToInt32(Read("unit table", "cloudServer")));
            Assert.Equal(false, Read("unit table", "packetComm"));
            // field_version existed but was Null in the only unit row, since the insert set just
            // Unit Code and unit des. The update replaces that Null with a single space.
            Assert.Equal(" ", Read("unit table", "field_version"));
            // Tier Delay was likewise left Null by the old insert and now reads 1.
            Assert.Equal(1, Convert.ToInt32(Read("System Table", "Tier Delay")));
            // StnDesc is widened to 51 keeping its text; StnType, already wide, only loses its Null.
            Assert.Equal("Front lawn", Read("Stations", "StnDesc"));
            Assert.Equal("", Read("Stations", "StnType"));

            Database db = Open();
            // Widths are read from the table definitions; the old layout declared both StnDesc and
            // CloudPW as 20 characters.
            Assert.Equal(51, db.TableDefs["Stations"].Fields["StnDesc"].Size);
            Assert.Equal(150, db.TableDefs["config_tbl"].Fields["CloudPW"].Size);
            Assert.Contains("lastUnitEdited", db.TableDefs["Users"].Fields.Cast<Field>().Select(f => f.Name));
            // The old slots_RunTime index must be gone, and no other index may be left on slots.
            Assert.Empty(db.TableDefs["slots"].Indexes.Cast<Index>());
            // Each name is a table the old layout lacks.
            foreach (string table in new[] { "CalendarNotes", "HistoricalData", "FlowZones", "SoilSensors", "MasterZones", "FlowSources", "OmitDates", "SatelliteUsers" })
                Assert.NotNull(db.TableDefs[table]);
            Assert.Contains("QAllUnits", db.QueryDefs.Cast<QueryDef>().Select(q => q.Name));
            db.Close();

            // A second Update on the current layout must leave every column, index, row and query
            // unchanged, so each step has to detect work already done.
            string once = Snapshot();
            Updater.Update(path);
            Assert.Equal(once, Snapshot());
        }

        [Fact]
        public void UpdateTurnsTheBooleanFlowProcessingIntoAnIntegerKeepingItsValues()
        {
            Updater.Update(path);

            Database db = Open();
            Assert.Equal((int)DataTypeEnum.dbInteger, db.TableDefs["Data_Retrieval"].Fields["flow_processing"].Properties[3].Value);
            // The old rows for units 7, 8 and 9 hold 1, 0 and Null. Ordering by Unit Code lets
            // them be checked in that sequence.
            Recordset rs = db.OpenRecordset("SELECT * FROM Data_Retrieval ORDER BY [Unit Code]");
            Assert.Equal((short)1, rs.Fields["flow_processing"].Value);
            rs.MoveNext();
            Assert.Equal((short)0, rs.Fields["flow_processing"].Value);
            rs.MoveNext();
            // Null must stay Null rather than become 0.
            Assert.Equal(DBNull.Value, rs.Fields["flow_processing"].Value);
            db.Close();
        }

        [Fact]
        public void UpdateKeepsStationValuesOfColumnsAlreadyThereWhenAnEarlierOneIsAppended()
        {
            Database db = Open();
            // Two later columns are added by hand, so the updater finds them present while an
            // earlier column is still missing.
            db.Execute("ALTER TABLE Stations ADD COLUMN MinFlow SMALLINT");
            db.Execute("ALTER TABLE Stations ADD COLUMN CycleSoak BIT");
            db.Execute("UPDATE Stations SET MinFlow = 5, CycleSoak = 1");
            db.Close();

            // fieldDataChanged is appended and filled; MinFlow and CycleSoak are not refilled.
            Updater.Update(path);

            Assert.Equal(false, Read("Stations", "fieldDataChanged"));
            Assert.Equal(5, Convert.ToInt32(Read("Stations", "MinFlow")));
            Assert.Equal(true, Read("Stations", "CycleSoak"));
        }

        [Fact]
        public void CreateNewUnitSeedsItsRowsOnceAndDeleteUnitRemovesThem()
        {
            // Update runs first, so both the snapshot and the seeded rows use the current layout.
            Updater.Update(path);
            string before = Snapshot();

            Updater.CreateNewUnit(path, "25");
            // The second call with the same code must add nothing, since the counts below expect a
            // single set of rows.
            Updater.CreateNewUnit(path, "25");

            Database db = Open();
            // Counts unit 25's rows in one table. The lambda captures db, so it can only be called
            // before db.Close().
            Func<string, int> count = table => db.OpenRecordset("SELECT * FROM [" + table + "] WHERE [Unit Code] = '25'").RecordCount;
            Assert.Equal(1, count("unit table"));
            Assert.Equal(768, count("slots"));
            Assert.Equal(128, count("starts"));
            Assert.Equal(16, count("Program Table"));
            Assert.Equal(96, count("Stations"));
            Assert.Equal(16, count("Schedules"));
            Assert.Equal(1, count("Data_Retrieval"));
            Assert.Equal(1, count("send_select"));
            // The autoincrement Unit ID gives the new unit 2, following the old unit's 1.
            Assert.Equal(2, Convert.ToInt32(db.OpenRecordset("SELECT * FROM [unit table] WHERE [Unit Code] = '25'").Fields["Unit ID"].Value));
            db.Close();

            // The unit's run days (cluster 1 gives SchedID 1025) go with it; unit 7's stay.
            db = Open();
            // A second RunDays row with SchedID 1025 is added, so the delete must remove this row
            // as well as the original one.
            db.Execute("INSERT INTO RunDays VALUES (1025, 6)");
            db.Close();
            Updater.DeleteUnit(path, "25");
            // The expected text is the pre-create snapshot without the 1025/5 row. DeleteUnit must
            // therefore remove every seeded row and both 1025 rows, while the 1007/3 row stays.
            Assert.Equal(before.Replace("1025|5|", ""), Snapshot());
        }
    }
}
