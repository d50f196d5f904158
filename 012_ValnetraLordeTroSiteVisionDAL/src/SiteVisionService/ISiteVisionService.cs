namespace Valnetra.LordeTro.SiteVision.DAL.SiteVisionService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SiteVisionService.ISiteVisionService", SessionMode=System.ServiceModel.SessionMode.NotAllowed)]
    public interface ISiteVisionService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/CheckUser", ReplyAction="http://tempuri.org/ISiteVisionService/CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/CheckUserLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        CheckUserResponse CheckUser(CheckUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetSensorInfo", ReplyAction="http://tempuri.org/ISiteVisionService/GetSensorInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetSensorInfoLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetSensorInfoResponse GetSensorInfo(GetSensorInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/SetSensorInfo", ReplyAction="http://tempuri.org/ISiteVisionService/SetSensorInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/SetSensorInfoLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        SetSensorInfoResponse SetSensorInfo(SetSensorInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/InsertNewSensorInfo", ReplyAction="http://tempuri.org/ISiteVisionService/InsertNewSensorInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/InsertNewSensorInfoLordeTroFaultExceptionFau" +
            "lt", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        InsertNewSensorInfoResponse InsertNewSensorInfo(InsertNewSensorInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/DeleteNode", ReplyAction="http://tempuri.org/ISiteVisionService/DeleteNodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/DeleteNodeLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        DeleteNodeResponse DeleteNode(DeleteNodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/CalibrateSensor", ReplyAction="http://tempuri.org/ISiteVisionService/CalibrateSensorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/CalibrateSensorLordeTroFaultExceptionFault" +
            "", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        CalibrateSensorResponse CalibrateSensor(CalibrateSensorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetCommCheck", ReplyAction="http://tempuri.org/ISiteVisionService/GetCommCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetCommCheckLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetCommCheckResponse GetCommCheck(GetCommCheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetLocationNames", ReplyAction="http://tempuri.org/ISiteVisionService/GetLocationNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetLocationNamesLordeTroFaultExceptionFault" +
            "", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetLocationNamesResponse GetLocationNames(GetLocationNamesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/SetLocationNamesInfo", ReplyAction="http://tempuri.org/ISiteVisionService/SetLocationNamesInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/SetLocationNamesInfoLordeTroFaultExceptionF" +
            "ault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        SetLocationNamesInfoResponse SetLocationNamesInfo(SetLocationNamesInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/InsertNewLocationNamesInfo", ReplyAction="http://tempuri.org/ISiteVisionService/InsertNewLocationNamesInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/InsertNewLocationNamesInfoLordeTroFaultE" +
            "xceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        InsertNewLocationNamesInfoResponse InsertNewLocationNamesInfo(InsertNewLocationNamesInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetGroups", ReplyAction="http://tempuri.org/ISiteVisionService/GetGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetGroupsLordeTroFaultExceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetGroupsResponse GetGroups(GetGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/SetGroupsInfo", ReplyAction="http://tempuri.org/ISiteVisionService/SetGroupsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/SetGroupsInfoLordeTroFaultExceptionFault" +
            "", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        SetGroupsInfoResponse SetGroupsInfo(SetGroupsInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/InsertNewGroupsInfo", ReplyAction="http://tempuri.org/ISiteVisionService/InsertNewGroupsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/InsertNewGroupsInfoLordeTroFaultException" +
            "Fault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        InsertNewGroupsInfoResponse InsertNewGroupsInfo(InsertNewGroupsInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/DeleteGroupsInfo", ReplyAction="http://tempuri.org/ISiteVisionService/DeleteGroupsInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/DeleteGroupsInfoLordeTroFaultExceptionFaul" +
            "t", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        DeleteGroupsInfoResponse DeleteGroupsInfo(DeleteGroupsInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetNewestReadingDate", ReplyAction="http://tempuri.org/ISiteVisionService/GetNewestReadingDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetNewestReadingDateLordeTroFaultExceptio" +
            "nFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetNewestReadingDateResponse GetNewestReadingDate(GetNewestReadingDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetNewestSensorSummary", ReplyAction="http://tempuri.org/ISiteVisionService/GetNewestSensorSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetNewestSensorSummaryLordeTroFaultE" +
            "xceptionFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetNewestSensorSummaryResponse GetNewestSensorSummary(GetNewestSensorSummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetTabularRange", ReplyAction="http://tempuri.org/ISiteVisionService/GetTabularRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetTabularRangeLordeTroFaultExceptionF" +
            "ault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetTabularRangeResponse GetTabularRange(GetTabularRangeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetSensorReadings", ReplyAction="http://tempuri.org/ISiteVisionService/GetSensorReadingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetSensorReadingsLordeTroFaultException" +
            "Fault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetSensorReadingsResponse GetSensorReadings(GetSensorReadingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetGroupReadings", ReplyAction="http://tempuri.org/ISiteVisionService/GetGroupReadingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetGroupReadingsLordeTroFaultExceptionF" +
            "ault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetGroupReadingsResponse GetGroupReadings(GetGroupReadingsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/GetNotes", ReplyAction="http://tempuri.org/ISiteVisionService/GetNotesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/GetNotesLordeTroFaultExceptionFault" +
            "", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        GetNotesResponse GetNotes(GetNotesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/AddNote", ReplyAction="http://tempuri.org/ISiteVisionService/AddNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/AddNoteLordeTroFaultException" +
            "Fault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        AddNoteResponse AddNote(AddNoteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/EditNote", ReplyAction="http://tempuri.org/ISiteVisionService/EditNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/EditNoteLordeTroFaultExceptionF" +
            "ault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        EditNoteResponse EditNote(EditNoteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISiteVisionService/DeleteNote", ReplyAction="http://tempuri.org/ISiteVisionService/DeleteNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LordeTroFaultException), Action="http://tempuri.org/ISiteVisionService/DeleteNoteLordeTroFaultExcepti" +
            "onFault", Name="LordeTroFaultException", Namespace="http://schemas.datacontract.org/2004/07/Valnetra.LordeTro.ClientServices.Services")]
        [System.ServiceModel.XmlSerializerFormat()]
        DeleteNoteResponse DeleteNote(DeleteNoteRequest request);
    }
}
