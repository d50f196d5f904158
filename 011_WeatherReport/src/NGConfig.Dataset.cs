// The rest of the typed DataSet NGConfig (NGConfig.Designer.cs and NGConfig.ConfigTable.Designer.cs hold
// the table's columns, InitClass and row class): the DataSet itself, the Config table, the typed
// row accessors and the row change event.
namespace WeatherReport {
    public partial class NGConfig : global::System.Data.DataSet {

        private ConfigDataTable tableConfig;

        public NGConfig() {
            // BeginInit marks the DataSet as initializing, so InitClass can build the table and
            // set its properties as one pass. EndInit then ends that state. If InitClass threw in
            // between, EndInit would not run and the instance would be left mid-initialization.
            this.BeginInit();
            // InitClass has to run inside the Begin/End bracket so the Config table exists before
            // anyone can read the Config property. Without it, tableConfig would stay null and
            // Config would return null.
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Content visibility tells a designer to serialize the table's contents through this
        /// property rather than a reference to the table object. The property has no setter, so a
        /// designer can only fill the existing table, never swap it.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ConfigDataTable Config {
            get {
                // This returns the cached field rather than looking up Tables["Config"] on every
                // call. If the table were removed or replaced through the base Tables collection,
                // this would keep returning the old object until InitVars ran again.
                return this.tableConfig;
            }
        }

        /// <summary>
        /// Clone yields an NGConfig with the same schema but no rows, because DataSet.Clone copies
        /// structure, not data. For example, a source whose Config table holds one row gives a
        /// clone whose Config has the same columns and Count 0. The caller gets it typed as DataSet
        /// and must cast back to NGConfig to use Config.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast to NGConfig cannot fail here, because base.Clone creates an instance of the
            // runtime type of this object. The cloned tables, however, live in the clone's own
            // Tables collection, and the clone's typed field has not yet been pointed at them.
            NGConfig cln = ((NGConfig)(base.Clone()));
            // InitVars must run before the clone is handed out. It rebinds tableConfig, and
            // through the table's own InitVars the column references, to the objects inside the
            // clone. Skipping it would leave Config and every typed row accessor reading fields
            // that do not match the clone's table.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The live schema is rendered to XML in memory and then parsed back into an XmlSchema
        /// object. The result reflects the current columns and settings, including any added at run
        /// time, rather than a fixed schema text. GetTypedDataSetSchema calls this on a fresh
        /// instance to publish the type's schema.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // Passing null as the encoding makes XmlTextWriter write UTF-8 without an encoding
            // declaration. WriteXmlSchema emits the DataSet's name, namespace and table definition
            // as an XSD document into the stream.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // After writing, the stream's position sits at its end. Resetting it to 0 lets the
            // reader start at the first byte; without this, XmlSchema.Read would see an empty
            // stream and fail.
            stream.Position = 0;
            // A null validation handler means any schema error found while parsing is thrown as an
            // exception rather than reported through a callback. The reader wraps the same
            // MemoryStream, which is never disposed here and is left to garbage collection.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        /// <summary>
        /// InitVars re-establishes the typed shortcuts after the DataSet's tables were created by
        /// something other than InitClass; Clone is the case shown here. It resolves the table
        /// strictly by the name "Config", so a table renamed or removed through the base collection
        /// leaves tableConfig null afterwards.
        /// </summary>
        internal void InitVars() {
            // Tables["Config"] returns null when no table of that name exists. The cast to
            // ConfigDataTable would throw InvalidCastException if a plain DataTable with that name
            // were present instead of the typed one.
            this.tableConfig = ((ConfigDataTable)(base.Tables["Config"]));
            // The null check keeps InitVars from failing on a DataSet that lacks a Config table.
            // In that case Config simply returns null afterwards, and callers must handle that.
            if ((this.tableConfig != null)) {
                // The table's own InitVars rebinds its column references, the ones the internal
                // ...Column properties return. ConfigRow accessors index by those DataColumn
                // objects, so this step is what keeps typed row reads working on a cloned set.
                this.tableConfig.InitVars();
            }
        }

        /// <summary>
        /// InitClass runs only from the constructor, between BeginInit and EndInit. It fixes the
        /// DataSet-level XML and constraint settings first and then creates and registers the
        /// single Config table. The order matters, because tableConfig must be assigned before the
        /// table is added and the Config property is used.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when this DataSet is written with WriteXml
            // or WriteXmlSchema. It is also the name under which GetSchemaSerializable's schema
            // declares the DataSet.
            this.DataSetName = "NGConfig";
            // An empty Prefix means the DataSet's namespace is written without a prefix on its
            // elements.
            this.Prefix = "";
            // With EnforceConstraints true, unique and foreign-key constraints on the tables are
            // checked as rows change. A violation throws ConstraintException instead of being
            // silently accepted. Any bulk load that temporarily breaks a constraint must turn this
            // off first and back on afterwards.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of the DataSet carry the full schema along with
            // the data. A receiver can then rebuild the structure even if it does not have this
            // typed class.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created here and the same instance is both cached in tableConfig and
            // added to Tables. This keeps the typed Config property and Tables["Config"] pointing
            // at one object.
            this.tableConfig = new ConfigDataTable();
            base.Tables.Add(this.tableConfig);
        }

