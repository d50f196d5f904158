#pragma warning disable 1591

namespace Valnetra.LordeTro.SiteVision.DAL.SiteVisionService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SiteVisionServiceClient : System.ServiceModel.ClientBase<ISiteVisionService>, ISiteVisionService {
        public SiteVisionServiceClient() {
        }
        
        public SiteVisionServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SiteVisionServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteVisionServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SiteVisionServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckUserResponse ISiteVisionService.CheckUser(CheckUserRequest request) {
            return base.Channel.CheckUser(request);
        }
        
        public bool CheckUser(string username, string password) {
            CheckUserRequest inValue = new CheckUserRequest();
            inValue.username = username;
            inValue.password = password;
            CheckUserResponse retVal = ((ISiteVisionService)(this)).CheckUser(inValue);
            return retVal.CheckUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSensorInfoResponse ISiteVisionService.GetSensorInfo(GetSensorInfoRequest request) {
            return base.Channel.GetSensorInfo(request);
        }
        
        public LordeTroData.sensorinfoDataTable GetSensorInfo(string username, string password) {
            GetSensorInfoRequest inValue = new GetSensorInfoRequest();
            inValue.username = username;
            inValue.password = password;
            GetSensorInfoResponse retVal = ((ISiteVisionService)(this)).GetSensorInfo(inValue);
            return retVal.GetSensorInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetSensorInfoResponse ISiteVisionService.SetSensorInfo(SetSensorInfoRequest request) {
            return base.Channel.SetSensorInfo(request);
        }
        
        public bool SetSensorInfo(string username, string password, LordeTroData.sensorinfoDataTable updatedTable) {
            SetSensorInfoRequest inValue = new SetSensorInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.updatedTable = updatedTable;
            SetSensorInfoResponse retVal = ((ISiteVisionService)(this)).SetSensorInfo(inValue);
            return retVal.SetSensorInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertNewSensorInfoResponse ISiteVisionService.InsertNewSensorInfo(InsertNewSensorInfoRequest request) {
            return base.Channel.InsertNewSensorInfo(request);
        }
        
        public bool InsertNewSensorInfo(string username, string password, int nodeId, double lat, double lon) {
            InsertNewSensorInfoRequest inValue = new InsertNewSensorInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.nodeId = nodeId;
            inValue.lat = lat;
            inValue.lon = lon;
            InsertNewSensorInfoResponse retVal = ((ISiteVisionService)(this)).InsertNewSensorInfo(inValue);
            return retVal.InsertNewSensorInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteNodeResponse ISiteVisionService.DeleteNode(DeleteNodeRequest request) {
            return base.Channel.DeleteNode(request);
        }
        
        public void DeleteNode(string username, string password, int nodeId) {
            DeleteNodeRequest inValue = new DeleteNodeRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.nodeId = nodeId;
            DeleteNodeResponse retVal = ((ISiteVisionService)(this)).DeleteNode(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CalibrateSensorResponse ISiteVisionService.CalibrateSensor(CalibrateSensorRequest request) {
            return base.Channel.CalibrateSensor(request);
        }
        
        public void CalibrateSensor(string username, string password, int nodeId, double waterOffset, double tempOffset, double saltOffset, int level) {
            CalibrateSensorRequest inValue = new CalibrateSensorRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.nodeId = nodeId;
            inValue.waterOffset = waterOffset;
            inValue.tempOffset = tempOffset;
            inValue.saltOffset = saltOffset;
            inValue.level = level;
            CalibrateSensorResponse retVal = ((ISiteVisionService)(this)).CalibrateSensor(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCommCheckResponse ISiteVisionService.GetCommCheck(GetCommCheckRequest request) {
            return base.Channel.GetCommCheck(request);
        }
        
        public LordeTroData.CommCheckViewDataTable GetCommCheck(string username, string password) {
            GetCommCheckRequest inValue = new GetCommCheckRequest();
            inValue.username = username;
            inValue.password = password;
            GetCommCheckResponse retVal = ((ISiteVisionService)(this)).GetCommCheck(inValue);
            return retVal.GetCommCheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLocationNamesResponse ISiteVisionService.GetLocationNames(GetLocationNamesRequest request) {
            return base.Channel.GetLocationNames(request);
        }
        
        public LordeTroData.LocationNamesDataTable GetLocationNames(string username, string password) {
            GetLocationNamesRequest inValue = new GetLocationNamesRequest();
            inValue.username = username;
            inValue.password = password;
            GetLocationNamesResponse retVal = ((ISiteVisionService)(this)).GetLocationNames(inValue);
            return retVal.GetLocationNamesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetLocationNamesInfoResponse ISiteVisionService.SetLocationNamesInfo(SetLocationNamesInfoRequest request) {
            return base.Channel.SetLocationNamesInfo(request);
        }
        
        public void SetLocationNamesInfo(string username, string password, int oldId, string name, string abbrev) {
            SetLocationNamesInfoRequest inValue = new SetLocationNamesInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.oldId = oldId;
            inValue.name = name;
            inValue.abbrev = abbrev;
            SetLocationNamesInfoResponse retVal = ((ISiteVisionService)(this)).SetLocationNamesInfo(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertNewLocationNamesInfoResponse ISiteVisionService.InsertNewLocationNamesInfo(InsertNewLocationNamesInfoRequest request) {
            return base.Channel.InsertNewLocationNamesInfo(request);
        }
        
        public void InsertNewLocationNamesInfo(string username, string password, int oldId, string name, string abbrev) {
            InsertNewLocationNamesInfoRequest inValue = new InsertNewLocationNamesInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.oldId = oldId;
            inValue.name = name;
            inValue.abbrev = abbrev;
            InsertNewLocationNamesInfoResponse retVal = ((ISiteVisionService)(this)).InsertNewLocationNamesInfo(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupsResponse ISiteVisionService.GetGroups(GetGroupsRequest request) {
            return base.Channel.GetGroups(request);
        }
        
        public LordeTroData.groupsDataTable GetGroups(string username, string password) {
            GetGroupsRequest inValue = new GetGroupsRequest();
            inValue.username = username;
            inValue.password = password;
            GetGroupsResponse retVal = ((ISiteVisionService)(this)).GetGroups(inValue);
            return retVal.GetGroupsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetGroupsInfoResponse ISiteVisionService.SetGroupsInfo(SetGroupsInfoRequest request) {
            return base.Channel.SetGroupsInfo(request);
        }
        
        public bool SetGroupsInfo(string username, string password, LordeTroData.groupsDataTable updatedTable) {
            SetGroupsInfoRequest inValue = new SetGroupsInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.updatedTable = updatedTable;
            SetGroupsInfoResponse retVal = ((ISiteVisionService)(this)).SetGroupsInfo(inValue);
            return retVal.SetGroupsInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsertNewGroupsInfoResponse ISiteVisionService.InsertNewGroupsInfo(InsertNewGroupsInfoRequest request) {
            return base.Channel.InsertNewGroupsInfo(request);
        }
        
        public bool InsertNewGroupsInfo(string username, string password, int id, string name) {
            InsertNewGroupsInfoRequest inValue = new InsertNewGroupsInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.id = id;
            inValue.name = name;
            InsertNewGroupsInfoResponse retVal = ((ISiteVisionService)(this)).InsertNewGroupsInfo(inValue);
            return retVal.InsertNewGroupsInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteGroupsInfoResponse ISiteVisionService.DeleteGroupsInfo(DeleteGroupsInfoRequest request) {
            return base.Channel.DeleteGroupsInfo(request);
        }
        
        public bool DeleteGroupsInfo(string username, string password, int id) {
            DeleteGroupsInfoRequest inValue = new DeleteGroupsInfoRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.id = id;
            DeleteGroupsInfoResponse retVal = ((ISiteVisionService)(this)).DeleteGroupsInfo(inValue);
            return retVal.DeleteGroupsInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewestReadingDateResponse ISiteVisionService.GetNewestReadingDate(GetNewestReadingDateRequest request) {
            return base.Channel.GetNewestReadingDate(request);
        }
        
        public System.DateTime GetNewestReadingDate(string username, string password) {
            GetNewestReadingDateRequest inValue = new GetNewestReadingDateRequest();
            inValue.username = username;
            inValue.password = password;
            GetNewestReadingDateResponse retVal = ((ISiteVisionService)(this)).GetNewestReadingDate(inValue);
            return retVal.GetNewestReadingDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewestSensorSummaryResponse ISiteVisionService.GetNewestSensorSummary(GetNewestSensorSummaryRequest request) {
            return base.Channel.GetNewestSensorSummary(request);
        }
        
        public LordeTroData.MinutelyReadingsDataTable GetNewestSensorSummary(string username, string password) {
            GetNewestSensorSummaryRequest inValue = new GetNewestSensorSummaryRequest();
            inValue.username = username;
            inValue.password = password;
            GetNewestSensorSummaryResponse retVal = ((ISiteVisionService)(this)).GetNewestSensorSummary(inValue);
            return retVal.GetNewestSensorSummaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTabularRangeResponse ISiteVisionService.GetTabularRange(GetTabularRangeRequest request) {
            return base.Channel.GetTabularRange(request);
        }
        
        public LordeTroData.TabularDataViewDataTable GetTabularRange(string username, string password, System.DateTime start, System.DateTime end, string nodeFilter) {
            GetTabularRangeRequest inValue = new GetTabularRangeRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.start = start;
            inValue.end = end;
            inValue.nodeFilter = nodeFilter;
            GetTabularRangeResponse retVal = ((ISiteVisionService)(this)).GetTabularRange(inValue);
            return retVal.GetTabularRangeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSensorReadingsResponse ISiteVisionService.GetSensorReadings(GetSensorReadingsRequest request) {
            return base.Channel.GetSensorReadings(request);
        }
        
        public LordeTroData.MinutelyReadingsDataTable GetSensorReadings(string username, string password, int nodeID, sbyte upperLower, System.DateTime start, System.DateTime end, int timeScale) {
            GetSensorReadingsRequest inValue = new GetSensorReadingsRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.nodeID = nodeID;
            inValue.upperLower = upperLower;
            inValue.start = start;
            inValue.end = end;
            inValue.timeScale = timeScale;
            GetSensorReadingsResponse retVal = ((ISiteVisionService)(this)).GetSensorReadings(inValue);
            return retVal.GetSensorReadingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetGroupReadingsResponse ISiteVisionService.GetGroupReadings(GetGroupReadingsRequest request) {
            return base.Channel.GetGroupReadings(request);
        }
        
        public LordeTroData.MinutelyReadingsDataTable GetGroupReadings(string username, string password, int holeNumber, int location, sbyte upperLower, System.DateTime start, System.DateTime end, int timeScale) {
            GetGroupReadingsRequest inValue = new GetGroupReadingsRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.holeNumber = holeNumber;
            inValue.location = location;
            inValue.upperLower = upperLower;
            inValue.start = start;
            inValue.end = end;
            inValue.timeScale = timeScale;
            GetGroupReadingsResponse retVal = ((ISiteVisionService)(this)).GetGroupReadings(inValue);
            return retVal.GetGroupReadingsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNotesResponse ISiteVisionService.GetNotes(GetNotesRequest request) {
            return base.Channel.GetNotes(request);
        }
        
        public LordeTroData.notesDataTable GetNotes(string username, string password) {
            GetNotesRequest inValue = new GetNotesRequest();
            inValue.username = username;
            inValue.password = password;
            GetNotesResponse retVal = ((ISiteVisionService)(this)).GetNotes(inValue);
            return retVal.GetNotesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddNoteResponse ISiteVisionService.AddNote(AddNoteRequest request) {
            return base.Channel.AddNote(request);
        }
        
        public void AddNote(string username, string password, string time, string hole, int location, string note) {
            AddNoteRequest inValue = new AddNoteRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.time = time;
            inValue.hole = hole;
            inValue.location = location;
            inValue.note = note;
            AddNoteResponse retVal = ((ISiteVisionService)(this)).AddNote(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditNoteResponse ISiteVisionService.EditNote(EditNoteRequest request) {
            return base.Channel.EditNote(request);
        }
        
        public void EditNote(string username, string password, string time, string holeNumber, int location, string noteText, int id) {
            EditNoteRequest inValue = new EditNoteRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.time = time;
            inValue.holeNumber = holeNumber;
            inValue.location = location;
            inValue.noteText = noteText;
            inValue.id = id;
            EditNoteResponse retVal = ((ISiteVisionService)(this)).EditNote(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteNoteResponse ISiteVisionService.DeleteNote(DeleteNoteRequest request) {
            return base.Channel.DeleteNote(request);
        }
        
        public void DeleteNote(string username, string password, int id) {
            DeleteNoteRequest inValue = new DeleteNoteRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.id = id;
            DeleteNoteResponse retVal = ((ISiteVisionService)(this)).DeleteNote(inValue);
        }
    }
}

#pragma warning restore 1591
