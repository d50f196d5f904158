namespace WeatherReport {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class NGConfig : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ConfigDataTable : global::System.Data.TypedTableBase<ConfigRow> {
            
            private global::System.Data.DataColumn columnprimaryDataBasePath;
            
            private global::System.Data.DataColumn columnpollingTimeSource;
            
            private global::System.Data.DataColumn columnglobalPollTime;
            
            private global::System.Data.DataColumn columnsmtpServerLocation;
            
            private global::System.Data.DataColumn columnnotificationFromAddress;
            
            private global::System.Data.DataColumn columnnotificationDestinationSelection;
            
            private global::System.Data.DataColumn columnglobalNotificationAddress;
            
            private global::System.Data.DataColumn columncommRetries;
            
            private global::System.Data.DataColumn columnnotifType;
            
            private global::System.Data.DataColumn columnauthenticationType;
            
            private global::System.Data.DataColumn columnauthenticationUser;
            
            private global::System.Data.DataColumn columnauthenticationPassword;
            
            private global::System.Data.DataColumn columnlogoPath;
            
            private global::System.Data.DataColumn columnschedSendChanges;
            
            private global::System.Data.DataColumn columnsendChangesSystem;
            
            private global::System.Data.DataColumn columnsendChangesTime;
            
            private global::System.Data.DataColumn columnschedTimeSync;
            
            private global::System.Data.DataColumn columntimeSyncSystem;
            
            private global::System.Data.DataColumn columntimeSyncTime;
            
            private global::System.Data.DataColumn columntimeSyncOption;
            
            private global::System.Data.DataColumn columnschedAlarmPoll;
            
            private global::System.Data.DataColumn columnalarmPollsystem;
            
            private global::System.Data.DataColumn columnalarmPollTime;
            
            private global::System.Data.DataColumn columnclearAlarmsAfterReception;
            
            private global::System.Data.DataColumn columnlogFileName;
            
            private global::System.Data.DataColumn columnlogOption;
            
            private global::System.Data.DataColumn columnlogResultsInitialValue;
            
            private global::System.Data.DataColumn columnwatcherStartupOption;
            
            private global::System.Data.DataColumn columnunitListFilterSystem;
            
            private global::System.Data.DataColumn columnlanguage;
            
            private global::System.Data.DataColumn columnuserDefault_showInfoPanel;
            
            private global::System.Data.DataColumn columnunitListSortOrder;
            
            private global::System.Data.DataColumn columnunitListMultiExpansion;
            
            private global::System.Data.DataColumn columnwatcherAutoCloseWindows;
            
            private global::System.Data.DataColumn columnschedWaterUseRep;
            
            private global::System.Data.DataColumn columnwaterUseReportSystem;
            
            private global::System.Data.DataColumn columnwaterUseReportTime;
            
            private global::System.Data.DataColumn columnhydroReportIncludeWaterUse;
            
            private global::System.Data.DataColumn columnhydroReportIncludeET;
            
            private global::System.Data.DataColumn columnhydroReportIncludeRainfall;
            
            private global::System.Data.DataColumn columnbackgroundImagePath;
            
            private global::System.Data.DataColumn columnbackgroundFromColor;
            
            private global::System.Data.DataColumn columnbackgroundToColor;
            
            private global::System.Data.DataColumn columnmeasurementSystem;
            
            private global::System.Data.DataColumn columnpressureUnits;
            
            private global::System.Data.DataColumn columnflowUnits;
            
            private global::System.Data.DataColumn columnschedOptimizer;
            
            private global::System.Data.DataColumn columnoptimizerSystem;
            
            private global::System.Data.DataColumn columnoptimizerReportTime;
            
            private global::System.Data.DataColumn columnoptimizerStartIrrigationTime;
            
            private global::System.Data.DataColumn columnoptimizerTargetDay;
            
            private global::System.Data.DataColumn columnoptimizerUseSimpleFlowConstraint;
            
            private global::System.Data.DataColumn columnoptimizerSimpleFlowValue;
            
            private global::System.Data.DataColumn columnoptimizerUseAdaptiveStep;
            
            private global::System.Data.DataColumn columnoptimizerRemoveStartsOnFailure;
            
            private global::System.Data.DataColumn columnmapPath;
            
            private global::System.Data.DataColumn columnoptimizerUseFlowZones;
            
            private global::System.Data.DataColumn columnlogPath;
            
            private global::System.Data.DataColumn columnweatherDataPath;
            
            private global::System.Data.DataColumn columnuseProfiles;
            
            private global::System.Data.DataColumn columnactiveProfileName;
            
            private global::System.Data.DataColumn columnshowSystemsOnUnitList;
            
            private global::System.Data.DataColumn columnpopServerLocation;
            
            private global::System.Data.DataColumn columnsmtpPort;
            
            private global::System.Data.DataColumn columnpopPort;
            
            private global::System.Data.DataColumn columnalarmPollLogAlarmsOnly;
            
            private global::System.Data.DataColumn columnalarmPollSendEmailNotifications;
            
            private global::System.Data.DataColumn columnalarmPollMethod;
            
            private global::System.Data.DataColumn columnalarmPollIntervalStartTime;
            
            private global::System.Data.DataColumn columnalarmPollIntervalEndTime;
            
            private global::System.Data.DataColumn columnalarmPollMinutesToNextPoll;
            
            private global::System.Data.DataColumn columnalarmPollSendEmailNotificationFilter;
            
            private global::System.Data.DataColumn columnalarmPollIndividualSatelliteFormat;
            
            private global::System.Data.DataColumn columnalarmPollSendSystemReportToGlobalAddress;
            
            private global::System.Data.DataColumn columnalarmPollCopyIndividualNotifiacationToGlobalAddress;
            
            private global::System.Data.DataColumn columnnotificationUseSSL;
            
            private global::System.Data.DataColumn columnalarmPollIncludeInPrograms;
            
            private global::System.Data.DataColumn columnhydroReportWeekdays1;
            
            private global::System.Data.DataColumn columnhydroReportWaterSources;
            
            private global::System.Data.DataColumn columntimeSyncWeekdays1;
            
            private global::System.Data.DataColumn columnalarmPollNotificationGroupingPreference;
            
            private global::System.Data.DataColumn columnhideCommSettings;
            
            private global::System.Data.DataColumn columnrequest_Scheduler;
            
            private global::System.Data.DataColumn columnrequest_LordeTro;
            
            private global::System.Data.DataColumn columnrequest_WeatherSources;
            
            private global::System.Data.DataColumn columnrequest_GroupOperations;
            
            private global::System.Data.DataColumn columnrequest_UnattendedOperations;
            
            private global::System.Data.DataColumn columnrequest_Notifications;
            
            private global::System.Data.DataColumn columnrequest_Logging;
            
            private global::System.Data.DataColumn columnrequest_Mapping;
            
            private global::System.Data.DataColumn columnrequest_Profiles;
            
            private global::System.Data.DataColumn columnrequest_AllCommOptions;
            
            private global::System.Data.DataColumn columnrequest_ElectricalCurrent;
            
            private global::System.Data.DataColumn columnrequest_BasicET;
            
            private global::System.Data.DataColumn columnrequest_AdvancedET;
            
            private global::System.Data.DataColumn columnrequest_OptionalStationTypes;
            
            private global::System.Data.DataColumn columnrequest_TheoreticalFlowData;
            
            private global::System.Data.DataColumn columnrequest_FlowZones;
            
            private global::System.Data.DataColumn columnrequest_FieldTelephoneModem;
            
            private global::System.Data.DataColumn columnrequest_CommunicationForwarding;
            
            private global::System.Data.DataColumn columnrequest_FlowMeterConnected;
            
            private global::System.Data.DataColumn columnrequest_SwitchClosureAlarmInput;
            
            private global::System.Data.DataColumn columnrequest_Post96StnTypes;

            private global::System.Data.DataColumn columnrequest_ValnetraGEOET;

            private global::System.Data.DataColumn columnrequest_Cimis;

            private global::System.Data.DataColumn columnValnetraGeoET_UserID;

            private global::System.Data.DataColumn columnuserRequestedSoftwareMode;

            private global::System.Data.DataColumn columnwmsUserName;

            private global::System.Data.DataColumn columnwmsUserPassword;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ConfigRow AddConfigRow(string primaryDataBasePath, string pollingTimeSource, System.DateTime globalPollTime, string smtpServerLocation, string notificationFromAddress, string notificationDestinationSelection, string globalNotificationAddress, int commRetries, string notifType, int authenticationType, string authenticationUser, string authenticationPassword, string logoPath, bool schedSendChanges, string sendChangesSystem, System.DateTime sendChangesTime, bool schedTimeSync, string timeSyncSystem, System.DateTime timeSyncTime, string timeSyncOption, bool schedAlarmPoll, string alarmPollsystem, System.DateTime alarmPollTime, bool clearAlarmsAfterReception, string logFileName, string logOption, bool logResultsInitialValue, string watcherStartupOption, string unitListFilterSystem, string language, bool userDefault_showInfoPanel, string unitListSortOrder, bool unitListMultiExpansion, bool watcherAutoCloseWindows, bool schedWaterUseRep, string waterUseReportSystem, System.DateTime waterUseReportTime, bool hydroReportIncludeWaterUse, bool hydroReportIncludeET, bool hydroReportIncludeRainfall, string backgroundImagePath, int backgroundFromColor, int backgroundToColor, string measurementSystem, string pressureUnits, string flowUnits, bool schedOptimizer, string optimizerSystem, System.DateTime optimizerReportTime, System.DateTime optimizerStartIrrigationTime, string optimizerTargetDay, bool optimizerUseSimpleFlowConstraint, int optimizerSimpleFlowValue, bool optimizerUseAdaptiveStep, bool optimizerRemoveStartsOnFailure, string mapPath, bool optimizerUseFlowZones, string logPath, string weatherDataPath, bool useProfiles, string activeProfileName, bool showSystemsOnUnitList, string popServerLocation, int smtpPort, int popPort, bool alarmPollLogAlarmsOnly, bool alarmPollSendEmailNotifications, string alarmPollMethod, System.DateTime alarmPollIntervalStartTime, System.DateTime alarmPollIntervalEndTime, int alarmPollMinutesToNextPoll, string alarmPollSendEmailNotificationFilter, string alarmPollIndividualSatelliteFormat, bool alarmPollSendSystemReportToGlobalAddress, bool alarmPollCopyIndividualNotifiacationToGlobalAddress, bool notificationUseSSL, bool alarmPollIncludeInPrograms, string hydroReportWeekdays1, string hydroReportWaterSources, string timeSyncWeekdays1, string alarmPollNotificationGroupingPreference, bool hideCommSettings, bool request_Scheduler, bool request_LordeTro, bool request_WeatherSources, bool request_GroupOperations, bool request_UnattendedOperations, bool request_Notifications, bool request_Logging, bool request_Mapping, bool request_Profiles, bool request_AllCommOptions, bool request_ElectricalCurrent, bool request_BasicET, bool request_AdvancedET, bool request_OptionalStationTypes, bool request_TheoreticalFlowData, bool request_FlowZones, bool request_FieldTelephoneModem, bool request_CommunicationForwarding, bool request_FlowMeterConnected, bool request_SwitchClosureAlarmInput, bool request_Post96StnTypes, bool request_ValnetraGEOET, bool request_Cimis, string ValnetraGeoET_UserID, string userRequestedSoftwareMode, string wmsUserName, string wmsUserPassword) {
                ConfigRow rowConfigRow = ((ConfigRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        primaryDataBasePath,
                        pollingTimeSource,
                        globalPollTime,
                        smtpServerLocation,
                        notificationFromAddress,
                        notificationDestinationSelection,
                        globalNotificationAddress,
                        commRetries,
                        notifType,
                        authenticationType,
                        authenticationUser,
                        authenticationPassword,
                        logoPath,
                        schedSendChanges,
                        sendChangesSystem,
                        sendChangesTime,
                        schedTimeSync,
                        timeSyncSystem,
                        timeSyncTime,
                        timeSyncOption,
                        schedAlarmPoll,
                        alarmPollsystem,
                        alarmPollTime,
                        clearAlarmsAfterReception,
                        logFileName,
                        logOption,
                        logResultsInitialValue,
                        watcherStartupOption,
                        unitListFilterSystem,
                        language,
                        userDefault_showInfoPanel,
                        unitListSortOrder,
                        unitListMultiExpansion,
                        watcherAutoCloseWindows,
                        schedWaterUseRep,
                        waterUseReportSystem,
                        waterUseReportTime,
                        hydroReportIncludeWaterUse,
                        hydroReportIncludeET,
                        hydroReportIncludeRainfall,
                        backgroundImagePath,
                        backgroundFromColor,
                        backgroundToColor,
                        measurementSystem,
                        pressureUnits,
                        flowUnits,
                        schedOptimizer,
                        optimizerSystem,
                        optimizerReportTime,
                        optimizerStartIrrigationTime,
                        optimizerTargetDay,
                        optimizerUseSimpleFlowConstraint,
                        optimizerSimpleFlowValue,
                        optimizerUseAdaptiveStep,
                        optimizerRemoveStartsOnFailure,
                        mapPath,
                        optimizerUseFlowZones,
                        logPath,
                        weatherDataPath,
                        useProfiles,
                        activeProfileName,
                        showSystemsOnUnitList,
                        popServerLocation,
                        smtpPort,
                        popPort,
                        alarmPollLogAlarmsOnly,
                        alarmPollSendEmailNotifications,
                        alarmPollMethod,
                        alarmPollIntervalStartTime,
                        alarmPollIntervalEndTime,
                        alarmPollMinutesToNextPoll,
                        alarmPollSendEmailNotificationFilter,
                        alarmPollIndividualSatelliteFormat,
                        alarmPollSendSystemReportToGlobalAddress,
                        alarmPollCopyIndividualNotifiacationToGlobalAddress,
                        notificationUseSSL,
                        alarmPollIncludeInPrograms,
                        hydroReportWeekdays1,
                        hydroReportWaterSources,
                        timeSyncWeekdays1,
                        alarmPollNotificationGroupingPreference,
                        hideCommSettings,
                        request_Scheduler,
                        request_LordeTro,
                        request_WeatherSources,
                        request_GroupOperations,
                        request_UnattendedOperations,
                        request_Notifications,
                        request_Logging,
                        request_Mapping,
                        request_Profiles,
                        request_AllCommOptions,
                        request_ElectricalCurrent,
                        request_BasicET,
                        request_AdvancedET,
                        request_OptionalStationTypes,
                        request_TheoreticalFlowData,
                        request_FlowZones,
                        request_FieldTelephoneModem,
                        request_CommunicationForwarding,
                        request_FlowMeterConnected,
                        request_SwitchClosureAlarmInput,
                        request_Post96StnTypes,
                        request_ValnetraGEOET,
                        request_Cimis,
                        ValnetraGeoET_UserID,
                        userRequestedSoftwareMode,
                        wmsUserName,
                        wmsUserPassword};
                rowConfigRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowConfigRow);
                return rowConfigRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ConfigDataTable cln = ((ConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConfigDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnprimaryDataBasePath = base.Columns["primaryDataBasePath"];
                this.columnpollingTimeSource = base.Columns["pollingTimeSource"];
                this.columnglobalPollTime = base.Columns["globalPollTime"];
                this.columnsmtpServerLocation = base.Columns["smtpServerLocation"];
                this.columnnotificationFromAddress = base.Columns["notificationFromAddress"];
                this.columnnotificationDestinationSelection = base.Columns["notificationDestinationSelection"];
                this.columnglobalNotificationAddress = base.Columns["globalNotificationAddress"];
                this.columncommRetries = base.Columns["commRetries"];
                this.columnnotifType = base.Columns["notifType"];
                this.columnauthenticationType = base.Columns["authenticationType"];
                this.columnauthenticationUser = base.Columns["authenticationUser"];
                this.columnauthenticationPassword = base.Columns["authenticationPassword"];
                this.columnlogoPath = base.Columns["logoPath"];
                this.columnschedSendChanges = base.Columns["schedSendChanges"];
                this.columnsendChangesSystem = base.Columns["sendChangesSystem"];
                this.columnsendChangesTime = base.Columns["sendChangesTime"];
                this.columnschedTimeSync = base.Columns["schedTimeSync"];
                this.columntimeSyncSystem = base.Columns["timeSyncSystem"];
                this.columntimeSyncTime = base.Columns["timeSyncTime"];
                this.columntimeSyncOption = base.Columns["timeSyncOption"];
                this.columnschedAlarmPoll = base.Columns["schedAlarmPoll"];
                this.columnalarmPollsystem = base.Columns["alarmPollsystem"];
                this.columnalarmPollTime = base.Columns["alarmPollTime"];
                this.columnclearAlarmsAfterReception = base.Columns["clearAlarmsAfterReception"];
                this.columnlogFileName = base.Columns["logFileName"];
                this.columnlogOption = base.Columns["logOption"];
                this.columnlogResultsInitialValue = base.Columns["logResultsInitialValue"];
                this.columnwatcherStartupOption = base.Columns["watcherStartupOption"];
                this.columnunitListFilterSystem = base.Columns["unitListFilterSystem"];
                this.columnlanguage = base.Columns["language"];
                this.columnuserDefault_showInfoPanel = base.Columns["userDefault_showInfoPanel"];
                this.columnunitListSortOrder = base.Columns["unitListSortOrder"];
                this.columnunitListMultiExpansion = base.Columns["unitListMultiExpansion"];
                this.columnwatcherAutoCloseWindows = base.Columns["watcherAutoCloseWindows"];
                this.columnschedWaterUseRep = base.Columns["schedWaterUseRep"];
                this.columnwaterUseReportSystem = base.Columns["waterUseReportSystem"];
                this.columnwaterUseReportTime = base.Columns["waterUseReportTime"];
                this.columnhydroReportIncludeWaterUse = base.Columns["hydroReportIncludeWaterUse"];
                this.columnhydroReportIncludeET = base.Columns["hydroReportIncludeET"];
                this.columnhydroReportIncludeRainfall = base.Columns["hydroReportIncludeRainfall"];
                this.columnbackgroundImagePath = base.Columns["backgroundImagePath"];
                this.columnbackgroundFromColor = base.Columns["backgroundFromColor"];
                this.columnbackgroundToColor = base.Columns["backgroundToColor"];
                this.columnmeasurementSystem = base.Columns["measurementSystem"];
                this.columnpressureUnits = base.Columns["pressureUnits"];
                this.columnflowUnits = base.Columns["flowUnits"];
                this.columnschedOptimizer = base.Columns["schedOptimizer"];
                this.columnoptimizerSystem = base.Columns["optimizerSystem"];
                this.columnoptimizerReportTime = base.Columns["optimizerReportTime"];
                this.columnoptimizerStartIrrigationTime = base.Columns["optimizerStartIrrigationTime"];
                this.columnoptimizerTargetDay = base.Columns["optimizerTargetDay"];
                this.columnoptimizerUseSimpleFlowConstraint = base.Columns["optimizerUseSimpleFlowConstraint"];
                this.columnoptimizerSimpleFlowValue = base.Columns["optimizerSimpleFlowValue"];
                this.columnoptimizerUseAdaptiveStep = base.Columns["optimizerUseAdaptiveStep"];
                this.columnoptimizerRemoveStartsOnFailure = base.Columns["optimizerRemoveStartsOnFailure"];
                this.columnmapPath = base.Columns["mapPath"];
                this.columnoptimizerUseFlowZones = base.Columns["optimizerUseFlowZones"];
                this.columnlogPath = base.Columns["logPath"];
                this.columnweatherDataPath = base.Columns["weatherDataPath"];
                this.columnuseProfiles = base.Columns["useProfiles"];
                this.columnactiveProfileName = base.Columns["activeProfileName"];
                this.columnshowSystemsOnUnitList = base.Columns["showSystemsOnUnitList"];
                this.columnpopServerLocation = base.Columns["popServerLocation"];
                this.columnsmtpPort = base.Columns["smtpPort"];
                this.columnpopPort = base.Columns["popPort"];
                this.columnalarmPollLogAlarmsOnly = base.Columns["alarmPollLogAlarmsOnly"];
                this.columnalarmPollSendEmailNotifications = base.Columns["alarmPollSendEmailNotifications"];
                this.columnalarmPollMethod = base.Columns["alarmPollMethod"];
                this.columnalarmPollIntervalStartTime = base.Columns["alarmPollIntervalStartTime"];
                this.columnalarmPollIntervalEndTime = base.Columns["alarmPollIntervalEndTime"];
                this.columnalarmPollMinutesToNextPoll = base.Columns["alarmPollMinutesToNextPoll"];
                this.columnalarmPollSendEmailNotificationFilter = base.Columns["alarmPollSendEmailNotificationFilter"];
                this.columnalarmPollIndividualSatelliteFormat = base.Columns["alarmPollIndividualSatelliteFormat"];
                this.columnalarmPollSendSystemReportToGlobalAddress = base.Columns["alarmPollSendSystemReportToGlobalAddress"];
                this.columnalarmPollCopyIndividualNotifiacationToGlobalAddress = base.Columns["alarmPollCopyIndividualNotifiacationToGlobalAddress"];
                this.columnnotificationUseSSL = base.Columns["notificationUseSSL"];
                this.columnalarmPollIncludeInPrograms = base.Columns["alarmPollIncludeInPrograms"];
                this.columnhydroReportWeekdays1 = base.Columns["hydroReportWeekdays1"];
                this.columnhydroReportWaterSources = base.Columns["hydroReportWaterSources"];
                this.columntimeSyncWeekdays1 = base.Columns["timeSyncWeekdays1"];
                this.columnalarmPollNotificationGroupingPreference = base.Columns["alarmPollNotificationGroupingPreference"];
                this.columnhideCommSettings = base.Columns["hideCommSettings"];
                this.columnrequest_Scheduler = base.Columns["request_Scheduler"];
                this.columnrequest_LordeTro = base.Columns["request_LordeTro"];
                this.columnrequest_WeatherSources = base.Columns["request_WeatherSources"];
                this.columnrequest_GroupOperations = base.Columns["request_GroupOperations"];
                this.columnrequest_UnattendedOperations = base.Columns["request_UnattendedOperations"];
                this.columnrequest_Notifications = base.Columns["request_Notifications"];
                this.columnrequest_Logging = base.Columns["request_Logging"];
                this.columnrequest_Mapping = base.Columns["request_Mapping"];
                this.columnrequest_Profiles = base.Columns["request_Profiles"];
                this.columnrequest_AllCommOptions = base.Columns["request_AllCommOptions"];
                this.columnrequest_ElectricalCurrent = base.Columns["request_ElectricalCurrent"];
                this.columnrequest_BasicET = base.Columns["request_BasicET"];
                this.columnrequest_AdvancedET = base.Columns["request_AdvancedET"];
                this.columnrequest_OptionalStationTypes = base.Columns["request_OptionalStationTypes"];
                this.columnrequest_TheoreticalFlowData = base.Columns["request_TheoreticalFlowData"];
                this.columnrequest_FlowZones = base.Columns["request_FlowZones"];
                this.columnrequest_FieldTelephoneModem = base.Columns["request_FieldTelephoneModem"];
                this.columnrequest_CommunicationForwarding = base.Columns["request_CommunicationForwarding"];
                this.columnrequest_FlowMeterConnected = base.Columns["request_FlowMeterConnected"];
                this.columnrequest_SwitchClosureAlarmInput = base.Columns["request_SwitchClosureAlarmInput"];
                this.columnrequest_Post96StnTypes = base.Columns["request_Post96StnTypes"];
                this.columnrequest_ValnetraGEOET = base.Columns["request_ValnetraGEOET"];
                this.columnrequest_Cimis = base.Columns["request_Cimis"];
                this.columnValnetraGeoET_UserID = base.Columns["ValnetraGeoET_UserID"];
                this.columnuserRequestedSoftwareMode = base.Columns["userRequestedSoftwareMode"];
                this.columnwmsUserName = base.Columns["wmsUserName"];
                this.columnwmsUserPassword = base.Columns["wmsUserPassword"];
            }
        }
    }
}
