/*
 * Implements IDbBroker on top of a remote service client instead of a database. OpenDBConnection
 * or a successful GetServerInfo stores the credentials, and every later request sends them. Read
 * methods load typed tables inside one LordeTroData dataset and return those same table objects.
 * Sensor, group, location, note and newest-summary reads are reused until a five-minute timestamp
 * expires, while comm checks, tabular ranges and reading summaries are fetched on every call. Most
 * write methods then call ClearCache, which swaps in an empty dataset and resets most timestamps
 * so the next read refetches. Failures are stored by RecordError for GetError, and most methods
 * then return stale or empty data, false or the current time, while the reading summaries rethrow.
 */
using System;
using System.Data;
using Valnetra.LordeTro.SiteVision.DAL.SiteVisionService;
using System.Linq;
using System.Threading;
using ServiceData = Valnetra.LordeTro.SiteVision.DAL.SiteVisionService.LordeTroData;

namespace Valnetra.LordeTro.SiteVision.DAL
{
    /// <summary>
    /// Holds per-instance state: the client, the credentials, the cached dataset, the fetch times
    /// and the last error. None of it is guarded by locks, so concurrent calls on one instance
    /// share and overwrite the same tables.
    /// </summary>
    public class WsBroker : IDbBroker
    {
        #region Properties

        public string CourseName { get; set; }

        #endregion

        // Set member cache time limitation, in minutes.
        private const int CACHE_TIMEOUT = 5;

        // Keep a service instance around to avoid connection deadlock
        protected ISiteVisionService SiteVisionService;

        /// <summary>
        /// Host and database are not used; only the credentials are kept. The client is created
        /// once and reused on later calls. Nothing is sent to the service here, so true does not
        /// mean the credentials are valid; GetServerInfo is the call that checks them.
        /// </summary>
        public bool OpenDBConnection(string host, string database, string user, string password)
        {
            try
            {
                _user = user;
                _password = password;
                if (SiteVisionService == null)
                    SiteVisionService = new SiteVisionServiceClient();
                return true;
            }
            catch (Exception e)
            {
                RecordError(e);
                return false;
            }
        }

        /// <summary>
        /// The client in SiteVisionService is left in place, so a later OpenDBConnection reuses it
        /// rather than building a new one.
        /// </summary>
        public void CloseDBConnection()
        {
        }

        /// <summary>
        /// Checks the credentials with the service and stores them only when they pass, returning a
        /// one-row table. A failed check and an exception both yield an empty table, so a caller
        /// can test Rows.Count for success; on failure the earlier credentials stay in effect.
        /// </summary>
        public LordeTroData.BaseStationMapDataTable GetServerInfo(string user, string pass)
        {
            try
            {
                bool valid = WithoutSyncContext(() => SiteVisionService.CheckUser(new CheckUserRequest(user, pass))).CheckUserResult;
                if (valid)
                {
                    _user = user;
                    _password = pass;
                    var result = new LordeTroData.BaseStationMapDataTable();
                    result.AddBaseStationMapRow(0, "service", "0.0.0.0", "");
                    return result;
                }
            }
            catch (Exception ex)
            {
                RecordError(ex);
            }
            return new LordeTroData.BaseStationMapDataTable();
        }

        public bool SetTimeZone(string timeZone)
        {
            // The webservice always deals in UTC, so this is not used.
            return true;
        }

        /// <summary>
        /// Returns the text of the most recent RecordError. Nothing resets it on success, so it may
        /// describe an earlier failure, and it is null until the first one.
        /// </summary>
        public string GetError()
        {
            return _errorMessage;
        }

        /// <summary>
        /// Replacing the whole dataset, rather than clearing its tables, leaves tables that callers
        /// already hold as they were: they keep the old rows and no longer receive refreshes.
        /// _minutelyReadings is a separate field and survives. _lastNoteInfo is not reset, but the
        /// new notes table is empty, which alone makes GetNotes refetch.
        /// </summary>
        public void ClearCache()
        {
            _dataCache = new LordeTroData();
            _lastSensorInfo = DateTime.MinValue;
            _lastGroupInfo = DateTime.MinValue;
            _lastLocationInfo = DateTime.MinValue;
            _lastNewestSensorSummary = DateTime.MinValue;
        }

