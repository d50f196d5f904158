/*
 * Holds every per-user and machine-wide setting of the weather report application in one
 * serializable object, and moves it to and from two XML files through typed DataSets. Activation
 * codes go to a shared file under the common application data folder through SaveCommonConfigFile
 * and LoadFromCommonConfig. All other persisted settings go to a per-user file under the Personal
 * folder, in a profile subfolder when frmWeatherData.ProfileName is set. Saving writes the shared
 * file, then the user file, then recomputes feature grants; loading builds a fresh instance, reads
 * the shared codes, overlays the user file and recomputes grants. Grant flags are never written,
 * and enum settings are stored as their names and parsed back by exact string comparison with a
 * fallback value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

using Microsoft.Win32;

using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;

using System.Security.Permissions;



using FormUtility;


namespace WeatherReport
{
    /// <summary>
    /// Marked serializable so the runtime serializer can copy an instance; fields flagged
    /// NonSerialized are left out of that form. The XML config files ignore these attributes,
    /// because SaveToNewConfig and SaveCommonConfigFile copy fields into DataSet rows one by one.
    /// </summary>
    [Serializable()]
    public class WeatherReportConfig
    {

        #region Member Variables
        /// <summary>
        /// Persisted as the enum name. LoadFromNewConfig recognises only liteMode and fullVersion,
        /// and maps a missing or any other name to undetermined.
        /// </summary>
        public SoftwareMode userRequestedSoftwareMode;

        /// <summary>
        /// Written to the column primaryDataBasePath, with a capital B. It is read back with no
        /// null check and no default, and null is stored as given rather than turned into an empty
        /// string.
        /// </summary>
        public string primaryDatabasePath;

        /// <summary>
        /// Stored as its name. On load an unrecognised name becomes Disable, so a misspelt value
        /// silently turns polling off rather than picking the first enum member.
        /// </summary>
        public PollingTimeSource pollingTimeSource;
        public DateTime globalPollTime;

        /// <summary>
        /// A null value is saved as an empty string. The loaded value also serves as the fallback
        /// for popServerLocation when that column is missing.
        /// </summary>
        public string smtpServerLocation;
        /// <summary>
        /// Saved in the column smtpPort. A missing column loads as 25, the standard SMTP port.
        /// </summary>
        public int smtpServerPort;

        /// <summary>
        /// A null value is saved as an empty string. A missing column loads as the SMTP host, so
        /// older files that lack a POP host reuse the mail server name.
        /// </summary>
        public string popServerLocation;
        /// <summary>
        /// Saved in the column popPort. A missing column loads as 110, the standard POP3 port.
        /// </summary>
        public int popServerPort;

        public string notificationFromAddress;
        /// <summary>
        /// Only UseGlobalNotificationAddress and UseStationNotificationAddresses are parsed on
        /// load. Any other stored name loads as the global-address choice.
        /// </summary>
        public NotificationDestination notificationDestinationSelection;
        public string globalNotificationAddress;

        /// <summary>
        /// Copied to and from the file unchanged. No range check happens in this class.
        /// </summary>
        public int commRetries;
        /// <summary>
        /// Loads as HTML only when the stored name is exactly HTML. Everything else becomes Text,
        /// including a different letter case.
        /// </summary>
        public NotificationType notifType;

        /// <summary>
        /// Persisted as a raw int. This class only copies it and gives the number no meaning.
        /// </summary>
        public int authenticationType;
        public string authenticationUser;
        /// <summary>
        /// Saved as given, with null turned into an empty string, and read back with no null check.
        /// </summary>
        public string authenticationPassword;

        /// <summary>
        /// A missing column loads as false.
        /// </summary>
        public bool notificationUseSSL;

        public string logoPath;


        /// <summary>
        /// The send-changes flag, system and time are saved and read back without null checks, so
        /// they carry no load-time defaults.
        /// </summary>
        public bool schedSendChanges;
        public string sendChangesSystem;
        public DateTime sendChangesTime;

        public bool schedTimeSync;
        public string timeSyncSystem;
        public DateTime timeSyncTime;

        /// <summary>
        /// Comma-separated two-letter day codes, saved in the column timeSyncWeekdays1 with a
        /// lowercase d. A missing column loads as all seven days, Su through Sa.
        /// </summary>
        public string timeSyncWeekDays1;

        /// <summary>
        /// Parsed as SyncAlways, SyncAsNeeded or SyncNever. Any other stored name loads as
        /// SyncAsNeeded.
        /// </summary>
        public TimeSyncOption timeSyncOption;

        public bool schedAlarmPoll;
        /// <summary>
        /// Saved in the column alarmPollsystem, with a lowercase s. A null value becomes an empty
        /// string.
        /// </summary>
        public string alarmPollSystem;
        public DateTime alarmPollTime;

        public bool clearAlarmsAfterReception;
        /// <summary>
        /// A missing column loads as false.
        /// </summary>
        public bool alarmPollLogAlarmsOnly;
        public bool alarmPollSendNotificationEmails;

        /// <summary>
        /// Saved in the column alarmPollMethod. Only the exact name Interval selects Interval; a
        /// missing column or any other name gives SingleEvent.
        /// </summary>
        public PollingMethod alarmPollingMethod;
        /// <summary>
        /// When their columns are missing, both interval bounds default to the moment of loading.
        /// </summary>
        public DateTime alarmPollIntervalStartTime;
        public DateTime alarmPollIntervalEndTime;
        /// <summary>
        /// Saved in the column alarmPollMinutesToNextPoll. A missing column loads as 120.
        /// </summary>
        public int alarmPollDelayMinutes;
        public int alarmPollTimeToNextPoll;  //placeholder only.... not implemented
        /// <summary>
        /// Saved in the column alarmPollSendEmailNotificationFilter. Five names are parsed; a
        /// missing column or an unknown name loads as sendNever.
        /// </summary>
        public NotificationSendTrigger alarmPollNotificationSendFilter;
        /// <summary>
        /// A missing column loads as true, whereas the other alarm-poll flags default to false.
        /// </summary>
        public bool alarmPollIncludeInPrograms;
        /// <summary>
        /// Only perSatellite and perSystem are parsed, and a missing column gives perSatellite. Any
        /// other name leaves the zero value the fresh instance started with.
        /// </summary>
        public GroupingPreference alarmPollNotificationGroupingPreference;
        /// <summary>
        /// A missing column loads as NoSend, and Text, WorkReport and NoSend are parsed. An unknown
        /// name leaves the fresh instance's starting value.
        /// </summary>
        public ActivityMonitorReportFormat alarmPollIndividualSatelliteFormat;
        /// <summary>
        /// This flag and the next default to false when their columns are missing.
        /// </summary>
        public bool alarmPollSendSystemReportToGlobalAddress;
        public bool alarmPollCopyIndividualNotifiacationToGlobalAddress;

        /// <summary>
        /// The water-use report settings save under their own names, except that the week days and
        /// source lists use hydroReport column names.
        /// </summary>
        public bool schedWaterUseRep;
        public string waterUseReportSystem;
        public DateTime waterUseReportTime;

        /// <summary>
        /// Uses the same day-code format as timeSyncWeekDays1 and is saved in the column
        /// hydroReportWeekdays1. A missing column defaults to all seven days.
        /// </summary>
        public string hydroReportWeekDays1;
        /// <summary>
        /// A missing column loads as FS0, and null is saved as an empty string.
        /// </summary>
        public string hydroReportWaterSources;
        /// <summary>
        /// Saved as hydroReportIncludeWaterUse, hydroReportIncludeET and
        /// hydroReportIncludeRainfall. When the columns are missing, water use defaults to true and
        /// the other two to false.
        /// </summary>
        public bool includeWaterUse, includeET, includeRainfall;

        public bool saveReceivedData;

        /// <summary>
        /// Saved in the column logFileName, with a capital N. Null becomes an empty string.
        /// </summary>
        public string logfileName;

        /// <summary>
        /// appendToFile and newFileEachDate are parsed. Anything else loads as appendToFile.
        /// </summary>
        public LogOption logOption;

        public bool logResultsInitialValue;

        /// <summary>
        /// Loads as WatcherOff for an empty string or the name WatcherOff, and as WatcherOn for any
        /// other stored text.
        /// </summary>
        public WatcherStartupOption watcherStartupOption;

        /// <summary>
        /// Saved in the column unitListSortOrder. Null, empty or ByUnitCode load as ByUnitCode, and
        /// every other name loads as ByUnitDescription.
        /// </summary>
        public UnitListSortOption unitListSortOption;

        /// <summary>
        /// A missing column loads as the logs folder under the user's Personal folder. That folder
        /// is not tied to the profile.
        /// </summary>
        public string logPath;


        public string unitListFilterSystem;
        /// <summary>
        /// A missing column loads as false.
        /// </summary>
        public bool showSystemsOnUnitList;
        /// <summary>
        /// Saved in the column unitListMultiExpansion. A missing column loads as false.
        /// </summary>
        public bool unitListAllowMultiExpansion;

        /// <summary>
        /// A missing column loads as true.
        /// </summary>
        public bool watcherAutoCloseWindows;

        /// <summary>
        /// Kept in the shared machine-wide file, not the per-user one. LoadFromCommonConfig turns a
        /// missing value into an empty string.
        /// </summary>
        public string activationCode_FullVersion;
        /// <summary>
        /// Saved in the column userDefault_showInfoPanel and read back without a null check.
        /// </summary>
        public bool showInfoPanel;
        /// <summary>
        /// Saved in the column useProfiles. A missing column loads as false.
        /// </summary>
        public bool alwaysShowProfiles;
        public bool hideCommSettings;
        /// <summary>
        /// Stored as given. A missing column, or a missing user file, loads as the same fixed
        /// marker string.
        /// </summary>
        public string backgroundImagePath;
        /// <summary>
        /// Colour values held as ints. The loader replaces both of them together with the default
        /// pair if either column is missing.
        /// </summary>
        public int backgroundFromColor;
        public int backgroundToColor;

        /// <summary>
        /// Saved in the column measurementSystem. Anything but Metric, including a missing column,
        /// loads as English.
        /// </summary>
        public UnitsSystemOption unitsSystemOption;
        /// <summary>
        /// Saved in the column flowUnits. GPM, LPM and M3PH are parsed, and anything else gives
        /// GPM.
        /// </summary>
        public FlowUnitsOption flowUnitsOption;
        /// <summary>
        /// Saved in the column pressureUnits. Empty, missing or unknown names load as PSI, and Bar
        /// and Pascal are the other parsed names.
        /// </summary>
        public PressureUnitsOption pressureUnitsOption;

        /// <summary>
        /// The optimizer settings map to differently named columns: optimizerSystem,
        /// optimizerReportTime, optimizerStartIrrigationTime, optimizerTargetDay,
        /// optimizerUseSimpleFlowConstraint, optimizerSimpleFlowValue, optimizerUseAdaptiveStep,
        /// optimizerUseFlowZones and optimizerRemoveStartsOnFailure. When missing, the flags load
        /// as false and the times as the load moment.
        /// </summary>
        public bool schedOptimizer;
        public string optimizerTargetSystem;
        public DateTime optimizerTime;
        public DateTime optimizerParmStartOfIrrigTime;
        /// <summary>
        /// Parsed against the names Today and Tommorrow, spelled exactly as the enum member.
        /// Anything else loads as Today.
        /// </summary>
        public DaySelect optimizerParmTargetDay;
        public bool optimizerParmUseSimpleFlowConstraint;
        /// <summary>
        /// A missing column loads as 0.
        /// </summary>
        public int optimizerParmSimpleFlowConstraint;
        public bool optimizerParmUseAdaptiveStep;
        public bool optimizerParmUseFlowZones;
        public bool optimizerParmRemoveStartsOnFailure;

        /// <summary>
        /// A null value is saved as an empty string. A missing column loads as the images folder
        /// under Personal plus the profile subpath, so each profile gets its own default map
        /// folder.
        /// </summary>
        public string mapPath;
        /// <summary>
        /// Saved in the column weatherDataPath. A missing column loads as the weatherData folder
        /// under the common application data folder, which all users share.
        /// </summary>
        public string  weatherPath;
        /// <summary>
        /// Left out of runtime serialization but still written to the XML file. A missing column
        /// loads as Default.
        /// </summary>
        [NonSerialized]
        public string language;

        /// <summary>
        /// Set to true by the constructor.
        /// </summary>
        public bool flowZonesEnabled;
        [NonSerialized]
        public string custName;
        [NonSerialized]
        public String localProcessorID;
        /// <summary>
        /// Derived by UpdateFeatureGrants from nine feature requests. It is never saved to either
        /// file.
        /// </summary>
        [NonSerialized]
        public Boolean request_FullVersion;
        /// <summary>
        /// Set by UpdateFeatureGrants from activationCode_FullVersion, then copied into the nine
        /// grants that depend on the full version.
        /// </summary>
        [NonSerialized]
        public Boolean grant_FullVersion;

        /// <summary>
        /// Request flags persist in the per-user file and mostly default to true when missing. Each
        /// grant_ partner is recomputed by UpdateFeatureGrants and is never written.
        /// </summary>
        public Boolean request_Scheduler;
        [NonSerialized]
        public Boolean grant_Scheduler;

        /// <summary>
        /// Has its own activation code and grant, and is validated separately from the full
        /// version. The request defaults to true when missing.
        /// </summary>
        public Boolean request_LordeTro;
        public string activationCode_LordeTro;
        [NonSerialized]
        public Boolean grant_LordeTro;

        public Boolean request_WeatherSources;
        [NonSerialized]
        public Boolean grant_WeatherSources;

        public Boolean request_GroupOperations;
        [NonSerialized]
        public Boolean grant_GroupOperations;

        public Boolean request_UnattendedOperations;
        [NonSerialized]
        public Boolean grant_UnattendedOperations;

        public Boolean request_Notifications;
        [NonSerialized]
        public Boolean grant_Notifications;

        public Boolean request_Logging;
        [NonSerialized]
        public Boolean grant_Logging;

        public Boolean request_Mapping;
        [NonSerialized]
        public Boolean grant_Mapping;

        public Boolean request_Profiles;
        [NonSerialized]
        public Boolean grant_Profiles;

        public Boolean request_AllCommOptions;
        [NonSerialized]
        public Boolean grant_AllCommOptions;

        /// <summary>
        /// This flag and the request flags after it, up to request_SwitchClosureAlarmInput, are
        /// saved and loaded. They have no grant field, and UpdateFeatureGrants does not read them.
        /// </summary>
        public Boolean request_ElectricalCurrent;

        public Boolean request_BasicET;

        public Boolean request_AdvancedET;

        public Boolean request_OptionalStationTypes;

        public Boolean request_TheoreticalFlowData;

        public Boolean request_FlowZones;

        public Boolean request_FieldTelephoneModem;

        public Boolean request_CommunicationForwarding;

        public Boolean request_FlowMeterConnected;

        public Boolean request_SwitchClosureAlarmInput;

        /// <summary>
        /// The grant comes from validating this code with FeatureSelect.featureFlowData. The
        /// request defaults to true when missing.
        /// </summary>
        public Boolean request_Post96StnTypes;
        public string activationCode_Post96StnTypes;
        [NonSerialized]
        public Boolean grant_Post96StnTypes;

        /// <summary>
        /// The grant comes from validating with FeatureSelect.featureOEM_ET. The request defaults
        /// to false when missing.
        /// </summary>
        public Boolean request_ValnetraGEOET;
        public string activationCode_ValnetraGEOET;
        [NonSerialized]
        public Boolean grant_ValnetraGEOET;

        /// <summary>
        /// The grant comes from validating with FeatureSelect.featureCimisET. The request defaults
        /// to false when missing.
        /// </summary>
        public Boolean request_Cimis;
        public string activationCode_Cimis;
        [NonSerialized]
        public Boolean grant_Cimis;

        /// <summary>
        /// Saved in the column ValnetraGeoET_UserID. A missing column loads as an empty string.
        /// </summary>
        public string valnetraGeoETUserID;

        /// <summary>
        /// These two are written as given, without the null-to-empty step used for most strings.
        /// Missing columns load as empty strings.
        /// </summary>
        public string wmsUserName;
        public string wmsUserPassword;
        #endregion

        #region Initialization

        /// <summary>
        /// Every other field starts at its zero value (null, false, 0 or the enum's zero) until a
        /// load fills it. LoadFromNewConfig creates its instance through this constructor too.
        /// </summary>
        public WeatherReportConfig()
        {
            flowZonesEnabled = true;
        }

        /// <summary>
        /// Writes the five activation codes to a shared file under the common application data
        /// folder, creating the folder when it is absent. Each call builds a new single-row dataset
        /// and WriteXml replaces the file, so the file only ever holds the codes from the latest
        /// save. Null codes become empty strings, the same value LoadFromCommonConfig produces for
        /// missing columns.
        /// </summary>
        public static void SaveCommonConfigFile(WeatherReportConfig cp)
        {
            Environment.SpecialFolder CommonFolderPath = Environment.SpecialFolder.CommonApplicationData ;

            // default shared (at computer level) config file location
            string pathToCommonConfig = Environment.GetFolderPath(CommonFolderPath) + "\\Valnetra\\Sentinel WMS";
            DirectoryInfo dir = new DirectoryInfo(pathToCommonConfig);
            // DirectoryInfo.Create also builds any missing parent folders, so a single check
            // covers the whole nested path.
            if (!dir.Exists)
            {
                dir.Create();
            }
            // The file name is appended only after the folder check, so the check and the creation
            // act on the folder itself.
            pathToCommonConfig = pathToCommonConfig + "\\sentinelWMSCommon.cfg";

            WMSCommonConfig vv = new WMSCommonConfig();
            WMSCommonConfig.CommonConfigRow row = vv.CommonConfig.NewCommonConfigRow();

            try
            {

                // Each code has its own try/catch, so a failing assignment skips only that column
                // and the rest are still filled. The outer catch is a second net around the whole
                // block.
                try
                {
                    row.activationCode_FullVersion = cp.activationCode_FullVersion == null ? "" : cp.activationCode_FullVersion;
                }
                catch { }
                try
                {
                    row.activationCode_LordeTro = cp.activationCode_LordeTro == null ? "" : cp.activationCode_LordeTro;
                }
                catch { }
                try
                {
                    row.activationCode_Post96StnTypes = cp.activationCode_Post96StnTypes == null ? "" : cp.activationCode_Post96StnTypes;
                }
                catch { }
                try
                {
                    row.activationCode_ValnetraGEOET = cp.activationCode_ValnetraGEOET == null ? "" : cp.activationCode_ValnetraGEOET;
                }
                catch { }
                try
                {
                    row.activationCode_Cimis = cp.activationCode_Cimis == null ? "" : cp.activationCode_Cimis;
                }
                catch { }
            }
            catch
            {
            }
            // The row is added after the block even when some assignments failed, so a file is
            // always written.
            vv.CommonConfig.AddCommonConfigRow(row);
            // WriteSchema embeds the table schema in the file, and LoadFromCommonConfig's ReadXml
            // in Auto mode uses it to rebuild the typed table.
            vv.WriteXml(pathToCommonConfig, XmlWriteMode.WriteSchema);

        }

        /// <summary>
        /// Persists cp in three steps: activation codes to the shared file, every other persisted
        /// setting to the per-user file, and finally a grant refresh on cp. With a null
        /// pathToConfig, the folder comes from frmWeatherData.PathToConfig (or the Personal folder
        /// when that is null), plus the config subfolder, plus profiles\&lt;name&gt; when
        /// ProfileName is non-empty. For example, ProfileName North with PathToConfig null yields
        /// &lt;Personal&gt;\...\config\profiles\North\SentinelWMS_config.cfg. A supplied path is
        /// treated as a folder and is not created.
        /// </summary>
        public static void SaveToNewConfig(WeatherReportConfig cp, string pathToConfig)
        {

            // Runs before the user row is built; the codes are never copied into the user file's
            // row.
            SaveCommonConfigFile( cp);   //refers to activation codes

            Environment.SpecialFolder profileFolderPath = Environment.SpecialFolder.Personal; 

            NGConfig vv = new NGConfig();
            NGConfig.ConfigRow row = vv.Config.NewConfigRow();


            // This resolution mirrors LoadFromNewConfig, so a save and a later load that both pass
            // null meet the same file.
            if (pathToConfig == null)
            {
                if (frmWeatherData.ProfileName != null && !frmWeatherData.ProfileName.Equals(""))
                    pathToConfig = (frmWeatherData.PathToConfig == null ? Environment.GetFolderPath(profileFolderPath) : frmWeatherData.PathToConfig) + "\\Valnetra\\Sentinel WMS\\config" + "\\profiles\\" + frmWeatherData.ProfileName;
                else
                    pathToConfig = (frmWeatherData.PathToConfig == null ? Environment.GetFolderPath(profileFolderPath) : frmWeatherData.PathToConfig) + "\\Valnetra\\Sentinel WMS\\config";

                // The folder is created only on this default-path branch. A supplied folder must
                // already exist for WriteXml to succeed.
                DirectoryInfo dir = new DirectoryInfo(pathToConfig);
                bool exists = dir.Exists;
                if (!exists)
                {
                    dir.Create();
                    exists = dir.Exists;
                }
            }
            // The file name is appended on both branches, so a caller must pass a folder, not a
            // file path.
            pathToConfig = pathToConfig + "\\SentinelWMS_config.cfg";

            try
            {
                // Each column has its own try/catch, so an exception while setting one column
                // skips only that column and the rest are still written.
                try
                {
                    // Enums are stored by name through ToString. The loader compares these exact
                    // names, so renaming an enum member makes existing files fall back to the
                    // loader's default for that setting.
                    row.userRequestedSoftwareMode = cp.userRequestedSoftwareMode.ToString();
                }
                catch { }
                try
                {
                    // Copied without converting null, unlike the strings guarded with the
                    // null-to-empty test.
                    row.primaryDataBasePath = cp.primaryDatabasePath;
                }
                catch
                {
                }
                try
                {
                    row.pollingTimeSource = cp.pollingTimeSource.ToString();
                }
                catch
                {
                }
                try
                {
                    row.globalPollTime = cp.globalPollTime;
                }
                catch
                {
                }
                try
                {
                    // Null strings become empty here so that the loader gets a stored value for
                    // this column.
                    row.smtpServerLocation = cp.smtpServerLocation == null ? "" : cp.smtpServerLocation;
                }
                catch
                {
                }
                try
                {
                    // The field and column names differ here (smtpServerPort and smtpPort), so a
                    // rename must change both this method and LoadFromNewConfig.
                    row.smtpPort = cp.smtpServerPort;
                }
                catch
                {
                }
                try
                {
                    row.popServerLocation = cp.popServerLocation == null ? "" : cp.popServerLocation;
                }
                catch
                {
                }
                try
                {
                    row.popPort = cp.popServerPort;
                }
                catch
                {
                }

                try
                {
                    row.notificationFromAddress = cp.notificationFromAddress == null ? "" : cp.notificationFromAddress;
                }
                catch
                {
                }
                try
                {
                    // Stored by name; the loader parses only its two known names.
                    row.notificationDestinationSelection = cp.notificationDestinationSelection.ToString();
                }
                catch
                {
                }

                try
                {
                    row.globalNotificationAddress = cp.globalNotificationAddress == null ? "" : cp.globalNotificationAddress;
                }
                catch
                {
                }
                try
                {
                    // Copied as is; the loader reads it back without a null check.
                    row.commRetries = cp.commRetries;
                }
                catch
                {
                }
                try
                {
                    row.notifType = cp.notifType.ToString();
                }
                catch
                {
                }
                try
                {
                    row.authenticationType = cp.authenticationType;
                }
                catch
                {
                }
                try
                {
                    row.authenticationUser = cp.authenticationUser == null ? "" : cp.authenticationUser;
                }
                catch
                {
                }
                try
                {
                    row.authenticationPassword = cp.authenticationPassword == null ? "" : cp.authenticationPassword;
                }
                catch
                {
                }
                try
                {
                    row.notificationUseSSL = cp.notificationUseSSL;
                }
                catch
                {
                }

                try
                {
                    row.logoPath = cp.logoPath == null ? "" : cp.logoPath;
                }
                catch
                {
                }

                try
                {
                    row.schedSendChanges = cp.schedSendChanges;
                }
                catch
                {
                }
                try
                {
                    row.sendChangesSystem = cp.sendChangesSystem == null ? "" : cp.sendChangesSystem;
                }
                catch
                {
                }
                try
                {
                    row.sendChangesTime = cp.sendChangesTime;
                }
                catch
                {
                }

                try
                {
                    row.schedTimeSync = cp.schedTimeSync;
                }
                catch
                {
                }
                try
                {
                    row.timeSyncSystem = cp.timeSyncSystem == null ? "" : cp.timeSyncSystem;
                }
                catch
                {
                }
                try
                {
                    // The column name uses a lowercase d (timeSyncWeekdays1), unlike the field.
                    row.timeSyncWeekdays1 = cp.timeSyncWeekDays1 == null ? "" : cp.timeSyncWeekDays1;
                }
                catch
                {
                }
                try
                {
                    row.timeSyncTime = cp.timeSyncTime;
                }
                catch
                {
                }
                try
                {
                    row.timeSyncOption = cp.timeSyncOption.ToString();
                }
                catch
                {
                }
                try
                {
                    row.schedAlarmPoll = cp.schedAlarmPoll;
                }
                catch
                {
                }

                try
                {
                    // The column is alarmPollsystem with a lowercase s. The loader reads the same
                    // spelling.
                    row.alarmPollsystem = cp.alarmPollSystem == null ? "" : cp.alarmPollSystem;
                }
                catch
                {
                }
                try
                {
                    row.alarmPollTime = cp.alarmPollTime;
                }
                catch
                {
                }
                try
                {
                    row.clearAlarmsAfterReception = cp.clearAlarmsAfterReception;
                }
                catch
                {
                }
                try
                {
                    row.alarmPollLogAlarmsOnly = cp.alarmPollLogAlarmsOnly;
                }
                catch
                {
                }
                try
                {
                    row.alarmPollIncludeInPrograms = cp.alarmPollIncludeInPrograms;
                }
                catch
                {
                }
                try
                {
                    // The field alarmPollSendNotificationEmails goes to the column
                    // alarmPollSendEmailNotifications, so the word order differs between them.
                    row.alarmPollSendEmailNotifications = cp.alarmPollSendNotificationEmails;
                }
                catch
                {
                }

                try
                {
                    row.alarmPollMethod = cp.alarmPollingMethod.ToString();
                }
                catch
                {
                }
                try
                {
                    row.alarmPollIntervalStartTime = cp.alarmPollIntervalStartTime;
                }
                catch
                {
                }
                try
                {
                    row.alarmPollIntervalEndTime = cp.alarmPollIntervalEndTime;
                }
                catch
                {
                }
                try
                {
                    // The delay minutes go into the column named alarmPollMinutesToNextPoll, which
                    // LoadFromNewConfig reads back into alarmPollDelayMinutes.
                    row.alarmPollMinutesToNextPoll = cp.alarmPollDelayMinutes;
                }
                catch
                {
                }
                try
                {
                    // Stored by name in the column alarmPollSendEmailNotificationFilter; the
                    // loader parses five names.
                    row.alarmPollSendEmailNotificationFilter = cp.alarmPollNotificationSendFilter.ToString();
                }
                catch
                {
                }

                try
                {
                    row.alarmPollNotificationGroupingPreference = cp.alarmPollNotificationGroupingPreference.ToString();
                }
                catch
                {
                }

                try
                {
                    row.alarmPollIndividualSatelliteFormat = cp.alarmPollIndividualSatelliteFormat.ToString();
                }
                catch
                {
                }



                try
                {
                    row.alarmPollSendSystemReportToGlobalAddress  = cp.alarmPollSendSystemReportToGlobalAddress ;
                }
                catch
                {
                }

                try
                {
                    row.alarmPollCopyIndividualNotifiacationToGlobalAddress = cp.alarmPollCopyIndividualNotifiacationToGlobalAddress;
                }
                catch
                {
                }


                try
                {
                    row.schedWaterUseRep = cp.schedWaterUseRep;
                }
                catch
                {
                }
                try
                {
                    row.waterUseReportSystem = cp.waterUseReportSystem == null ? "" : cp.waterUseReportSystem;
                }
                catch
                {
                }
                try
                {
                    // Goes to the column hydroReportWeekdays1 with a lowercase d.
                    row.hydroReportWeekdays1 = cp.hydroReportWeekDays1 == null ? "" : cp.hydroReportWeekDays1;
                }
                catch
                {
                }

                try
                {
                    row.hydroReportWaterSources = cp.hydroReportWaterSources == null ? "" : cp.hydroReportWaterSources;
                }
                catch
                {
                }
                try
                {
                    row.waterUseReportTime = cp.waterUseReportTime;
                }
                catch
                {
                }
                try
                {
                    // The three include flags go to columns with a hydroReport prefix.
                    row.hydroReportIncludeWaterUse = cp.includeWaterUse;
                }
                catch
                {
                }
                try
                {
                    row.hydroReportIncludeET = cp.includeET;
                }
                catch
                {
                }
                try
                {
                    row.hydroReportIncludeRainfall = cp.includeRainfall;
                }
                catch
                {
                }

                try
                {
                    // The column is logFileName with a capital N.
                    row.logFileName = cp.logfileName == null ? "" : cp.logfileName;
                }
                catch
                {
                }
                try
                {
                    row.logOption = cp.logOption.ToString();
                }
                catch
                {
                }

                try
                {
                    row.logResultsInitialValue = cp.logResultsInitialValue;
                }
                catch
                {
                }
                try
                {
                    row.logPath = cp.logPath == null ? "" : cp.logPath;
                }
                catch
                {
                }
                try
                {
                    row.watcherStartupOption = cp.watcherStartupOption.ToString();
                }
                catch
                {
                }
                try
                {
                   row.watcherAutoCloseWindows = cp.watcherAutoCloseWindows;
                }
                catch
                {
                }
                try
                {
                    // The field unitListSortOption goes to the column unitListSortOrder.
                    row.unitListSortOrder = cp.unitListSortOption.ToString();
                }
                catch
                {
                }
                try
                {
                    row.unitListFilterSystem = cp.unitListFilterSystem == null ? "" : cp.unitListFilterSystem;
                }
                catch
                {
                }
                try
                {
                    row.showSystemsOnUnitList = cp.showSystemsOnUnitList;
                }
                catch
                {
                }

                try
                {
                    // The field unitListAllowMultiExpansion goes to the column
                    // unitListMultiExpansion.
                    row.unitListMultiExpansion = cp.unitListAllowMultiExpansion;
                }
                catch
                {
                }


                try
                {
                    // Both branches copy the value. The loader maps a missing language column to
                    // Default.
                    if (cp.language == null)
                        row.language = null;
                    else
                        row.language = cp.language;
                }
                catch
                {
                }

                try
                {
                    // The field showInfoPanel goes to the column userDefault_showInfoPanel.
                    row.userDefault_showInfoPanel = cp.showInfoPanel ;
                }
                catch
                {
                }

                try
                {
                    // The field alwaysShowProfiles goes to the column useProfiles.
                    row.useProfiles = cp.alwaysShowProfiles ;
                }
                catch
                {
                }
                try
                {
                    row.hideCommSettings = cp.hideCommSettings ;
                }
                catch
                {
                }
                try
                {
                    row.backgroundImagePath = cp.backgroundImagePath;
                }
                catch
                {
                }
                try
                {
                    // The colours are written as ints and read back as a pair; the loader restores
                    // the default pair if either one is missing.
                    row.backgroundFromColor = cp.backgroundFromColor;
                }
                catch
                {
                }
                try
                {
                    row.backgroundToColor = cp.backgroundToColor;
                }
                catch
                {
                }
                try
                {
                    // The field unitsSystemOption goes to the column measurementSystem.
                    row.measurementSystem = cp.unitsSystemOption.ToString();
                }
                catch
                {
                }
                try
                {
                    row.flowUnits = cp.flowUnitsOption.ToString();
                }
                catch
                {
                }
                try
                {
                    row.pressureUnits = cp.pressureUnitsOption.ToString();
                }
                catch
                {
                }

                try
                {
                    row.schedOptimizer = cp.schedOptimizer;
                }
                catch
                {
                }
                try
                {
                    // The optimizer block writes to column names that differ from the field names.
                    // Keep these and the loader's reads in step.
                    row.optimizerSystem = cp.optimizerTargetSystem == null ? "" : cp.optimizerTargetSystem;
                }
                catch
                {
                }
                try
                {
                    row.optimizerReportTime = cp.optimizerTime;
                }
                catch
                {
                }
                try
                {
                    row.optimizerStartIrrigationTime = cp.optimizerParmStartOfIrrigTime;
                }
                catch
                {
                }
                try
                {
                    row.optimizerTargetDay = cp.optimizerParmTargetDay.ToString();
                }
                catch
                {
                }
                try
                {
                    row.optimizerUseSimpleFlowConstraint = cp.optimizerParmUseSimpleFlowConstraint;
                }
                catch
                {
                }
                try
                {
                    // The field optimizerParmSimpleFlowConstraint goes to the column
                    // optimizerSimpleFlowValue; the loader reads a missing value as 0.
                    row.optimizerSimpleFlowValue = cp.optimizerParmSimpleFlowConstraint;
                }
                catch
                {
                }
                try
                {
                    row.optimizerUseAdaptiveStep = cp.optimizerParmUseAdaptiveStep;
                }
                catch
                {
                }
                try
                {
                    row.optimizerRemoveStartsOnFailure = cp.optimizerParmRemoveStartsOnFailure;
                }
                catch
                {
                }
                try
                {
                    row.optimizerUseFlowZones = cp.optimizerParmUseFlowZones;
                }
                catch
                {
                }

                try
                {
                    row.mapPath = cp.mapPath == null ? "" : cp.mapPath;
                }
                catch
                {
                }

                try
                {
                    // The field weatherPath goes to the column weatherDataPath.
                    row.weatherDataPath = cp.weatherPath == null ? "" : cp.weatherPath;
                }
                catch
                {
                }

                try
                {
                    // Only request flags are saved. The grant_ fields and request_FullVersion are
                    // recomputed from requests and codes on every save and load.
                    row.request_Scheduler = cp.request_Scheduler;
                }
                catch
                {
                }
                try
                {
                    row.request_LordeTro = cp.request_LordeTro;
                }
                catch
                {
                }
                try
                {
                    row.request_Post96StnTypes = cp.request_Post96StnTypes;
                }
                catch
                {
                }
                
                try
                {
                    row.request_ValnetraGEOET = cp.request_ValnetraGEOET;
                }
                catch
                {
                }
                try
                {
                    row.request_Cimis = cp.request_Cimis;
                }
                catch
                {
                }
                
                try
                {
                    row.request_WeatherSources = cp.request_WeatherSources;
                }
                catch
                {
                }
                try
                {
                    row.request_GroupOperations = cp.request_GroupOperations;
                }
                catch
                {
                }
                try
                {
                    row.request_UnattendedOperations = cp.request_UnattendedOperations;
                }
                catch
                {
                }
                try
                {
                    row.request_Notifications = cp.request_Notifications;
                }
                catch
                {
                }
                try
                {
                    row.request_Logging = cp.request_Logging;
                }
                catch
                {
                }
                try
                {
                    row.request_Mapping = cp.request_Mapping;
                }
                catch
                {
                }
                try
                {
                    row.request_Profiles = cp.request_Profiles;
                }
                catch
                {
                }
                try
                {
                    row.request_AllCommOptions = cp.request_AllCommOptions;
                }
                catch
                {
                }
                try
                {
                    row.request_ElectricalCurrent = cp.request_ElectricalCurrent;
                }
                catch
                {
                }
                try
                {
                    row.request_BasicET = cp.request_BasicET;
                }
                catch
                {
                }
                try
                {
                    row.request_AdvancedET = cp.request_AdvancedET;
                }
                catch
                {
                }
                try
                {
                    row.request_OptionalStationTypes = cp.request_OptionalStationTypes;
                }
                catch
                {
                }
                try
                {
                    row.request_TheoreticalFlowData = cp.request_TheoreticalFlowData;
                }
                catch
                {
                }
                try
                {
                    row.request_FlowZones = cp.request_FlowZones;
                }
                catch
                {
                }
                try
                {
                    row.request_FieldTelephoneModem = cp.request_FieldTelephoneModem;
                }
                catch
                {
                }
                try
                {
                    row.request_CommunicationForwarding = cp.request_CommunicationForwarding;
                }
                catch
                {
                }
                try
                {
                    row.request_FlowMeterConnected = cp.request_FlowMeterConnected;
                }
                catch
                {
                }
                try
                {
                    row.request_SwitchClosureAlarmInput = cp.request_SwitchClosureAlarmInput;
                }
                catch
                {
                }

                try
                {
                    // The field valnetraGeoETUserID goes to the column ValnetraGeoET_UserID.
                    row.ValnetraGeoET_UserID = cp.valnetraGeoETUserID;
                }
                catch
                {
                }

                try
                {
                    // No null-to-empty step for these two. The loader supplies empty strings when
                    // the columns are missing.
                    row.wmsUserName = cp.wmsUserName;
                }
                catch
                {
                }
                try
                {
                    row.wmsUserPassword = cp.wmsUserPassword;
                }
                catch
                {
                }
            }
            catch
            {
            }
            // One row per save. WriteXml replaces the file rather than adding to it.
            vv.Config.AddConfigRow(row);
            // The embedded schema lets LoadFromNewConfig's ReadXml in Auto mode rebuild the typed
            // Config table.
            vv.WriteXml(pathToConfig, XmlWriteMode.WriteSchema);

            // UpdateFeatureGrants changes the object passed in, so the caller's instance gets
            // fresh grants without the file being read back.
            UpdateFeatureGrants(ref cp);
        }

        /// <summary>
        /// Recomputes every derived flag from the requests and activation codes already held in cp;
        /// it reads and writes no file. request_FullVersion is true when any of nine requests is
        /// set, so setting only request_Mapping still makes it true. grant_FullVersion comes from
        /// validating activationCode_FullVersion, and the nine dependent grants copy it. LordeTro,
        /// Post96StnTypes, ValnetraGEOET and Cimis each need their own code. cp is passed by ref
        /// but is only changed, never replaced.
        /// </summary>
        public static void UpdateFeatureGrants(ref WeatherReportConfig cp)
        {
            // One validator instance serves all five code checks below.
            FeatureCodes vvv = new FeatureCodes();
            cp.request_FullVersion =
                (cp.request_Scheduler || cp.request_WeatherSources || cp.request_GroupOperations 
                || cp.request_UnattendedOperations || cp.request_Notifications || cp.request_Logging 
                || cp.request_Mapping || cp.request_Profiles || cp.request_AllCommOptions);
            // The grant depends only on the code and the feature selector, never on whether any
            // request flag is set.
            cp.grant_FullVersion = vvv.validateAccessCode(cp.activationCode_FullVersion, FeatureSelect.featureFullVersion);

            // The Scheduler grant and the eight grants below mirror the full-version grant and
            // ignore their own request flags.
            cp.grant_Scheduler = cp.grant_FullVersion;

            // LordeTro is checked against its own code, so it does not depend on the full version.
            cp.grant_LordeTro = vvv.validateAccessCode(cp.activationCode_LordeTro, FeatureSelect.featureLordeTro);

            cp.grant_WeatherSources = cp.grant_FullVersion;
            cp.grant_GroupOperations = cp.grant_FullVersion;
            cp.grant_UnattendedOperations = cp.grant_FullVersion;
            cp.grant_Notifications = cp.grant_FullVersion;
            cp.grant_Logging = cp.grant_FullVersion;
            cp.grant_Mapping = cp.grant_FullVersion;
            cp.grant_Profiles = cp.grant_FullVersion;
            cp.grant_AllCommOptions = cp.grant_FullVersion;

            // Each optional feature is validated against its own FeatureSelect value;
            // Post96StnTypes uses featureFlowData.
            cp.grant_Post96StnTypes = vvv.validateAccessCode(cp.activationCode_Post96StnTypes, FeatureSelect.featureFlowData);
            cp.grant_ValnetraGEOET = vvv.validateAccessCode(cp.activationCode_ValnetraGEOET, FeatureSelect.featureOEM_ET);
            cp.grant_Cimis = vvv.validateAccessCode(cp.activationCode_Cimis, FeatureSelect.featureCimisET);
        }

        /// <summary>
        /// Replaces cp with a fresh instance and fills it. It returns true only when the per-user
        /// file exists and holds at least one row. Shared activation codes are read first, so they
        /// are present on every path. When the file is missing, only the background defaults are
        /// added; when it exists but is empty, cp keeps constructor defaults plus codes. On both
        /// false paths UpdateFeatureGrants is not run, so every grant is still false.
        /// </summary>
        public static bool LoadFromNewConfig(ref WeatherReportConfig cp, string pathToConfig)
        {

            Environment.SpecialFolder profileFolderPath = Environment.SpecialFolder.Personal;
            Environment.SpecialFolder CommonFolderPath = Environment.SpecialFolder.CommonApplicationData;
            



            string profileName = frmWeatherData.ProfileName;
            string profilePath;

            // profilePath is also used below for the default mapPath, so it is computed even when
            // the caller supplies pathToConfig.
            if (frmWeatherData.ProfileName != null && !frmWeatherData.ProfileName.Equals(""))
                profilePath = "\\profiles\\" + frmWeatherData.ProfileName;
            else
                profilePath = "";


            // A supplied pathToConfig is taken as the folder, and the file name is appended to it
            // below.
            if (pathToConfig == null)
            {
                if (frmWeatherData.PathToConfig == null)
                    pathToConfig = Environment.GetFolderPath(profileFolderPath) + "\\Valnetra\\Sentinel WMS\\config" + profilePath;
                else
                    pathToConfig = frmWeatherData.PathToConfig + "\\Valnetra\\Sentinel WMS\\config" + profilePath;
            }

            pathToConfig = pathToConfig + "\\SentinelWMS_config.cfg";

            // Because cp is passed by ref, the caller's variable points to this new object
            // afterward. Fields that the file does not cover keep the constructor's values.
            cp = new WeatherReportConfig();
            // The codes must be in place before the UpdateFeatureGrants call at the end, which
            // validates them.
            LoadFromCommonConfig( ref cp);
            FileInfo fi = new FileInfo( pathToConfig);
            if (fi.Exists)
            {

                // These default folders are computed here but used only when logPath or
                // weatherDataPath is missing from the file.
                string logDirectoryPath = Environment.GetFolderPath(profileFolderPath) + "\\Valnetra\\Sentinel WMS\\logs";
                string dataDirectoryPath = Environment.GetFolderPath(CommonFolderPath) + "\\Valnetra\\Sentinel WMS\\weatherData";

                NGConfig vv = new NGConfig();
                // Auto mode uses the schema that SaveToNewConfig embeds with WriteSchema.
                vv.ReadXml(pathToConfig, XmlReadMode.Auto);

                if (vv.Config.Rows.Count > 0)
                {
                    // Only the first row is read; SaveToNewConfig writes exactly one.
                    NGConfig.ConfigRow row = vv.Config[0];

                    // Example: a stored name of fullVersion loads as fullVersion, while
                    // FullVersion (different case) loads as undetermined, because Equals is
                    // case-sensitive.
                    if (row.IsuserRequestedSoftwareModeNull())
                        cp.userRequestedSoftwareMode = SoftwareMode.undetermined;
                    else if (row.userRequestedSoftwareMode.Equals("liteMode"))
                        cp.userRequestedSoftwareMode = SoftwareMode.liteMode;
                    else if (row.userRequestedSoftwareMode.Equals("fullVersion"))
                        cp.userRequestedSoftwareMode = SoftwareMode.fullVersion;
                    else 
                        cp.userRequestedSoftwareMode = SoftwareMode.undetermined;
                
                    // Read without a null check. Only the columns with an Is...Null test get a
                    // default value.
                    cp.primaryDatabasePath = row.primaryDataBasePath;

                    // The comparisons are exact and case-sensitive. Any other name, including the
                    // enum's own Disable, ends at Disable.
                    if (row.pollingTimeSource.Equals("UseGlobal"))
                        cp.pollingTimeSource = PollingTimeSource.UseGlobal;
                    else if (row.pollingTimeSource.Equals("UseLocal"))
                        cp.pollingTimeSource = PollingTimeSource.UseLocal;
                    else if (row.pollingTimeSource.Equals("UseLocalAndGlobal"))
                        cp.pollingTimeSource = PollingTimeSource.UseLocalAndGlobal;
                    else
                        cp.pollingTimeSource = PollingTimeSource.Disable;

                    cp.globalPollTime = row.globalPollTime;

                    cp.smtpServerLocation = row.smtpServerLocation;
                    // A missing port loads as 25, the standard SMTP port.
                    if (row.IssmtpPortNull())
                        cp.smtpServerPort = 25;
                    else
                        cp.smtpServerPort = row.smtpPort;

                    // Falls back to the SMTP host just loaded, so this step must stay after
                    // smtpServerLocation is set.
                    if (row.IspopServerLocationNull())
                        cp.popServerLocation = cp.smtpServerLocation;
                    else
                        cp.popServerLocation = row.popServerLocation;

                    // A missing port loads as 110, the standard POP3 port.
                    if (row.IspopPortNull())
                        cp.popServerPort = 110;
                    else
                        cp.popServerPort = row.popPort;

                    cp.notificationFromAddress = row.notificationFromAddress;
                    // Any name other than the station choice ends at UseGlobalNotificationAddress.
                    if (row.notificationDestinationSelection.Equals("UseGlobalNotificationAddress"))
                        cp.notificationDestinationSelection = NotificationDestination.UseGlobalNotificationAddress;
                    else if (row.notificationDestinationSelection.Equals("UseStationNotificationAddresses"))
                        cp.notificationDestinationSelection = NotificationDestination.UseStationNotificationAddresses;
                    else
                        cp.notificationDestinationSelection = NotificationDestination.UseGlobalNotificationAddress;
                    cp.globalNotificationAddress = row.globalNotificationAddress;
                    cp.commRetries = row.commRetries;
                    // Only the exact name HTML selects HTML mail.
                    if (row.notifType.Equals("HTML"))
                        cp.notifType = NotificationType.HTML;
                    else
                        cp.notifType = NotificationType.Text;

                    cp.authenticationType = row.authenticationType;
                    cp.authenticationUser = row.authenticationUser;
                    cp.authenticationPassword = row.authenticationPassword;

                    cp.logoPath = row.logoPath;
                

                    cp.schedSendChanges = row.schedSendChanges;
                    // The SSL flag defaults to false for files written before it existed as a
                    // column.
                    if (row.IsnotificationUseSSLNull())
                        cp.notificationUseSSL = false;
                    else
                        cp.notificationUseSSL = row.notificationUseSSL;

                    cp.sendChangesSystem = row.sendChangesSystem;
                    cp.sendChangesTime = row.sendChangesTime;

                    // A missing day list means every day, Su through Sa.
                    if (row.IstimeSyncWeekdays1Null())
                        cp.timeSyncWeekDays1 = "Su,Mo,Tu,We,Th,Fr,Sa";
                    else
                        cp.timeSyncWeekDays1 = row.timeSyncWeekdays1;

                    cp.schedTimeSync = row.schedTimeSync;
                    cp.timeSyncSystem = row.timeSyncSystem;
                    cp.timeSyncTime = row.timeSyncTime;
                    // Unknown names fall back to SyncAsNeeded, the same as the explicit
                    // SyncAsNeeded name.
                    if (row.timeSyncOption.Equals("SyncAlways"))
                        cp.timeSyncOption = TimeSyncOption.SyncAlways;
                    else if (row.timeSyncOption.Equals("SyncAsNeeded"))
                        cp.timeSyncOption = TimeSyncOption.SyncAsNeeded;
                    else if (row.timeSyncOption.Equals("SyncNever"))
                        cp.timeSyncOption = TimeSyncOption.SyncNever;
                    else
                        cp.timeSyncOption = TimeSyncOption.SyncAsNeeded;

                    cp.schedAlarmPoll = row.schedAlarmPoll;
                    cp.alarmPollSystem = row.alarmPollsystem;
                    cp.alarmPollTime = row.alarmPollTime;

                    cp.clearAlarmsAfterReception = row.clearAlarmsAfterReception;

                    // Each alarm-poll flag with a null check has its own default: false here, true
                    // for include-in-programs, false for sending emails.
                    if (row.IsalarmPollLogAlarmsOnlyNull())
                        cp.alarmPollLogAlarmsOnly = false;
                    else
                        cp.alarmPollLogAlarmsOnly = row.alarmPollLogAlarmsOnly;

                    if (row.IsalarmPollIncludeInProgramsNull())
                        cp.alarmPollIncludeInPrograms = true;
                    else
                        cp.alarmPollIncludeInPrograms = row.alarmPollIncludeInPrograms;

                    if (row.IsalarmPollSendEmailNotificationsNull())
                        cp.alarmPollSendNotificationEmails = false;
                    else
                        cp.alarmPollSendNotificationEmails = row.alarmPollSendEmailNotifications;

                    // Only the exact name Interval selects interval polling.
                    if (row.IsalarmPollMethodNull())
                        cp.alarmPollingMethod = PollingMethod.SingleEvent;
                    else
                        if (row.alarmPollMethod.Equals("Interval"))
                        cp.alarmPollingMethod = PollingMethod.Interval;
                    else  //Single is default
                        cp.alarmPollingMethod = PollingMethod.SingleEvent;

                    // A missing bound becomes the time of loading. Two loads of the same file
                    // without a save in between can therefore give different times.
                    if (row.IsalarmPollIntervalStartTimeNull())
                        cp.alarmPollIntervalStartTime = DateTime.Now;
                    else
                        cp.alarmPollIntervalStartTime = row.alarmPollIntervalStartTime;

                    if (row.IsalarmPollIntervalEndTimeNull())
                        cp.alarmPollIntervalEndTime = DateTime.Now;
                    else
                        cp.alarmPollIntervalEndTime = row.alarmPollIntervalEndTime;

                    // A missing delay loads as 120 minutes.
                    if (row.IsalarmPollMinutesToNextPollNull())
                        cp.alarmPollDelayMinutes = 120;
                    else
                        cp.alarmPollDelayMinutes = row.alarmPollMinutesToNextPoll;

                    // Example: a stored sendIfAlarmsFound selects that trigger, while a blank or
                    // misspelt value loads as sendNever, so no emails go out.
                    if (row.IsalarmPollSendEmailNotificationFilterNull())
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendNever;
                    else if (row.alarmPollSendEmailNotificationFilter.Equals("sendAlways"))
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendAlways;
                    else if (row.alarmPollSendEmailNotificationFilter.Equals("sendNever"))
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendNever;
                    else if (row.alarmPollSendEmailNotificationFilter.Equals("sendIfOutputsRan"))
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfOutputsRan;
                    else if (row.alarmPollSendEmailNotificationFilter.Equals("sendIfOutputsRanOrAlarmsFound"))
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfOutputsRanOrAlarmsFound;
                    else if (row.alarmPollSendEmailNotificationFilter.Equals("sendIfAlarmsFound"))
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendIfAlarmsFound;
                    else
                        cp.alarmPollNotificationSendFilter = NotificationSendTrigger.sendNever;

                    // Without an else branch, an unknown name leaves the value the fresh instance
                    // started with.
                    if (row.IsalarmPollNotificationGroupingPreferenceNull())
                        cp.alarmPollNotificationGroupingPreference = GroupingPreference.perSatellite;
                    else if (row.alarmPollNotificationGroupingPreference.Equals("perSatellite"))
                        cp.alarmPollNotificationGroupingPreference = GroupingPreference.perSatellite;
                    else if (row.alarmPollNotificationGroupingPreference.Equals("perSystem"))
                        cp.alarmPollNotificationGroupingPreference = GroupingPreference.perSystem;

                    // As with grouping, an unknown name leaves the fresh instance's starting
                    // value.
                    if (row.IsalarmPollIndividualSatelliteFormatNull())
                        cp.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.NoSend;
                    else if (row.alarmPollIndividualSatelliteFormat.Equals("Text"))
                        cp.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.Text;
                    else if (row.alarmPollIndividualSatelliteFormat.Equals("WorkReport"))
                        cp.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.WorkReport;
                    else if (row.alarmPollIndividualSatelliteFormat.Equals("NoSend"))
                        cp.alarmPollIndividualSatelliteFormat = ActivityMonitorReportFormat.NoSend;

                    if (row.IsalarmPollSendEmailNotificationsNull())
                        cp.alarmPollSendNotificationEmails = false;
                    else
                        cp.alarmPollSendNotificationEmails = row.alarmPollSendEmailNotifications;

                    // Both global-address options default to false when missing.
                    if (row.IsalarmPollSendSystemReportToGlobalAddressNull())
                        cp.alarmPollSendSystemReportToGlobalAddress = false;
                    else
                        cp.alarmPollSendSystemReportToGlobalAddress = row.alarmPollSendSystemReportToGlobalAddress;

                    if (row.IsalarmPollCopyIndividualNotifiacationToGlobalAddressNull())
                        cp.alarmPollCopyIndividualNotifiacationToGlobalAddress = false;
                    else
                        cp.alarmPollCopyIndividualNotifiacationToGlobalAddress = row.alarmPollCopyIndividualNotifiacationToGlobalAddress;



                    // When missing, each water-use report column loads as: report off, no system,
                    // the load time, all seven days, source FS0, water use included, and ET and
                    // rainfall excluded.
                    if (row.IsschedWaterUseRepNull())
                        cp.schedWaterUseRep = false;
                    else
                        cp.schedWaterUseRep = row.schedWaterUseRep;
                    if (row.IswaterUseReportSystemNull())
                        cp.waterUseReportSystem = "";
                    else
                        cp.waterUseReportSystem = row.waterUseReportSystem;
                    if (row.IswaterUseReportTimeNull())
                        cp.waterUseReportTime = DateTime.Now;
                    else
                        cp.waterUseReportTime = row.waterUseReportTime;
                    if (row.IshydroReportWeekdays1Null())
                        cp.hydroReportWeekDays1 = "Su,Mo,Tu,We,Th,Fr,Sa";
                    else
                        cp.hydroReportWeekDays1 = row.hydroReportWeekdays1;
                    if (row.IshydroReportWaterSourcesNull())
                        cp.hydroReportWaterSources = "FS0";
                    else
                        cp.hydroReportWaterSources = row.hydroReportWaterSources;
                    if (row.IshydroReportIncludeWaterUseNull())
                        cp.includeWaterUse = true;
                    else
                        cp.includeWaterUse = row.hydroReportIncludeWaterUse;
                    if (row.IshydroReportIncludeETNull())
                        cp.includeET = false;
                    else
                        cp.includeET = row.hydroReportIncludeET;
                    if (row.IshydroReportIncludeRainfallNull())
                        cp.includeRainfall = false;
                    else
                        cp.includeRainfall = row.hydroReportIncludeRainfall;

                    cp.logfileName = row.logFileName;
                    // Unknown names fall back to appending to one file.
                    if (row.logOption.Equals("appendToFile"))
                        cp.logOption = LogOption.appendToFile;
                    else if (row.logOption.Equals("newFileEachDate"))
                        cp.logOption = LogOption.newFileEachDate;
                    else
                        cp.logOption = LogOption.appendToFile;

                    // The default log folder is under Personal and is shared by all profiles.
                    if (row.IslogPathNull())
                        cp.logPath = logDirectoryPath;
                    else
                        cp.logPath = row.logPath;

                    // Read without a null check.
                    cp.logResultsInitialValue = row.logResultsInitialValue;


                    // Example: a stored WatcherOn, or any unexpected text, loads as WatcherOn;
                    // only an empty string or WatcherOff turn the watcher off.
                    if (row.watcherStartupOption.Equals("") ||
                       row.watcherStartupOption.Equals("WatcherOff"))
                        cp.watcherStartupOption = WatcherStartupOption.WatcherOff;
                    else
                        cp.watcherStartupOption = WatcherStartupOption.WatcherOn;

                    if (row.IswatcherAutoCloseWindowsNull())
                        //   defaults to active
                        cp.watcherAutoCloseWindows = true;
                    else
                        cp.watcherAutoCloseWindows = row.watcherAutoCloseWindows;

                    // Example: a stored ByUnitDescription, or any unknown name, sorts by
                    // description; a null, empty or ByUnitCode value sorts by code.
                    if (row.IsunitListSortOrderNull() ||
                        row.unitListSortOrder.Equals("") ||
                        row.unitListSortOrder.Equals("ByUnitCode"))
                        cp.unitListSortOption = UnitListSortOption.ByUnitCode;
                    else
                        cp.unitListSortOption = UnitListSortOption.ByUnitDescription;

                    cp.unitListFilterSystem = row.unitListFilterSystem;

                    if (row.IsshowSystemsOnUnitListNull())
                        cp.showSystemsOnUnitList = false;
                    else
                        cp.showSystemsOnUnitList = row.showSystemsOnUnitList;

                    if (row.IsunitListMultiExpansionNull())
                        cp.unitListAllowMultiExpansion = false;
                    else
                        cp.unitListAllowMultiExpansion = row.unitListMultiExpansion;

                    // Default is the value used when no language was stored.
                    if (!row.IslanguageNull())
                        cp.language = row.language;
                    else
                        cp.language = "Default";

                    
                    // Read without a null check.
                    cp.showInfoPanel = row.userDefault_showInfoPanel;
                

                    // The column useProfiles fills alwaysShowProfiles.
                    if (row.IsuseProfilesNull())
                        cp.alwaysShowProfiles = false;
                    else
                        cp.alwaysShowProfiles = row.useProfiles;

                    

                    if (row.IshideCommSettingsNull())
                        cp.hideCommSettings = false;
                    else
                        cp.hideCommSettings = row.hideCommSettings;

                    // The same marker string is used when the user file is missing.
                    if (row.IsbackgroundImagePathNull())
                        cp.backgroundImagePath = "VALNETRA LOGO";
                    else
                        cp.backgroundImagePath = row.backgroundImagePath;

                    // Both colours are replaced together when either is missing, so a stored
                    // colour is never paired with a default one.
                    if (row.IsbackgroundFromColorNull() ||
                        row.IsbackgroundToColorNull())
                    {
                        //defaults to red/black gradient
                        cp.backgroundFromColor = -65536;  //Color.Red is -65536
                        cp.backgroundToColor = -16777216;
                    }
                    else
                    {
                        cp.backgroundFromColor = row.backgroundFromColor;
                        cp.backgroundToColor = row.backgroundToColor;
                    }

                    // Only Metric selects metric; every other case is English.
                    if (row.IsmeasurementSystemNull())
                        cp.unitsSystemOption = UnitsSystemOption.English;
                    else if (row.measurementSystem.Equals("English"))
                        cp.unitsSystemOption = UnitsSystemOption.English;
                    else if (row.measurementSystem.Equals("Metric"))
                        cp.unitsSystemOption = UnitsSystemOption.Metric;
                    else
                        cp.unitsSystemOption = UnitsSystemOption.English;

                    // The three parsed names match the names SaveToNewConfig writes through
                    // ToString.
                    if (row.IsflowUnitsNull())
                        cp.flowUnitsOption = FlowUnitsOption.GPM;
                    else if (row.flowUnits.Equals("GPM"))
                        cp.flowUnitsOption = FlowUnitsOption.GPM;
                    else if (row.flowUnits.Equals("LPM"))
                        cp.flowUnitsOption = FlowUnitsOption.LPM;
                    else if (row.flowUnits.Equals("M3PH"))
                        cp.flowUnitsOption = FlowUnitsOption.M3PH;
                    else
                        cp.flowUnitsOption = FlowUnitsOption.GPM;

                    // The empty-string test keeps a blank column at PSI as well as a missing one.
                    if (row.IspressureUnitsNull() || row.pressureUnits.Equals(""))
                        cp.pressureUnitsOption = PressureUnitsOption.PSI;
                    else if (row.pressureUnits.Equals("PSI"))
                        cp.pressureUnitsOption = PressureUnitsOption.PSI;
                    else if (row.pressureUnits.Equals("Bar"))
                        cp.pressureUnitsOption = PressureUnitsOption.Bar;
                    else if (row.pressureUnits.Equals("Pascal"))
                        cp.pressureUnitsOption = PressureUnitsOption.Pascal;
                    else
                        cp.pressureUnitsOption = PressureUnitsOption.PSI;

                    // When missing, the optimizer columns load as: optimizer off, no system, times
                    // at the load moment, Today, every flag false and a flow value of 0.
                    if (row.IsschedOptimizerNull())
                        cp.schedOptimizer = false;
                    else
                        cp.schedOptimizer = row.schedOptimizer;
                    if (row.IsoptimizerSystemNull())
                        cp.optimizerTargetSystem = "";
                    else
                        cp.optimizerTargetSystem = row.optimizerSystem;
                    if (row.IsoptimizerReportTimeNull())
                        cp.optimizerTime = DateTime.Now;
                    else
                        cp.optimizerTime = row.optimizerReportTime;
                    if (row.IsoptimizerStartIrrigationTimeNull())
                        cp.optimizerParmStartOfIrrigTime = DateTime.Now;
                    else
                        cp.optimizerParmStartOfIrrigTime = row.optimizerStartIrrigationTime;
                    // The day name must match Tommorrow exactly as spelled, or the target falls
                    // back to Today.
                    if (row.IsoptimizerTargetDayNull())
                        cp.optimizerParmTargetDay = DaySelect.Today;
                    else if (row.optimizerTargetDay.Equals("Today"))
                        cp.optimizerParmTargetDay = DaySelect.Today;
                    else if (row.optimizerTargetDay.Equals("Tommorrow"))
                        cp.optimizerParmTargetDay = DaySelect.Tommorrow;
                    else
                        cp.optimizerParmTargetDay = DaySelect.Today;
                    if (row.IsoptimizerUseSimpleFlowConstraintNull())
                        cp.optimizerParmUseSimpleFlowConstraint = false;
                    else
                        cp.optimizerParmUseSimpleFlowConstraint = row.optimizerUseSimpleFlowConstraint;
                    if (row.IsoptimizerSimpleFlowValueNull())
                        cp.optimizerParmSimpleFlowConstraint = 0;
                    else
                        cp.optimizerParmSimpleFlowConstraint = row.optimizerSimpleFlowValue;
                    if (row.IsoptimizerUseAdaptiveStepNull())
                        cp.optimizerParmUseAdaptiveStep = false;
                    else
                        cp.optimizerParmUseAdaptiveStep = row.optimizerUseAdaptiveStep;
                    if (row.IsoptimizerRemoveStartsOnFailureNull())
                        cp.optimizerParmRemoveStartsOnFailure = false;
                    else
                        cp.optimizerParmRemoveStartsOnFailure = row.optimizerRemoveStartsOnFailure;
                    if (row.IsoptimizerUseFlowZonesNull())
                        cp.optimizerParmUseFlowZones = false;
                    else
                        cp.optimizerParmUseFlowZones = row.optimizerUseFlowZones;

                    // Example: with profile North the default becomes
                    // <Personal>\...\images\profiles\North, and with no profile it is the images
                    // folder itself.
                    if (row.IsmapPathNull())
                        cp.mapPath = (Environment.GetFolderPath(profileFolderPath) + "\\Valnetra\\Sentinel WMS\\images" + profilePath );
                    else
                        cp.mapPath = row.mapPath;

                    // The default data folder is under the common application data folder, so it
                    // is shared across users and profiles.
                    if (row.IsweatherDataPathNull())
                        cp.weatherPath = dataDirectoryPath;
                    else
                        cp.weatherPath = row.weatherDataPath;

                    // Missing request columns default to true, except ValnetraGEOET, Cimis,
                    // AdvancedET and CommunicationForwarding, which default to false.
                    cp.request_Scheduler = row.Isrequest_SchedulerNull() ? true : row.request_Scheduler;
                    cp.request_LordeTro = row.Isrequest_LordeTroNull() ? true : row.request_LordeTro;
                    cp.request_Post96StnTypes = row.Isrequest_Post96StnTypesNull() ? true : row.request_Post96StnTypes;
                    cp.request_ValnetraGEOET = row.Isrequest_ValnetraGEOETNull() ? false : row.request_ValnetraGEOET;
                    cp.request_Cimis = row.Isrequest_CimisNull() ? false : row.request_Cimis;
                    cp.request_WeatherSources = row.Isrequest_WeatherSourcesNull() ? true : row.request_WeatherSources;
                    cp.request_GroupOperations = row.Isrequest_GroupOperationsNull() ? true : row.request_GroupOperations;
                    cp.request_UnattendedOperations = row.Isrequest_UnattendedOperationsNull() ? true : row.request_UnattendedOperations;
                    cp.request_Notifications = row.Isrequest_NotificationsNull() ? true : row.request_Notifications;
                    cp.request_Logging = row.Isrequest_LoggingNull() ? true : row.request_Logging;
                    cp.request_Mapping = row.Isrequest_MappingNull() ? true : row.request_Mapping;
                    cp.request_Profiles = row.Isrequest_ProfilesNull() ? true : row.request_Profiles;
                    cp.request_AllCommOptions = row.Isrequest_AllCommOptionsNull() ? true : row.request_AllCommOptions;
                    cp.request_ElectricalCurrent = row.Isrequest_ElectricalCurrentNull() ? true : row.request_ElectricalCurrent;
                    cp.request_BasicET = row.Isrequest_BasicETNull() ? true : row.request_BasicET;
                    cp.request_AdvancedET = row.Isrequest_AdvancedETNull() ? false : row.request_AdvancedET;
                    cp.request_OptionalStationTypes = row.Isrequest_OptionalStationTypesNull() ? true : row.request_OptionalStationTypes;
                    cp.request_TheoreticalFlowData = row.Isrequest_TheoreticalFlowDataNull() ? true : row.request_TheoreticalFlowData;
                    cp.request_FlowZones = row.Isrequest_FlowZonesNull() ? true : row.request_FlowZones;
                    cp.request_FieldTelephoneModem = row.Isrequest_FieldTelephoneModemNull() ? true : row.request_FieldTelephoneModem;
                    cp.request_CommunicationForwarding = row.Isrequest_CommunicationForwardingNull() ? false : row.request_CommunicationForwarding;
                    cp.request_FlowMeterConnected = row.Isrequest_FlowMeterConnectedNull() ? true : row.request_FlowMeterConnected;
                    cp.request_SwitchClosureAlarmInput = row.Isrequest_SwitchClosureAlarmInputNull() ? true : row.request_SwitchClosureAlarmInput;



                    // Empty strings stand in for missing credentials and IDs, so these fields are
                    // never null after a successful load.
                    cp.valnetraGeoETUserID = row.IsValnetraGeoET_UserIDNull() ? "" : row.ValnetraGeoET_UserID;

                    cp.wmsUserName = row.IswmsUserNameNull() ? "" : row.wmsUserName;
                    cp.wmsUserPassword = row.IswmsUserPasswordNull() ? "" : row.wmsUserPassword;


                    // Grants are computed only on this successful path, after both codes and
                    // requests are in place.
                    UpdateFeatureGrants(ref cp);

                    // True means the user file existed and its first row was applied.
                    return true;
                }

            }
            else
            {
                // default settings when no customer config info exists
                cp.backgroundFromColor = -65536;  //Color.Red is -65536
                // This is the same colour pair the loader uses for a missing colour column.
                cp.backgroundToColor = -16777216;
                // This is the same marker string the loader uses for a missing backgroundImagePath
                // column.
                cp.backgroundImagePath = "VALNETRA LOGO";
                // False tells the caller that no user file was found. cp still carries the shared
                // activation codes, but its grants have not been computed.
                return false;
            }
            // Reached when the file exists but has no rows. cp then holds constructor defaults and
            // codes, without the background defaults that the missing-file branch sets.
            return false;
        }

        /// <summary>
        /// Fills cp's five activation codes from the shared file and returns true only when the
        /// file exists and has a row. The codes are cleared to empty strings first, so a missing
        /// file, an empty table or a null column all leave empty codes rather than values from an
        /// earlier load. Nothing else on cp changes, which is why LoadFromNewConfig can call it on
        /// a fresh instance before overlaying the user file.
        /// </summary>
        public static bool LoadFromCommonConfig(ref WeatherReportConfig cp)
        {
            Environment.SpecialFolder CommonFolderPath = Environment.SpecialFolder.CommonApplicationData;
            // This is the same shared folder that SaveCommonConfigFile writes to.
            string logDirectoryPath = Environment.GetFolderPath(CommonFolderPath) + "\\Valnetra\\Sentinel WMS";
            string pathToCommonConfig;
            pathToCommonConfig = logDirectoryPath + "\\sentinelWMSCommon.cfg";

            // The codes are cleared before the file check, so every return path leaves them
            // non-null.
            cp.activationCode_FullVersion = "";
            cp.activationCode_LordeTro = "";
            cp.activationCode_Post96StnTypes = "";
            cp.activationCode_ValnetraGEOET = "";
            cp.activationCode_Cimis = "";

            FileInfo fi = new FileInfo(pathToCommonConfig);
            if (fi.Exists)
            {

                WMSCommonConfig vv = new WMSCommonConfig();
                // Auto mode uses the schema that SaveCommonConfigFile embeds with WriteSchema.
                vv.ReadXml(pathToCommonConfig, XmlReadMode.Auto);

                if (vv.CommonConfig.Rows.Count > 0)
                {
                    // Only the first row is read; SaveCommonConfigFile writes exactly one.
                    WMSCommonConfig.CommonConfigRow row = vv.CommonConfig[0];

                    if (row.IsactivationCode_FullVersionNull())
                        cp.activationCode_FullVersion = "";
                    else
                        cp.activationCode_FullVersion =  row.activationCode_FullVersion;

                    if (row.IsactivationCode_LordeTroNull())
                        cp.activationCode_LordeTro = "";
                    else
                        cp.activationCode_LordeTro = row.activationCode_LordeTro;

                    if (row.IsactivationCode_Post96StnTypesNull())
                        cp.activationCode_Post96StnTypes = "";
                    else
                        cp.activationCode_Post96StnTypes = row.activationCode_Post96StnTypes;

                    if (row.IsactivationCode_ValnetraGEOETNull())
                        cp.activationCode_ValnetraGEOET = "";
                    else
                        cp.activationCode_ValnetraGEOET = row.activationCode_ValnetraGEOET;

                    if (row.IsactivationCode_CimisNull())
                        cp.activationCode_Cimis = "";
                    else
                        cp.activationCode_Cimis = row.activationCode_Cimis;

                    // True means the shared file had a row and every code is now set, using empty
                    // strings for null columns.
                    return true;;
                }

            }
            else
            {
                // No shared file, so the codes stay empty.
                return false;
            }
            // Reached when the file exists but holds no rows; the codes stay empty.
            return false;
        }


        /// <summary>
        /// Saves cp to both files at their default locations, then reads the user file back. The
        /// grant refresh inside the save step already applies to the object the caller passed in.
        /// </summary>
        public static void Save( WeatherReportConfig cp)
        {
            // A null path makes the save resolve its folder from frmWeatherData's ProfileName and
            // PathToConfig.
            SaveToNewConfig( cp, null);
            // A null path makes the load resolve the same folder the save just used.
            LoadFromNewConfig( ref cp, null);
        }

        #endregion
    }
}
