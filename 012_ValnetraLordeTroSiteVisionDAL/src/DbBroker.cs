/*
 * Reads and writes a sensor network's database, including node settings, readings, notes, group
 * and location names, voltages and backups, for a MySQL or a SQL Server back end. The concrete
 * subclass opens the connection, supplies the adapters and formats time literals; this class
 * builds the SQL, fills tables and returns them. Most results live in one shared LordeTroData
 * dataset, so each call refills and returns a table earlier callers may still hold. Reading
 * queries apply the calibration offsets in the SQL itself, picking upper or lower offsets from the
 * row's type. Summary requests record their node/hole/type in one of three hashtables, fetch
 * matching rows into the cache under a writer lock, then copy the wanted rows out under a reader
 * lock.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Data.Common;
using System.Collections;
using MySql.Data.MySqlClient;


namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Abstract base for the database brokers. m_Connection, the five adapters and the two
    /// sensorinfo commands are never assigned in this class, so a subclass must set them before any
    /// method that uses them runs.
    /// </summary>
    public abstract class DbBroker : IDbBroker
    {

        protected const string SENSOR_INFO_TABLE_NAME = "sensorinfo";
        private const string NOTES_TABLE_NAME = "Notes";
        private const string SENSOR_GROUPS_TABLE_NAME = "groups";
        private const string SENSOR_LOCATION_NAMES_TABLE_NAME = "location_names";
        private const string SEASONAL_DATA_TABLE_NAME = "wsdata";
        /// <summary>
        /// The three summary table names serve as SQL table names and as the names of the cached
        /// dataset tables, so fetchBlock can build its FROM clause from table.TableName.
        /// </summary>
        private const string Minutely_TABLE_NAME = "sensormoisturesummary";
        private const string HOURLY_TABLE_NAME = "hourly_sensormoisturesummary";
        private const string MULTI_HOUR_TABLE_NAME = "multi_hour_sensormoisturesummary";
        /// <summary>
        /// Shared by every method; none of them opens or closes it except the OpenDBConnection
        /// overload and CloseDBConnection.
        /// </summary>
        protected DbConnection m_Connection;
        protected System.Data.Common.DbDataAdapter m_DataAdapter;
        /// <summary>
        /// Reused by many reading methods, so each sets SelectCommand right before calling Fill.
        /// </summary>
        protected System.Data.Common.DbDataAdapter m_InfoAdapter;
        protected System.Data.Common.DbDataAdapter m_SeasonalAdapter;
        protected System.Data.Common.DbDataAdapter m_BaseAdapter;
        protected System.Data.Common.DbDataAdapter m_UpdateAdapter;
        protected DbCommand m_SensorInfoUpdateCmd;
        protected DbCommand m_SensorInfoNewCmd;
        /// <summary>
        /// Holds the message of the last caught failure; a later success does not clear it, so it
        /// is only meaningful right after a call reports failure.
        /// </summary>
        protected String m_Error;
        private string m_CourseName;
        /// <summary>
        /// One dataset holds every cached table; many public methods return one of its tables,
        /// which the next call to the same method clears and refills.
        /// </summary>
        private LordeTroData m_DataCache = new LordeTroData();
        /// <summary>
        /// The three hashtables map a NodeCache hash code to its NodeCache, one per reading
        /// resolution; m_AddLock guards them.
        /// </summary>
        private System.Collections.Hashtable m_MinutelySensorCache = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_HourlySensorCache = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_MultiHourSensorCache = new System.Collections.Hashtable();
        /// <summary>
        /// Guards the reading tables in m_DataCache: fills and merges hold the writer lock, the
        /// LINQ copies hold the reader lock, so a reader never sees a half-filled table.
        /// </summary>
        private System.Threading.ReaderWriterLock m_FetchLock = new System.Threading.ReaderWriterLock();
        private System.Threading.ReaderWriterLock m_AddLock = new System.Threading.ReaderWriterLock();
        /// <summary>
        /// Every lock acquisition waits at most two minutes; ReaderWriterLock throws
        /// ApplicationException when the timeout passes instead of returning.
        /// </summary>
        private TimeSpan TIMEOUT = TimeSpan.FromMinutes(2);

        private string query_history = "";
        /// <summary>
        /// Binary remoting format makes the dataset serialize compactly; renaming the three reading
        /// tables to the database names makes the queries built in fetchBlock hit the right tables.
        /// </summary>
        public DbBroker()
        {
            m_DataCache.RemotingFormat = SerializationFormat.Binary;
            m_DataCache.MinutelyReadings.TableName = Minutely_TABLE_NAME;
            m_DataCache.HourlyReadings.TableName = HOURLY_TABLE_NAME;
            m_DataCache.MultiHourlyReadings.TableName = MULTI_HOUR_TABLE_NAME;
        }

        public string CourseName
        {
            get { return m_CourseName; }
            set { m_CourseName = value; }
        }

        /// <summary>
        /// Adds a named parameter with the given value to the command.
        /// </summary>
        private static void AddParameter(DbCommand cmd, string name, string value)
        {
            // A null value is sent as an empty string, so these parameters never carry DBNull; a
            // null note or name becomes an empty field.
            DbParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? string.Empty;
            cmd.Parameters.Add(parameter);
        }

        /// <summary>
        /// This populates a table with a lock on the table.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="hash_code"></param>
        /// <param name="whereClause"></param>
        private void fetchBlock(ref DataTable table, int hash_code, string whereClause)
        {
            // An empty clause means NodeCache gave nothing to fetch, so no query runs and the lock
            // is not taken.
            if (whereClause == string.Empty)
                return;

            // The writer lock is held through Fill so readers in the Get*SensorSummary methods
            // never enumerate a partly filled table.
            m_FetchLock.AcquireWriterLock(TIMEOUT);
            // Get data from server
            DbCommand dataCmd = m_Connection.CreateCommand();
            // Added to the smallest RecordID of each result row. For example RecordID 10 with
            // LocationType 2 and HoleNumber 5 gives 10 + (2 + 5*256)*32768 = 10 + 42008576 =
            // 42008586.
            string modify_by_rotation = " MIN(b.LocationType + b.HoleNumber * 256) * 32768";
            // The cache key is written into the NodeId column as a literal, so every fetched row
            // carries the hash code that the reading methods later filter on.
            dataCmd.CommandText = "SELECT MIN(a.RecordID) + " + modify_by_rotation + " as RecordID, '" + hash_code + "' as NodeId, Time, ";

            // Type 0 rows keep the upper offsets and type 1 rows the lower ones, because (1-type)
            // and type act as 0/1 switches; with Percentage*WaterScale 40, WaterOffset 2 and
            // WaterOffset_lower 5, type 0 gives 38 and type 1 gives 35.
            dataCmd.CommandText += "AVG((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Percentage, ";

            dataCmd.CommandText += "AVG(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temp, ";

            // Inside this expression Temp is the stored column, not the corrected alias above,
            // because a select list cannot refer to its own aliases.
            dataCmd.CommandText += "AVG(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salt, ";

            // Everything after the table list comes from whereClause, appended right after "as b",
            // so it has to begin with whitespace.
            dataCmd.CommandText += " Type FROM " + table.TableName + " as a, sensorinfo as b" + whereClause + ";";

            m_DataAdapter.SelectCommand = dataCmd;
            // Set up selection adapter.
            try
            {
                m_DataAdapter.Fill(table);
            }
            catch (Exception e)
            {
                // Query failures are kept in m_Error and not thrown, so the caller's later reading
                // step simply finds no new rows.
                m_Error = e.Message;
            }
            finally
            {
                // Released in finally so a failed Fill cannot leave the writer lock held and stall
                // every later reader.
                m_FetchLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Sends database open command and returns true on success.
        /// On failure it returns false and GetError() can be used to determine the error.
        /// </summary>
        /// <param name="host"></param>
        /// <param name="database"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool OpenDBConnection(string host, string database, string user, string password, bool isTest)
        {
            // The abstract overload does the actual opening; with isTest the connection is closed
            // again, so the call only checks that the host and credentials work.
            bool success = OpenDBConnection(host, database, user, password);
            if (success && isTest)
            {
                m_Connection.Close();
            }
            return success;
        }

        /// <summary>
        /// Sends database close connection command.
        /// </summary>
        public void CloseDBConnection()
        {
            // Skips the call when there is no connection or it is already closed, so calling this
            // twice or before opening is harmless.
            if (m_Connection != null && m_Connection.State != ConnectionState.Closed)
                m_Connection.Close();
        }

        /// <summary>
        /// Returns the last error, this is usually the exception message,
        /// but may also be other error messages.
        /// </summary>
        /// <returns></returns>
        public string GetError()
        {
            return m_Error;
        }

        /// <summary>
        /// Gets a LordeTroData.sensorinfoDataTable object which
        /// contains information for all nodes. This information 
        /// includes things like the placement description, base id,
        /// node id etc.
        /// </summary>
        /// <returns></returns>
        public LordeTroData.sensorinfoDataTable GetSensorInfo()
        {
            DbCommand getInfoCmd = m_Connection.CreateCommand();
            getInfoCmd.CommandText = "SELECT * FROM sensorinfo where active = 1";

            // Joins each active node with its newest packet time of the last day, then unions
            // every active node again with a fixed constant time; MAX(MT) per node keeps the real
            // time when one exists, so nodes silent for a day still appear with the constant.
            string latest_packets_query =
@"Select ""NodeID"", ""SerialNumber"", ""X"", ""Y"", ""HoleNumber"", ""Description"", ""SensorTypeCode"", ""LocationType"", ""InService"", ""Scale"", ""PlacementDescription"", ""WaterScale"", ""WaterOffset"", ""SaltTemp"", ""SaltWater"", ""SaltOffset"", ""TempOffset"", ""active"", ""WaterOffset_lower"", ""SaltOffset_lower"", ""TempOffset_lower"", ""lat"", ""lon"", ""Sprinkler"", ""WaterMax"", ""WaterMin"", ""TempMax"", ""TempMin"", ""SaltMax"", ""SaltMin"", MAX(MT) as LastReport  from (Select a.""NodeID"", ""SerialNumber"", ""X"", ""Y"", ""HoleNumber"", ""Description"", ""SensorTypeCode"", ""LocationType"", ""InService"", ""Scale"", ""PlacementDescription"", ""WaterScale"", ""WaterOffset"", ""SaltTemp"", ""SaltWater"", ""SaltOffset"", ""TempOffset"", ""active"", ""WaterOffset_lower"", ""SaltOffset_lower"", ""TempOffset_lower"", ""lat"", ""lon"", ""Sprinkler"", ""WaterMax"", ""WaterMin"", ""TempMax"", ""TempMin"", ""SaltMax"", ""SaltMin"", MT  from sensorinfo as a,  (SELECT NodeID, MAX(Time) as MT FROM sensordata WHERE Time > dateadd(d, -1, CURRENT_TIMESTAMP)  GROUP BY NodeID) as b where a.NodeID = b.NodeID and active = 1 union all select *, dateadd(yy, 2001, 0) as MT from sensorinfo where active = 1) as total group By NodeID,""SerialNumber"", ""X"", ""Y"", ""HoleNumber"", ""Description"", ""SensorTypeCode"", ""LocationType"", ""InService"", ""Scale"", ""PlacementDescription"", ""WaterScale"", ""WaterOffset"", ""SaltTemp"", ""SaltWater"", ""SaltOffset"", ""TempOffset"", ""active"", ""WaterOffset_lower"", ""SaltOffset_lower"", ""TempOffset_lower"", ""lat"", ""lon"", ""Sprinkler"", ""WaterMax"", ""WaterMin"", ""TempMax"", ""TempMin"", ""SaltMax"", ""SaltMin""";
            // Any broker other than SqlServerBroker gets the MySQL form with backtick quoting and
            // its own date arithmetic; it groups by NodeID alone.
            if (!(this is SqlServerBroker))
                latest_packets_query = "Select `NodeID`, `SerialNumber`, `X`, `Y`, `HoleNumber`, `Description`, `SensorTypeCode`, `LocationType`, `InService`, `Scale`, `PlacementDescription`, `WaterScale`, `WaterOffset`, `SaltTemp`, `SaltWater`, `SaltOffset`, `TempOffset`, `active`, `WaterOffset_lower`, `SaltOffset_lower`, `TempOffset_lower`, `lat`, `lon`, `Sprinkler`, `WaterMax`, `WaterMin`, `TempMax`, `TempMin`, `SaltMax`, `SaltMin`, MAX(MT) as LastReport " +
                    " from (Select a.`NodeID`, `SerialNumber`, `X`, `Y`, `HoleNumber`, `Description`, `SensorTypeCode`, `LocationType`, `InService`, `Scale`, `PlacementDescription`, `WaterScale`, `WaterOffset`, `SaltTemp`, `SaltWater`, `SaltOffset`, `TempOffset`, `active`, `WaterOffset_lower`, `SaltOffset_lower`, `TempOffset_lower`, `lat`, `lon`, `Sprinkler`, `WaterMax`, `WaterMin`, `TempMax`, `TempMin`, `SaltMax`, `SaltMin`, MT " +
                    " from sensorinfo as a,  (SELECT NodeID, MAX(Time) as MT FROM sensordata WHERE Time > FROM_UNIXTIME(UNIX_TIMESTAMP(now( )) -  60 *60 *24 )  GROUP BY NodeID) as b " +
                    "where a.NodeID = b.NodeID and active = 1 union select *, CONVERT(20010101000000, DATETIME) as MT from sensorinfo where active = 1) as total group By NodeID";
            getInfoCmd.CommandText = latest_packets_query;
            m_InfoAdapter.SelectCommand = getInfoCmd;

            // A new table each call: the rows of an earlier one stay readable for the callers
            // that still hold them (GolfVision's tree nodes, read to keep their checks).
            LordeTroData.sensorinfoDataTable sensorinfo = new LordeTroData.sensorinfoDataTable();
            // Fill errors are not caught here and reach the caller.
            m_InfoAdapter.Fill(sensorinfo);

            return sensorinfo;
        }

        /// <summary>
        /// Allows function firing for queries that do not return datasets
        /// </summary>
        public int ExecuteInsert(string query)
        {
            DbCommand cmd = m_Connection.CreateCommand();
            cmd.CommandText = query;
            // Returns the affected row count; any query text works, and exceptions reach the
            // caller without touching m_Error.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Empties that lookup table of the data
        /// </summary>
        public void ClearCache()
        {
            // Clearing the rows empties the cached readings; replacing the three hashtables
            // forgets every NodeCache, so the next summary request starts from a new entry.
            m_DataCache.HourlyReadings.Clear();
            m_DataCache.MinutelyReadings.Clear();
            m_DataCache.MultiHourlyReadings.Clear();

            m_MinutelySensorCache = new Hashtable();
            m_HourlySensorCache = new Hashtable();
            m_MultiHourSensorCache = new Hashtable();
        }

        /// <summary>
        /// Get server info based on the base station ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public LordeTroData.BaseStationMapDataTable GetServerInfo(int ID)
        {
            DbCommand command = m_Connection.CreateCommand();

            // ID is an int, so its text is only digits and an optional sign.
            string EXECCommand =
                "Select c.`database`, HostName as host, Backup_HostName as backup_host, b.BaseID from GolfVisionUsers.basestations as b, GolfVisionUsers.Courses as c where b.BaseID = " +
                ID + " and c.database = b.database;";

            command.CommandText = EXECCommand;
            m_BaseAdapter.SelectCommand = command;
            // Both overloads clear and refill the same cached BaseStationMap table, so the table
            // returned earlier changes on the next call.
            m_DataCache.BaseStationMap.Clear();
            m_BaseAdapter.Fill(m_DataCache.BaseStationMap);

            return m_DataCache.BaseStationMap;
        }

        public LordeTroData.BaseStationMapDataTable GetServerInfo(string user, string pass)
        {
            DbCommand command = m_Connection.CreateCommand();

            // Username and password go in as parameters; BaseID is always 0 because this lookup
            // goes through the users table rather than a base station.
            string EXECCommand =
                "Select c.`database`, HostName as host, Backup_HostName as backup_host, 0 as BaseID from GolfVisionUsers.Users as b, GolfVisionUsers.Courses as c where b.username = @user and b.password = @pass and b.Course = c.database;";

            command.CommandText = EXECCommand;
            AddParameter(command, "@user", user);
            AddParameter(command, "@pass", pass);
            m_BaseAdapter.SelectCommand = command;
            m_DataCache.BaseStationMap.Clear();
            m_BaseAdapter.Fill(m_DataCache.BaseStationMap);

            return m_DataCache.BaseStationMap;
        }

        /// <summary>
        /// Gets the downloaded seasonal weather data.
        /// </summary>
        /// <returns></returns>
        public LordeTroData.wsdataDataTable GetSeasonalData()
        {
            DbCommand getSeasonalCmd = m_Connection.CreateCommand();
            getSeasonalCmd.CommandText = "SELECT * FROM wsdata ORDER BY `DATETIME` ASC";

            m_SeasonalAdapter.SelectCommand = getSeasonalCmd;

            // A new table each call; on failure the empty table comes back and m_Error holds the
            // reason.
            LordeTroData.wsdataDataTable output = new LordeTroData.wsdataDataTable();
            try
            {
                m_SeasonalAdapter.Fill(output);
            }
            catch (Exception e)
            {
                m_Error = e.Message;
            }

            return output;
        }

        /// <summary>
        /// This function is a way to back up a database.
        /// No attempt is made to verify the file, or confirm the backup succeeded.
        /// </summary>
        /// <param name="filename">The name of the file to save the database.</param>
        /// <returns>True on success, false on failure.</returns>
        public bool SaveBackup(string filename)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();
                // Single quotes in the file name are doubled so the name stays inside its N'...'
                // literal, for example O'Neil.bak becomes O''Neil.bak.
                cmd.CommandText = "BACKUP DATABASE [LordeTroLocal] TO  DISK = N'" + filename.Replace("'", "''") + "' WITH NOFORMAT, NOINIT,  NAME = N'LordeTroLocal-Full Database Backup', SKIP, NOREWIND, NOUNLOAD";
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Failures return false without setting m_Error.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the sensorinfo row back to the node. Generally this is done after getting the sensorinfo and modifying some
        /// of the info like description.
        /// </summary>
        /// <param name="updatedRow">The updatedRow should be a row from a sensorinfo datatable that was returned from the GetSensorInfo function.</param>
        /// <returns>Returns true if successfully set sensor info. Returns false otherwise.</returns>
        public bool SetSensorInfo(LordeTroData.sensorinfoRow updatedRow)
        {
            // Debugging update statement
            query_history += updatedRow.NodeID + " " + updatedRow.HoleNumber + "\n";

            // The parameter names must already exist on m_SensorInfoUpdateCmd; the indexer throws
            // for a missing one, and that happens before the try block.
            m_SensorInfoUpdateCmd.Parameters["@NodeID"].Value = updatedRow.NodeID;
            m_SensorInfoUpdateCmd.Parameters["@HoleNumber"].Value = updatedRow.HoleNumber;
            m_SensorInfoUpdateCmd.Parameters["@Description"].Value = updatedRow.Description;
            m_SensorInfoUpdateCmd.Parameters["@LocationType"].Value = updatedRow.LocationType;
            m_SensorInfoUpdateCmd.Parameters["@PlacementDescription"].Value = updatedRow.PlacementDescription;
            m_SensorInfoUpdateCmd.Parameters["@lat"].Value = updatedRow.lat;
            m_SensorInfoUpdateCmd.Parameters["@lon"].Value = updatedRow.lon;
            m_SensorInfoUpdateCmd.Parameters["@Sprinkler"].Value = updatedRow.Sprinkler;
            m_SensorInfoUpdateCmd.Parameters["@WaterMin"].Value = updatedRow.WaterMin;
            m_SensorInfoUpdateCmd.Parameters["@WaterMax"].Value = updatedRow.WaterMax;
            m_SensorInfoUpdateCmd.Parameters["@TempMin"].Value = updatedRow.TempMin;
            m_SensorInfoUpdateCmd.Parameters["@TempMax"].Value = updatedRow.TempMax;
            m_SensorInfoUpdateCmd.Parameters["@SaltMin"].Value = updatedRow.SaltMin;
            m_SensorInfoUpdateCmd.Parameters["@SaltMax"].Value = updatedRow.SaltMax;

            m_InfoAdapter.UpdateCommand = m_SensorInfoUpdateCmd;

            try
            {
                // Update sends every changed row of the row's table through the update command; a
                // row that was not modified produces no statement.
                m_InfoAdapter.Update(updatedRow.Table);
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes a new row into the sensorinfo table with the corresponding id.
        /// Returns true on success, false otherwise.
        /// </summary>
        /// <param name="NodeId"></param>
        /// <returns></returns>
        public bool InsertNewSensorInfo(int NodeId, double lat, double lon)
        {
            m_InfoAdapter.InsertCommand = m_SensorInfoNewCmd;
            try
            {
                DbCommand getSeasonalCmd = m_Connection.CreateCommand();
                // Invariant culture keeps a decimal point in lat and lon; in a locale with a comma
                // separator, 45.5 would become 45,5 and add an extra value to the list.
                getSeasonalCmd.CommandText = "insert into sensorinfo (NodeID, lat, lon, Description, InService, PlacementDescription) VALUES ( '" + NodeId + "', " + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + lon.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'New Node', CURRENT_TIMESTAMP, ' ');";
                getSeasonalCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the groups data from the server. These are the group names that
        /// are used to describe group ID's. This allows for readable grouping information
        /// rather than having to request specific locations to be included in a query.
        /// </summary>
        /// <returns></returns>
        public LordeTroData.groupsDataTable GetGroups()
        {
            DbCommand getGroupsCmd = m_Connection.CreateCommand();
            getGroupsCmd.CommandText = "SELECT * FROM groups";

            m_InfoAdapter.SelectCommand = getGroupsCmd;
            // The groups table is a cached table filled again each call; FindByID implies an ID
            // key, so Fill refreshes rows with matching IDs instead of duplicating them.
            m_InfoAdapter.Fill(m_DataCache.groups);

            // Groups 3 and 4 are added to the local table only when the server lacks them; nothing
            // here writes them back.
            if (m_DataCache.groups.FindByID(3) == null)
                m_DataCache.groups.AddgroupsRow(3, "Repeaters");

            if (m_DataCache.groups.FindByID(4) == null)
                m_DataCache.groups.AddgroupsRow(4, "Bases");

            return m_DataCache.groups;
        }

        public bool SetGroupsInfo(LordeTroData.groupsRow row)
        {
            m_InfoAdapter.InsertCommand = m_SensorInfoNewCmd;
            try
            {
                DbCommand command = m_Connection.CreateCommand();
                // The name goes in as a parameter; the int ID is concatenated as digits.
                command.CommandText = "Update groups SET Name = @Name WHERE ID = " + row.ID;
                AddParameter(command, "@Name", row.Name);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }
            return true;
        }

        public bool SetLocationNamesInfo(LordeTroData.LocationNamesRow row)
        {
            try
            {
                DbCommand command = m_Connection.CreateCommand();
                command.CommandText = "Update location_names SET Name = @Name, Abbrev = @Abbrev WHERE ID = " + row.ID;
                AddParameter(command, "@Name", row.Name);
                AddParameter(command, "@Abbrev", row.Abbrev);
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }
            return true;
        }

        public bool InsertNewGroupsInfo(int ID, string name)
        {
            try
            {
                DbCommand getSeasonalCmd = m_Connection.CreateCommand();
                // The ID is an int concatenated as digits; the name is a parameter, so quotes in
                // it need no escaping.
                getSeasonalCmd.CommandText = "Insert into groups(ID, Name) values (" + ID + ", @Name);";
                AddParameter(getSeasonalCmd, "@Name", name);
                getSeasonalCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }

            return true;
        }

        public bool InsertNewLocationNamesInfo(int ID, string name, string abbrev)
        {
            try
            {
                DbCommand getSeasonalCmd = m_Connection.CreateCommand();
                getSeasonalCmd.CommandText = "Insert into location_names(ID, Name, Abbrev) values (" + ID + ", @Name, @Abbrev);";
                AddParameter(getSeasonalCmd, "@Name", name);
                AddParameter(getSeasonalCmd, "@Abbrev", abbrev);
                getSeasonalCmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the group info from the database. If there are nodes in that group,
        /// they will retain the group number, however it may be displayed in an unexpected way.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteGroupsInfo(int ID)
        {
            return true;
        }

        /// <summary>
        /// Fills the cached LocationNames table; on any failure a new empty table is returned
        /// instead and m_Error is left untouched.
        /// </summary>
        public LordeTroData.LocationNamesDataTable GetLocationNames()
        {
            DbCommand getLocNames = m_Connection.CreateCommand();
            getLocNames.CommandText = "SELECT * FROM location_names";

            m_InfoAdapter.SelectCommand = getLocNames;
            try
            {
                m_InfoAdapter.Fill(m_DataCache.LocationNames);

                return m_DataCache.LocationNames;
            }
            catch
            {
                return new LordeTroData.LocationNamesDataTable();
            }
        }

        /// <summary>
        /// Changes Fahrenheit to Celsius in place, for example 77 becomes 45 and then 25; running
        /// it twice on the same fill would convert twice, so each GetTabular call runs it once,
        /// right after its Fill.
        /// </summary>
        private void convert_table_to_metric()
        {
            foreach (LordeTroData.TabularDataViewRow row in m_DataCache.TabularDataView)
            {
                row.Temperature -= 32;
                row.Temperature /= 1.8;
            }
        }

        /// <summary>
        /// Rounds after any metric conversion so the two-decimal value is the final one, for
        /// example 77.123 F becomes 25.0683 C and then 25.07.
        /// </summary>
        private void round_table_values()
        {
            foreach (LordeTroData.TabularDataViewRow row in m_DataCache.TabularDataView)
            {
                row.Temperature = Math.Round(row.Temperature, 2);
                row.Moisture = Math.Round(row.Moisture, 2);
                row.Salinity = Math.Round(row.Salinity, 2);
            }
        }

        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, String node_filter)
        {
            // Defaults to Fahrenheit by passing metric as false.
            return GetTabularView(time, node_filter, false);
        }

        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, string node_filter, bool metric)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();

                // Reads only rows whose time equals the given minute exactly; node_filter must be
                // a complete SQL condition because it is pasted inside the parentheses.
                cmd.CommandText =
"SELECT a.HoleNumber as LocationName, Description, a.NodeID, " +
" ((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Moisture, " +
"(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temperature, " +
"(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salinity, Time, type as Depth " +
"FROM sensormoisturesummary as a, sensorinfo as b WHERE a.Time = " +
FormatTimeToStringMinutes(time) + " and a.NodeID = b.NodeID " +
" and ( " + node_filter + ") " +
"Order By NodeID, type";

                m_InfoAdapter.SelectCommand = cmd;

                m_DataCache.TabularDataView.Clear();
                // Errors are swallowed, so a failed query leaves the table cleared or holding the
                // previous result; conversion and rounding still run on whatever is there.
                m_InfoAdapter.Fill(m_DataCache.TabularDataView);
            }
            catch
            {
            }

            if (metric)
            {
                convert_table_to_metric();
            }

            round_table_values();

            return m_DataCache.TabularDataView;
        }

        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, String node_filter)
        {
            return GetTabularRange(start, end, node_filter, false);
        }

        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, String node_filter, bool metric)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();

                string table = HOURLY_TABLE_NAME;
                // Days counts whole days only, so a span of 3 days 23 hours still reads the
                // minutely table and a span of 4 days switches to the hourly one.
                if (end.Subtract(start).Days <= 3)
                    table = Minutely_TABLE_NAME;

                // Both ends of the range are inclusive, and rows come out grouped by node and
                // depth, each in time order.
                cmd.CommandText =
"SELECT a.HoleNumber as LocationName, Description, a.NodeID, " +
" ((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Moisture, " +
"(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temperature, " +
"(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salinity, Time, type as Depth " +
"FROM " + table + " as a, sensorinfo as b WHERE a.Time >= " +
FormatTimeToStringMinutes(start) + " and a.Time <= " +
FormatTimeToStringMinutes(end) + " and a.NodeID = b.NodeID " +
" and ( " + node_filter + ") " +
"Order By NodeID, type, Time";

                m_InfoAdapter.SelectCommand = cmd;

                m_DataCache.TabularDataView.Clear();
                m_InfoAdapter.Fill(m_DataCache.TabularDataView);
            }
            catch
            {
            }

            if (metric)
            {
                convert_table_to_metric();
            }

            round_table_values();

            return m_DataCache.TabularDataView;
        }

        public LordeTroData.CommCheckViewDataTable GetCommCheck()
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();

                // Looks at the last 240 minutes of type 0 packets; grouping by NodeID and
                // seq_number counts a sequence number once however many times it arrived, so Count
                // is the number of distinct packets per node.
                string subselect = "Select * from sensordata where Time  > TIMESTAMPADD(MINUTE,-240, CURRENT_TIMESTAMP) and type = 0 group by NodeID, seq_number";

                // NodeID < 65535 leaves out that ID and anything above it; in MySQL, Age is a
                // TIMEDIFF time value.
                string command_text = @"select NodeID, TIMEDIFF(CURRENT_TIMESTAMP, MAX(Time)) as Age, MAX(Time) as Time, MAX(RSSI) as RSSI, COUNT(*) as Count from (" + subselect + ") as s where NodeID < 65535 group by NodeID order by NodeID, Age";

                if (this is SqlServerBroker)
                {
                    // The SQL Server form picks explicit aggregate columns and gives Age as
                    // datediff seconds from now to the last packet.
                    subselect = "Select NodeID, MAX(Time) as Time, MAX(RSSI) as RSSI from sensordata where Time  > dateadd(MINUTE,-240, CURRENT_TIMESTAMP) and type = 0 group by NodeID, seq_number";

                    command_text = @"select NodeID, datediff(ss, CURRENT_TIMESTAMP, MAX(Time)) as Age, MAX(Time) as Time, MAX(RSSI) as RSSI, COUNT(*) as Count from (" + subselect + ") as s where NodeID < 65535 group by NodeID order by NodeID, Age";
                }

                cmd.CommandText = command_text;

                m_InfoAdapter.SelectCommand = cmd;

                // The cached table is cleared before Fill, and errors are swallowed, so a failure
                // can return an empty table.
                m_DataCache.CommCheckView.Clear();
                m_InfoAdapter.Fill(m_DataCache.CommCheckView);
            }
            catch (Exception e)
            {
            }

            return m_DataCache.CommCheckView;
        }

        public LordeTroData.SensorVoltagesDataTable GetSensorVoltages()
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();

                // Takes each node's highest voltage reading over the last 240 minutes, joined to
                // sensorinfo for the hole and description.
                string command_text =
                    "select a.NodeID, HoleNumber, Description, MAX(voltage) as Voltage from sensordebugdata as a, sensorinfo as b " +
                    " where a.NodeID = b.NodeID " +
                    " and Time > TIMESTAMPADD(MINUTE,-240, CURRENT_TIMESTAMP) group by a.NodeID, HoleNumber, Description;";

                cmd.CommandText = command_text;

                m_InfoAdapter.SelectCommand = cmd;

                m_DataCache.SensorVoltages.Clear();
                m_InfoAdapter.Fill(m_DataCache.SensorVoltages);

                foreach (LordeTroData.SensorVoltagesRow row in m_DataCache.SensorVoltages)
                {
                    // Raw readings are scaled, and those above 5 after scaling are scaled once
                    // more; for example 1000 gives 0.73, while 10000 gives 7.326, then 3.0525, and
                    // is stored as 3.05.
                    row.Voltage *= 0.000732600732600732600; //converting it to voltage
                    if (row.Voltage > 5)
                        row.Voltage *= 0.416666667; //resistance addition
                    row.Voltage = Math.Round(row.Voltage, 2);
                }
            }
            catch (Exception e)
            {
            }

            return m_DataCache.SensorVoltages;
        }

        /// <summary>
        /// Attemps to adjust the moisture, salt and temp for a given node. The level (upper or lower) is determined
        /// by the 'level' parameter.
        /// </summary>
        /// <returns></returns>
        public bool CalibrateSensor(int node, DateTime last_update_time, double moist_diff, double temp_diff, double salt_diff, int level)
        {
            DbCommand cmd = m_Connection.CreateCommand();

            // Level 0 adds to the upper offsets and level 1 to the lower ones, matching the type 0
            // and type 1 choice in the reading queries.
            if (level == 0)
            {
                // Reading queries subtract these offsets, so adding a diff lowers later values by
                // that much: with Percentage*WaterScale 30 and WaterOffset 2 the moisture is 28,
                // and moist_diff 3 makes the offset 5 and the moisture 25.
                cmd.CommandText = "update sensorinfo set WaterOffset = WaterOffset + " + moist_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", SaltOffset = SaltOffset + " + salt_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", TempOffset = TempOffset + " + temp_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where NodeID = " + node + " limit 1;";
            }

            else if (level == 1)
            {
                cmd.CommandText = "update sensorinfo set WaterOffset_lower = WaterOffset_lower + " + moist_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", SaltOffset_lower = SaltOffset_lower + " + salt_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", TempOffset_lower = TempOffset_lower + " + temp_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where NodeID = " + node + " limit 1;";
            }

            // Exceptions reach the caller; when none is thrown the method always returns true.
            cmd.ExecuteNonQuery();

            return true;
        }

        /// <summary>
        /// Gets the list of notes from the server based on the display
        /// that we are going to be displaying.
        /// </summary>
        /// <returns></returns>
        public LordeTroData.notesDataTable GetNotes()
        {
            // The cached notes table is emptied first so deleted notes disappear and refilled ones
            // are not doubled.
            m_DataCache.notes.Clear();
            DbCommand cmd = m_Connection.CreateCommand();
            cmd.CommandText = "SELECT * FROM Notes ORDER BY TIME DESC";

            m_InfoAdapter.SelectCommand = cmd;
            m_InfoAdapter.Fill(m_DataCache.notes);

            // The display column is added only once; adding it again on a later call would throw
            // because the name already exists.
            if (!m_DataCache.notes.Columns.Contains("display"))
            {
                m_DataCache.notes.Columns.Add("display", System.Type.GetType("System.Boolean"));
            }

            foreach (LordeTroData.notesRow row in m_DataCache.notes)
            {
                // Every note starts visible; callers can clear the flag on individual rows.
                row["display"] = true;
            }

            return m_DataCache.notes;
        }

        /// <summary>
        /// This gets all the minutely data that is related to a particular
        /// NodeID, HoleNumber and Type.
        /// </summary>
        /// <param name="NodeID"></param>
        /// <param name="oldest"></param>
        /// <param name="newest"></param>
        /// <param name="upperLower"></param>
        /// <returns></returns>
        public EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> GetMinutelySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, int hole, int type)
        {
            LockCookie cookie;
            // Describes this node, hole and type; its hash code is the key in the cache hashtable
            // and the NodeId written into fetched rows.
            NodeCache node = new NodeCache(NodeID, hole, type);

            // For the cache
            m_AddLock.AcquireReaderLock(TIMEOUT);

            if (!m_MinutelySensorCache.ContainsKey(NodeID))
            {
                // Upgrading may briefly release the reader lock, so another thread can add the
                // same key in between; the check below is repeated under the writer lock for that
                // reason.
                cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                if (!m_MinutelySensorCache.ContainsKey(node.GetHashCode()))	//Makes sure that the database hasn't already been added before adding it
                {
                    node = new NodeCache(NodeID, hole, type);

                    m_MinutelySensorCache.Add(node.GetHashCode(), node);
                }
                else
                    node = (NodeCache)m_MinutelySensorCache[node.GetHashCode()];	//If exists, get the entry
                // Going back to the reader lock lets other threads read the hashtable while this
                // one finishes its lookup.
                m_AddLock.DowngradeFromWriterLock(ref cookie);
            }
            else
                node = (NodeCache)m_MinutelySensorCache[node.GetHashCode()];	//If exists, get the entry

            m_AddLock.ReleaseReaderLock();

            DataTable table = m_DataCache.MinutelyReadings;

            // Pulls the requested rows into the shared minutely table under the fetch writer lock;
            // any failure lands in m_Error and leaves the cache as it was.
            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            // Read the data
            m_FetchLock.AcquireReaderLock(TIMEOUT);
            EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> fetch;
            try
            {
                // Matching rows are copied into a new table so the caller can enumerate after the
                // reader lock is released without seeing later fills.
                LordeTroData.MinutelyReadingsDataTable snapshot = new LordeTroData.MinutelyReadingsDataTable();
                foreach (LordeTroData.MinutelyReadingsRow row in
                    from x in m_DataCache.MinutelyReadings
                    where x.NodeID == node.GetHashCode() && x.type == upperLower && x.Time >= node.Oldest && x.Time <= node.Newest
                    orderby x.Time ascending
                    select x)
                    snapshot.ImportRow(row);
                fetch = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                // On failure the caller gets null, not an empty collection.
                fetch = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }

            return fetch;
        }

        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID
            , sbyte upperLower, DateTime oldest, DateTime newest)
        {
            // Hole and type -1 form the NodeCache when the caller gives no hole or type.
            return GetHourlySensorSummary(NodeID, upperLower, oldest, newest, -1, -1);
        }

        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID
            , sbyte upperLower, DateTime oldest, DateTime newest, int hole, int type)
        {
            NodeCache node = new NodeCache(NodeID, hole, type);
            LockCookie cookie;

            // For the cache
            m_AddLock.AcquireReaderLock(TIMEOUT);

            // Same pattern as the minutely version: check under the reader lock, upgrade, check
            // again, then add or reuse the entry.
            if (!m_HourlySensorCache.ContainsKey(node.GetHashCode()))
            {
                cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                if (!m_HourlySensorCache.ContainsKey(node.GetHashCode()))	//Makes sure that the database hasn't already been added before adding it
                {
                    m_HourlySensorCache.Add(node.GetHashCode(), node);
                }
                else
                    node = (NodeCache)m_HourlySensorCache[node.GetHashCode()];	//If exists, get the entry
                m_AddLock.DowngradeFromWriterLock(ref cookie);

            }
            else
                node = (NodeCache)m_HourlySensorCache[node.GetHashCode()];	//If exists, get the entry

            m_AddLock.ReleaseReaderLock();

            DataTable table = m_DataCache.HourlyReadings;

            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            m_FetchLock.AcquireReaderLock(TIMEOUT);
            EnumerableRowCollection<LordeTroData.HourlyReadingsRow> fetch;
            try
            {
                // The hash code is read once and reused in the query below.
                int hash_code = node.GetHashCode();
                LordeTroData.HourlyReadingsDataTable snapshot = new LordeTroData.HourlyReadingsDataTable();
                foreach (LordeTroData.HourlyReadingsRow row in
                    from x in m_DataCache.HourlyReadings
                    where x.NodeID == hash_code && x.type == upperLower && x.Time >= node.Oldest && x.Time <= node.Newest
                    orderby x.Time ascending
                    select x)
                    snapshot.ImportRow(row);
                fetch = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                fetch = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }

            return fetch;
        }

        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID
            , sbyte upperLower, DateTime oldest, DateTime newest)
        {
            // Passes -1 for hole and type, as the hourly overload does.
            return GetMultiHourSensorSummary(NodeID, upperLower, oldest, newest, -1, -1);
        }

        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID
            , sbyte upperLower, DateTime oldest, DateTime newest, int hole, int type)
        {
            LockCookie cookie;
            NodeCache node = new NodeCache(NodeID, hole, type);

            // For the cache
            m_AddLock.AcquireReaderLock(TIMEOUT);

            if (!m_MultiHourSensorCache.ContainsKey(node.GetHashCode()))
            {
                cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                if (!m_MultiHourSensorCache.ContainsKey(node.GetHashCode()))	//Makes sure that the database hasn't already been added before adding it
                {

                    node = new NodeCache(NodeID, hole, type);


                    m_MultiHourSensorCache.Add(node.GetHashCode(), node);
                }
                else
                    node = (NodeCache)m_MultiHourSensorCache[node.GetHashCode()];	//If exists, get the entry
                m_AddLock.DowngradeFromWriterLock(ref cookie);
            }
            else
                node = (NodeCache)m_MultiHourSensorCache[node.GetHashCode()];

            m_AddLock.ReleaseReaderLock();

            DataTable table = m_DataCache.MultiHourlyReadings;

            // Fills the shared multi-hour table; the copy below then picks this node's rows by the
            // same hash code.
            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            m_FetchLock.AcquireReaderLock(TIMEOUT);
            EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> fetch;
            try
            {
                LordeTroData.MultiHourlyReadingsDataTable snapshot = new LordeTroData.MultiHourlyReadingsDataTable();
                foreach (LordeTroData.MultiHourlyReadingsRow row in
                    from x in m_DataCache.MultiHourlyReadings
                    where x.NodeID == node.GetHashCode() && x.type == upperLower && x.Time >= node.Oldest && x.Time <= node.Newest
                    orderby x.Time ascending
                    select x)
                    snapshot.ImportRow(row);
                fetch = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                fetch = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }

            return fetch;
        }

        public DateTime GetNewestDateTime()
        {
            DateTime maxTime = new DateTime();

            DbCommand maxCommand = m_Connection.CreateCommand();
            maxCommand.CommandText = "SELECT MAX(Time) as MaxTime FROM sensormoisturesummary";

            try
            {
                // MAX over an empty table returns DBNull, and the cast throws, so an empty table
                // gives the current local time.
                maxTime = (DateTime)maxCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                maxTime = DateTime.Now;
            }

            return maxTime;
        }

        public LordeTroData.MinutelyReadingsDataTable GetNewestSensorSummary()
        {
            DateTime maxTime;

            try
            {
                DbCommand maxCommand = m_Connection.CreateCommand();
                maxCommand.CommandText = "SELECT MAX(Time) as MaxTime FROM sensormoisturesummary";

                try
                {
                    // Same fallback as GetNewestDateTime: no rows or a failed query gives the
                    // current time.
                    maxTime = (DateTime)maxCommand.ExecuteScalar();
                }
                catch (Exception)
                {
                    maxTime = DateTime.Now;
                }

                // The subclass formats the time, so the text is a complete literal in its SQL
                // dialect.
                string maxTimeString = FormatTimeToString(maxTime);

                //Get the new data
                DbCommand cmd = m_Connection.CreateCommand();

                // Reads every node's row at the newest timestamp with the same upper/lower offset
                // correction as fetchBlock, but keeps the real NodeID instead of a cache key.
                cmd.CommandText = "SELECT a.RecordID as RecordID,a.Time as Time,a.NodeID as NodeID, " +
                    "((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Percentage, " +
                    "(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temp, " +
                    "(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salt, " +
                    " type FROM sensormoisturesummary as a, sensorinfo as b WHERE a.NodeID = b.NodeID and a.Time = " + maxTimeString + " ;";

                LordeTroData.MinutelyReadingsDataTable newTable = new LordeTroData.MinutelyReadingsDataTable();

                m_UpdateAdapter.SelectCommand = cmd;

                m_UpdateAdapter.Fill(newTable);

                // The merge into the shared dataset holds the fetch writer lock so summary readers
                // never see it half applied.
                m_FetchLock.AcquireWriterLock(TIMEOUT);
                m_DataCache.Merge(newTable);
                m_FetchLock.ReleaseWriterLock();

                return newTable;
            }
            catch (Exception e)
            {
                m_Error = e.Message;
                // Any failure, including a lock timeout, returns null and stores the message in
                // m_Error.
                return null;
            }
        }

        /// <summary>
        /// Subclass hooks for the dialect-specific parts.
        /// </summary>
        public abstract bool SetTimeZone(string time_zone);
        public abstract bool OpenDBConnection(String host, String database, String user, String password);
        public abstract string FormatTimeToString(DateTime val);
        /// <summary>
        /// Its output is pasted straight after "a.Time =" and the &gt;= and &lt;= comparisons, so
        /// it must return a complete SQL literal, quotes included.
        /// </summary>
        public abstract string FormatTimeToStringMinutes(DateTime val);
        public abstract System.Data.DataTable GetRowsForQuery(string query);

        #region EditNote
        /// <summary>
        /// Makes an insert query into the notes table
        /// on the server with the given note data.
        /// </summary>
        /// <param name="time"></param>
        /// <param name="hole"></param>
        /// <param name="loc"></param>
        /// <param name="note"></param>
        public void InsertNote(string time, string hole, int loc, string note)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();
                // loc is an int concatenated as digits; time, hole and note are parameters, so
                // time reaches the server as text.
                cmd.CommandText = "INSERT INTO Notes (Time, HoleNumber, LocationType, Note) VALUES(@Time,@HoleNumber," + loc + ",@Note)";
                AddParameter(cmd, "@Time", time);
                AddParameter(cmd, "@HoleNumber", hole);
                AddParameter(cmd, "@Note", note);
                // Failures are swallowed without setting m_Error, so the caller cannot tell
                // whether the note was saved.
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edits a note with a particular NID
        /// </summary>
        /// <param name="time"></param>
        /// <param name="hole"></param>
        /// <param name="loc"></param>
        /// <param name="note"></param>
        /// <param name="nid"></param>
        public void EditNote(string time, string hole, int loc, string note, int nid)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();
                // Only the note whose NID matches is changed; if none matches, nothing changes and
                // no error is raised.
                cmd.CommandText = "UPDATE Notes SET Time = @Time, HoleNumber = @HoleNumber, LocationType = " + loc + ", Note = @Note WHERE NID = " + nid;
                AddParameter(cmd, "@Time", time);
                AddParameter(cmd, "@HoleNumber", hole);
                AddParameter(cmd, "@Note", note);
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {

            }
        }

        public void DeleteNote(int nid)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();
                // nid is an int concatenated as digits; errors are swallowed.
                cmd.CommandText = "DELETE FROM Notes WHERE NID = " + nid;
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        public void DeleteNode(int nid)
        {
            try
            {
                DbCommand cmd = m_Connection.CreateCommand();
                // Removes the node's sensorinfo row whether it is active or not; its readings in
                // other tables are not touched here.
                cmd.CommandText = "DELETE FROM sensorinfo WHERE NodeID = " + nid;
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }
        #endregion

    }
}
