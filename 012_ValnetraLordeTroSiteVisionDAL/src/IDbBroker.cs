using System;
using System.Linq;
using System.Data;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Interface methods for communication with the server
    /// </summary>
    public interface IDbBroker
    {
        /// <summary>
        /// Gets/sets the course name
        /// </summary>
        string CourseName { get; set; }

        /// <summary>
        /// Connects to the database using the default port on the specified host
        /// </summary>
        /// <param name="host">Host name or IP address</param>
        /// <param name="database">Database name</param>
        /// <param name="user">UserName for the database connection</param>
        /// <param name="password">Password for the database connection</param>
        /// <returns>True if successful</returns>
        bool OpenDBConnection(string host, string database, string user, string password);

        /// <summary>
        /// Connects to the database using the default port on the specified host
        /// </summary>
        /// <param name="host">Host name or IP address</param>
        /// <param name="database">Database name</param>
        /// <param name="user">UserName for the database connection</param>
        /// <param name="password">Password for the database connection</param>
        /// <param name="isTest">Is this a test run</param>
        /// <returns>True if successful</returns>
        bool OpenDBConnection(string host, string database, string user, string password, bool isTest);

        /// <summary>
        /// Closes the connection to the database server if a connection is open
        /// </summary>
        void CloseDBConnection();

        /// <summary>
        /// Returns the sensor info table
        /// </summary>
        /// <returns>The sensor info table (sensor_info)</returns>
        LordeTroData.sensorinfoDataTable GetSensorInfo();

        /// <summary>
        /// Modifies a row in the sensor info table
        /// </summary>
        /// <param name="updatedRow">The moddified sensor info row</param>
        /// <returns>True if the update was successful</returns>
        bool SetSensorInfo(LordeTroData.sensorinfoRow updatedRow);

        /// <summary>
        /// Inserts a row in the sensor info table.
        /// </summary>
        /// <param name="NodeId">The unique node ID</param>
        /// <param name="lat">The latitude</param>
        /// <param name="lon">The longitude</param>
        /// <returns>True if the update was successful</returns>
        bool InsertNewSensorInfo(int NodeId, double lat, double lon);

        /// <summary>
        /// Gets a table of group names
        /// </summary>
        /// <returns>The groups table</returns>
        LordeTroData.groupsDataTable GetGroups();

        /// <summary>
        /// Modifies the group info for a group
        /// </summary>
        /// <param name="updatedRow">The updated group row</param>
        /// <returns>True if the update was successful</returns>
        bool SetGroupsInfo(LordeTroData.groupsRow updatedRow);

        /// <summary>
        /// Inserts a row int the group names table
        /// </summary>
        /// <param name="ID">Unique group ID</param>
        /// <param name="Name">Group Name</param>
        /// <returns>True if the insertion was successful</returns>
        bool InsertNewGroupsInfo(int ID, string Name);

        /// <summary>
        /// Removes a row from the group names table
        /// </summary>
        /// <param name="ID">The unique group ID to remove</param>
        /// <returns>True if the deletion was sucessful</returns>
        bool DeleteGroupsInfo(int ID);

        /// <summary>
        /// Gets the tabular view
        /// </summary>
        /// <param name="time">datetime to start at</param>
        /// <param name="node_filter">Units to display "FS", "LS", "FS&&LS", "FS||LS"</param>
        /// <returns>The tabular view starting at the next hour before time</returns>
        LordeTroData.TabularDataViewDataTable GetTabularView(System.DateTime time, string node_filter);

        /// <summary>
        /// Returns the tabular view for readings between start and end, using the same node_filter
        /// values as GetTabularView.
        /// </summary>
        LordeTroData.TabularDataViewDataTable GetTabularRange(System.DateTime start, System.DateTime end, string node_filter);

        /// <summary>
        /// Gets the tabular view
        /// </summary>
        /// <param name="time">datetime to start at</param>
        /// <param name="node_filter">Units to display "FS", "LS", "FS&&LS", "FS||LS"</param>
        /// <param name="metric">metric or english</param>
        /// <returns>The tabular view starting at the next hour before time</returns>
        LordeTroData.TabularDataViewDataTable GetTabularView(System.DateTime time, string node_filter, bool metric);

        /// <summary>
        /// Same as the three-argument GetTabularRange, with metric choosing metric or english units
        /// for the returned values.
        /// </summary>
        LordeTroData.TabularDataViewDataTable GetTabularRange(System.DateTime start, System.DateTime end, string node_filter, bool metric);

        /// <summary>
        /// Returns a table of the lates sensor voltages for all the nodes in the summary database
        /// </summary>
        /// <returns>The voltages table</returns>
        LordeTroData.SensorVoltagesDataTable GetSensorVoltages();

        /// <summary>
        /// Configures a sensor node with calibrated coefficients
        /// </summary>
        /// <param name="node">Node ID of the selected node</param>
        /// <param name="last_update_time">The last time the database was updated</param>
        /// <param name="moist">Calibrated water content coefficients</param>
        /// <param name="temp">Calibrated temperature coefficients</param>
        /// <param name="salt">Calibrated salinity coefficients</param>
        /// <param name="level">Calibration level (1 or 2)</param>
        /// <returns>True if the calibration was successful</returns>
        bool CalibrateSensor(int node, System.DateTime last_update_time, double moist, double temp, double salt, int level);
        
        /// <summary>
        /// Gets the comm check view table
        /// </summary>
        /// <returns>The comm check table</returns>
        LordeTroData.CommCheckViewDataTable GetCommCheck();

        /// <summary>
        /// Gets a table of location names
        /// </summary>
        /// <returns>The locations names table</returns>
        LordeTroData.LocationNamesDataTable GetLocationNames();

        /// <summary>
        /// Modifies the location name info
        /// </summary>
        /// <param name="updatedRow">The updated location info row</param>
        /// <returns>True if the update was successful</returns>
        bool SetLocationNamesInfo(LordeTroData.LocationNamesRow updatedRow);

        /// <summary>
        /// Inserts a row in the location names table
        /// </summary>
        /// <param name="ID">Unique Location ID</param>
        /// <param name="name">Location Name</param>
        /// <param name="abbrev">Location Name Abbrev</param>
        /// <returns>True if the insertion was successful</returns>
        bool InsertNewLocationNamesInfo(int ID, string name, string abbrev);
        
        /// <summary>
        /// Gets the communications error log
        /// </summary>
        /// <returns>Communication failures that have occured since the last connect</returns>
        string GetError();

        /// <summary>
        /// Gets summary data from a given time range and a specific sensor node
        /// </summary>
        /// <param name="NodeID">Sensor node to get data for</param>
        /// <param name="upperLower">upper or lower selection</param>
        /// <param name="oldest">The oldest reading</param>
        /// <param name="newest">The newest reading</param>
        /// <param name="location_type">location type of the selected sensors</param>
        /// <param name="hole">hole or pad</param>
        /// <returns>A collection of summary rows</returns>
        EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> GetMinutelySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, int location_type, int hole);
        
        /// <summary>
        /// Gets hourly summary rows for one sensor node between oldest and newest; upperLower
        /// selects the upper or lower sensor as in GetMinutelySensorSummary.
        /// </summary>
        EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest);
        /// <summary>
        /// Hourly summary narrowed further by hole and type, which play the same role as hole and
        /// location_type in GetMinutelySensorSummary.
        /// </summary>
        EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, int hole, int type);

        /// <summary>
        /// Gets multi-hour summary rows for one sensor node between oldest and newest, with
        /// upperLower selecting upper or lower as in the hourly form.
        /// </summary>
        EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest);
        /// <summary>
        /// Multi-hour summary narrowed further by hole and type, matching the filtered hourly
        /// overload.
        /// </summary>
        EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary(int NodeID, sbyte upperLower, DateTime oldest, DateTime newest, int hole, int type);

        /// <summary>
        /// Gets the newest date in the summary database
        /// </summary>
        /// <returns>DateTime value that is the latest date in the summary database</returns>
        DateTime GetNewestDateTime();

        /// <summary>
        /// Sets the timezone for the current communications
        /// </summary>
        /// <param name="time_zone">Long text description of timezone</param>
        /// <returns>If timezone setting was sucessful</returns>
        bool SetTimeZone(string time_zone);

        /// <summary>
        /// Clears the DAL cache of any time conversions used
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Returns the newest minute readings as a whole table rather than a lazily filtered row
        /// collection like the range queries.
        /// </summary>
        LordeTroData.MinutelyReadingsDataTable GetNewestSensorSummary();

        /// <summary>
        /// Returns the seasonal data table.
        /// </summary>
        LordeTroData.wsdataDataTable GetSeasonalData();

        /// <summary>
        /// Returns the notes table; the nid values it holds are the keys EditNote and DeleteNote
        /// take.
        /// </summary>
        LordeTroData.notesDataTable GetNotes();

        /// <summary>
        /// Adds a note; time is passed as a string, so callers format it first, for example with
        /// FormatTimeToString, to suit the current provider.
        /// </summary>
        void InsertNote(string time, string hole, int loc, string note);

        /// <summary>
        /// Rewrites the time, hole, location and text of the note whose id is nid.
        /// </summary>
        void EditNote(string time, string hole, int loc, string note, int nid);

        /// <summary>
        /// Removes the note whose id is nid.
        /// </summary>
        void DeleteNote(int nid);

        /// <summary>
        /// Removes a sensor node; nid here is a node ID, not a note ID.
        /// </summary>
        void DeleteNode(int nid);

        /// <summary>
        /// Save the database backup
        /// </summary>
        /// <param name="file">full path to the save file</param>
        /// <returns>True if the backup was sucessful, false if not</returns>
        bool SaveBackup(string file);

        /// <summary>
        /// Returns base station map rows for the given ID.
        /// </summary>
        LordeTroData.BaseStationMapDataTable GetServerInfo(int ID);

        /// <summary>
        /// Returns base station map rows matching the given user name and password.
        /// </summary>
        LordeTroData.BaseStationMapDataTable GetServerInfo(string user, string pass);

        /// <summary>
        /// Used to get a data table from the database with a given query
        /// </summary>
        /// <param name="query">User-supplied query</param>
        /// <returns>Populated DataTable</returns>
        DataTable GetRowsForQuery(string query);

        /// <summary>
        /// Special method for formatting string for time in manner specific to current communication method
        /// </summary>
        /// <param name="val">Time to format</param>
        /// <returns>Formatted string</returns>
        string FormatTimeToString(DateTime val);

        /// <summary>
        /// Special method for formatting string for time in manner specific to current communication method
        /// </summary>
        /// <param name="val">Timme to format</param>
        /// <returns>Formatted string</returns>
        string FormatTimeToStringMinutes(DateTime val);

    }
}
