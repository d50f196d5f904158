#pragma warning disable 1591

namespace WeatherReport {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("NGConfig")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class NGConfig : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ConfigDataTable : global::System.Data.TypedTableBase<ConfigRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnprimaryDataBasePath = new global::System.Data.DataColumn("primaryDataBasePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprimaryDataBasePath);
                this.columnpollingTimeSource = new global::System.Data.DataColumn("pollingTimeSource", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpollingTimeSource);
                this.columnglobalPollTime = new global::System.Data.DataColumn("globalPollTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnglobalPollTime);
                this.columnsmtpServerLocation = new global::System.Data.DataColumn("smtpServerLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsmtpServerLocation);
                this.columnnotificationFromAddress = new global::System.Data.DataColumn("notificationFromAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotificationFromAddress);
                this.columnnotificationDestinationSelection = new global::System.Data.DataColumn("notificationDestinationSelection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotificationDestinationSelection);
                this.columnglobalNotificationAddress = new global::System.Data.DataColumn("globalNotificationAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnglobalNotificationAddress);
                this.columncommRetries = new global::System.Data.DataColumn("commRetries", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncommRetries);
                this.columnnotifType = new global::System.Data.DataColumn("notifType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotifType);
                this.columnauthenticationType = new global::System.Data.DataColumn("authenticationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauthenticationType);
                this.columnauthenticationUser = new global::System.Data.DataColumn("authenticationUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauthenticationUser);
                this.columnauthenticationPassword = new global::System.Data.DataColumn("authenticationPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauthenticationPassword);
                this.columnlogoPath = new global::System.Data.DataColumn("logoPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogoPath);
                this.columnschedSendChanges = new global::System.Data.DataColumn("schedSendChanges", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnschedSendChanges);
                this.columnsendChangesSystem = new global::System.Data.DataColumn("sendChangesSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsendChangesSystem);
                this.columnsendChangesTime = new global::System.Data.DataColumn("sendChangesTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsendChangesTime);
                this.columnschedTimeSync = new global::System.Data.DataColumn("schedTimeSync", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnschedTimeSync);
                this.columntimeSyncSystem = new global::System.Data.DataColumn("timeSyncSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeSyncSystem);
                this.columntimeSyncTime = new global::System.Data.DataColumn("timeSyncTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeSyncTime);
                this.columntimeSyncOption = new global::System.Data.DataColumn("timeSyncOption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeSyncOption);
                this.columnschedAlarmPoll = new global::System.Data.DataColumn("schedAlarmPoll", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnschedAlarmPoll);
                this.columnalarmPollsystem = new global::System.Data.DataColumn("alarmPollsystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollsystem);
                this.columnalarmPollTime = new global::System.Data.DataColumn("alarmPollTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollTime);
                this.columnclearAlarmsAfterReception = new global::System.Data.DataColumn("clearAlarmsAfterReception", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnclearAlarmsAfterReception);
                this.columnlogFileName = new global::System.Data.DataColumn("logFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogFileName);
                this.columnlogOption = new global::System.Data.DataColumn("logOption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogOption);
                this.columnlogResultsInitialValue = new global::System.Data.DataColumn("logResultsInitialValue", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogResultsInitialValue);
                this.columnwatcherStartupOption = new global::System.Data.DataColumn("watcherStartupOption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwatcherStartupOption);
                this.columnunitListFilterSystem = new global::System.Data.DataColumn("unitListFilterSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunitListFilterSystem);
                this.columnlanguage = new global::System.Data.DataColumn("language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlanguage);
                this.columnuserDefault_showInfoPanel = new global::System.Data.DataColumn("userDefault_showInfoPanel", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserDefault_showInfoPanel);
                this.columnunitListSortOrder = new global::System.Data.DataColumn("unitListSortOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunitListSortOrder);
                this.columnunitListMultiExpansion = new global::System.Data.DataColumn("unitListMultiExpansion", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnunitListMultiExpansion);
                this.columnwatcherAutoCloseWindows = new global::System.Data.DataColumn("watcherAutoCloseWindows", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwatcherAutoCloseWindows);
                this.columnschedWaterUseRep = new global::System.Data.DataColumn("schedWaterUseRep", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnschedWaterUseRep);
                this.columnwaterUseReportSystem = new global::System.Data.DataColumn("waterUseReportSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwaterUseReportSystem);
                this.columnwaterUseReportTime = new global::System.Data.DataColumn("waterUseReportTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwaterUseReportTime);
                this.columnhydroReportIncludeWaterUse = new global::System.Data.DataColumn("hydroReportIncludeWaterUse", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhydroReportIncludeWaterUse);
                this.columnhydroReportIncludeET = new global::System.Data.DataColumn("hydroReportIncludeET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhydroReportIncludeET);
                this.columnhydroReportIncludeRainfall = new global::System.Data.DataColumn("hydroReportIncludeRainfall", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhydroReportIncludeRainfall);
                this.columnbackgroundImagePath = new global::System.Data.DataColumn("backgroundImagePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbackgroundImagePath);
                this.columnbackgroundFromColor = new global::System.Data.DataColumn("backgroundFromColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbackgroundFromColor);
                this.columnbackgroundToColor = new global::System.Data.DataColumn("backgroundToColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbackgroundToColor);
                this.columnmeasurementSystem = new global::System.Data.DataColumn("measurementSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmeasurementSystem);
                this.columnpressureUnits = new global::System.Data.DataColumn("pressureUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpressureUnits);
                this.columnflowUnits = new global::System.Data.DataColumn("flowUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnflowUnits);
                this.columnschedOptimizer = new global::System.Data.DataColumn("schedOptimizer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnschedOptimizer);
                this.columnoptimizerSystem = new global::System.Data.DataColumn("optimizerSystem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerSystem);
                this.columnoptimizerReportTime = new global::System.Data.DataColumn("optimizerReportTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerReportTime);
                this.columnoptimizerStartIrrigationTime = new global::System.Data.DataColumn("optimizerStartIrrigationTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerStartIrrigationTime);
                this.columnoptimizerTargetDay = new global::System.Data.DataColumn("optimizerTargetDay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerTargetDay);
                this.columnoptimizerUseSimpleFlowConstraint = new global::System.Data.DataColumn("optimizerUseSimpleFlowConstraint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerUseSimpleFlowConstraint);
                this.columnoptimizerSimpleFlowValue = new global::System.Data.DataColumn("optimizerSimpleFlowValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerSimpleFlowValue);
                this.columnoptimizerUseAdaptiveStep = new global::System.Data.DataColumn("optimizerUseAdaptiveStep", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerUseAdaptiveStep);
                this.columnoptimizerRemoveStartsOnFailure = new global::System.Data.DataColumn("optimizerRemoveStartsOnFailure", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerRemoveStartsOnFailure);
                this.columnmapPath = new global::System.Data.DataColumn("mapPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmapPath);
                this.columnoptimizerUseFlowZones = new global::System.Data.DataColumn("optimizerUseFlowZones", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoptimizerUseFlowZones);
                this.columnlogPath = new global::System.Data.DataColumn("logPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogPath);
                this.columnweatherDataPath = new global::System.Data.DataColumn("weatherDataPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweatherDataPath);
                this.columnuseProfiles = new global::System.Data.DataColumn("useProfiles", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseProfiles);
                this.columnactiveProfileName = new global::System.Data.DataColumn("activeProfileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactiveProfileName);
                this.columnshowSystemsOnUnitList = new global::System.Data.DataColumn("showSystemsOnUnitList", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshowSystemsOnUnitList);
                this.columnpopServerLocation = new global::System.Data.DataColumn("popServerLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopServerLocation);
                this.columnsmtpPort = new global::System.Data.DataColumn("smtpPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsmtpPort);
                this.columnpopPort = new global::System.Data.DataColumn("popPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopPort);
                this.columnalarmPollLogAlarmsOnly = new global::System.Data.DataColumn("alarmPollLogAlarmsOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollLogAlarmsOnly);
                this.columnalarmPollSendEmailNotifications = new global::System.Data.DataColumn("alarmPollSendEmailNotifications", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollSendEmailNotifications);
                this.columnalarmPollMethod = new global::System.Data.DataColumn("alarmPollMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollMethod);
                this.columnalarmPollIntervalStartTime = new global::System.Data.DataColumn("alarmPollIntervalStartTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollIntervalStartTime);
                this.columnalarmPollIntervalEndTime = new global::System.Data.DataColumn("alarmPollIntervalEndTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollIntervalEndTime);
                this.columnalarmPollMinutesToNextPoll = new global::System.Data.DataColumn("alarmPollMinutesToNextPoll", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollMinutesToNextPoll);
                this.columnalarmPollSendEmailNotificationFilter = new global::System.Data.DataColumn("alarmPollSendEmailNotificationFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollSendEmailNotificationFilter);
                this.columnalarmPollIndividualSatelliteFormat = new global::System.Data.DataColumn("alarmPollIndividualSatelliteFormat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollIndividualSatelliteFormat);
                this.columnalarmPollSendSystemReportToGlobalAddress = new global::System.Data.DataColumn("alarmPollSendSystemReportToGlobalAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollSendSystemReportToGlobalAddress);
                this.columnalarmPollCopyIndividualNotifiacationToGlobalAddress = new global::System.Data.DataColumn("alarmPollCopyIndividualNotifiacationToGlobalAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollCopyIndividualNotifiacationToGlobalAddress);
                this.columnnotificationUseSSL = new global::System.Data.DataColumn("notificationUseSSL", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnotificationUseSSL);
                this.columnalarmPollIncludeInPrograms = new global::System.Data.DataColumn("alarmPollIncludeInPrograms", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollIncludeInPrograms);
                this.columnhydroReportWeekdays1 = new global::System.Data.DataColumn("hydroReportWeekdays1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhydroReportWeekdays1);
                this.columnhydroReportWaterSources = new global::System.Data.DataColumn("hydroReportWaterSources", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhydroReportWaterSources);
                this.columntimeSyncWeekdays1 = new global::System.Data.DataColumn("timeSyncWeekdays1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntimeSyncWeekdays1);
                this.columnalarmPollNotificationGroupingPreference = new global::System.Data.DataColumn("alarmPollNotificationGroupingPreference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarmPollNotificationGroupingPreference);
                this.columnhideCommSettings = new global::System.Data.DataColumn("hideCommSettings", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhideCommSettings);
                this.columnrequest_Scheduler = new global::System.Data.DataColumn("request_Scheduler", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Scheduler);
                this.columnrequest_LordeTro = new global::System.Data.DataColumn("request_LordeTro", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_LordeTro);
                this.columnrequest_WeatherSources = new global::System.Data.DataColumn("request_WeatherSources", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_WeatherSources);
                this.columnrequest_GroupOperations = new global::System.Data.DataColumn("request_GroupOperations", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_GroupOperations);
                this.columnrequest_UnattendedOperations = new global::System.Data.DataColumn("request_UnattendedOperations", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_UnattendedOperations);
                this.columnrequest_Notifications = new global::System.Data.DataColumn("request_Notifications", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Notifications);
                this.columnrequest_Logging = new global::System.Data.DataColumn("request_Logging", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Logging);
                this.columnrequest_Mapping = new global::System.Data.DataColumn("request_Mapping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Mapping);
                this.columnrequest_Profiles = new global::System.Data.DataColumn("request_Profiles", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Profiles);
                this.columnrequest_AllCommOptions = new global::System.Data.DataColumn("request_AllCommOptions", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_AllCommOptions);
                this.columnrequest_ElectricalCurrent = new global::System.Data.DataColumn("request_ElectricalCurrent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_ElectricalCurrent);
                this.columnrequest_BasicET = new global::System.Data.DataColumn("request_BasicET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_BasicET);
                this.columnrequest_AdvancedET = new global::System.Data.DataColumn("request_AdvancedET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_AdvancedET);
                this.columnrequest_OptionalStationTypes = new global::System.Data.DataColumn("request_OptionalStationTypes", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_OptionalStationTypes);
                this.columnrequest_TheoreticalFlowData = new global::System.Data.DataColumn("request_TheoreticalFlowData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_TheoreticalFlowData);
                this.columnrequest_FlowZones = new global::System.Data.DataColumn("request_FlowZones", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_FlowZones);
                this.columnrequest_FieldTelephoneModem = new global::System.Data.DataColumn("request_FieldTelephoneModem", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_FieldTelephoneModem);
                this.columnrequest_CommunicationForwarding = new global::System.Data.DataColumn("request_CommunicationForwarding", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_CommunicationForwarding);
                this.columnrequest_FlowMeterConnected = new global::System.Data.DataColumn("request_FlowMeterConnected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_FlowMeterConnected);
                this.columnrequest_SwitchClosureAlarmInput = new global::System.Data.DataColumn("request_SwitchClosureAlarmInput", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_SwitchClosureAlarmInput);
                this.columnrequest_Post96StnTypes = new global::System.Data.DataColumn("request_Post96StnTypes", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Post96StnTypes);
                this.columnrequest_ValnetraGEOET = new global::System.Data.DataColumn("request_ValnetraGEOET", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_ValnetraGEOET);
                this.columnrequest_Cimis = new global::System.Data.DataColumn("request_Cimis", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrequest_Cimis);
                this.columnValnetraGeoET_UserID = new global::System.Data.DataColumn("ValnetraGeoET_UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValnetraGeoET_UserID);
                this.columnuserRequestedSoftwareMode = new global::System.Data.DataColumn("userRequestedSoftwareMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserRequestedSoftwareMode);
                this.columnwmsUserName = new global::System.Data.DataColumn("wmsUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwmsUserName);
                this.columnwmsUserPassword = new global::System.Data.DataColumn("wmsUserPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwmsUserPassword);
                this.columnprimaryDataBasePath.AllowDBNull = false;
                this.columnpollingTimeSource.AllowDBNull = false;
                this.columnglobalPollTime.AllowDBNull = false;
                this.columnsmtpServerLocation.AllowDBNull = false;
                this.columnnotificationFromAddress.AllowDBNull = false;
                this.columnnotificationDestinationSelection.AllowDBNull = false;
                this.columnglobalNotificationAddress.AllowDBNull = false;
                this.columncommRetries.AllowDBNull = false;
                this.columnnotifType.AllowDBNull = false;
                this.columnauthenticationType.AllowDBNull = false;
                this.columnauthenticationUser.AllowDBNull = false;
                this.columnauthenticationPassword.AllowDBNull = false;
                this.columnlogoPath.AllowDBNull = false;
                this.columnschedSendChanges.AllowDBNull = false;
                this.columnsendChangesSystem.AllowDBNull = false;
                this.columnsendChangesTime.AllowDBNull = false;
                this.columnschedTimeSync.AllowDBNull = false;
                this.columntimeSyncSystem.AllowDBNull = false;
                this.columntimeSyncTime.AllowDBNull = false;
                this.columntimeSyncOption.AllowDBNull = false;
                this.columnschedAlarmPoll.AllowDBNull = false;
                this.columnalarmPollsystem.AllowDBNull = false;
                this.columnalarmPollTime.AllowDBNull = false;
                this.columnclearAlarmsAfterReception.AllowDBNull = false;
                this.columnlogFileName.AllowDBNull = false;
                this.columnlogOption.AllowDBNull = false;
                this.columnlogResultsInitialValue.AllowDBNull = false;
                this.columnwatcherStartupOption.AllowDBNull = false;
                this.columnunitListFilterSystem.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ConfigRow NewConfigRow() {
                return ((ConfigRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfigRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ConfigRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ConfigRowChanged != null)) {
                    this.ConfigRowChanged(this, new ConfigRowChangeEvent(((ConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ConfigRowChanging != null)) {
                    this.ConfigRowChanging(this, new ConfigRowChangeEvent(((ConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ConfigRowDeleted != null)) {
                    this.ConfigRowDeleted(this, new ConfigRowChangeEvent(((ConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ConfigRowDeleting != null)) {
                    this.ConfigRowDeleting(this, new ConfigRowChangeEvent(((ConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveConfigRow(ConfigRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                NGConfig ds = new NGConfig();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ConfigDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConfigRow : global::System.Data.DataRow {
            
            private ConfigDataTable tableConfig;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfig = ((ConfigDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
