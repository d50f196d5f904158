/*
 * Reads and writes a soil-sensor database over HTTP. SQL text is sent to a remote fetch.php page,
 * and the XML it returns is loaded into the typed LordeTroData tables. Before any query runs,
 * OpenDBConnection must set the host, GetServerInfo(user, pass) must set the credentials and
 * SetTimeZone must set the zone, because GetParamsString puts all of them into every request.
 * Reads go through XMLFillTable or GetRowsForQuery, and writes go through XMLExecute. The three
 * Get*SensorSummary methods share one cached dataset and one key table per granularity, guarded by
 * two ReaderWriterLocks. Most public methods catch their failures, store the message for GetError
 * and return whatever the table holds.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using Valnetra.LordeTro.SiteVision.DAL;
using System.Net;
using System.Threading;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Xml;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Implements IDbBroker by sending every statement as a web request instead of using the
    /// inherited connection. The m_Connection and m_BaseAdapter members come from DbBroker and are
    /// used only by GetServerInfo(int), CloseDBConnection and the isTest overload.
    /// </summary>
    public class XMLBroker : DbBroker, IDbBroker
    {
        /// <summary>
        /// Server-side table names. Several of them are also assigned as DataTable names, and that
        /// name is what goes out as the request's type parameter.
        /// </summary>
        protected const string SENSOR_INFO_TABLE_NAME = "sensorinfo";
        private const string NOTES_TABLE_NAME = "Notes";
        private const string SENSOR_GROUPS_TABLE_NAME = "groups";
        private const string SENSOR_LOCATION_NAMES_TABLE_NAME = "location_names";
        private const string SEASONAL_DATA_TABLE_NAME = "wsdata";
        private const string Minutely_TABLE_NAME = "sensormoisturesummary";
        private const string HOURLY_TABLE_NAME = "hourly_sensormoisturesummary";
        private const string MULTI_HOUR_TABLE_NAME = "multi_hour_sensormoisturesummary";
        protected string m_ErrorMessage;
        /// <summary>
        /// Shared dataset that every getter fills and returns. Callers get back the same table
        /// instances, so each later call to the same getter clears or changes the rows they already
        /// hold.
        /// </summary>
        private LordeTroData m_DataCache = new LordeTroData();

        //Hashtables do not use the same Equals method as the cache data tables, this must be purposely written if using other values then the hashcode.
        private Hashtable m_MinutelySensorCache = new Hashtable();
        /// <summary>
        /// Keys are the int from XMLNodeCache.GetHashCode() and values are the XMLNodeCache
        /// objects, so two nodes with equal hash codes share one entry.
        /// </summary>
        private Hashtable m_HourlySensorCache = new Hashtable();
        private Hashtable m_MultiHourSensorCache = new Hashtable();
        
        /// <summary>
        /// m_FetchLock guards the rows of m_DataCache: writers fill or merge, and readers filter
        /// and copy. m_AddLock guards only adding entries to the three hashtables.
        /// </summary>
        private ReaderWriterLock m_FetchLock = new ReaderWriterLock();
        private ReaderWriterLock m_AddLock = new ReaderWriterLock();
        /// <summary>
        /// Every lock acquire waits at most two minutes. ReaderWriterLock throws
        /// ApplicationException when that time runs out, and these methods do not catch it around
        /// their acquires.
        /// </summary>
        private TimeSpan TIMEOUT = TimeSpan.FromMinutes(2);

        public string CourseName{ get; set; }

        private string m_username;
        private string m_password;
        private string m_database;
        private string m_host;
        private string m_timezone;
        private string URL;

        /// <summary>
        /// Sets up the cache so its summary tables carry the server table names. fetchBlock builds
        /// its FROM clause from table.TableName, and XMLFillTable sends that same name as the
        /// request type.
        /// </summary>
        public XMLBroker()
            : base()
        {
            // The dataset uses binary rather than XML form whenever it is serialized.
            m_DataCache.RemotingFormat = System.Data.SerializationFormat.Binary;
            m_DataCache.MinutelyReadings.TableName = Minutely_TABLE_NAME;
            m_DataCache.HourlyReadings.TableName = HOURLY_TABLE_NAME;
            m_DataCache.MultiHourlyReadings.TableName = MULTI_HOUR_TABLE_NAME;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Each backslash is doubled and each
        /// single quote becomes two. For example O'Brien becomes O''Brien and a\b becomes a\\b. A
        /// null value returns null, and string concatenation then turns it into an empty literal
        /// ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return null;
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        //Sensor data caches a view written in SQL into the cache. This block allows the calling of the block.
        private void fetchBlock(ref DataTable table, int hash_code, string whereClause)
        {
            // An empty where clause means there is nothing to fetch. The caller then filters only
            // the rows already in the cache.
            if (whereClause == string.Empty) return;
            // The writer lock is held for the whole network fill, so readers in the summary
            // methods wait until the rows have been added.
            m_FetchLock.AcquireWriterLock(TIMEOUT);
            // Adds an offset to each RecordID so rows from different holes and location types stay
            // apart in the shared table. For example, LocationType 2 and HoleNumber 5 give (2 +
            // 5*256) * 32768 = 42,008,576, which is added to the record's own ID.
            string hole = " (b.LocationType + b.HoleNumber * 256) * 32768";//BITWISE START
            // NodeID is replaced by the cache key hash_code. The summary methods filter on
            // x.NodeID == node.GetHashCode(), and this is what lets them find the fetched rows.
            string query = "SELECT a.RecordID + " + hole +" as RecordID, " + hash_code + " as NodeID, Time, ";
            // The column type is used as a 0/1 selector. When type is 0 the upper offsets apply,
            // and when it is 1 the _lower offsets apply. For example, Percentage 40, WaterScale 1,
            // WaterOffset 2 and WaterOffset_lower 5 give 38 when type is 0 and 35 when type is 1.
            query += "AVG((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Percentage, ";
            query += "AVG(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temp, ";
            query += "AVG(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salt, ";
            // The where clause comes straight from XMLNodeCache. It has to supply its own leading
            // WHERE and the join between a and b.
            query += " type FROM " + table.TableName + " as a, sensorinfo as b" + whereClause + ";";
            try
            {
                // XMLFillTable already logs transport errors itself. This catch only sees
                // exceptions that escape it.
                XMLFillTable(query, table);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }
            finally
            {
                // The lock is released in finally, so a failed fetch never leaves later callers
                // blocked.
                m_FetchLock.ReleaseWriterLock();
            }
        }

        /// <summary>
        /// Only stores the zone. GetParamsString sends it with every later request.
        /// </summary>
        public override bool SetTimeZone(string time_zone)
        {
            m_timezone = time_zone;
            return true;
        }

        /// <summary>
        /// Opens no connection. It records the host and database name, and only the host is used
        /// here, to build the request URL. The user and password arguments are ignored; credentials
        /// come from GetServerInfo(user, pass).
        /// </summary>
        public override bool OpenDBConnection(string host, string database, string user, string password)
        {
            m_database = database;
            m_host = host;
            return true;
        }

        /// <summary>
        /// With isTest set, closes the inherited m_Connection right after the call succeeds.
        /// </summary>
        public bool OpenDBConnection(string host, string database, string user, string password, bool isTest)
        {
            bool ret = OpenDBConnection(host, database, user, password);
            if (ret && isTest) m_Connection.Close();
            return ret;

        }

        /// <summary>
        /// Closes only the inherited connection, and only when it exists and is not already closed.
        /// </summary>
        public void CloseDBConnection()
        {
            if (m_Connection != null && m_Connection.State != ConnectionState.Closed) m_Connection.Close();
        }

        /// <summary>
        /// Returns the last message stored by any method. It is never cleared, so it may describe
        /// an older failure.
        /// </summary>
        public String GetError()
        {
            return m_ErrorMessage;
        }

        /// <summary>
        /// Returns active sensors together with the time of their latest reading from the last 24
        /// hours, stored as LastReport. Failures are written to the Windows Application event log,
        /// and the cleared table is returned.
        /// </summary>
        public LordeTroData.sensorinfoDataTable GetSensorInfo()
        {
            //Poorly optimized note:  group by NodeID (which should be a floating point number), and sub queries and group bys are quite slow!

            string query = "SELECT * FROM sensorinfo where active = 1";
            // The inner union lists every active sensor twice. It appears once with its real
            // MAX(Time) from sensordata (when it reported in the last 24 hours) and once with a
            // fixed placeholder MT. The outer GROUP BY NodeID keeps MAX(MT), so a sensor that did
            // not report gets the placeholder as LastReport, while a sensor that did report gets
            // its real time.
            string hole = "Select " +
                "`NodeID`, " +
                "`SerialNumber`, " +
                "`X`, " +
                "`Y`, " +
                "`HoleNumber`, " +
                "`Description`, " +
                "`SensorTypeCode`, " +
                "`LocationType`, " +
                "`InService`, " +
                "`Scale`, " +
                "`PlacementDescription`, " +
                "`WaterScale`, " +
                "`WaterOffset`, " +
                "`SaltTemp`, " +
                "`SaltWater`, " +
                "`SaltOffset`, " +
                "`TempOffset`, " +
                "`active`, " +
                "`WaterOffset_lower`, " +
                "`SaltOffset_lower`, " +
                "`TempOffset_lower`, " +
                "`lat`, " +
                "`lon`, " +
                "`Sprinkler`, " +
                "`WaterMax`, " +
                "`WaterMin`, " +
                "`TempMax`, " +
                "`TempMin`, " +
                "`SaltMax`, " +
                "`SaltMin`, " +
                "MAX(MT) as LastReport " +
                " from " +
                "(Select a.`NodeID`, " +
                "`SerialNumber`, " +
                "`X`, " +
                "`Y`, " +
                "`HoleNumber`, " +
                "`Description`, " +
                "`SensorTypeCode`, " +
                "`LocationType`, " +
                "`InService`, " +
                "`Scale`, " +
                "`PlacementDescription`, " +
                "`WaterScale`, " +
                "`WaterOffset`, " +
                "`SaltTemp`, " +
                "`SaltWater`, " +
                "`SaltOffset`, " +
                "`TempOffset`, " +
                "`active`, " +
                "`WaterOffset_lower`, " +
                "`SaltOffset_lower`, " +
                "`TempOffset_lower`, " +
                "`lat`, " +
                "`lon`, " +
                "`Sprinkler`, " +
                "`WaterMax`, " +
                "`WaterMin`, " +
                "`TempMax`, " +
                "`TempMin`, " +
                "`SaltMax`, " +
                "`SaltMin`, " +
                "MT " +
                " from " +
                "sensorinfo as a, " +
                " (SELECT NodeID, MAX(Time) as MT FROM sensordata WHERE Time > FROM_UNIXTIME(UNIX_TIMESTAMP(now( )) -  60 *60 *24 ) " +
                " GROUP BY NodeID) as b " +
                "where a.NodeID = b.NodeID and active = 1 union " +

                "select *, CONVERT(20010101000000, DATETIME) as MT from sensorinfo where active = 1) as total " +
                "group By NodeID";

            // The simple query built above is discarded; only the grouped query is sent.
            query = hole;
            // Cleared before filling, so rows from earlier calls do not pile up in the shared
            // table.
            m_DataCache.sensorinfo.Clear();
            try
            {
                XMLFillTable(query, m_DataCache.sensorinfo);
            }
            catch (Exception e)
            {
                // Each failure creates an EventLog with source "SiteVision" and writes the message
                // and stack trace.
                EventLog appLog = new EventLog("Application");
                appLog.Source = "SiteVision";
                appLog.WriteEntry("SiteVision Exception\n" + e.Message + e.StackTrace);
            }
            // Returned even after a failure, so the caller may get an empty table.
            return m_DataCache.sensorinfo;
        }

        /// <summary>
        /// Empties the cached readings and swaps in new key tables. The next summary call then
        /// builds new keys and fetches again. No lock is taken here.
        /// </summary>
        public void ClearCache()
        {
            m_DataCache.HourlyReadings.Clear();
            m_DataCache.MinutelyReadings.Clear();
            m_DataCache.MultiHourlyReadings.Clear();
            // New instances rather than Clear(). A thread still holding a reference to the old
            // hashtable keeps working on that separate object.
            m_MinutelySensorCache = new Hashtable();
            m_HourlySensorCache = new Hashtable();
            m_MultiHourSensorCache = new Hashtable();
        }

        /// <summary>
        /// The only lookup that goes through the inherited ADO.NET connection rather than the web
        /// service. Rows are added to the cached BaseStationMap, and the table is not cleared
        /// first.
        /// </summary>
        public LordeTroData.BaseStationMapDataTable GetServerInfo(int ID)
        {
            DbCommand command = m_Connection.CreateCommand();
            // ID is an int, so concatenating it gives only digits.
            string query = "Select c.`database`, HostName as host, Backup_HostName as backup_host, b.BaseID from GolfVisionUsers.basestations as b, GolfVisionUsers.Courses as c where b.BaseID = " + ID +
                " and c.database = b.database;";

            command.CommandText = query;
            m_BaseAdapter.SelectCommand = command;
            m_BaseAdapter.Fill(m_DataCache.BaseStationMap);
            return m_DataCache.BaseStationMap;

        } 
    
        /// <summary>
        /// Builds the server map locally without any query. It adds one row with ID 3 for the host
        /// and database recorded by OpenDBConnection. It also stores the credentials that every
        /// later request sends.
        /// </summary>
        public LordeTroData.BaseStationMapDataTable GetServerInfo(string user, string pass)
        {

            // The values come from OpenDBConnection, so that method must be called first or they
            // are null.
            m_DataCache.BaseStationMap.AddBaseStationMapRow(3, m_database, m_host, "backupserver.example");
            m_username = user;
            m_password = pass;
            return m_DataCache.BaseStationMap;

        }

            
        /// <summary>
        /// Fills a new table, not the cache, so each call returns separate data in ascending
        /// DATETIME order. An error leaves the table empty and sets m_ErrorMessage.
        /// </summary>
        public LordeTroData.wsdataDataTable GetSeasonalData()
        {
            string query = "SELECT * FROM wsdata ORDER BY `DATETIME` ASC";
            LordeTroData.wsdataDataTable Result = new LordeTroData.wsdataDataTable();
            try
            {
                XMLFillTable(query, Result);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }
            return Result;
        }

        public bool SaveBackup(string filename)
        {
            return true;
        }

        /// <summary>
        /// Writes the editable fields of one sensor row back to the server. It returns false, with
        /// the message stored, when the request fails.
        /// </summary>
        public bool SetSensorInfo(LordeTroData.sensorinfoRow updatedRow)
        {
            try
            {
                // Doubles are formatted with InvariantCulture, so a value like 45.5 stays "45.5"
                // even under a culture that would write "45,5" and break the SQL. Text fields go
                // through EscapeSql. "limit 1" stops the update after one matching NodeID.
                string query = "Update sensorinfo SET `HoleNumber` = " + updatedRow.HoleNumber + ", `Description` =  '" + EscapeSql(updatedRow.Description) + "', `LocationType` =  '" + EscapeSql(updatedRow.LocationType) + "', " +
                                "`PlacementDescription` = '" + EscapeSql(updatedRow.PlacementDescription) + "', `lat` =  " + updatedRow.lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `lon` =  " + updatedRow.lon.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `Sprinkler` =  '" + EscapeSql(updatedRow.Sprinkler) + "', `WaterMin` =  " + updatedRow.WaterMin.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                                ", `WaterMax` =  " + updatedRow.WaterMax.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `TempMin` =  " + updatedRow.TempMin.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `TempMax` =  " + updatedRow.TempMax.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `SaltMin` =  " + updatedRow.SaltMin.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", `SaltMax` =  " + updatedRow.SaltMax.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE `NodeID` =  " + updatedRow.NodeID + " limit 1;";
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a sensor with a placeholder description, an InService time of now and a single
        /// space as placement text. It returns false if the request fails, for example when the
        /// NodeID already exists and the server reports an error.
        /// </summary>
        public bool InsertNewSensorInfo(int NodeId, double lat, double lon)
        {
            try
            {
                // The coordinates use InvariantCulture so the decimal point is always '.'.
                string query = "insert into sensorinfo (NodeID, lat, lon, Description, InService, PlacementDescription) VALUES ( '" + NodeId + "', " + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + lon.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'New Node', CURRENT_TIMESTAMP, ' ');";
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every request goes to the same fetch page on the host recorded by OpenDBConnection, over
        /// plain http.
        /// </summary>
        private string GetBaseRequestString()
        {
            return "http://" + m_host + "/GolfVision2/WebServices/fetch.php?";
        }

        /// <summary>
        /// Builds the query string for one request. Each field is URL-encoded, and a key is added
        /// that the server can check against the SQL and user.
        /// </summary>
        private string GetParamsString(string sql, string type)
        {
            // UrlEncode turns spaces and symbols in the SQL and credentials into %xx form, so they
            // survive as single parameters.
            string data = "user=" + HttpUtility.UrlEncode(m_username);
            data += "&pass=" + HttpUtility.UrlEncode(m_password);
            data += "&timezone=" + HttpUtility.UrlEncode(m_timezone);
            data += "&type=" + HttpUtility.UrlEncode(type);
            data += "&sql=" + HttpUtility.UrlEncode(sql);

            // The key is the MD5 of the SQL, a fixed shared string and the user name, so a key is
            // valid only for that exact statement and user.
            MD5 encoder = MD5.Create();
            // Encoding.Default depends on the machine's code page. Non-ASCII SQL can therefore
            // hash differently on machines with different settings.
            byte[] hash = encoder.ComputeHash(Encoding.Default.GetBytes(sql + "SHARED_SECRET_PLACEHOLDER" + m_username));
            // BitConverter.ToString gives dash-separated upper-case hex pairs, for example
            // "0A-1B-...", 47 characters for 16 bytes.
            string hash_string = BitConverter.ToString(hash);
            data += "&key=" + hash_string;
            return data;//parameters
        }

        /// <summary>
        /// Creates a GET request with all parameters in the URL. The full URL is kept in the URL
        /// field.
        /// </summary>
        private WebRequest GetSQLWebRequest(string sql, string type)
        { 
            

            string data = GetParamsString(sql, type);

            string request = GetBaseRequestString() + data;
            WebRequest r = WebRequest.Create(request);
            URL = request;
            return r;
        }

        /// <summary>
        /// Sends the request and hands back the open response stream. The caller must close it.
        /// </summary>
        private Stream GetSQLWebStream(string sql, string type)
        {
            WebRequest rq = GetSQLWebRequest(sql, type);
            // 15 * 1000 * 10 = 150,000 ms, so a request may wait two and a half minutes before
            // WebException is thrown.
            rq.Timeout = 15 * 1000 * 10;
            WebResponse rp = rq.GetResponse();
            return rp.GetResponseStream();        
        }

        /// <summary>
        /// Runs any SQL and returns the result as an untyped table of read-only string columns.
        /// Failures while parsing or copying are stored and rethrown.
        /// </summary>
        public override DataTable GetRowsForQuery(string query)
        {
            Stream data = GetSQLWebStream(query, "RawXML");

            // XmlResolver is null on both the reader and the document, so no DTDs or external
            // entities are fetched while loading.
            XmlTextReader reader = new XmlTextReader(data);
            reader.XmlResolver = null;

            string root_node_name = reader.Name;


            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            // If the XML cannot be parsed, the stream is closed before the exception propagates.
            try { doc.Load(reader); } catch { data.Close(); throw; }
            int num_nodes_at_start = 0;
            
            // The server returns root > record > field elements. Each record element becomes one
            // row, and each field element inside it becomes one column value.
            DataTable dsResult = new DataTable("RawXML");
            try
            {
                foreach (XmlNode xml_root in doc.ChildNodes)
                {
                    foreach (XmlNode child in xml_root.ChildNodes)
                    {
                        DataColumn newCol;
                        

                        // Columns are created only from the first record's fields. A later record
                        // with a field name not seen in the first one makes the indexer throw, and
                        // an empty result produces a table with no columns.
                        if(num_nodes_at_start == 0)
                        {

                            foreach (XmlNode node in child.ChildNodes)
                            {
                                newCol = new DataColumn();
                                newCol.DataType = System.Type.GetType("System.String");
                                newCol.ColumnName = node.Name;
                                newCol.ReadOnly = true;
                                dsResult.Columns.Add(newCol);
                            }
                        }
                        //now create a new row and copy values into it.
                        DataRow copyRow = dsResult.NewRow();
                        foreach (XmlNode node in child.ChildNodes)
                        {
                            // The value is the text of the field's first child. A field element
                            // with no child leaves ChildNodes[0] null, and the access throws.
                            copyRow[node.Name] = node.ChildNodes[0].Value;
                        }

                        dsResult.Rows.Add(copyRow);
                        num_nodes_at_start++;
                    }
                }
                data.Close();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                throw;
            }
            finally
            {
                data.Close();
            }
            return dsResult;
        }

        /// <summary>
        /// Sends the SQL with the table's name as its type and reads the XML reply into the table.
        /// Parse errors and close errors are stored in m_ErrorMessage. Request errors are written
        /// to the event log. Nothing is rethrown, so callers see only an empty or partly filled
        /// table.
        /// </summary>
        private void XMLFillTable(string sql, DataTable table)
        {
            try
            {
                // The type parameter is the DataTable name. Tables sent here must carry the name
                // the reply's elements use.
                Stream data = GetSQLWebStream(sql, table.TableName);

                try
                {
                    // ReadXml adds rows to whatever is already in the table. Callers that want
                    // fresh data clear the table first.
                    table.ReadXml(data);

                }
                catch (Exception e)
                {
                    m_ErrorMessage = e.Message;
                }
                try
                {
                    data.Close();
                }
                catch (Exception e)
                {
                    m_ErrorMessage = e.Message;
                }
            }
            catch (Exception e)
            {
                // Network failures such as timeouts land here and are logged with source
                // "SiteVision". They are not stored in m_ErrorMessage.
                EventLog appLog = new EventLog("Application");
                appLog.Source = "SiteVision";
                appLog.WriteEntry("SiteVision Exception\n" + e.Message + e.StackTrace);
            }
        }
        
        /// <summary>
        /// Runs a statement that returns no rows. The response is closed without being read, so any
        /// server-side error reported in the body is not detected. Only transport failures raise an
        /// exception, which is stored and rethrown.
        /// </summary>
        public void XMLExecute(string sql)
        {

            try
            {
                // The type "none" is sent in place of a table name.
                WebRequest rq = GetSQLWebRequest(sql, "none");
                WebResponse rp = rq.GetResponse();
                rp.Close();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                throw;
            }
        }
        /// <summary>
        /// Reads the newest minutely timestamp.
        /// </summary>
        public DateTime XMLGetNewestDateTime()
        {
            string query = "SELECT MAX(Time) as Time FROM sensormoisturesummary";

            LordeTroData.NewestEntryDataTable table = new LordeTroData.NewestEntryDataTable();
            // The namespace matches the typed dataset's schema so ReadXml maps the returned
            // element onto this table.
            table.Namespace = "http://tempuri.org/LordeTroData.xsd";

            XMLFillTable(query, table);
            // Because XMLFillTable swallows failures, a failed request reaches this line as an
            // empty table. Rows[0] then throws, which GetNewestDateTime and GetNewestSensorSummary
            // catch and replace with DateTime.Now.
            LordeTroData.NewestEntryRow row = (LordeTroData.NewestEntryRow)table.Rows[0];
            DateTime date = DateTime.Parse(row.Time);
            return date;
        }

        /// <summary>
        /// Reloads the groups and makes sure IDs 3 "Repeaters" and 4 "Bases" are always present.
        /// They are added locally only, not written to the server.
        /// </summary>
        public LordeTroData.groupsDataTable GetGroups()
        {
            string query = "SELECT * FROM groups";

            m_DataCache.groups.Clear();
            XMLFillTable(query, m_DataCache.groups);

            // FindByID relies on ID being the table's primary key.
            if (null == m_DataCache.groups.FindByID(3))
            {
                m_DataCache.groups.AddgroupsRow(3, "Repeaters");
            }
            if (null == m_DataCache.groups.FindByID(4))
            {
                m_DataCache.groups.AddgroupsRow(4, "Bases");
            }
            return m_DataCache.groups;
        }

        /// <summary>
        /// Renames one group. It returns false and stores the message when the request fails. Only
        /// the name is escaped; ID is an int.
        /// </summary>
        public bool SetGroupsInfo(LordeTroData.groupsRow row)
        {
            try
            {
                string query = "Update groups SET Name = '" + EscapeSql(row.Name) + "' WHERE ID = " + row.ID;
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates a location's name and abbreviation by ID. It returns false on request failure.
        /// </summary>
        public bool SetLocationNamesInfo(LordeTroData.LocationNamesRow row)
        {
            try
            {
                string query = "Update location_names SET Name = '" + EscapeSql(row.Name) + "', Abbrev = '" + EscapeSql(row.Abbrev) + "' WHERE ID = " + row.ID;
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts a group with an explicit ID. A duplicate ID is reported only as far as
        /// XMLExecute detects failure.
        /// </summary>
        public bool InsertNewGroupsInfo(int ID, string name)
        {
            try
            {
                string query = "Insert into groups(ID, Name) values (" + ID + ", '" + EscapeSql(name) + "');";
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        public bool InsertNewLocationNamesInfo(int ID, string name, string abbrev)
        {
            try
            {
                string query = "Insert into location_names(ID, Name, Abbrev) values (" + ID + ", '" + EscapeSql(name) + "', '" + EscapeSql(abbrev) + "');";
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        public bool DeleteGroupsInfo(int ID)
        {
            return true;
        }

        /// <summary>
        /// The cached LocationNames table is not cleared, so each call adds to it the rows returned
        /// again by ReadXml.
        /// </summary>
        public LordeTroData.LocationNamesDataTable GetLocationNames()
        {
            string query = "SELECT * FROM location_names";
            try
            {
                // XMLFillTable does not throw for request or parse errors, so the fallback below
                // is reached only by an exception from outside it.
                XMLFillTable(query, m_DataCache.LocationNames);
                return m_DataCache.LocationNames;
            }
            catch
            {
                return new LordeTroData.LocationNamesDataTable();
            }
        }

        /// <summary>
        /// Converts Fahrenheit to Celsius in place, as (F - 32) / 1.8. For example, 77 becomes 45
        /// and then 25.
        /// </summary>
        private void convert_table_to_metric()
        {
            foreach (LordeTroData.TabularDataViewRow row in m_DataCache.TabularDataView)
            {
                // The subtraction must come before the division. Reversing them would give 77/1.8
                // - 32 ≈ 10.8 instead of 25.
                row.Temperature -= 32;
                row.Temperature /= 1.8;
            }
        }

        /// <summary>
        /// Rounds the three measurements to two decimals in place.
        /// </summary>
        private void round_table_values()
        {
            foreach (LordeTroData.TabularDataViewRow row in m_DataCache.TabularDataView)
            {
                row.Temperature = Math.Round(row.Temperature, 2);
                row.Moisture    = Math.Round(row.Moisture, 2);
                row.Salinity    = Math.Round(row.Salinity, 2);
            }
        }

        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, string node_filter)
        {
            return GetTabularView(time, node_filter, false);
        }

        /// <summary>
        /// Returns every reading taken at one exact minute for the sensors that node_filter
        /// selects. Values are corrected with each sensor's offsets, ordered by node and depth, and
        /// converted to Celsius when metric is true.
        /// </summary>
        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, string node_filter, bool metric)
        {
            try
            {
                // The time is converted to UTC and truncated to the minute, so a local time of
                // 14:37:52 matches rows stamped ...143700 in UTC. node_filter is inserted as raw
                // SQL inside parentheses and must be a valid boolean expression.
                string query = "SELECT a.HoleNumber as LocationName, Description, a.NodeID, " +
                    " ((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Moisture, " +
                    "(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temperature, " +
                    "(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salinity, " +
                    "Time, type as Depth FROM " + m_DataCache.MinutelyReadings.TableName + " as a, sensorinfo as b WHERE " +
                    "a.Time = " + time.ToUniversalTime().ToString("yyyyMMddHHmm00") + " and a.NodeID = b.NodeID " + " and ( " + node_filter + ") Order By NodeID, type";
                m_DataCache.TabularDataView.Clear();
                XMLFillTable(query, m_DataCache.TabularDataView);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }

            // Conversion runs even after a failed fetch, on whatever rows the table holds.
            if (metric)
            {
                convert_table_to_metric();
            }

            // Rounding comes after the metric conversion, so the Celsius values end up with two
            // decimals.
            round_table_values();
            return m_DataCache.TabularDataView;
        }

        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, string node_filter)
        {
            return GetTabularRange(start, end, node_filter, false);
        }

        /// <summary>
        /// Same as GetTabularView over the inclusive range start to end. The source table depends
        /// on how long the range is. Exceptions are dropped without setting m_ErrorMessage.
        /// </summary>
        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, string node_filter, bool metric)
        {
            try
            {
                string table = HOURLY_TABLE_NAME;
                // TimeSpan.Days counts whole days only. A span of 3 days 23 hours gives 3 and uses
                // the minutely table, while exactly 4 days gives 4 and uses the hourly table.
                if (end.Subtract(start).Days <= 3)
                    table = Minutely_TABLE_NAME;
                // Both bounds are converted to UTC and truncated to the minute. Ordering by Time
                // within each node and depth gives a series per sensor.
                string query = "SELECT a.HoleNumber as LocationName, Description, a.NodeID, " +
                    " ((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Moisture, " +
                    "(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temperature, " +
                    "(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salinity, " +
                    "Time, type as Depth FROM " + table + " as a, sensorinfo as b WHERE " +
                    "a.Time >= " + start.ToUniversalTime().ToString("yyyyMMddHHmm00") + " and a.Time <= " + end.ToUniversalTime().ToString("yyyyMMddHHmm00") + " and a.NodeID = b.NodeID " +
                    " and ( " + node_filter + ") Order By NodeID, type, Time";
                // The shared table is cleared, so this result replaces any earlier tabular view
                // held by callers.
                m_DataCache.TabularDataView.Clear();
                XMLFillTable(query, m_DataCache.TabularDataView);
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
        /// <summary>
        /// Reports, per node, how recently and how often it reported in the last four hours.
        /// Failures return the cleared table with m_ErrorMessage set.
        /// </summary>
        public LordeTroData.CommCheckViewDataTable GetCommCheck()
        {
            try
            {
                // Only type 0 rows are counted. Grouping by NodeID and seq_number reduces repeated
                // copies of the same sequence number to one row.
                string q1 = "Select * from sensordata where Time  > TIMESTAMPADD(MINUTE,-240, CURRENT_TIMESTAMP) and type = 0 group by NodeID, seq_number";
                // The outer query gives each node its age since the last report, its latest time,
                // its strongest RSSI and the count of distinct sequence numbers. Nodes with ID
                // 65535 or above are excluded.
                string query = "select NodeID, TIMEDIFF(CURRENT_TIMESTAMP, MAX(Time)) as Age, MAX(Time) as Time, MAX(RSSI) as RSSI, COUNT(*) as Count from (" + q1 + ") as s where NodeID < 65535 group by NodeID order by NodeID, Age";

                m_DataCache.CommCheckView.Clear();
                XMLFillTable(query, m_DataCache.CommCheckView);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }

            return m_DataCache.CommCheckView;
        
        }

        /// <summary>
        /// Returns each sensor's highest raw voltage from the last four hours, scaled and rounded
        /// to two decimals.
        /// </summary>
        public LordeTroData.SensorVoltagesDataTable GetSensorVoltages()
        {
            try
            {
                string query = "select a.NodeID, HoleNumber, Description, MAX(voltage) as Voltage from sensordebugdata as a, sensorinfo as b " +
                    " where a.NodeID = b.NodeID " +
                    " and Time > TIMESTAMPADD(MINUTE,-240, CURRENT_TIMESTAMP) group by a.NodeID, HoleNumber, Description;" ;

                m_DataCache.SensorVoltages.Clear();
                XMLFillTable(query, m_DataCache.SensorVoltages);

                foreach (LordeTroData.SensorVoltagesRow row in m_DataCache.SensorVoltages)
                {
                    // Raw values are scaled by 3/4095. For example, a raw 2048 becomes about 1.50,
                    // and the maximum of 4095 becomes 3.
                    row.Voltage *= (1/4095d) * 3;

                    // A scaled value above 5 is multiplied by 5/12 again. For example, 6 becomes
                    // 2.5.
                    if (row.Voltage > 5)
                        row.Voltage *= (5d / 12);
                    row.Voltage = Math.Round(row.Voltage, 2);
                }

            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }

            return m_DataCache.SensorVoltages;
        }

        /// <summary>
        /// Adds the given differences to a sensor's stored offsets. Level 0 changes the upper
        /// offsets and level 1 changes the _lower ones. Only levels 0 and 1 build an update
        /// statement. last_update_time is not used.
        /// </summary>
        public bool CalibrateSensor(int node, DateTime last_update_time, double moist_diff, double temp_diff, double salt_diff, int level)
        {
            
            // The query stays empty for any level other than 0 or 1, and it is still passed on to
            // XMLExecute.
            string query = "";
            //If level is 0, assume that a new sensor was selected to calibrate.
            if (level == 0)
            {
                // The update adds to the existing offset instead of replacing it. An offset of 2
                // with a moist_diff of -0.5 becomes 1.5.
                query = "update sensorinfo set WaterOffset = WaterOffset + " + moist_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    ", SaltOffset = SaltOffset + " + salt_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    ", TempOffset = TempOffset + " + temp_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + 
                    " where NodeID = " + node + " limit 1;";
            }
            else if (level == 1)
            {
                // These are the columns the SQL formulas apply when type is 1.
                query = "update sensorinfo set WaterOffset_lower = WaterOffset_lower + " + moist_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    ", SaltOffset_lower = SaltOffset_lower + " + salt_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    ", TempOffset_lower = TempOffset_lower + " + temp_diff.ToString(System.Globalization.CultureInfo.InvariantCulture) + 
                    " where NodeID = " + node + " limit 1;";
            }
            try
            {
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reloads all notes, newest first, and marks every one as displayed.
        /// </summary>
        public LordeTroData.notesDataTable GetNotes()
        {
            m_DataCache.notes.Clear();
            string query = "SELECT * FROM Notes ORDER BY TIME DESC";

            XMLFillTable(query, m_DataCache.notes);
            // The display column is added to the shared table only once. After that each call just
            // resets it.
            if (!m_DataCache.notes.Columns.Contains("display"))
            {
                m_DataCache.notes.Columns.Add("display", Type.GetType("System.Boolean"));
            }
            foreach (LordeTroData.notesRow row in m_DataCache.notes)
            {
                // A freshly loaded note is always visible. Callers may later switch rows off.
                row["display"] = true;
            }
            return m_DataCache.notes;
        }

        
        /// <summary>
        /// Returns minutely rows for one sensor and depth within the range, sorted by time. On
        /// first use for a key, the rows come from the server. The result is a copy that later
        /// cache changes do not affect. It returns null when filtering fails.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> GetMinutelySensorSummary(int NodeID,
                                                                                               sbyte upperLower,
                                                                                               DateTime oldest,
                                                                                               DateTime newest,
                                                                                               int hole,
                                                                                               int type)
        {
            // The key combines NodeID, hole and type. Its GetHashCode() result becomes both the
            // hashtable key and the NodeID stored on fetched rows.
            XMLNodeCache node = new XMLNodeCache(NodeID, hole, type);
            
            // Readers check the hashtable in parallel. Only adding a missing key needs the writer
            // lock.
            m_AddLock.AcquireReaderLock(TIMEOUT);
            if (!m_MinutelySensorCache.ContainsKey(NodeID))
            {
                // UpgradeToWriterLock may let another writer run before it returns. This is why
                // the key is checked again after the upgrade.
                LockCookie cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                // When another thread already added the key, that thread's XMLNodeCache is used,
                // so its range state is shared.
                if (!m_MinutelySensorCache.ContainsKey(node.GetHashCode()))
                {
                    node = new XMLNodeCache(NodeID, hole, type);
                    m_MinutelySensorCache.Add(node.GetHashCode(), node);
                }
                else node = (XMLNodeCache)m_MinutelySensorCache[node.GetHashCode()];
                // Downgrading returns to reader mode, which the single ReleaseReaderLock below
                // expects.
                m_AddLock.DowngradeFromWriterLock(ref cookie);
            }
            else
                node = (XMLNodeCache)m_MinutelySensorCache[node.GetHashCode()];
            // The key lock is released before the network fetch, so other nodes can register while
            // this one downloads.
            m_AddLock.ReleaseReaderLock();

            DataTable table = m_DataCache.MinutelyReadings;
            // GetWhereClause receives the requested range. The node's Oldest and Newest values
            // then bound the filter below.
            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            // The read lock makes the filter wait for any fetchBlock or merge that is in progress.
            m_FetchLock.AcquireReaderLock(TIMEOUT);
            EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> ret;
            try
            {
                
                // Where and OrderBy are lazy, and nothing is read until the loop below. Copying
                // into the snapshot while the read lock is held means enumeration never touches
                // the shared cache without the lock.
                ret = m_DataCache.MinutelyReadings.Where(x =>
                    {
                        return x.NodeID == node.GetHashCode() && 
                            x.type == upperLower && 
                            x.Time >= node.Oldest && 
                            x.Time <= node.Newest;
                    });
                ret = ret.OrderBy(x => { return x.Time; });
                // ImportRow copies each row into a separate table, so callers can enumerate it
                // without holding a lock.
                LordeTroData.MinutelyReadingsDataTable snapshot = new LordeTroData.MinutelyReadingsDataTable();
                foreach (LordeTroData.MinutelyReadingsRow row in ret)
                    snapshot.ImportRow(row);
                ret = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                // A null return signals a filtering failure. Callers must check for it before
                // enumerating.
                ret = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }
            return ret;
        }

        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest)
        {
            return GetHourlySensorSummary(NodeID, upperLower, oldest, newest, -1, -1);
        }

        /// <summary>
        /// Hourly counterpart of GetMinutelySensorSummary, with the same locking, fetching and
        /// snapshot steps. The two-argument-shorter overload passes -1 for hole and type.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, int hole, 
            int type) 
        {
            XMLNodeCache node = new XMLNodeCache(NodeID, hole, type);
            m_AddLock.AcquireReaderLock(TIMEOUT);
            // Here the first check uses the node's hash key, as the second check does.
            if (!m_HourlySensorCache.ContainsKey(node.GetHashCode()))
            {
                LockCookie cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                // When the key is missing, the node built at the top of the method is stored as
                // is.
                if (!m_HourlySensorCache.ContainsKey(node.GetHashCode()))
                {
                    m_HourlySensorCache.Add(node.GetHashCode(), node);
                }
                else
                    node = (XMLNodeCache)m_HourlySensorCache[node.GetHashCode()];
                m_AddLock.DowngradeFromWriterLock(ref cookie);
            }
            else
                node = (XMLNodeCache)m_HourlySensorCache[node.GetHashCode()];
            m_AddLock.ReleaseReaderLock();
            DataTable table = m_DataCache.HourlyReadings;
            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            m_FetchLock.AcquireReaderLock(TIMEOUT);
            EnumerableRowCollection<LordeTroData.HourlyReadingsRow> ret;
            try
            {
                ret = m_DataCache.HourlyReadings.Where(x =>
                    {
                        return x.NodeID == node.GetHashCode() && x.type == upperLower && x.Time >= node.Oldest && x.Time <= node.Newest;
                    });
                ret = ret.OrderBy(x => { return x.Time; });
                LordeTroData.HourlyReadingsDataTable snapshot = new LordeTroData.HourlyReadingsDataTable();
                foreach (LordeTroData.HourlyReadingsRow row in ret)
                    snapshot.ImportRow(row);
                ret = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                ret = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }

            return ret;
        }

        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest)
        {
            return GetMultiHourSensorSummary(NodeID, upperLower, oldest, newest, -1, -1);
        }

        /// <summary>
        /// Multi-hour counterpart with identical steps. It differs only in the cache table and key
        /// table it uses.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, 
            int hole, int type)
        {
            XMLNodeCache node = new XMLNodeCache(NodeID, hole, type);

            m_AddLock.AcquireReaderLock(TIMEOUT);
            if (!m_MultiHourSensorCache.ContainsKey(node.GetHashCode()))
            {
                LockCookie cookie = m_AddLock.UpgradeToWriterLock(TIMEOUT);
                if (!m_MultiHourSensorCache.ContainsKey(node.GetHashCode()))
                {
                    node = new XMLNodeCache(NodeID, hole, type);
                    m_MultiHourSensorCache.Add(node.GetHashCode(), node);
                }
                else
                    node = (XMLNodeCache)m_MultiHourSensorCache[node.GetHashCode()];
                m_AddLock.DowngradeFromWriterLock(ref cookie);
            }
            else
                node = (XMLNodeCache)m_MultiHourSensorCache[node.GetHashCode()];
            m_AddLock.ReleaseReaderLock();
            DataTable table = m_DataCache.MultiHourlyReadings;
            fetchBlock(ref table, node.GetHashCode(), node.GetWhereClause(oldest, newest));

            m_FetchLock.AcquireReaderLock(TIMEOUT);

            EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> ret;
            try
            {
                ret = m_DataCache.MultiHourlyReadings.Where(x =>
                    {
                        return x.NodeID == node.GetHashCode() && x.type == upperLower && x.Time >= node.Oldest && x.Time <= node.Newest;
                    });
                ret = ret.OrderBy(x => { return x.Time; });
                LordeTroData.MultiHourlyReadingsDataTable snapshot = new LordeTroData.MultiHourlyReadingsDataTable();
                foreach (LordeTroData.MultiHourlyReadingsRow row in ret)
                    snapshot.ImportRow(row);
                ret = snapshot.AsEnumerable();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                ret = null;
            }
            finally
            {
                m_FetchLock.ReleaseReaderLock();
            }
            return ret;
        }

        public DateTime GetNewestDateTime()
        {
            DateTime date = new DateTime();
            try
            {
                date = XMLGetNewestDateTime();
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                date = DateTime.Now;
            }
            return date;
        }

        /// <summary>
        /// Loads the readings stamped with the newest minutely time and merges them into the shared
        /// cache. It returns the new rows, or null if something throws.
        /// </summary>
        public LordeTroData.MinutelyReadingsDataTable GetNewestSensorSummary()
        {
            try
            {
                string query;

                DateTime newest;
                try
                {
                    // If this fails, the current local time is used. A query for that exact second
                    // usually returns no rows.
                    newest = XMLGetNewestDateTime();
                }
                catch (Exception)
                {
                    newest = DateTime.Now;
                }
                //this is not exactly time zone correct, but MySQL server is assumed to be using the same zone as SiteVision does.
                string date = newest.ToUniversalTime().ToString("yyyyMMddHHmmss");

                // NodeID and RecordID are left unchanged here, unlike fetchBlock. The merged rows
                // therefore carry real node IDs, and the summary filters, which match on cache
                // keys, do not pick them up.
                query = "SELECT a.RecordID  as RecordID, a.NodeID as NodeID, Time, ";
                query += "((Percentage*WaterScale-WaterOffset) * (1-type) + (Percentage*WaterScale-WaterOffset_lower) * type) as Percentage, ";
                query += "(Temp - (1-type) * TempOffset - type * TempOffset_lower) as Temp, ";
                query += "(Salt - (Percentage*SaltWater-SaltTemp*Temp)-SaltOffset * (1-type) - SaltOffset_lower * type) as Salt, ";
                query += " type FROM sensormoisturesummary as a, sensorinfo as b WHERE a.NodeID = b.NodeID and a.Time = " + date + " ;";

                LordeTroData.MinutelyReadingsDataTable temp = new LordeTroData.MinutelyReadingsDataTable();
                temp.TableName = m_DataCache.MinutelyReadings.TableName;
                temp.Namespace = m_DataCache.Namespace;

                // Filled without a lock because temp is private to this call. Only the merge into
                // the shared dataset needs one.
                XMLFillTable(query, temp);
                // Merge matches rows by primary key. A row already in the cache is updated rather
                // than added twice.
                m_FetchLock.AcquireWriterLock(TIMEOUT);
                m_DataCache.Merge(temp);
                m_FetchLock.ReleaseWriterLock();

                // The merge happens outside a try/finally. If Merge throws, the writer lock is
                // never released.
                return temp;
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Gives 14-digit timestamps. A time of 14:37:52 ends in "143752".
        /// </summary>
        public override string FormatTimeToString(DateTime val)
        {
            return val.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Truncates to the minute by writing fixed zero seconds, so 14:37:52 ends in "143700",
        /// matching the minutely table's stamps.
        /// </summary>
        public override string FormatTimeToStringMinutes(DateTime val)
        {
            return val.ToString("yyyyMMddHHmm00");
        }

        /// <summary>
        /// Adds a note. time and note are escaped. hole is inserted unquoted, so it must be numeric
        /// SQL text. Failures are dropped without setting m_ErrorMessage.
        /// </summary>
        public void InsertNote(String time, String hole, int loc, String note)
        {
            try
            {
                // An empty hole string produces ",,", which the server rejects. The error is then
                // swallowed.
                string query = "INSERT INTO Notes (Time, HoleNumber, LocationType, Note) VALUES('" + EscapeSql(time) + "'," + hole + "," + loc + ",'" + EscapeSql(note) + "')";
                XMLExecute(query);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites every field of the note with ID nid. It uses the same quoting as InsertNote,
        /// and failures only set m_ErrorMessage.
        /// </summary>
        public void EditNote(String time, String hole, int loc, String note, int nid)
        {
            try
            {
                String query = "UPDATE Notes SET Time = '" + EscapeSql(time) + "', HoleNumber = " + hole + ", LocationType = " + loc + ", Note = '" + EscapeSql(note) + "' WHERE NID = " + nid;
                XMLExecute(query);
            }
            catch (Exception e)
            {
                m_ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Deletes a note by ID. Any failure is ignored without a message.
        /// </summary>
        public void DeleteNote(int nid)
        {
            try
            {
                String query = "DELETE FROM Notes WHERE NID = " + nid;
                XMLExecute(query);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the sensorinfo row whose NodeID equals nid. Failures are ignored without a
        /// message, and the cached sensorinfo is not updated until GetSensorInfo runs again.
        /// </summary>
        public void DeleteNode(int nid)
        {
            try
            {
                String query = "DELETE FROM sensorinfo WHERE NodeID = " + nid;
                XMLExecute(query);
            }
            catch
            {
            }
        }
    }
}
