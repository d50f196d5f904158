// Stand-in for the readings web service (SiteVisionService: WCF, basicHttpBinding, SOAP 1.1 with
// XmlSerializer messages) that the DAL's WsBroker calls through SiteVisionServiceClient. It serves
// the DAL's own ISiteVisionService contract with the framework's ServiceHost, so the messages on the
// wire are the ones the client's generated code reads and writes. Every call is answered from
// MariaDB: GolfVisionUsers.Users maps the caller's user and password to a course database, and the
// call works on that database's tables (012_ValnetraLordeTroSiteVisionDAL/database/schema.sql).
// Times in the database are UTC, as WsBroker expects: requests arrive in UTC and answers go out
// marked UTC.
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using Valnetra.LordeTro.SiteVision.DAL.SiteVisionService;

namespace SiteVisionStandIn
{
    // GolfVision calls from its UI thread and its background workers at once; each call gets an
    // instance of its own, and Mono's host answers them all.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class SiteVisionService : ISiteVisionService
    {
        /// <summary>The server's own MariaDB account; the course database is chosen per caller.</summary>
        public static string ConnectionString;

        // Calibrated values, as the DAL's brokers compute them: type 0 is the upper sensor, 1 the lower.
        private const string CALIBRATED =
            "(a.Percentage*b.WaterScale - b.WaterOffset*(1-a.type) - b.WaterOffset_lower*a.type)";
        private const string CALIBRATED_TEMP = "(a.Temp - b.TempOffset*(1-a.type) - b.TempOffset_lower*a.type)";
        private const string CALIBRATED_SALT =
            "(a.Salt - (a.Percentage*b.SaltWater - b.SaltTemp*a.Temp) - b.SaltOffset*(1-a.type) - b.SaltOffset_lower*a.type)";

        private static string CourseOf(string user, string pass)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand("SELECT Course FROM GolfVisionUsers.Users WHERE username = @u AND password = @p", conn);
                cmd.Parameters.AddWithValue("@u", user ?? "");
                cmd.Parameters.AddWithValue("@p", pass ?? "");
                return cmd.ExecuteScalar() as string;
            }
        }

        /// <summary>
        /// Opens the caller's course database, or answers the contract's fault when the user and
        /// password are not known.
        /// </summary>
        private static MySqlConnection Open(string user, string pass)
        {
            string course = CourseOf(user, pass);
            if (course == null)
                throw new FaultException<LordeTroFaultException>(new LordeTroFaultException(), "Invalid username or password");
            var sb = new MySqlConnectionStringBuilder(ConnectionString) { Database = course };
            var conn = new MySqlConnection(sb.ConnectionString);
            conn.Open();
            return conn;
        }

        private static MySqlCommand Command(MySqlConnection conn, string sql, params object[] nameValues)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            return cmd;
        }

        private static int Execute(string user, string pass, string sql, params object[] nameValues)
        {
            using (var conn = Open(user, pass))
                return Command(conn, sql, nameValues).ExecuteNonQuery();
        }

        /// <summary>
        /// Fills the typed table from the query. The database holds UTC, so every time is marked
        /// UTC before it goes into the table.
        /// </summary>
        private static T Fill<T>(T table, string user, string pass, string sql, params object[] nameValues) where T : DataTable
        {
            using (var conn = Open(user, pass))
            {
                var read = new DataTable();
                new MySqlDataAdapter(Command(conn, sql, nameValues)).Fill(read);
                table.BeginLoadData();
                foreach (DataRow r in read.Rows)
                {
                    DataRow row = table.NewRow();
                    foreach (DataColumn c in read.Columns)
                        if (table.Columns.Contains(c.ColumnName))
                            row[c.ColumnName] = r[c] is DateTime t ? DateTime.SpecifyKind(t, DateTimeKind.Utc) : r[c];
                    table.Rows.Add(row);
                }
                table.EndLoadData();
                table.AcceptChanges();
            }
            return table;
        }

        private static DateTime Utc(DateTime t)
        {
            return t.Kind == DateTimeKind.Unspecified ? t : t.ToUniversalTime();
        }

        private static string ReadingsTable(int timeScale)
        {
            switch ((char)timeScale)
            {
                case 'm': return "sensormoisturesummary";
                case 'h': return "hourly_sensormoisturesummary";
                case 'd': return "multi_hour_sensormoisturesummary";
            }
            throw new FaultException<LordeTroFaultException>(new LordeTroFaultException(), "TimeScale must be m, h, or d");
        }

        public CheckUserResponse CheckUser(CheckUserRequest request)
        {
            return new CheckUserResponse(CourseOf(request.username, request.password) != null);
        }

        public GetSensorInfoResponse GetSensorInfo(GetSensorInfoRequest request)
        {
            // LastReport is the newest raw packet of the last day; a node silent that long gets 2001-01-01.
            return new GetSensorInfoResponse(Fill(new LordeTroData.sensorinfoDataTable(), request.username, request.password,
                "SELECT s.*, COALESCE((SELECT MAX(d.Time) FROM sensordata d WHERE d.NodeID = s.NodeID " +
                "AND d.Time > UTC_TIMESTAMP() - INTERVAL 1 DAY), '2001-01-01 00:00:00') AS LastReport " +
                "FROM sensorinfo s WHERE s.active = 1 ORDER BY s.NodeID"));
        }

        public SetSensorInfoResponse SetSensorInfo(SetSensorInfoRequest request)
        {
            using (var conn = Open(request.username, request.password))
            {
                int changed = 0;
                foreach (LordeTroData.sensorinfoRow row in request.updatedTable.Rows)
                    changed += Command(conn,
                        "UPDATE sensorinfo SET HoleNumber = @hole, Description = @desc, LocationType = @loc, " +
                        "PlacementDescription = @place, lat = @lat, lon = @lon, Sprinkler = @spr, WaterMin = @wmin, " +
                        "WaterMax = @wmax, TempMin = @tmin, TempMax = @tmax, SaltMin = @smin, SaltMax = @smax WHERE NodeID = @id",
                        "@hole", row["HoleNumber"], "@desc", row["Description"], "@loc", row["LocationType"],
                        "@place", row["PlacementDescription"], "@lat", row["lat"], "@lon", row["lon"], "@spr", row["Sprinkler"],
                        "@wmin", row["WaterMin"], "@wmax", row["WaterMax"], "@tmin", row["TempMin"], "@tmax", row["TempMax"],
                        "@smin", row["SaltMin"], "@smax", row["SaltMax"], "@id", row["NodeID"]).ExecuteNonQuery();
                return new SetSensorInfoResponse(changed > 0);
            }
        }

        public InsertNewSensorInfoResponse InsertNewSensorInfo(InsertNewSensorInfoRequest request)
        {
            return new InsertNewSensorInfoResponse(Execute(request.username, request.password,
                "INSERT INTO sensorinfo (NodeID, lat, lon, Description, InService, PlacementDescription) " +
                "VALUES (@id, @lat, @lon, 'New Node', UTC_TIMESTAMP(), ' ')",
                "@id", request.nodeId, "@lat", request.lat, "@lon", request.lon) == 1);
        }

        public DeleteNodeResponse DeleteNode(DeleteNodeRequest request)
        {
            Execute(request.username, request.password, "DELETE FROM sensorinfo WHERE NodeID = @id", "@id", request.nodeId);
            return new DeleteNodeResponse();
        }

        public CalibrateSensorResponse CalibrateSensor(CalibrateSensorRequest request)
        {
            string suffix = request.level == 1 ? "_lower" : "";
            Execute(request.username, request.password,
                "UPDATE sensorinfo SET WaterOffset" + suffix + " = WaterOffset" + suffix + " + @w, TempOffset" + suffix +
                " = TempOffset" + suffix + " + @t, SaltOffset" + suffix + " = SaltOffset" + suffix + " + @s WHERE NodeID = @id",
                "@w", request.waterOffset, "@t", request.tempOffset, "@s", request.saltOffset, "@id", request.nodeId);
            return new CalibrateSensorResponse();
        }

        public GetCommCheckResponse GetCommCheck(GetCommCheckRequest request)
        {
            // Upper-sensor packets of the last four hours, one per sequence number.
            return new GetCommCheckResponse(Fill(new LordeTroData.CommCheckViewDataTable(), request.username, request.password,
                "SELECT NodeID, CAST(TIMEDIFF(UTC_TIMESTAMP(), MAX(Time)) AS CHAR) AS Age, MAX(Time) AS Time, MAX(RSSI) AS RSSI, " +
                "COUNT(DISTINCT seq_number) AS Count FROM sensordata WHERE Time > UTC_TIMESTAMP() - INTERVAL 240 MINUTE " +
                "AND type = 0 AND NodeID < 65535 GROUP BY NodeID ORDER BY NodeID"));
        }

        public GetLocationNamesResponse GetLocationNames(GetLocationNamesRequest request)
        {
            return new GetLocationNamesResponse(Fill(new LordeTroData.LocationNamesDataTable(), request.username, request.password,
                "SELECT ID, Name, Abbrev FROM location_names ORDER BY ID"));
        }

        public SetLocationNamesInfoResponse SetLocationNamesInfo(SetLocationNamesInfoRequest request)
        {
            Execute(request.username, request.password, "UPDATE location_names SET Name = @n, Abbrev = @a WHERE ID = @id",
                "@n", request.name, "@a", request.abbrev, "@id", request.oldId);
            return new SetLocationNamesInfoResponse();
        }

        public InsertNewLocationNamesInfoResponse InsertNewLocationNamesInfo(InsertNewLocationNamesInfoRequest request)
        {
            Execute(request.username, request.password, "INSERT INTO location_names (ID, Name, Abbrev) VALUES (@id, @n, @a)",
                "@id", request.oldId, "@n", request.name, "@a", request.abbrev);
            return new InsertNewLocationNamesInfoResponse();
        }

        public GetGroupsResponse GetGroups(GetGroupsRequest request)
        {
            return new GetGroupsResponse(Fill(new LordeTroData.groupsDataTable(), request.username, request.password,
                "SELECT ID, Name FROM `groups` ORDER BY ID"));
        }

        public SetGroupsInfoResponse SetGroupsInfo(SetGroupsInfoRequest request)
        {
            using (var conn = Open(request.username, request.password))
            {
                int changed = 0;
                foreach (LordeTroData.groupsRow row in request.updatedTable.Rows)
                    changed += Command(conn, "UPDATE `groups` SET Name = @n WHERE ID = @id", "@n", row["Name"], "@id", row["ID"]).ExecuteNonQuery();
                return new SetGroupsInfoResponse(changed > 0);
            }
        }

        public InsertNewGroupsInfoResponse InsertNewGroupsInfo(InsertNewGroupsInfoRequest request)
        {
            return new InsertNewGroupsInfoResponse(Execute(request.username, request.password,
                "INSERT INTO `groups` (ID, Name) VALUES (@id, @n)", "@id", request.id, "@n", request.name) == 1);
        }

        public DeleteGroupsInfoResponse DeleteGroupsInfo(DeleteGroupsInfoRequest request)
        {
            return new DeleteGroupsInfoResponse(Execute(request.username, request.password,
                "DELETE FROM `groups` WHERE ID = @id", "@id", request.id) == 1);
        }

        public GetNewestReadingDateResponse GetNewestReadingDate(GetNewestReadingDateRequest request)
        {
            using (var conn = Open(request.username, request.password))
            {
                object newest = Command(conn, "SELECT MAX(Time) FROM sensormoisturesummary").ExecuteScalar();
                if (!(newest is DateTime))
                    throw new FaultException<LordeTroFaultException>(new LordeTroFaultException(), "No readings");
                return new GetNewestReadingDateResponse(DateTime.SpecifyKind((DateTime)newest, DateTimeKind.Utc));
            }
        }

        public GetNewestSensorSummaryResponse GetNewestSensorSummary(GetNewestSensorSummaryRequest request)
        {
            return new GetNewestSensorSummaryResponse(Fill(new LordeTroData.MinutelyReadingsDataTable(), request.username, request.password,
                "SELECT a.RecordID, a.NodeID, a.Time, " + CALIBRATED + " AS Percentage, " + CALIBRATED_TEMP + " AS Temp, " +
                CALIBRATED_SALT + " AS Salt, a.type FROM sensormoisturesummary a JOIN sensorinfo b ON a.NodeID = b.NodeID " +
                "WHERE a.Time = (SELECT MAX(Time) FROM sensormoisturesummary) ORDER BY a.NodeID, a.type"));
        }

        public GetTabularRangeResponse GetTabularRange(GetTabularRangeRequest request)
        {
            // The node filter the client builds reads "a.NodeID = 4 or a.NodeID = 9"; only its node
            // numbers are taken. Up to three days come from the minute table, longer spans from the hourly one.
            string nodes = string.Join(",", Regex.Matches(request.nodeFilter ?? "", @"NodeID\s*=\s*(-?\d+)")
                .Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).DefaultIfEmpty(-1));
            DateTime start = Utc(request.start), end = Utc(request.end);
            string table = (end - start).TotalDays <= 3 ? "sensormoisturesummary" : "hourly_sensormoisturesummary";
            var result = Fill(new LordeTroData.TabularDataViewDataTable(), request.username, request.password,
                "SELECT b.HoleNumber AS LocationName, b.Description, a.NodeID, ROUND(" + CALIBRATED + ", 2) AS Moisture, " +
                "ROUND(" + CALIBRATED_TEMP + ", 2) AS Temperature, ROUND(" + CALIBRATED_SALT + ", 2) AS Salinity, a.Time, a.type AS Depth " +
                "FROM " + table + " a JOIN sensorinfo b ON a.NodeID = b.NodeID WHERE a.Time BETWEEN @start AND @end " +
                "AND a.NodeID IN (" + nodes + ") ORDER BY a.NodeID, a.type, a.Time",
                // Both ends at the minute, as DbBroker's query has them (FormatTimeToStringMinutes).
                "@start", start.ToString("yyyyMMddHHmm00"), "@end", end.ToString("yyyyMMddHHmm00"));
            return new GetTabularRangeResponse(result);
        }

        public GetSensorReadingsResponse GetSensorReadings(GetSensorReadingsRequest request)
        {
            return new GetSensorReadingsResponse(Fill(new LordeTroData.MinutelyReadingsDataTable(), request.username, request.password,
                "SELECT a.RecordID, a.NodeID, a.Time, " + CALIBRATED + " AS Percentage, " + CALIBRATED_TEMP + " AS Temp, " +
                CALIBRATED_SALT + " AS Salt, a.type FROM " + ReadingsTable(request.timeScale) + " a JOIN sensorinfo b ON a.NodeID = b.NodeID " +
                "WHERE a.NodeID = @id AND a.type = @type AND a.Time BETWEEN @start AND @end ORDER BY a.Time",
                "@id", request.nodeID, "@type", request.upperLower, "@start", Utc(request.start), "@end", Utc(request.end)));
        }

        public GetGroupReadingsResponse GetGroupReadings(GetGroupReadingsRequest request)
        {
            // A group is a hole, a location type or both; its readings are the mean of its sensors at
            // each time. The group's rows carry NodeID hole * 64 + location, the key the DAL's node
            // cache gives a group, and RecordIDs moved past the sensors' own.
            int hole = request.holeNumber, loc = request.location;
            string where = hole >= 0 && loc >= 0 ? "b.HoleNumber = @hole AND b.LocationType = @loc"
                : hole >= 0 ? "b.HoleNumber = @hole AND b.LocationType NOT IN (3, 4)"
                : "b.LocationType = @loc";
            return new GetGroupReadingsResponse(Fill(new LordeTroData.MinutelyReadingsDataTable(), request.username, request.password,
                "SELECT MIN(a.RecordID) + MIN(b.LocationType + b.HoleNumber * 256) * 32768 AS RecordID, @group AS NodeID, a.Time, " +
                "AVG(" + CALIBRATED + ") AS Percentage, AVG(" + CALIBRATED_TEMP + ") AS Temp, AVG(" + CALIBRATED_SALT + ") AS Salt, a.type " +
                "FROM " + ReadingsTable(request.timeScale) + " a JOIN sensorinfo b ON a.NodeID = b.NodeID " +
                "WHERE " + where + " AND a.type = @type AND a.Time BETWEEN @start AND @end GROUP BY a.Time, a.type ORDER BY a.Time",
                "@group", hole * 64 + loc, "@hole", hole, "@loc", loc, "@type", request.upperLower,
                "@start", Utc(request.start), "@end", Utc(request.end)));
        }

        public GetNotesResponse GetNotes(GetNotesRequest request)
        {
            return new GetNotesResponse(Fill(new LordeTroData.notesDataTable(), request.username, request.password,
                "SELECT NID, Time, HoleNumber, LocationType, Note FROM Notes ORDER BY Time DESC"));
        }

        public AddNoteResponse AddNote(AddNoteRequest request)
        {
            Execute(request.username, request.password,
                "INSERT INTO Notes (Time, HoleNumber, LocationType, Note) VALUES (@time, @hole, @loc, @note)",
                "@time", request.time, "@hole", request.hole, "@loc", request.location, "@note", request.note);
            return new AddNoteResponse();
        }

        public EditNoteResponse EditNote(EditNoteRequest request)
        {
            Execute(request.username, request.password,
                "UPDATE Notes SET Time = @time, HoleNumber = @hole, LocationType = @loc, Note = @note WHERE NID = @id",
                "@time", request.time, "@hole", request.holeNumber, "@loc", request.location, "@note", request.noteText, "@id", request.id);
            return new EditNoteResponse();
        }

        public DeleteNoteResponse DeleteNote(DeleteNoteRequest request)
        {
            Execute(request.username, request.password, "DELETE FROM Notes WHERE NID = @id", "@id", request.id);
            return new DeleteNoteResponse();
        }
    }
}