        /// <summary>
        /// A static schema provider. It builds a throwaway NGConfig, adds that instance's complete
        /// XSD to the caller's schema set, and returns a complex type whose content is a sequence
        /// allowing any element in the DataSet's namespace. Every call constructs a full DataSet
        /// and adds another schema object to xs.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is used so the published schema reflects the type as constructed,
            // independent of any data or run-time changes in existing instances.
            NGConfig ds = new NGConfig();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // XmlSchemaAny acts as a wildcard: the returned type does not list the table's
            // elements itself. Instead, it defers to whatever the schema added to xs declares in
            // that namespace.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // Restricting the wildcard to ds.Namespace ties it to the schema added just below.
            // Both come from the same fresh instance, so the namespace in the wildcard and in the
            // added schema always agree.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The schema produced by GetSchemaSerializable is registered in the caller's set, so
            // tools consuming xs can resolve the wildcard's namespace to real element definitions.
            xs.Add(ds.GetSchemaSerializable());
            // The caller receives only the wrapper type; the detailed definitions reach it through
            // xs, not through this return value.
            return type;
        }

        /// <summary>
        /// The signature shared by the four row events on ConfigDataTable. The handler gets the
        /// sender and a ConfigRowChangeEvent that carries the affected ConfigRow and the
        /// DataRowAction.
        /// </summary>
        public delegate void ConfigRowChangeEventHandler(object sender, ConfigRowChangeEvent e);

        public partial class ConfigDataTable : global::System.Data.TypedTableBase<ConfigRow> {

            /// <summary>
            /// The typed table for configuration values. It derives from
            /// TypedTableBase&lt;ConfigRow&gt;, so enumerating it yields ConfigRow objects
            /// directly. The constructor sets the name first, then builds the columns inside a
            /// BeginInit/EndInit bracket, the same pattern NGConfig's constructor uses.
            /// </summary>
            public ConfigDataTable() {
                // The name is set before InitClass and before the table joins the DataSet.
                // NGConfig.InitVars finds the table by exactly this string, so renaming it here
                // without changing that lookup would make Config return null after a Clone.
                this.TableName = "Config";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each of these internal properties hands back the table's cached DataColumn for one
            /// field. ConfigRow's accessors index by the DataColumn object rather than by the
            /// column's name, which avoids a name lookup on every read and write. They return
            /// whatever the column field currently holds.
            /// </summary>
            internal global::System.Data.DataColumn primaryDataBasePathColumn {
                get {
                    return this.columnprimaryDataBasePath;
                }
            }

            /// <summary>
            /// Like the others, this getter does no lookup and no validation; it returns the field
            /// as it stands. Code in the same assembly may pass the returned column to
            /// DataRow.IsNull, DataView filters or Compute, but it should not change the column's
            /// DataType, because the typed row accessors cast to a fixed type.
            /// </summary>
            internal global::System.Data.DataColumn pollingTimeSourceColumn {
                get {
                    return this.columnpollingTimeSource;
                }
            }

            /// <summary>
            /// This column backs ConfigRow.globalPollTime, whose getter unboxes straight to
            /// DateTime. The column must therefore store DateTime values: a stored string or DBNull
            /// in it makes that getter throw InvalidCastException.
            /// </summary>
            internal global::System.Data.DataColumn globalPollTimeColumn {
                get {
                    return this.columnglobalPollTime;
                }
            }

            internal global::System.Data.DataColumn smtpServerLocationColumn {
                get {
                    return this.columnsmtpServerLocation;
                }
            }

            internal global::System.Data.DataColumn notificationFromAddressColumn {
                get {
                    return this.columnnotificationFromAddress;
                }
            }

            internal global::System.Data.DataColumn notificationDestinationSelectionColumn {
                get {
                    return this.columnnotificationDestinationSelection;
                }
            }

            internal global::System.Data.DataColumn globalNotificationAddressColumn {
                get {
                    return this.columnglobalNotificationAddress;
                }
            }

            /// <summary>
            /// This column backs the int commRetries accessor. Unboxing requires an exact Int32 in
            /// the cell. For example, a cell holding a boxed 3 reads back as 3, while a boxed Int64
            /// of 3 or DBNull throws InvalidCastException.
            /// </summary>
            internal global::System.Data.DataColumn commRetriesColumn {
                get {
                    return this.columncommRetries;
                }
            }

            internal global::System.Data.DataColumn notifTypeColumn {
                get {
                    return this.columnnotifType;
                }
            }

            internal global::System.Data.DataColumn authenticationTypeColumn {
                get {
                    return this.columnauthenticationType;
                }
            }

            internal global::System.Data.DataColumn authenticationUserColumn {
                get {
                    return this.columnauthenticationUser;
                }
            }

            /// <summary>
            /// The row accessor for this column reads and writes the string exactly as stored in
            /// the cell. Nothing in the table transforms values on the way in or out.
            /// </summary>
            internal global::System.Data.DataColumn authenticationPasswordColumn {
                get {
                    return this.columnauthenticationPassword;
                }
            }

            internal global::System.Data.DataColumn logoPathColumn {
                get {
                    return this.columnlogoPath;
                }
            }

            internal global::System.Data.DataColumn schedSendChangesColumn {
                get {
                    return this.columnschedSendChanges;
                }
            }

            internal global::System.Data.DataColumn sendChangesSystemColumn {
                get {
                    return this.columnsendChangesSystem;
                }
            }

            internal global::System.Data.DataColumn sendChangesTimeColumn {
                get {
                    return this.columnsendChangesTime;
                }
            }

            internal global::System.Data.DataColumn schedTimeSyncColumn {
                get {
                    return this.columnschedTimeSync;
                }
            }

            internal global::System.Data.DataColumn timeSyncSystemColumn {
                get {
                    return this.columntimeSyncSystem;
                }
            }

            internal global::System.Data.DataColumn timeSyncTimeColumn {
                get {
                    return this.columntimeSyncTime;
                }
            }

            internal global::System.Data.DataColumn timeSyncOptionColumn {
                get {
                    return this.columntimeSyncOption;
                }
            }

            internal global::System.Data.DataColumn schedAlarmPollColumn {
                get {
                    return this.columnschedAlarmPoll;
                }
            }

            internal global::System.Data.DataColumn alarmPollsystemColumn {
                get {
                    return this.columnalarmPollsystem;
                }
            }

            internal global::System.Data.DataColumn alarmPollTimeColumn {
                get {
                    return this.columnalarmPollTime;
                }
            }

            internal global::System.Data.DataColumn clearAlarmsAfterReceptionColumn {
                get {
                    return this.columnclearAlarmsAfterReception;
                }
            }

            internal global::System.Data.DataColumn logFileNameColumn {
                get {
                    return this.columnlogFileName;
                }
            }

            internal global::System.Data.DataColumn logOptionColumn {
                get {
                    return this.columnlogOption;
                }
            }

            internal global::System.Data.DataColumn logResultsInitialValueColumn {
                get {
                    return this.columnlogResultsInitialValue;
                }
            }

            internal global::System.Data.DataColumn watcherStartupOptionColumn {
                get {
                    return this.columnwatcherStartupOption;
                }
            }

            internal global::System.Data.DataColumn unitListFilterSystemColumn {
                get {
                    return this.columnunitListFilterSystem;
                }
            }

            /// <summary>
            /// From this column onward, the matching ConfigRow getters catch InvalidCastException
            /// and rethrow it as StrongTypingException. Most of them also have an Is...Null test
            /// further down. The columns above this point have neither.
            /// </summary>
            internal global::System.Data.DataColumn languageColumn {
                get {
                    return this.columnlanguage;
                }
            }

            /// <summary>
            /// ConfigRow.userDefault_showInfoPanel wraps its read in the StrongTypingException
            /// handler like its neighbours. However, the Is...Null methods in ConfigRow skip it, so
            /// a null check for this field has to go through DataRow.IsNull with this column or
            /// with its name.
            /// </summary>
            internal global::System.Data.DataColumn userDefault_showInfoPanelColumn {
                get {
                    return this.columnuserDefault_showInfoPanel;
                }
            }

            internal global::System.Data.DataColumn unitListSortOrderColumn {
                get {
                    return this.columnunitListSortOrder;
                }
            }

            internal global::System.Data.DataColumn unitListMultiExpansionColumn {
                get {
                    return this.columnunitListMultiExpansion;
                }
            }

            internal global::System.Data.DataColumn watcherAutoCloseWindowsColumn {
                get {
                    return this.columnwatcherAutoCloseWindows;
                }
            }

            internal global::System.Data.DataColumn schedWaterUseRepColumn {
                get {
                    return this.columnschedWaterUseRep;
                }
            }

            internal global::System.Data.DataColumn waterUseReportSystemColumn {
                get {
                    return this.columnwaterUseReportSystem;
                }
            }

            internal global::System.Data.DataColumn waterUseReportTimeColumn {
                get {
                    return this.columnwaterUseReportTime;
                }
            }

            internal global::System.Data.DataColumn hydroReportIncludeWaterUseColumn {
                get {
                    return this.columnhydroReportIncludeWaterUse;
                }
            }

            internal global::System.Data.DataColumn hydroReportIncludeETColumn {
                get {
                    return this.columnhydroReportIncludeET;
                }
            }

            internal global::System.Data.DataColumn hydroReportIncludeRainfallColumn {
                get {
                    return this.columnhydroReportIncludeRainfall;
                }
            }

            internal global::System.Data.DataColumn backgroundImagePathColumn {
                get {
                    return this.columnbackgroundImagePath;
                }
            }

            internal global::System.Data.DataColumn backgroundFromColorColumn {
                get {
                    return this.columnbackgroundFromColor;
                }
            }

            internal global::System.Data.DataColumn backgroundToColorColumn {
                get {
                    return this.columnbackgroundToColor;
                }
            }

            /// <summary>
            /// This is one of three adjacent string columns: measurementSystem, pressureUnits and
            /// flowUnits. Each has its own Is...Null test on ConfigRow, so a row may hold any
            /// subset of them as DBNull independently.
            /// </summary>
            internal global::System.Data.DataColumn measurementSystemColumn {
                get {
                    return this.columnmeasurementSystem;
                }
            }

            internal global::System.Data.DataColumn pressureUnitsColumn {
                get {
                    return this.columnpressureUnits;
                }
            }

            internal global::System.Data.DataColumn flowUnitsColumn {
                get {
                    return this.columnflowUnits;
                }
            }

            internal global::System.Data.DataColumn schedOptimizerColumn {
                get {
                    return this.columnschedOptimizer;
                }
            }

            internal global::System.Data.DataColumn optimizerSystemColumn {
                get {
                    return this.columnoptimizerSystem;
                }
            }

            internal global::System.Data.DataColumn optimizerReportTimeColumn {
                get {
                    return this.columnoptimizerReportTime;
                }
            }

            internal global::System.Data.DataColumn optimizerStartIrrigationTimeColumn {
                get {
                    return this.columnoptimizerStartIrrigationTime;
                }
            }

            internal global::System.Data.DataColumn optimizerTargetDayColumn {
                get {
                    return this.columnoptimizerTargetDay;
                }
            }

            internal global::System.Data.DataColumn optimizerUseSimpleFlowConstraintColumn {
                get {
                    return this.columnoptimizerUseSimpleFlowConstraint;
                }
            }

            /// <summary>
            /// This column backs the int optimizerSimpleFlowValue accessor. It needs an Int32 in
            /// the cell; a DBNull cell surfaces as StrongTypingException, so check
            /// IsoptimizerSimpleFlowValueNull first.
            /// </summary>
            internal global::System.Data.DataColumn optimizerSimpleFlowValueColumn {
                get {
                    return this.columnoptimizerSimpleFlowValue;
                }
            }

            internal global::System.Data.DataColumn optimizerUseAdaptiveStepColumn {
                get {
                    return this.columnoptimizerUseAdaptiveStep;
                }
            }

            internal global::System.Data.DataColumn optimizerRemoveStartsOnFailureColumn {
                get {
                    return this.columnoptimizerRemoveStartsOnFailure;
                }
            }

            internal global::System.Data.DataColumn mapPathColumn {
                get {
                    return this.columnmapPath;
                }
            }

            internal global::System.Data.DataColumn optimizerUseFlowZonesColumn {
                get {
                    return this.columnoptimizerUseFlowZones;
                }
            }

            internal global::System.Data.DataColumn logPathColumn {
                get {
                    return this.columnlogPath;
                }
            }

            internal global::System.Data.DataColumn weatherDataPathColumn {
                get {
                    return this.columnweatherDataPath;
                }
            }

            internal global::System.Data.DataColumn useProfilesColumn {
                get {
                    return this.columnuseProfiles;
                }
            }

            internal global::System.Data.DataColumn showSystemsOnUnitListColumn {
                get {
                    return this.columnshowSystemsOnUnitList;
                }
            }

            internal global::System.Data.DataColumn popServerLocationColumn {
                get {
                    return this.columnpopServerLocation;
                }
            }

            internal global::System.Data.DataColumn smtpPortColumn {
                get {
                    return this.columnsmtpPort;
                }
            }

            internal global::System.Data.DataColumn popPortColumn {
                get {
                    return this.columnpopPort;
                }
            }

            internal global::System.Data.DataColumn alarmPollLogAlarmsOnlyColumn {
                get {
                    return this.columnalarmPollLogAlarmsOnly;
                }
            }

            internal global::System.Data.DataColumn alarmPollSendEmailNotificationsColumn {
                get {
                    return this.columnalarmPollSendEmailNotifications;
                }
            }

            internal global::System.Data.DataColumn alarmPollMethodColumn {
                get {
                    return this.columnalarmPollMethod;
                }
            }

            internal global::System.Data.DataColumn alarmPollIntervalStartTimeColumn {
                get {
                    return this.columnalarmPollIntervalStartTime;
                }
            }

            internal global::System.Data.DataColumn alarmPollIntervalEndTimeColumn {
                get {
                    return this.columnalarmPollIntervalEndTime;
                }
            }

            internal global::System.Data.DataColumn alarmPollMinutesToNextPollColumn {
                get {
                    return this.columnalarmPollMinutesToNextPoll;
                }
            }

            internal global::System.Data.DataColumn alarmPollSendEmailNotificationFilterColumn {
                get {
                    return this.columnalarmPollSendEmailNotificationFilter;
                }
            }

            internal global::System.Data.DataColumn alarmPollIndividualSatelliteFormatColumn {
                get {
                    return this.columnalarmPollIndividualSatelliteFormat;
                }
            }

            internal global::System.Data.DataColumn alarmPollSendSystemReportToGlobalAddressColumn {
                get {
                    return this.columnalarmPollSendSystemReportToGlobalAddress;
                }
            }

            /// <summary>
            /// The spelling "Notifiacation" is part of the column's identity. The cached field, the
            /// row property, the Is...Null method and the column name embedded in the exception
            /// message all use it, so all of them would have to change together.
            /// </summary>
            internal global::System.Data.DataColumn alarmPollCopyIndividualNotifiacationToGlobalAddressColumn {
                get {
                    return this.columnalarmPollCopyIndividualNotifiacationToGlobalAddress;
                }
            }

            internal global::System.Data.DataColumn notificationUseSSLColumn {
                get {
                    return this.columnnotificationUseSSL;
                }
            }

            internal global::System.Data.DataColumn alarmPollIncludeInProgramsColumn {
                get {
                    return this.columnalarmPollIncludeInPrograms;
                }
            }

            internal global::System.Data.DataColumn hydroReportWeekdays1Column {
                get {
                    return this.columnhydroReportWeekdays1;
                }
            }

            internal global::System.Data.DataColumn hydroReportWaterSourcesColumn {
                get {
                    return this.columnhydroReportWaterSources;
                }
            }

            internal global::System.Data.DataColumn timeSyncWeekdays1Column {
                get {
                    return this.columntimeSyncWeekdays1;
                }
            }

            internal global::System.Data.DataColumn alarmPollNotificationGroupingPreferenceColumn {
                get {
                    return this.columnalarmPollNotificationGroupingPreference;
                }
            }

            internal global::System.Data.DataColumn hideCommSettingsColumn {
                get {
                    return this.columnhideCommSettings;
                }
            }

            /// <summary>
            /// The request_ columns from here through request_Cimis all back bool properties on
            /// ConfigRow. Each has its own Is...Null test, so every flag can independently be true,
            /// false or DBNull.
            /// </summary>
            internal global::System.Data.DataColumn request_SchedulerColumn {
                get {
                    return this.columnrequest_Scheduler;
                }
            }

            internal global::System.Data.DataColumn request_LordeTroColumn {
                get {
                    return this.columnrequest_LordeTro;
                }
            }

            internal global::System.Data.DataColumn request_WeatherSourcesColumn {
                get {
                    return this.columnrequest_WeatherSources;
                }
            }

            internal global::System.Data.DataColumn request_GroupOperationsColumn {
                get {
                    return this.columnrequest_GroupOperations;
                }
            }

            internal global::System.Data.DataColumn request_UnattendedOperationsColumn {
                get {
                    return this.columnrequest_UnattendedOperations;
                }
            }

            internal global::System.Data.DataColumn request_NotificationsColumn {
                get {
                    return this.columnrequest_Notifications;
                }
            }

            internal global::System.Data.DataColumn request_LoggingColumn {
                get {
                    return this.columnrequest_Logging;
                }
            }

            internal global::System.Data.DataColumn request_MappingColumn {
                get {
                    return this.columnrequest_Mapping;
                }
            }

            internal global::System.Data.DataColumn request_ProfilesColumn {
                get {
                    return this.columnrequest_Profiles;
                }
            }

            internal global::System.Data.DataColumn request_AllCommOptionsColumn {
                get {
                    return this.columnrequest_AllCommOptions;
                }
            }

            internal global::System.Data.DataColumn request_ElectricalCurrentColumn {
                get {
                    return this.columnrequest_ElectricalCurrent;
                }
            }

            internal global::System.Data.DataColumn request_BasicETColumn {
                get {
                    return this.columnrequest_BasicET;
                }
            }

            internal global::System.Data.DataColumn request_AdvancedETColumn {
                get {
                    return this.columnrequest_AdvancedET;
                }
            }

            internal global::System.Data.DataColumn request_OptionalStationTypesColumn {
                get {
                    return this.columnrequest_OptionalStationTypes;
                }
            }

            internal global::System.Data.DataColumn request_TheoreticalFlowDataColumn {
                get {
                    return this.columnrequest_TheoreticalFlowData;
                }
            }

            internal global::System.Data.DataColumn request_FlowZonesColumn {
                get {
                    return this.columnrequest_FlowZones;
                }
            }

            internal global::System.Data.DataColumn request_FieldTelephoneModemColumn {
                get {
                    return this.columnrequest_FieldTelephoneModem;
                }
            }

            internal global::System.Data.DataColumn request_CommunicationForwardingColumn {
                get {
                    return this.columnrequest_CommunicationForwarding;
                }
            }

            internal global::System.Data.DataColumn request_FlowMeterConnectedColumn {
                get {
                    return this.columnrequest_FlowMeterConnected;
                }
            }

            internal global::System.Data.DataColumn request_SwitchClosureAlarmInputColumn {
                get {
                    return this.columnrequest_SwitchClosureAlarmInput;
                }
            }

            internal global::System.Data.DataColumn request_Post96StnTypesColumn {
                get {
                    return this.columnrequest_Post96StnTypes;
                }
            }

            internal global::System.Data.DataColumn request_ValnetraGEOETColumn {
                get {
                    return this.columnrequest_ValnetraGEOET;
                }
            }

            internal global::System.Data.DataColumn request_CimisColumn {
                get {
                    return this.columnrequest_Cimis;
                }
            }

            /// <summary>
            /// This column backs a string property read with the StrongTypingException wrapper.
            /// Like every column from language onward, reading it when DBNull throws rather than
            /// returning null.
            /// </summary>
            internal global::System.Data.DataColumn ValnetraGeoET_UserIDColumn {
                get {
                    return this.columnValnetraGeoET_UserID;
                }
            }

            internal global::System.Data.DataColumn userRequestedSoftwareModeColumn {
                get {
                    return this.columnuserRequestedSoftwareMode;
                }
            }

            internal global::System.Data.DataColumn wmsUserNameColumn {
                get {
                    return this.columnwmsUserName;
                }
            }

            /// <summary>
            /// Both wmsUserName and wmsUserPassword pass through the row accessors unchanged as
            /// strings. Whatever is stored is exactly what a caller reads back.
            /// </summary>
            internal global::System.Data.DataColumn wmsUserPasswordColumn {
                get {
                    return this.columnwmsUserPassword;
                }
            }

            /// <summary>
            /// Browsable(false) hides Count from property grids and designers. The value simply
            /// mirrors Rows.Count and includes rows whose RowState is Deleted until AcceptChanges
            /// removes them.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Count is a plain pass-through; it does not filter by RowState. For example,
                    // after one row is deleted but before AcceptChanges, both Count and Rows.Count
                    // still report it.
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The indexer gives typed access by position. For a table holding one row, this[0]
            /// returns that row as ConfigRow, while this[1] or this[-1] throws
            /// IndexOutOfRangeException from the underlying DataRowCollection.
            /// </summary>
            public ConfigRow this[int index] {
                get {
                    // The cast always succeeds for rows this table created, since its rows are
                    // ConfigRow instances. It is the same object as Rows[index], not a copy, so
                    // changes through it affect the table.
                    return ((ConfigRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The four events all use ConfigRowChangeEventHandler. Each handler receives the
            /// sender and a ConfigRowChangeEvent pairing the affected ConfigRow with a
            /// DataRowAction. They are plain field-like events, so subscribing and unsubscribing
            /// use the usual += and -= on the delegate.
            /// </summary>
            public event ConfigRowChangeEventHandler ConfigRowChanging;

            public event ConfigRowChangeEventHandler ConfigRowChanged;

            public event ConfigRowChangeEventHandler ConfigRowDeleting;

            public event ConfigRowChangeEventHandler ConfigRowDeleted;

            /// <summary>
            /// AddConfigRow adds a row that already exists, typically one obtained from this
            /// table's NewRow and then filled. DataRowCollection.Add throws ArgumentException if
            /// the row belongs to another table or is already in this one. Because the DataSet
            /// enforces constraints, a row that violates a unique constraint throws
            /// ConstraintException here.
            /// </summary>
            public void AddConfigRow(ConfigRow row) {
                // Once Add returns, the row's RowState is Added and it counts toward Count. It
                // stays Added until AcceptChanges is called on the row, table or DataSet.
                this.Rows.Add(row);
            }
        }

        public partial class ConfigRow : global::System.Data.DataRow {

            /// <summary>
            /// The accessors from here through unitListFilterSystem read their cell with a bare
            /// cast and no exception handling, and none of them has an Is...Null method. Reading
            /// one whose cell is DBNull therefore throws a raw InvalidCastException, which callers
            /// must avoid or handle themselves.
            /// </summary>
            public string primaryDataBasePath {
                get {
                    // The row indexes by the table's DataColumn object, reached through this row's
                    // tableConfig reference, and reads the current version of the value. On a row
                    // whose RowState is Deleted, reading the current version throws
                    // DeletedRowInaccessibleException before the cast even runs.
                    return ((string)(this[this.tableConfig.primaryDataBasePathColumn]));
                }
                set {
                    // Writing through the indexer stores the value in the current version of the
                    // row. If the row is attached to a table, this also marks it Modified unless
                    // it is already Added. The value is checked against the column's type and
                    // constraints at assignment, not at AcceptChanges.
                    this[this.tableConfig.primaryDataBasePathColumn] = value;
                }
            }

            public string pollingTimeSource {
                get {
                    return ((string)(this[this.tableConfig.pollingTimeSourceColumn]));
                }
                set {
                    this[this.tableConfig.pollingTimeSourceColumn] = value;
                }
            }

            /// <summary>
            /// This getter unboxes straight to DateTime, so the cell must hold a DateTime; DBNull
            /// or any other type throws InvalidCastException. Whatever Kind the stored DateTime
            /// carries is returned unchanged.
            /// </summary>
            public global::System.DateTime globalPollTime {
                get {
                    return ((global::System.DateTime)(this[this.tableConfig.globalPollTimeColumn]));
                }
                set {
                    // The setter boxes the DateTime into the cell. No conversion of time zone or
                    // Kind happens here, so the value reads back exactly as written.
                    this[this.tableConfig.globalPollTimeColumn] = value;
                }
            }

            public string smtpServerLocation {
                get {
                    return ((string)(this[this.tableConfig.smtpServerLocationColumn]));
                }
                set {
                    this[this.tableConfig.smtpServerLocationColumn] = value;
                }
            }

            public string notificationFromAddress {
                get {
                    return ((string)(this[this.tableConfig.notificationFromAddressColumn]));
                }
                set {
                    this[this.tableConfig.notificationFromAddressColumn] = value;
                }
            }

            public string notificationDestinationSelection {
                get {
                    return ((string)(this[this.tableConfig.notificationDestinationSelectionColumn]));
                }
                set {
                    this[this.tableConfig.notificationDestinationSelectionColumn] = value;
                }
            }

            public string globalNotificationAddress {
                get {
                    return ((string)(this[this.tableConfig.globalNotificationAddressColumn]));
                }
                set {
                    this[this.tableConfig.globalNotificationAddressColumn] = value;
                }
            }

            /// <summary>
            /// Unlike the string fields, this int property can never return null. A stored Int32 of
            /// 5 returns 5, while DBNull throws InvalidCastException uncaught. Callers needing to
            /// tolerate a missing value must test the cell through DataRow.IsNull with the column
            /// first.
            /// </summary>
            public int commRetries {
                get {
                    return ((int)(this[this.tableConfig.commRetriesColumn]));
                }
                set {
                    // Assigning an int boxes it into the cell; the column's declared type
                    // determines whether the box is accepted or converted.
                    this[this.tableConfig.commRetriesColumn] = value;
                }
            }

            public string notifType {
                get {
                    return ((string)(this[this.tableConfig.notifTypeColumn]));
                }
                set {
                    this[this.tableConfig.notifTypeColumn] = value;
                }
            }

            /// <summary>
            /// Same unboxing rule as commRetries: the getter returns an int and needs an Int32 in
            /// the cell. Any meaning of particular numbers is left to the code that reads it.
            /// </summary>
            public int authenticationType {
                get {
                    return ((int)(this[this.tableConfig.authenticationTypeColumn]));
                }
                set {
                    this[this.tableConfig.authenticationTypeColumn] = value;
                }
            }

            public string authenticationUser {
                get {
                    return ((string)(this[this.tableConfig.authenticationUserColumn]));
                }
                set {
                    this[this.tableConfig.authenticationUserColumn] = value;
                }
            }

            /// <summary>
            /// The password string is read from and written to the cell as is. The row applies no
            /// encoding, so what a caller assigns is exactly what later reads return.
            /// </summary>
            public string authenticationPassword {
                get {
                    return ((string)(this[this.tableConfig.authenticationPasswordColumn]));
                }
                set {
                    this[this.tableConfig.authenticationPasswordColumn] = value;
                }
            }

            public string logoPath {
                get {
                    return ((string)(this[this.tableConfig.logoPathColumn]));
                }
                set {
                    this[this.tableConfig.logoPathColumn] = value;
                }
            }

            /// <summary>
            /// This bool getter has no null path: the cell must hold a boxed bool. A stored true
            /// returns true, while DBNull throws InvalidCastException straight to the caller. This
            /// is unlike the bool fields from userDefault_showInfoPanel on, which wrap the failure
            /// in StrongTypingException.
            /// </summary>
            public bool schedSendChanges {
                get {
                    return ((bool)(this[this.tableConfig.schedSendChangesColumn]));
                }
                set {
                    this[this.tableConfig.schedSendChangesColumn] = value;
                }
            }

            public string sendChangesSystem {
                get {
                    return ((string)(this[this.tableConfig.sendChangesSystemColumn]));
                }
                set {
                    this[this.tableConfig.sendChangesSystemColumn] = value;
                }
            }

            /// <summary>
            /// A DateTime field in the unwrapped group, so it gives no StrongTypingException and
            /// has no IssendChangesTimeNull. A row missing this value cannot be read through the
            /// property at all.
            /// </summary>
            public global::System.DateTime sendChangesTime {
                get {
                    return ((global::System.DateTime)(this[this.tableConfig.sendChangesTimeColumn]));
                }
                set {
                    this[this.tableConfig.sendChangesTimeColumn] = value;
                }
            }

            public bool schedTimeSync {
                get {
                    return ((bool)(this[this.tableConfig.schedTimeSyncColumn]));
                }
                set {
                    this[this.tableConfig.schedTimeSyncColumn] = value;
                }
            }

            public string timeSyncSystem {
                get {
                    return ((string)(this[this.tableConfig.timeSyncSystemColumn]));
                }
                set {
                    this[this.tableConfig.timeSyncSystemColumn] = value;
                }
            }

            public global::System.DateTime timeSyncTime {
                get {
                    return ((global::System.DateTime)(this[this.tableConfig.timeSyncTimeColumn]));
                }
                set {
                    this[this.tableConfig.timeSyncTimeColumn] = value;
                }
            }

            public string timeSyncOption {
                get {
                    return ((string)(this[this.tableConfig.timeSyncOptionColumn]));
                }
                set {
                    this[this.tableConfig.timeSyncOptionColumn] = value;
                }
            }

            /// <summary>
            /// This bool, alarmPollsystem and alarmPollTime form three adjacent cells on the same
            /// row. Each is read independently, so reading one never validates or changes another.
            /// </summary>
            public bool schedAlarmPoll {
                get {
                    return ((bool)(this[this.tableConfig.schedAlarmPollColumn]));
                }
                set {
                    this[this.tableConfig.schedAlarmPollColumn] = value;
                }
            }

            public string alarmPollsystem {
                get {
                    return ((string)(this[this.tableConfig.alarmPollsystemColumn]));
                }
                set {
                    this[this.tableConfig.alarmPollsystemColumn] = value;
                }
            }

            public global::System.DateTime alarmPollTime {
                get {
                    return ((global::System.DateTime)(this[this.tableConfig.alarmPollTimeColumn]));
                }
                set {
                    this[this.tableConfig.alarmPollTimeColumn] = value;
                }
            }

            /// <summary>
            /// A plain bool read. If the row came from a source where this cell was left unset, the
            /// read throws InvalidCastException rather than defaulting to false.
            /// </summary>
            public bool clearAlarmsAfterReception {
                get {
                    return ((bool)(this[this.tableConfig.clearAlarmsAfterReceptionColumn]));
                }
                set {
                    this[this.tableConfig.clearAlarmsAfterReceptionColumn] = value;
                }
            }

            public string logFileName {
                get {
                    return ((string)(this[this.tableConfig.logFileNameColumn]));
                }
                set {
                    this[this.tableConfig.logFileNameColumn] = value;
                }
            }

            public string logOption {
                get {
                    return ((string)(this[this.tableConfig.logOptionColumn]));
                }
                set {
                    this[this.tableConfig.logOptionColumn] = value;
                }
            }

            public bool logResultsInitialValue {
                get {
                    return ((bool)(this[this.tableConfig.logResultsInitialValueColumn]));
                }
                set {
                    this[this.tableConfig.logResultsInitialValueColumn] = value;
                }
            }

            public string watcherStartupOption {
                get {
                    return ((string)(this[this.tableConfig.watcherStartupOptionColumn]));
                }
                set {
                    this[this.tableConfig.watcherStartupOptionColumn] = value;
                }
            }

            /// <summary>
            /// This is the last accessor of the unwrapped group. From language on, every getter
            /// catches InvalidCastException and rethrows StrongTypingException, with the original
            /// exception as its inner exception.
            /// </summary>
            public string unitListFilterSystem {
                get {
                    return ((string)(this[this.tableConfig.unitListFilterSystemColumn]));
                }
                set {
                    this[this.tableConfig.unitListFilterSystemColumn] = value;
                }
            }

            /// <summary>
            /// The pattern for the rest of the row starts here. Check IslanguageNull() first; if it
            /// returns false, reading language returns the stored string. If the cell is DBNull,
            /// the cast fails and the catch below reports it as StrongTypingException naming this
            /// column and the Config table.
            /// </summary>
            public string language {
                get {
                    try {
                        // The cast is the only statement inside the try. Only a failed cast is
                        // translated; other exceptions from the indexer, such as
                        // DeletedRowInaccessibleException on a deleted row, pass through
                        // unchanged.
                        return ((string)(this[this.tableConfig.languageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Every InvalidCastException here is reported with the DBNull message,
                        // whatever caused it, and the original exception is kept as
                        // InnerException. Code that catches StrongTypingException can inspect
                        // InnerException to see the actual cast failure.
                        throw new global::System.Data.StrongTypingException("The value for column \'language\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    // The setter is not wrapped. A value the column cannot accept fails with the
                    // DataColumn's own exception, not StrongTypingException.
                    this[this.tableConfig.languageColumn] = value;
                }
            }

            /// <summary>
            /// A wrapped bool getter. A DBNull cell gives StrongTypingException rather than false.
            /// The Is...Null methods below skip this field, so it is tested through DataRow.IsNull
            /// with the userDefault_showInfoPanel column or its name.
            /// </summary>
            public bool userDefault_showInfoPanel {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.userDefault_showInfoPanelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userDefault_showInfoPanel\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.userDefault_showInfoPanelColumn] = value;
                }
            }

            public string unitListSortOrder {
                get {
                    try {
                        return ((string)(this[this.tableConfig.unitListSortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unitListSortOrder\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.unitListSortOrderColumn] = value;
                }
            }

            /// <summary>
            /// Reads follow the same guard pattern. IsunitListMultiExpansionNull() true means
            /// reading this getter would throw; false means the cell holds a bool that can be
            /// returned.
            /// </summary>
            public bool unitListMultiExpansion {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.unitListMultiExpansionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'unitListMultiExpansion\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.unitListMultiExpansionColumn] = value;
                }
            }

            public bool watcherAutoCloseWindows {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.watcherAutoCloseWindowsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'watcherAutoCloseWindows\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.watcherAutoCloseWindowsColumn] = value;
                }
            }

            /// <summary>
            /// schedWaterUseRep, waterUseReportSystem and waterUseReportTime each have their own
            /// Is...Null check. A caller that needs all three must test each, because any one of
            /// them can be DBNull independently of the others.
            /// </summary>
            public bool schedWaterUseRep {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.schedWaterUseRepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'schedWaterUseRep\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.schedWaterUseRepColumn] = value;
                }
            }

            public string waterUseReportSystem {
                get {
                    try {
                        return ((string)(this[this.tableConfig.waterUseReportSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'waterUseReportSystem\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.waterUseReportSystemColumn] = value;
                }
            }

            /// <summary>
            /// A wrapped DateTime read: DBNull gives StrongTypingException, otherwise the stored
            /// DateTime is returned with its Kind unchanged. Use IswaterUseReportTimeNull before
            /// reading when the value may be absent.
            /// </summary>
            public global::System.DateTime waterUseReportTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfig.waterUseReportTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'waterUseReportTime\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.waterUseReportTimeColumn] = value;
                }
            }

            /// <summary>
            /// The three hydroReportInclude... flags are separate bool cells, each with its own
            /// Is...Null test. A row may have WaterUse set while ET and Rainfall are still DBNull.
            /// </summary>
            public bool hydroReportIncludeWaterUse {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.hydroReportIncludeWaterUseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hydroReportIncludeWaterUse\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hydroReportIncludeWaterUseColumn] = value;
                }
            }

            public bool hydroReportIncludeET {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.hydroReportIncludeETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hydroReportIncludeET\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hydroReportIncludeETColumn] = value;
                }
            }

            public bool hydroReportIncludeRainfall {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.hydroReportIncludeRainfallColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hydroReportIncludeRainfall\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hydroReportIncludeRainfallColumn] = value;
                }
            }

            public string backgroundImagePath {
                get {
                    try {
                        return ((string)(this[this.tableConfig.backgroundImagePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'backgroundImagePath\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.backgroundImagePathColumn] = value;
                }
            }

            /// <summary>
            /// An int getter under the wrapper. A cell holding boxed 16711680 returns 16711680.
            /// DBNull, or any non-Int32 boxed value, produces StrongTypingException with the DBNull
            /// message. backgroundToColor below follows the same rule.
            /// </summary>
            public int backgroundFromColor {
                get {
                    try {
                        return ((int)(this[this.tableConfig.backgroundFromColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'backgroundFromColor\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.backgroundFromColorColumn] = value;
                }
            }

            public int backgroundToColor {
                get {
                    try {
                        return ((int)(this[this.tableConfig.backgroundToColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'backgroundToColor\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.backgroundToColorColumn] = value;
                }
            }

            /// <summary>
            /// measurementSystem, pressureUnits and flowUnits are independent nullable string
            /// cells. The row imposes no rule tying one value to another.
            /// </summary>
            public string measurementSystem {
                get {
                    try {
                        return ((string)(this[this.tableConfig.measurementSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'measurementSystem\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.measurementSystemColumn] = value;
                }
            }

            public string pressureUnits {
                get {
                    try {
                        return ((string)(this[this.tableConfig.pressureUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pressureUnits\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.pressureUnitsColumn] = value;
                }
            }

            public string flowUnits {
                get {
                    try {
                        return ((string)(this[this.tableConfig.flowUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'flowUnits\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.flowUnitsColumn] = value;
                }
            }

            public bool schedOptimizer {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.schedOptimizerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'schedOptimizer\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.schedOptimizerColumn] = value;
                }
            }

            public string optimizerSystem {
                get {
                    try {
                        return ((string)(this[this.tableConfig.optimizerSystemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerSystem\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerSystemColumn] = value;
                }
            }

            /// <summary>
            /// Both optimizer time fields are wrapped DateTime reads. Test
            /// IsoptimizerReportTimeNull and IsoptimizerStartIrrigationTimeNull separately, since
            /// either may be DBNull while the other holds a value.
            /// </summary>
            public global::System.DateTime optimizerReportTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfig.optimizerReportTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerReportTime\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerReportTimeColumn] = value;
                }
            }

            public global::System.DateTime optimizerStartIrrigationTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfig.optimizerStartIrrigationTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerStartIrrigationTime\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerStartIrrigationTimeColumn] = value;
                }
            }

            public string optimizerTargetDay {
                get {
                    try {
                        return ((string)(this[this.tableConfig.optimizerTargetDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerTargetDay\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerTargetDayColumn] = value;
                }
            }

            public bool optimizerUseSimpleFlowConstraint {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.optimizerUseSimpleFlowConstraintColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerUseSimpleFlowConstraint\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerUseSimpleFlowConstraintColumn] = value;
                }
            }

            /// <summary>
            /// A wrapped int read paired with the bool optimizerUseSimpleFlowConstraint above. The
            /// row does not link them, so this value can be set, or be DBNull, regardless of that
            /// flag.
            /// </summary>
            public int optimizerSimpleFlowValue {
                get {
                    try {
                        return ((int)(this[this.tableConfig.optimizerSimpleFlowValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerSimpleFlowValue\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerSimpleFlowValueColumn] = value;
                }
            }

            public bool optimizerUseAdaptiveStep {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.optimizerUseAdaptiveStepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerUseAdaptiveStep\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerUseAdaptiveStepColumn] = value;
                }
            }

            public bool optimizerRemoveStartsOnFailure {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.optimizerRemoveStartsOnFailureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerRemoveStartsOnFailure\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerRemoveStartsOnFailureColumn] = value;
                }
            }

            public string mapPath {
                get {
                    try {
                        return ((string)(this[this.tableConfig.mapPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mapPath\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.mapPathColumn] = value;
                }
            }

            public bool optimizerUseFlowZones {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.optimizerUseFlowZonesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'optimizerUseFlowZones\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.optimizerUseFlowZonesColumn] = value;
                }
            }

            public string logPath {
                get {
                    try {
                        return ((string)(this[this.tableConfig.logPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'logPath\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.logPathColumn] = value;
                }
            }

            public string weatherDataPath {
                get {
                    try {
                        return ((string)(this[this.tableConfig.weatherDataPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weatherDataPath\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.weatherDataPathColumn] = value;
                }
            }

            public bool useProfiles {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.useProfilesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'useProfiles\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.useProfilesColumn] = value;
                }
            }

            public bool showSystemsOnUnitList {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.showSystemsOnUnitListColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'showSystemsOnUnitList\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.showSystemsOnUnitListColumn] = value;
                }
            }

            public string popServerLocation {
                get {
                    try {
                        return ((string)(this[this.tableConfig.popServerLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'popServerLocation\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.popServerLocationColumn] = value;
                }
            }

            /// <summary>
            /// smtpPort and popPort are wrapped int reads. A cell holding 25 returns 25, and DBNull
            /// throws StrongTypingException. The row applies no range check, so any Int32 stored is
            /// returned unchanged.
            /// </summary>
            public int smtpPort {
                get {
                    try {
                        return ((int)(this[this.tableConfig.smtpPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'smtpPort\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.smtpPortColumn] = value;
                }
            }

            public int popPort {
                get {
                    try {
                        return ((int)(this[this.tableConfig.popPortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'popPort\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.popPortColumn] = value;
                }
            }

            public bool alarmPollLogAlarmsOnly {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.alarmPollLogAlarmsOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollLogAlarmsOnly\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollLogAlarmsOnlyColumn] = value;
                }
            }

            public bool alarmPollSendEmailNotifications {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.alarmPollSendEmailNotificationsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollSendEmailNotifications\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollSendEmailNotificationsColumn] = value;
                }
            }

            public string alarmPollMethod {
                get {
                    try {
                        return ((string)(this[this.tableConfig.alarmPollMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollMethod\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollMethodColumn] = value;
                }
            }

            /// <summary>
            /// The interval start and end times are separate wrapped DateTime cells. Nothing here
            /// checks that start precedes end; that ordering is up to the code that writes them.
            /// </summary>
            public global::System.DateTime alarmPollIntervalStartTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfig.alarmPollIntervalStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollIntervalStartTime\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollIntervalStartTimeColumn] = value;
                }
            }

            public global::System.DateTime alarmPollIntervalEndTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfig.alarmPollIntervalEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollIntervalEndTime\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollIntervalEndTimeColumn] = value;
                }
            }

            /// <summary>
            /// A wrapped int read. A stored 15 returns 15, and DBNull throws StrongTypingException.
            /// Nothing in the row restricts its sign or size beyond what Int32 allows.
            /// </summary>
            public int alarmPollMinutesToNextPoll {
                get {
                    try {
                        return ((int)(this[this.tableConfig.alarmPollMinutesToNextPollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollMinutesToNextPoll\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollMinutesToNextPollColumn] = value;
                }
            }

            public string alarmPollSendEmailNotificationFilter {
                get {
                    try {
                        return ((string)(this[this.tableConfig.alarmPollSendEmailNotificationFilterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollSendEmailNotificationFilter\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollSendEmailNotificationFilterColumn] = value;
                }
            }

            public string alarmPollIndividualSatelliteFormat {
                get {
                    try {
                        return ((string)(this[this.tableConfig.alarmPollIndividualSatelliteFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollIndividualSatelliteFormat\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollIndividualSatelliteFormatColumn] = value;
                }
            }

            public bool alarmPollSendSystemReportToGlobalAddress {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.alarmPollSendSystemReportToGlobalAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollSendSystemReportToGlobalAddress\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollSendSystemReportToGlobalAddressColumn] = value;
                }
            }

            /// <summary>
            /// The misspelled name matches the column and its Is...Null method exactly; all of them
            /// are tied to the same cached column, so renaming has to cover all three.
            /// </summary>
            public bool alarmPollCopyIndividualNotifiacationToGlobalAddress {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.alarmPollCopyIndividualNotifiacationToGlobalAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollCopyIndividualNotifiacationToGlobalAddress\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollCopyIndividualNotifiacationToGlobalAddressColumn] = value;
                }
            }

            public bool notificationUseSSL {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.notificationUseSSLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'notificationUseSSL\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.notificationUseSSLColumn] = value;
                }
            }

            public bool alarmPollIncludeInPrograms {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.alarmPollIncludeInProgramsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollIncludeInPrograms\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollIncludeInProgramsColumn] = value;
                }
            }

            /// <summary>
            /// hydroReportWeekdays1 and timeSyncWeekdays1 are stored and returned as plain strings.
            /// The row does no parsing, so their format is whatever the writing code chose.
            /// </summary>
            public string hydroReportWeekdays1 {
                get {
                    try {
                        return ((string)(this[this.tableConfig.hydroReportWeekdays1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hydroReportWeekdays1\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hydroReportWeekdays1Column] = value;
                }
            }

            public string hydroReportWaterSources {
                get {
                    try {
                        return ((string)(this[this.tableConfig.hydroReportWaterSourcesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hydroReportWaterSources\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hydroReportWaterSourcesColumn] = value;
                }
            }

            public string timeSyncWeekdays1 {
                get {
                    try {
                        return ((string)(this[this.tableConfig.timeSyncWeekdays1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'timeSyncWeekdays1\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.timeSyncWeekdays1Column] = value;
                }
            }

            public string alarmPollNotificationGroupingPreference {
                get {
                    try {
                        return ((string)(this[this.tableConfig.alarmPollNotificationGroupingPreferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'alarmPollNotificationGroupingPreference\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.alarmPollNotificationGroupingPreferenceColumn] = value;
                }
            }

            public bool hideCommSettings {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.hideCommSettingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hideCommSettings\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.hideCommSettingsColumn] = value;
                }
            }

            /// <summary>
            /// The request_ flags from here to request_Cimis share one pattern. Each is a wrapped
            /// bool getter with a matching Isrequest_...Null method, so a flag never written throws
            /// StrongTypingException when read rather than returning false.
            /// </summary>
            public bool request_Scheduler {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_SchedulerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Scheduler\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_SchedulerColumn] = value;
                }
            }

            /// <summary>
            /// The name is used as it stands. The flag reads and writes a bool cell under the
            /// StrongTypingException wrapper like its neighbours.
            /// </summary>
            public bool request_LordeTro {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_LordeTroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_LordeTro\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_LordeTroColumn] = value;
                }
            }

            public bool request_WeatherSources {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_WeatherSourcesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_WeatherSources\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_WeatherSourcesColumn] = value;
                }
            }

            public bool request_GroupOperations {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_GroupOperationsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_GroupOperations\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_GroupOperationsColumn] = value;
                }
            }

            public bool request_UnattendedOperations {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_UnattendedOperationsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_UnattendedOperations\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_UnattendedOperationsColumn] = value;
                }
            }

            public bool request_Notifications {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_NotificationsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Notifications\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_NotificationsColumn] = value;
                }
            }

            public bool request_Logging {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_LoggingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Logging\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_LoggingColumn] = value;
                }
            }

            public bool request_Mapping {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_MappingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Mapping\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_MappingColumn] = value;
                }
            }

            public bool request_Profiles {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_ProfilesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Profiles\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_ProfilesColumn] = value;
                }
            }

            public bool request_AllCommOptions {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_AllCommOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_AllCommOptions\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_AllCommOptionsColumn] = value;
                }
            }

            public bool request_ElectricalCurrent {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_ElectricalCurrentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_ElectricalCurrent\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_ElectricalCurrentColumn] = value;
                }
            }

            public bool request_BasicET {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_BasicETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_BasicET\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_BasicETColumn] = value;
                }
            }

            public bool request_AdvancedET {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_AdvancedETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_AdvancedET\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_AdvancedETColumn] = value;
                }
            }

            public bool request_OptionalStationTypes {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_OptionalStationTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_OptionalStationTypes\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_OptionalStationTypesColumn] = value;
                }
            }

            public bool request_TheoreticalFlowData {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_TheoreticalFlowDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_TheoreticalFlowData\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_TheoreticalFlowDataColumn] = value;
                }
            }

            public bool request_FlowZones {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_FlowZonesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_FlowZones\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_FlowZonesColumn] = value;
                }
            }

            public bool request_FieldTelephoneModem {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_FieldTelephoneModemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_FieldTelephoneModem\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_FieldTelephoneModemColumn] = value;
                }
            }

            public bool request_CommunicationForwarding {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_CommunicationForwardingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_CommunicationForwarding\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_CommunicationForwardingColumn] = value;
                }
            }

            public bool request_FlowMeterConnected {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_FlowMeterConnectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_FlowMeterConnected\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_FlowMeterConnectedColumn] = value;
                }
            }

            public bool request_SwitchClosureAlarmInput {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_SwitchClosureAlarmInputColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_SwitchClosureAlarmInput\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_SwitchClosureAlarmInputColumn] = value;
                }
            }

            public bool request_Post96StnTypes {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_Post96StnTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Post96StnTypes\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_Post96StnTypesColumn] = value;
                }
            }

            /// <summary>
            /// Like the other request_ flags, this bool is independent of ValnetraGeoET_UserID
            /// below. Setting one does not require or clear the other.
            /// </summary>
            public bool request_ValnetraGEOET {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_ValnetraGEOETColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_ValnetraGEOET\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_ValnetraGEOETColumn] = value;
                }
            }

            public bool request_Cimis {
                get {
                    try {
                        return ((bool)(this[this.tableConfig.request_CimisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'request_Cimis\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.request_CimisColumn] = value;
                }
            }

            /// <summary>
            /// A wrapped string read; a DBNull cell throws StrongTypingException rather than
            /// returning null. Test IsValnetraGeoET_UserIDNull first when the value may be missing.
            /// </summary>
            public string ValnetraGeoET_UserID {
                get {
                    try {
                        return ((string)(this[this.tableConfig.ValnetraGeoET_UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValnetraGeoET_UserID\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.ValnetraGeoET_UserIDColumn] = value;
                }
            }

            public string userRequestedSoftwareMode {
                get {
                    try {
                        return ((string)(this[this.tableConfig.userRequestedSoftwareModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userRequestedSoftwareMode\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.userRequestedSoftwareModeColumn] = value;
                }
            }

            public string wmsUserName {
                get {
                    try {
                        return ((string)(this[this.tableConfig.wmsUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wmsUserName\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.wmsUserNameColumn] = value;
                }
            }

            /// <summary>
            /// The final wrapped accessor. The read and write work exactly like wmsUserName above,
            /// including the DBNull check through IswmsUserPasswordNull.
            /// </summary>
            public string wmsUserPassword {
                get {
                    try {
                        return ((string)(this[this.tableConfig.wmsUserPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wmsUserPassword\' in table \'Config\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfig.wmsUserPasswordColumn] = value;
                }
            }

            /// <summary>
            /// The Is...Null methods answer whether a cell holds DBNull, using DataRow.IsNull on
            /// the cached column. Calling one before the matching getter is how callers avoid
            /// StrongTypingException. For a deleted row, IsNull reads the current version and
            /// throws as well.
            /// </summary>
            public bool IslanguageNull() {
                // IsNull returns true only for DBNull. An empty string stored in the language cell
                // counts as a value, so this returns false and the getter returns that empty
                // string.
                return this.IsNull(this.tableConfig.languageColumn);
            }

            /// <summary>
            /// There is no Is...Null method for userDefault_showInfoPanel between language and
            /// unitListSortOrder, even though its getter is wrapped.
            /// </summary>
            public bool IsunitListSortOrderNull() {
                return this.IsNull(this.tableConfig.unitListSortOrderColumn);
            }

            public bool IsunitListMultiExpansionNull() {
                return this.IsNull(this.tableConfig.unitListMultiExpansionColumn);
            }

            public bool IswatcherAutoCloseWindowsNull() {
                return this.IsNull(this.tableConfig.watcherAutoCloseWindowsColumn);
            }

            public bool IsschedWaterUseRepNull() {
                return this.IsNull(this.tableConfig.schedWaterUseRepColumn);
            }

            public bool IswaterUseReportSystemNull() {
                return this.IsNull(this.tableConfig.waterUseReportSystemColumn);
            }

            /// <summary>
            /// True means reading waterUseReportTime would throw StrongTypingException; false means
            /// the cell holds a DateTime to read.
            /// </summary>
            public bool IswaterUseReportTimeNull() {
                return this.IsNull(this.tableConfig.waterUseReportTimeColumn);
            }

            public bool IshydroReportIncludeWaterUseNull() {
                return this.IsNull(this.tableConfig.hydroReportIncludeWaterUseColumn);
            }

            public bool IshydroReportIncludeETNull() {
                return this.IsNull(this.tableConfig.hydroReportIncludeETColumn);
            }

            public bool IshydroReportIncludeRainfallNull() {
                return this.IsNull(this.tableConfig.hydroReportIncludeRainfallColumn);
            }

            public bool IsbackgroundImagePathNull() {
                return this.IsNull(this.tableConfig.backgroundImagePathColumn);
            }

            public bool IsbackgroundFromColorNull() {
                return this.IsNull(this.tableConfig.backgroundFromColorColumn);
            }

            public bool IsbackgroundToColorNull() {
                return this.IsNull(this.tableConfig.backgroundToColorColumn);
            }

            public bool IsmeasurementSystemNull() {
                return this.IsNull(this.tableConfig.measurementSystemColumn);
            }

            public bool IspressureUnitsNull() {
                return this.IsNull(this.tableConfig.pressureUnitsColumn);
            }

            public bool IsflowUnitsNull() {
                return this.IsNull(this.tableConfig.flowUnitsColumn);
            }

            public bool IsschedOptimizerNull() {
                return this.IsNull(this.tableConfig.schedOptimizerColumn);
            }

            public bool IsoptimizerSystemNull() {
                return this.IsNull(this.tableConfig.optimizerSystemColumn);
            }

            public bool IsoptimizerReportTimeNull() {
                return this.IsNull(this.tableConfig.optimizerReportTimeColumn);
            }

            public bool IsoptimizerStartIrrigationTimeNull() {
                return this.IsNull(this.tableConfig.optimizerStartIrrigationTimeColumn);
            }

            public bool IsoptimizerTargetDayNull() {
                return this.IsNull(this.tableConfig.optimizerTargetDayColumn);
            }

            public bool IsoptimizerUseSimpleFlowConstraintNull() {
                return this.IsNull(this.tableConfig.optimizerUseSimpleFlowConstraintColumn);
            }

            /// <summary>
            /// A true result protects the int getter, which cannot represent a missing value.
            /// Callers must choose a fallback themselves when this returns true.
            /// </summary>
            public bool IsoptimizerSimpleFlowValueNull() {
                return this.IsNull(this.tableConfig.optimizerSimpleFlowValueColumn);
            }

            public bool IsoptimizerUseAdaptiveStepNull() {
                return this.IsNull(this.tableConfig.optimizerUseAdaptiveStepColumn);
            }

            public bool IsoptimizerRemoveStartsOnFailureNull() {
                return this.IsNull(this.tableConfig.optimizerRemoveStartsOnFailureColumn);
            }

            public bool IsmapPathNull() {
                return this.IsNull(this.tableConfig.mapPathColumn);
            }

            public bool IsoptimizerUseFlowZonesNull() {
                return this.IsNull(this.tableConfig.optimizerUseFlowZonesColumn);
            }

            public bool IslogPathNull() {
                return this.IsNull(this.tableConfig.logPathColumn);
            }

            public bool IsweatherDataPathNull() {
                return this.IsNull(this.tableConfig.weatherDataPathColumn);
            }

            public bool IsuseProfilesNull() {
                return this.IsNull(this.tableConfig.useProfilesColumn);
            }

            public bool IsshowSystemsOnUnitListNull() {
                return this.IsNull(this.tableConfig.showSystemsOnUnitListColumn);
            }

            public bool IspopServerLocationNull() {
                return this.IsNull(this.tableConfig.popServerLocationColumn);
            }

            /// <summary>
            /// smtpPort and popPort have separate null tests, so a caller that uses both ports must
            /// check each before reading.
            /// </summary>
            public bool IssmtpPortNull() {
                return this.IsNull(this.tableConfig.smtpPortColumn);
            }

            public bool IspopPortNull() {
                return this.IsNull(this.tableConfig.popPortColumn);
            }

            public bool IsalarmPollLogAlarmsOnlyNull() {
                return this.IsNull(this.tableConfig.alarmPollLogAlarmsOnlyColumn);
            }

            public bool IsalarmPollSendEmailNotificationsNull() {
                return this.IsNull(this.tableConfig.alarmPollSendEmailNotificationsColumn);
            }

            public bool IsalarmPollMethodNull() {
                return this.IsNull(this.tableConfig.alarmPollMethodColumn);
            }

            public bool IsalarmPollIntervalStartTimeNull() {
                return this.IsNull(this.tableConfig.alarmPollIntervalStartTimeColumn);
            }

            public bool IsalarmPollIntervalEndTimeNull() {
                return this.IsNull(this.tableConfig.alarmPollIntervalEndTimeColumn);
            }

            public bool IsalarmPollMinutesToNextPollNull() {
                return this.IsNull(this.tableConfig.alarmPollMinutesToNextPollColumn);
            }

            public bool IsalarmPollSendEmailNotificationFilterNull() {
                return this.IsNull(this.tableConfig.alarmPollSendEmailNotificationFilterColumn);
            }

            public bool IsalarmPollIndividualSatelliteFormatNull() {
                return this.IsNull(this.tableConfig.alarmPollIndividualSatelliteFormatColumn);
            }

            public bool IsalarmPollSendSystemReportToGlobalAddressNull() {
                return this.IsNull(this.tableConfig.alarmPollSendSystemReportToGlobalAddressColumn);
            }

            public bool IsalarmPollCopyIndividualNotifiacationToGlobalAddressNull() {
                return this.IsNull(this.tableConfig.alarmPollCopyIndividualNotifiacationToGlobalAddressColumn);
            }

            public bool IsnotificationUseSSLNull() {
                return this.IsNull(this.tableConfig.notificationUseSSLColumn);
            }

            public bool IsalarmPollIncludeInProgramsNull() {
                return this.IsNull(this.tableConfig.alarmPollIncludeInProgramsColumn);
            }

            public bool IshydroReportWeekdays1Null() {
                return this.IsNull(this.tableConfig.hydroReportWeekdays1Column);
            }

            public bool IshydroReportWaterSourcesNull() {
                return this.IsNull(this.tableConfig.hydroReportWaterSourcesColumn);
            }

            public bool IstimeSyncWeekdays1Null() {
                return this.IsNull(this.tableConfig.timeSyncWeekdays1Column);
            }

            public bool IsalarmPollNotificationGroupingPreferenceNull() {
                return this.IsNull(this.tableConfig.alarmPollNotificationGroupingPreferenceColumn);
            }

            public bool IshideCommSettingsNull() {
                return this.IsNull(this.tableConfig.hideCommSettingsColumn);
            }

            /// <summary>
            /// Each request_ flag has its own null test. Read the flag only after this returns
            /// false, or catch StrongTypingException from the getter.
            /// </summary>
            public bool Isrequest_SchedulerNull() {
                return this.IsNull(this.tableConfig.request_SchedulerColumn);
            }

            public bool Isrequest_LordeTroNull() {
                return this.IsNull(this.tableConfig.request_LordeTroColumn);
            }

            public bool Isrequest_WeatherSourcesNull() {
                return this.IsNull(this.tableConfig.request_WeatherSourcesColumn);
            }

            public bool Isrequest_GroupOperationsNull() {
                return this.IsNull(this.tableConfig.request_GroupOperationsColumn);
            }

            public bool Isrequest_UnattendedOperationsNull() {
                return this.IsNull(this.tableConfig.request_UnattendedOperationsColumn);
            }

            public bool Isrequest_NotificationsNull() {
                return this.IsNull(this.tableConfig.request_NotificationsColumn);
            }

            public bool Isrequest_LoggingNull() {
                return this.IsNull(this.tableConfig.request_LoggingColumn);
            }

            public bool Isrequest_MappingNull() {
                return this.IsNull(this.tableConfig.request_MappingColumn);
            }

            public bool Isrequest_ProfilesNull() {
                return this.IsNull(this.tableConfig.request_ProfilesColumn);
            }

            public bool Isrequest_AllCommOptionsNull() {
                return this.IsNull(this.tableConfig.request_AllCommOptionsColumn);
            }

            public bool Isrequest_ElectricalCurrentNull() {
                return this.IsNull(this.tableConfig.request_ElectricalCurrentColumn);
            }

            public bool Isrequest_BasicETNull() {
                return this.IsNull(this.tableConfig.request_BasicETColumn);
            }

            public bool Isrequest_AdvancedETNull() {
                return this.IsNull(this.tableConfig.request_AdvancedETColumn);
            }

            public bool Isrequest_OptionalStationTypesNull() {
                return this.IsNull(this.tableConfig.request_OptionalStationTypesColumn);
            }

            public bool Isrequest_TheoreticalFlowDataNull() {
                return this.IsNull(this.tableConfig.request_TheoreticalFlowDataColumn);
            }

            public bool Isrequest_FlowZonesNull() {
                return this.IsNull(this.tableConfig.request_FlowZonesColumn);
            }

            public bool Isrequest_FieldTelephoneModemNull() {
                return this.IsNull(this.tableConfig.request_FieldTelephoneModemColumn);
            }

            public bool Isrequest_CommunicationForwardingNull() {
                return this.IsNull(this.tableConfig.request_CommunicationForwardingColumn);
            }

            public bool Isrequest_FlowMeterConnectedNull() {
                return this.IsNull(this.tableConfig.request_FlowMeterConnectedColumn);
            }

            public bool Isrequest_SwitchClosureAlarmInputNull() {
                return this.IsNull(this.tableConfig.request_SwitchClosureAlarmInputColumn);
            }

            public bool Isrequest_Post96StnTypesNull() {
                return this.IsNull(this.tableConfig.request_Post96StnTypesColumn);
            }

            public bool Isrequest_ValnetraGEOETNull() {
                return this.IsNull(this.tableConfig.request_ValnetraGEOETColumn);
            }

            public bool Isrequest_CimisNull() {
                return this.IsNull(this.tableConfig.request_CimisColumn);
            }

            public bool IsValnetraGeoET_UserIDNull() {
                return this.IsNull(this.tableConfig.ValnetraGeoET_UserIDColumn);
            }

            public bool IsuserRequestedSoftwareModeNull() {
                return this.IsNull(this.tableConfig.userRequestedSoftwareModeColumn);
            }

            public bool IswmsUserNameNull() {
                return this.IsNull(this.tableConfig.wmsUserNameColumn);
            }

            /// <summary>
            /// This is the last null test. Every wrapped accessor from language through
            /// wmsUserPassword has one, except userDefault_showInfoPanel.
            /// </summary>
            public bool IswmsUserPasswordNull() {
                return this.IsNull(this.tableConfig.wmsUserPasswordColumn);
            }
        }

        /// <summary>
        /// The argument type for the four ConfigDataTable row events. It pairs the affected
        /// ConfigRow with the DataRowAction that describes what happened to it. Both are fixed at
        /// construction and exposed only through getters, so a handler cannot replace them.
        /// </summary>
        public class ConfigRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// The same row object that lives in the table, not a copy, so a handler that changes
            /// it changes the table's row.
            /// </summary>
            private ConfigRow eventRow;

            /// <summary>
            /// A DataRowAction value such as Add, Change or Delete, read back through Action. The
            /// constructor stores it without checking it.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The constructor accepts a null row or any action value without validation; the
            /// properties return exactly what was passed.
            /// </summary>
            public ConfigRowChangeEvent(ConfigRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the stored row, or null if the event was built with null.
            /// </summary>
            public ConfigRow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Handlers can branch on Action to distinguish, for example, DataRowAction.Add from
            /// DataRowAction.Delete for the same ConfigRow.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