        /// <summary>
        /// Returns the cached table when it was filled less than CACHE_TIMEOUT minutes ago and is
        /// not empty. For example, a fetch at 10:00 is reused until a call after 10:05, when
        /// DateTime.Now.AddMinutes(-5) passes the stored time. On failure the previous rows,
        /// possibly none, are returned and the timestamp stays old, so the next call retries.
        /// </summary>
        public LordeTroData.sensorinfoDataTable GetSensorInfo()
        {
            try
            {
                // (Refresh if needed)
                if (_lastSensorInfo < DateTime.Now.AddMinutes(-CACHE_TIMEOUT) ||
                    _dataCache.sensorinfo.Rows.Count == 0)
                {
                    var response = WithoutSyncContext(() => SiteVisionService.GetSensorInfo(
                        new GetSensorInfoRequest(_user, _password)));
                    FillTable(response.GetSensorInfoResult, _dataCache.sensorinfo);
                    _lastSensorInfo = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return _dataCache.sensorinfo;
        }


        /// <summary>
        /// Copies each listed column by name from the caller's row into a one-row table of the
        /// service's own schema. A column missing from either schema makes the indexer throw, which
        /// is caught and reported as false.
        /// </summary>
        public bool SetSensorInfo(LordeTroData.sensorinfoRow updatedRow)
        {
            try
            {
                var data = new ServiceData.sensorinfoDataTable();
                var row = data.NewsensorinfoRow();
                row["NodeID"] = updatedRow["NodeID"];
                row["SerialNumber"] = updatedRow["SerialNumber"];
                row["SensorTypeCode"] = updatedRow["SensorTypeCode"];
                row["HoleNumber"] = updatedRow["HoleNumber"];
                row["Description"] = updatedRow["Description"];
                row["LocationType"] = updatedRow["LocationType"];
                row["lat"] = updatedRow["lat"];
                row["lon"] = updatedRow["lon"];
                row["InService"] = updatedRow["InService"];
                row["Scale"] = updatedRow["Scale"];
                row["PlacementDescription"] = updatedRow["PlacementDescription"];
                row["WaterScale"] = updatedRow["WaterScale"];
                row["WaterOffset"] = updatedRow["WaterOffset"];
                row["SaltTemp"] = updatedRow["SaltTemp"];
                row["SaltWater"] = updatedRow["SaltWater"];
                row["SaltOffset"] = updatedRow["SaltOffset"];
                row["TempOffset"] = updatedRow["TempOffset"];
                row["active"] = updatedRow["active"];

                row["WaterOffset_lower"] = updatedRow["WaterOffset_lower"];
                row["SaltOffset_lower"] = updatedRow["SaltOffset_lower"];
                row["TempOffset_lower"] = updatedRow["TempOffset_lower"];
                row["Sprinkler"] = updatedRow["Sprinkler"];
                row["WaterMin"] = updatedRow["WaterMin"];
                row["WaterMax"] = updatedRow["WaterMax"];
                row["TempMin"] = updatedRow["TempMin"];
                row["TempMax"] = updatedRow["TempMax"];
                row["SaltMin"] = updatedRow["SaltMin"];
                row["SaltMax"] = updatedRow["SaltMax"];
                row["LastReport"] = updatedRow["LastReport"];
                data.AddsensorinfoRow(row);
                // The cache is dropped only when the service reports success, so a refused update
                // leaves the cached rows as they were.
                var valid = WithoutSyncContext(() => SiteVisionService.SetSensorInfo(new SetSensorInfoRequest(_user, _password, data))).SetSensorInfoResult;
                if (valid)
                    ClearCache();
                return valid;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// Success from the service clears the cache, so the new node appears on the next
        /// GetSensorInfo; false or an exception leaves the cache intact.
        /// </summary>
        public bool InsertNewSensorInfo(int nodeId, double lat, double lon)
        {
            try
            {
                var valid = WithoutSyncContext(() => SiteVisionService.
                    InsertNewSensorInfo(
                    new InsertNewSensorInfoRequest(_user, _password, nodeId, lat, lon))).InsertNewSensorInfoResult;
                if (valid)
                    ClearCache();
                return valid;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// The service's reply is not checked, so the cache is cleared whenever the call returns
        /// without an exception; a failure is visible only through GetError.
        /// </summary>
        public void DeleteNode(int nodeId)
        {
            try
            {
                WithoutSyncContext(() => SiteVisionService.DeleteNode(
                    new DeleteNodeRequest(_user, _password, nodeId)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
            }
        }

        /// <summary>
        /// The response is not examined: true means only that the call completed without an
        /// exception, and the cache is then cleared so later reads refetch.
        /// </summary>
        public bool CalibrateSensor(int node, DateTime lastUpdateTime, double moist, double temp, double salt, int level)
        {
            try
            {
                var response = WithoutSyncContext(() => SiteVisionService.CalibrateSensor(new CalibrateSensorRequest(_user, _password, node, moist, temp, salt, level)));
                ClearCache();
                
                return true;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// Not cached by time: each call empties CommCheckView and refetches. Because the table is
        /// emptied before the request, a failed request returns an empty table rather than the
        /// previous results.
        /// </summary>
        public LordeTroData.CommCheckViewDataTable GetCommCheck()
        {
            try
            {
                _dataCache.CommCheckView.Clear();
                var response = WithoutSyncContext(() => SiteVisionService.GetCommCheck(new GetCommCheckRequest(_user, _password)));
                FillTable(response.GetCommCheckResult, _dataCache.CommCheckView);
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return _dataCache.CommCheckView;
        }

        /// <summary>
        /// Refreshes when the groups timestamp is older than CACHE_TIMEOUT minutes or when the
        /// sensorinfo table is empty, for example right after ClearCache. The try and the catch
        /// both return the same table, so a failure yields the cached rows.
        /// </summary>
        public LordeTroData.groupsDataTable GetGroups()
        {
            try
            {
                if (_lastGroupInfo < DateTime.Now.AddMinutes(-CACHE_TIMEOUT) ||
                   _dataCache.sensorinfo.Rows.Count == 0)
                {
                    var response = WithoutSyncContext(() => SiteVisionService.GetGroups(
                        new GetGroupsRequest(_user, _password)));
                    FillTable(response.GetGroupsResult, _dataCache.groups);
                    _lastGroupInfo = DateTime.Now;
                }
                return _dataCache.groups;
            }
            catch (Exception e)
            {
                RecordError(e);
                return _dataCache.groups;
            }
        }

        /// <summary>
        /// Only ID and Name are copied into a one-row service table, and the service's boolean is
        /// returned as it comes.
        /// </summary>
        public bool SetGroupsInfo(LordeTroData.groupsRow updatedRow)
        {
            try
            {
                var data = new ServiceData.groupsDataTable();
                var row = data.NewgroupsRow();
                row["ID"] = updatedRow["ID"];
                row["Name"] = updatedRow["Name"];
                data.AddgroupsRow(row);

                return WithoutSyncContext(() => SiteVisionService.SetGroupsInfo(
                    new SetGroupsInfoRequest(_user, _password, data))).SetGroupsInfoResult;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// Passes the service's boolean through; an exception is recorded and reported as false.
        /// </summary>
        public bool InsertNewGroupsInfo(int id, string name)
        {
            try
            {
                return WithoutSyncContext(() => SiteVisionService.InsertNewGroupsInfo(
                    new InsertNewGroupsInfoRequest(_user, _password, id, name))).InsertNewGroupsInfoResult;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// Same pattern as InsertNewGroupsInfo, with id naming the group to remove.
        /// </summary>
        public bool DeleteGroupsInfo(int id)
        {
            try
            {
                return WithoutSyncContext(() => SiteVisionService.DeleteGroupsInfo(
                    new DeleteGroupsInfoRequest(_user, _password, id))).DeleteGroupsInfoResult;
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return false;
        }

        /// <summary>
        /// Same refresh rule as GetGroups, keyed on _lastLocationInfo with the sensorinfo emptiness
        /// test; on failure the cached names are returned.
        /// </summary>
        public LordeTroData.LocationNamesDataTable GetLocationNames()
        {
            try
            {
                if (_lastLocationInfo < DateTime.Now.AddMinutes(-CACHE_TIMEOUT) ||
                     _dataCache.sensorinfo.Rows.Count == 0)
                {
                    var response = WithoutSyncContext(() => SiteVisionService.GetLocationNames(new GetLocationNamesRequest(_user, _password)));
                    FillTable(response.GetLocationNamesResult, _dataCache.LocationNames);
                    _lastLocationInfo = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return _dataCache.LocationNames;
        }

        /// <summary>
        /// ID is cast to int for the request. The service's reply is ignored, so true means the
        /// call completed, and the cache is cleared so the next GetLocationNames refetches.
        /// </summary>
        public bool SetLocationNamesInfo(LordeTroData.LocationNamesRow updatedRow)
        {
            try
            {
                WithoutSyncContext(() => SiteVisionService.SetLocationNamesInfo(
                    new SetLocationNamesInfoRequest(_user,_password, (int)updatedRow.ID,
                        updatedRow.Name, updatedRow.Abbrev)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern as SetLocationNamesInfo for a new entry; the result depends only on whether
        /// the call throws.
        /// </summary>
        public bool InsertNewLocationNamesInfo(int id, string name, string abbrev)
        {
            try
            {
                WithoutSyncContext(() => SiteVisionService.InsertNewLocationNamesInfo(
                    new InsertNewLocationNamesInfoRequest(_user, _password, id, name, abbrev)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ToLocalTime treats the reply as UTC unless its Kind is already Local, so 15:00 UTC
        /// becomes 10:00 in a UTC-5 zone. On failure DateTime.Now is returned, which a caller
        /// cannot tell apart from a real reading time; GetError holds the cause.
        /// </summary>
        public DateTime GetNewestDateTime()
        {
            try
            {
                var response = WithoutSyncContext(() => SiteVisionService.GetNewestReadingDate(
                    new GetNewestReadingDateRequest(_user, _password)));
                var result = response.GetNewestReadingDateResult;
                result = result.ToLocalTime();
                return result;
            }
            catch (Exception e)
            {
                RecordError(e);
                return DateTime.Now;
            }
        }

        public LordeTroData.MinutelyReadingsDataTable GetNewestSensorSummary()
        {
            try
            {
                // The newest summary has the MinutelyReadings table to itself (the minute-scale
                // queries fill _minutelyReadings), so a minute query neither empties nor refills it.
                if (_lastNewestSensorSummary < DateTime.Now.AddMinutes(-CACHE_TIMEOUT) ||
                   _dataCache.MinutelyReadings.Rows.Count == 0)
                {
                    var response = WithoutSyncContext(() => SiteVisionService.GetNewestSensorSummary(new GetNewestSensorSummaryRequest(_user, _password)));
                    // Emptied only after the reply arrives, so a failed request keeps the old
                    // summary; emptying also drops rows that the keyed load would otherwise leave
                    // behind.
                    _dataCache.MinutelyReadings.Clear();
                    FillTable(response.GetNewestSensorSummaryResult, _dataCache.MinutelyReadings);
                    _lastNewestSensorSummary = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return _dataCache.MinutelyReadings;
        }

        /// <summary>
        /// A single time becomes a range whose start and end are equal, and metric defaults to
        /// false.
        /// </summary>
        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, string nodeFilter)
        {
            return GetTabularView(time, nodeFilter, false);
        }

        public LordeTroData.TabularDataViewDataTable GetTabularView(DateTime time, string nodeFilter, bool metric)
        {
            return GetTabularRange(time, time, nodeFilter, metric);
        }

        /// <summary>
        /// Same default of metric false for a two-ended range.
        /// </summary>
        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, string nodeFilter)
        {
            return GetTabularRange(start, end, nodeFilter, false);
        }

        /// <summary>
        /// Both bounds are converted to UTC before the request. The table is emptied only after the
        /// reply, so a failure returns the previous range. With metric set, temperatures are
        /// converted in place after loading.
        /// </summary>
        public LordeTroData.TabularDataViewDataTable GetTabularRange(DateTime start, DateTime end, string nodeFilter, bool metric)
        {
            try
            {
                // SpecifyKind makes the value count as local time whatever its Kind, then
                // ToUniversalTime shifts it; for example 08:00 in a UTC-5 zone becomes 13:00 UTC.
                DateTime start2 = DateTime.SpecifyKind(start, DateTimeKind.Local).ToUniversalTime();
                DateTime end2 = DateTime.SpecifyKind(end, DateTimeKind.Local).ToUniversalTime();
                var response = WithoutSyncContext(() => SiteVisionService.GetTabularRange(new GetTabularRangeRequest(_user, _password, start2, end2, nodeFilter)));
                var result = response.GetTabularRangeResult;
                _dataCache.TabularDataView.Clear();
                FillTable(result, _dataCache.TabularDataView);
                if (metric)
                    ConvertToMetric(_dataCache.TabularDataView);
                _dataCache.TabularDataView.OrderBy(x => x.Time);
            }
            catch (Exception e)
            {
                RecordError(e);
            }
            return _dataCache.TabularDataView;
        }

        /// <summary>
        /// A nodeId above zero selects one sensor; otherwise hole and locationType select a group.
        /// Unlike the cached reads, errors are recorded and then rethrown, including the
        /// ArgumentException checks in the helpers. Rows go into _minutelyReadings, outside the
        /// dataset, so ClearCache does not touch them.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.MinutelyReadingsRow> GetMinutelySensorSummary
            (int nodeId, SByte upperLower, DateTime oldest, DateTime newest, int hole, int locationType)
        {
            try
            {
                DataTable result;
                _minutelyReadings.Clear();
                if (nodeId > 0)
                {
                    result = GetSensorReadings(nodeId, upperLower, oldest, newest, 'm');
                    FillTable(result, _minutelyReadings);
                }
                else
                {
                    result = GetGroupReadings(hole, locationType, upperLower, oldest, newest, 'm');
                    FillTable(result, _minutelyReadings);
                }
            }
            catch (Exception e)
            {
                RecordError(e);
                throw;
            }
            return _minutelyReadings.AsEnumerable();
        }

        /// <summary>
        /// Group selection is passed as -1 and -1, so this overload works only with nodeId above
        /// zero. With nodeId zero or less, GetGroupReadings throws "One group is required", which
        /// is recorded and rethrown.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary
            (int nodeId, SByte upperLower, DateTime oldest, DateTime newest)
        {
            return GetHourlySensorSummary(nodeId, upperLower, oldest, newest, -1, -1);
        }

        /// <summary>
        /// Same flow as GetMinutelySensorSummary at the 'h' scale, filling HourlyReadings inside
        /// the dataset, which ClearCache replaces.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.HourlyReadingsRow> GetHourlySensorSummary
            (int nodeId, SByte upperLower, DateTime oldest, DateTime newest, int hole, int locationType)
        {
            try
            {
                DataTable result;
                _dataCache.HourlyReadings.Clear();
                if (nodeId > 0)
                {
                    result = GetSensorReadings(nodeId, upperLower, oldest, newest, 'h');
                    FillTable(result, _dataCache.HourlyReadings);
                }
                else
                {
                    result = GetGroupReadings(hole, locationType, upperLower, oldest, newest, 'h');
                    FillTable(result, _dataCache.HourlyReadings);
                }
            }
            catch (Exception e)
            {
                RecordError(e);
                throw;
            }
            return _dataCache.HourlyReadings.AsEnumerable();
        }

        /// <summary>
        /// Same -1 and -1 group defaults as the shorter hourly overload, with the same need for a
        /// positive nodeId.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary
            (int nodeId, SByte upperLower, DateTime oldest, DateTime newest)
        {
            return GetMultiHourSensorSummary(nodeId, upperLower, oldest, newest, -1, -1);
        }

        /// <summary>
        /// Same flow at the 'd' scale, filling MultiHourlyReadings inside the dataset.
        /// </summary>
        public EnumerableRowCollection<LordeTroData.MultiHourlyReadingsRow> GetMultiHourSensorSummary
            (int nodeId, SByte upperLower, DateTime oldest, DateTime newest, int hole, int locationType)
        {
            try
            {
                DataTable result;
                _dataCache.MultiHourlyReadings.Clear();
                if (nodeId > 0)
                {
                    result = GetSensorReadings(nodeId, upperLower, oldest, newest, 'd');
                    FillTable(result, _dataCache.MultiHourlyReadings);
                }
                else
                {
                    result = GetGroupReadings(hole, locationType, upperLower, oldest, newest, 'd');
                    FillTable(result, _dataCache.MultiHourlyReadings);
                }
            }
            catch (Exception e)
            {
                RecordError(e);
                throw;
            }
            return _dataCache.MultiHourlyReadings.AsEnumerable();
        }

        /// <summary>
        /// Validates before any request: nodeId must be positive, upperLower 0 or 1, and timeScale
        /// one of m, h or d, each failure throwing ArgumentException. The bounds are converted to
        /// UTC as in GetTabularRange, and the service's table is returned for the caller to load.
        /// </summary>
        private DataTable GetSensorReadings(int nodeId, SByte upperLower, DateTime start, DateTime end, char timeScale)
        {

            if (nodeId <= 0) throw new ArgumentException("NodeId is required");
            if (upperLower != 0 && upperLower != 1) throw new ArgumentException("UpperLower must be 0 or 1");
            if (timeScale != 'm' && timeScale != 'h' && timeScale != 'd') throw new ArgumentException("TimeScale must be m, h, or d");
            DateTime start2 = DateTime.SpecifyKind(start, DateTimeKind.Local).ToUniversalTime();
            DateTime end2 = DateTime.SpecifyKind(end, DateTimeKind.Local).ToUniversalTime();
            var response = WithoutSyncContext(() => SiteVisionService.GetSensorReadings(new GetSensorReadingsRequest(_user, _password, nodeId, upperLower,
                start2, end2, timeScale)));
            var result = response.GetSensorReadingsResult;

            return result;
        }

        /// <summary>
        /// A group needs holeNumber or location to be zero or more; hole 3 with location -1 passes,
        /// while -1 with -1 throws. The other checks and the UTC conversion match
        /// GetSensorReadings.
        /// </summary>
        private DataTable GetGroupReadings(int holeNumber, int location, SByte upperLower, DateTime start, DateTime end, char timeScale)
        {
            if (holeNumber < 0 && location < 0) throw new ArgumentException("One group is required");
            if (upperLower != 0 && upperLower != 1) throw new ArgumentException("UpperLower must be 0 or 1");
            if (timeScale != 'm' && timeScale != 'h' && timeScale != 'd') throw new ArgumentException("TimeScale must be m, h, or d");
            DateTime start2 = DateTime.SpecifyKind(start, DateTimeKind.Local).ToUniversalTime();
            DateTime end2 = DateTime.SpecifyKind(end, DateTimeKind.Local).ToUniversalTime();
            var response = WithoutSyncContext(() => SiteVisionService.GetGroupReadings(new GetGroupReadingsRequest(_user, _password, holeNumber, location, upperLower,
                start2, end2, timeScale)));
            var result = response.GetGroupReadingsResult;
            return result;
        }

        /// <summary>
        /// Uses its own timestamp and its own emptiness test. After each fetch it adds a boolean
        /// display column if absent and sets it true on every row, so each note, including newly
        /// loaded ones, starts shown. The column stays until ClearCache replaces the dataset.
        /// </summary>
        public LordeTroData.notesDataTable GetNotes()
        {
            try
            {
                if (_lastNoteInfo < DateTime.Now.AddMinutes(-CACHE_TIMEOUT) || _dataCache.notes.Rows.Count == 0)
                {
                    var response = WithoutSyncContext(() => SiteVisionService.GetNotes(
                        new GetNotesRequest(_user, _password)));

                    FillTable(response.GetNotesResult, _dataCache.notes);
                    _lastNoteInfo = DateTime.Now;

                    if (!_dataCache.notes.Columns.Contains("display"))
                    {
                        _dataCache.notes.Columns.Add("display", typeof (bool));
                    }

                    foreach (var note in _dataCache.notes)
                    {
                        note["display"] = true;
                    }
                }
            }
            catch (Exception e)
            {
                RecordError(e);
            }

            return _dataCache.notes;
        }

        /// <summary>
        /// Time and hole go to the service as the strings given. Success clears the whole cache; a
        /// failure only records the error, so the caller learns of it only through GetError.
        /// </summary>
        public void InsertNote(String time, String hole, int loc, String note)
        {

            try
            {
                WithoutSyncContext(() => SiteVisionService.AddNote(
                    new AddNoteRequest(
                        _user, _password, time, hole, loc, note)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
            }

        }

        /// <summary>
        /// Same pattern as InsertNote, with nid naming the note to change.
        /// </summary>
        public void EditNote(String time, String hole, int loc, String note, int nid)
        {

            try
            {
                WithoutSyncContext(() => SiteVisionService.EditNote(
                    new EditNoteRequest(
                        _user, _password, time, hole, loc, note, nid)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
            }
        }

        /// <summary>
        /// Same pattern as InsertNote, with nid naming the note to remove.
        /// </summary>
        public void DeleteNote(int nid)
        {
            try
            {
                WithoutSyncContext(() => SiteVisionService.DeleteNote(
                    new DeleteNoteRequest(
                        _user, _password, nid)));
                ClearCache();
            }
            catch (Exception e)
            {
                RecordError(e);
            }
        }

        /// <summary>
        /// Returns a new empty table on each call; no request is made and nothing is cached.
        /// </summary>
        public LordeTroData.wsdataDataTable GetSeasonalData()
        {
            return new LordeTroData.wsdataDataTable();
        }

        /// <summary>
        /// Every call throws; the four-argument OpenDBConnection is the one this broker carries
        /// out.
        /// </summary>
        public bool OpenDBConnection(string host, string database, string user, string password, bool isTest)
        {
            throw new NotSupportedException();
        }

        public LordeTroData.SensorVoltagesDataTable GetSensorVoltages()
        {
            throw new NotSupportedException();
        }

        public bool SaveBackup(string file)
        {
            throw new NotSupportedException();
        }

        public string FormatTimeToString(DateTime val)
        {
            throw new NotSupportedException();
        }

        public string FormatTimeToStringMinutes(DateTime val)
        {
            throw new NotSupportedException();
        }

        public DataTable GetRowsForQuery(string query)
        {
            throw new NotSupportedException();
        }

        public LordeTroData.BaseStationMapDataTable GetServerInfo(int id)
        {
            throw new NotSupportedException();
        }

        #region Private members

        private static void FillTable(DataTable result, DataTable cache)
        {
            // Rows whose primary key matches an existing cache row overwrite it, and other rows
            // are added. A table without a primary key only appends. The readings are emptied
            // before each fill, so they hold only the rows of their own request.
            cache.Load(result.CreateDataReader(), LoadOption.OverwriteChanges);
        }

        // Convert all temperature data in the source table to metric.
        // It might be better to convert the data as it comes in, through
        // an Updated event. For now, this will only take a performance
        // hit for the rare users who select metric.
        private static void ConvertToMetric(LordeTroData.TabularDataViewDataTable sourceTable)
        {
            foreach (var row in sourceTable.AsEnumerable())
            {
                // Fahrenheit to Celsius as (F - 32) / 1.8: 212 becomes 180 and then 100, and 32
                // becomes 0.
                row.Temperature -= 32;
                row.Temperature /= 1.8;
                // AcceptChanges marks the row unchanged, so the conversion does not show as a
                // pending edit of the loaded data.
                row.AcceptChanges();
            }
        }

        // Mono's client, called synchronously, reads the reply in work posted to the calling
        // thread's SynchronizationContext; a UI thread waiting in the call never runs it, and the
        // call times out. Each call of the service is made without one.
        private static T WithoutSyncContext<T>(Func<T> call)
        {
            // The current context is saved so the finally block restores it even when the call
            // throws; the exception still reaches the caller's catch.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Overwrites any earlier message, keeping only the latest failure together with its stack
        /// trace.
        /// </summary>
        private void RecordError(Exception exception)
        {
            _errorMessage = string.Format("Error Message: {0}\nStackTrace: {1}", exception.Message, exception.StackTrace);
        }

        /// <summary>
        /// Every cached table except the minute-scale readings lives in this one dataset;
        /// ClearCache swaps in a new instance rather than clearing these tables.
        /// </summary>
        private LordeTroData _dataCache = new LordeTroData();
        /// <summary>
        /// Kept outside _dataCache, so it survives ClearCache and holds the last minute-scale
        /// result until the next such query.
        /// </summary>
        private LordeTroData.MinutelyReadingsDataTable _minutelyReadings = new LordeTroData.MinutelyReadingsDataTable();
        /// <summary>
        /// MinValue makes the first timeout test pass, so the first read of each cached table
        /// always fetches.
        /// </summary>
        private DateTime _lastSensorInfo = DateTime.MinValue;
        private DateTime _lastGroupInfo = DateTime.MinValue;
        private DateTime _lastLocationInfo = DateTime.MinValue;
        private DateTime _lastNewestSensorSummary = DateTime.MinValue;
        private DateTime _lastNoteInfo = DateTime.MinValue;
        /// <summary>
        /// Set by OpenDBConnection or a passing GetServerInfo and sent with every request; until
        /// then requests carry null.
        /// </summary>
        private string _user;
        private string _password;
        private string _errorMessage;

        #endregion
    }
}
