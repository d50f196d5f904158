namespace Valnetra.LordeTro.SiteVision.DAL {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LordeTroData : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class sensorinfoDataTable : global::System.Data.TypedTableBase<sensorinfoRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltOffsetColumn {
                get {
                    return this.columnSaltOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempOffsetColumn {
                get {
                    return this.columnTempOffset;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn activeColumn {
                get {
                    return this.columnactive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WaterOffset_lowerColumn {
                get {
                    return this.columnWaterOffset_lower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltOffset_lowerColumn {
                get {
                    return this.columnSaltOffset_lower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempOffset_lowerColumn {
                get {
                    return this.columnTempOffset_lower;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn latColumn {
                get {
                    return this.columnlat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lonColumn {
                get {
                    return this.columnlon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SprinklerColumn {
                get {
                    return this.columnSprinkler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WaterMinColumn {
                get {
                    return this.columnWaterMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WaterMaxColumn {
                get {
                    return this.columnWaterMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempMinColumn {
                get {
                    return this.columnTempMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempMaxColumn {
                get {
                    return this.columnTempMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltMinColumn {
                get {
                    return this.columnSaltMin;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltMaxColumn {
                get {
                    return this.columnSaltMax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastReportColumn {
                get {
                    return this.columnLastReport;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRow this[int index] {
                get {
                    return ((sensorinfoRow)(this.Rows[index]));
                }
            }
            
            public event sensorinfoRowChangeEventHandler sensorinfoRowChanging;
            
            public event sensorinfoRowChangeEventHandler sensorinfoRowChanged;

            public event sensorinfoRowChangeEventHandler sensorinfoRowDeleting;

            public event sensorinfoRowChangeEventHandler sensorinfoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddsensorinfoRow(sensorinfoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRow AddsensorinfoRow(int NodeID, long SerialNumber, int X, int Y, sbyte HoleNumber, string Description, sbyte SensorTypeCode, sbyte LocationType, System.DateTime InService, float Scale, string PlacementDescription, float WaterScale, float WaterOffset, float SaltTemp, float SaltWater, float SaltOffset, float TempOffset, sbyte active, float WaterOffset_lower, float SaltOffset_lower, float TempOffset_lower, double lat, double lon, string Sprinkler, float WaterMin, float WaterMax, float TempMin, float TempMax, float SaltMin, float SaltMax, System.DateTime LastReport) {
                sensorinfoRow rowsensorinfoRow = ((sensorinfoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NodeID,
                        SerialNumber,
                        X,
                        Y,
                        HoleNumber,
                        Description,
                        SensorTypeCode,
                        LocationType,
                        InService,
                        Scale,
                        PlacementDescription,
                        WaterScale,
                        WaterOffset,
                        SaltTemp,
                        SaltWater,
                        SaltOffset,
                        TempOffset,
                        active,
                        WaterOffset_lower,
                        SaltOffset_lower,
                        TempOffset_lower,
                        lat,
                        lon,
                        Sprinkler,
                        WaterMin,
                        WaterMax,
                        TempMin,
                        TempMax,
                        SaltMin,
                        SaltMax,
                        LastReport};
                rowsensorinfoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowsensorinfoRow);
                return rowsensorinfoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRow FindByNodeID(int NodeID) {
                return ((sensorinfoRow)(this.Rows.Find(new object[] {
                            NodeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                sensorinfoDataTable cln = ((sensorinfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sensorinfoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNodeID = base.Columns["NodeID"];
                this.columnSerialNumber = base.Columns["SerialNumber"];
                this.columnX = base.Columns["X"];
                this.columnY = base.Columns["Y"];
                this.columnHoleNumber = base.Columns["HoleNumber"];
                this.columnDescription = base.Columns["Description"];
                this.columnSensorTypeCode = base.Columns["SensorTypeCode"];
                this.columnLocationType = base.Columns["LocationType"];
                this.columnInService = base.Columns["InService"];
                this.columnScale = base.Columns["Scale"];
                this.columnPlacementDescription = base.Columns["PlacementDescription"];
                this.columnWaterScale = base.Columns["WaterScale"];
                this.columnWaterOffset = base.Columns["WaterOffset"];
                this.columnSaltTemp = base.Columns["SaltTemp"];
                this.columnSaltWater = base.Columns["SaltWater"];
                this.columnSaltOffset = base.Columns["SaltOffset"];
                this.columnTempOffset = base.Columns["TempOffset"];
                this.columnactive = base.Columns["active"];
                this.columnWaterOffset_lower = base.Columns["WaterOffset_lower"];
                this.columnSaltOffset_lower = base.Columns["SaltOffset_lower"];
                this.columnTempOffset_lower = base.Columns["TempOffset_lower"];
                this.columnlat = base.Columns["lat"];
                this.columnlon = base.Columns["lon"];
                this.columnSprinkler = base.Columns["Sprinkler"];
                this.columnWaterMin = base.Columns["WaterMin"];
                this.columnWaterMax = base.Columns["WaterMax"];
                this.columnTempMin = base.Columns["TempMin"];
                this.columnTempMax = base.Columns["TempMax"];
                this.columnSaltMin = base.Columns["SaltMin"];
                this.columnSaltMax = base.Columns["SaltMax"];
                this.columnLastReport = base.Columns["LastReport"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnSerialNumber = new global::System.Data.DataColumn("SerialNumber", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNumber);
                this.columnX = new global::System.Data.DataColumn("X", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnX);
                this.columnY = new global::System.Data.DataColumn("Y", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnY);
                this.columnHoleNumber = new global::System.Data.DataColumn("HoleNumber", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoleNumber);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnSensorTypeCode = new global::System.Data.DataColumn("SensorTypeCode", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSensorTypeCode);
                this.columnLocationType = new global::System.Data.DataColumn("LocationType", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationType);
                this.columnInService = new global::System.Data.DataColumn("InService", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInService);
                this.columnScale = new global::System.Data.DataColumn("Scale", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScale);
                this.columnPlacementDescription = new global::System.Data.DataColumn("PlacementDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlacementDescription);
                this.columnWaterScale = new global::System.Data.DataColumn("WaterScale", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaterScale);
                this.columnWaterOffset = new global::System.Data.DataColumn("WaterOffset", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaterOffset);
                this.columnSaltTemp = new global::System.Data.DataColumn("SaltTemp", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltTemp);
                this.columnSaltWater = new global::System.Data.DataColumn("SaltWater", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltWater);
                this.columnSaltOffset = new global::System.Data.DataColumn("SaltOffset", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltOffset);
                this.columnTempOffset = new global::System.Data.DataColumn("TempOffset", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempOffset);
                this.columnactive = new global::System.Data.DataColumn("active", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactive);
                this.columnWaterOffset_lower = new global::System.Data.DataColumn("WaterOffset_lower", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaterOffset_lower);
                this.columnSaltOffset_lower = new global::System.Data.DataColumn("SaltOffset_lower", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltOffset_lower);
                this.columnTempOffset_lower = new global::System.Data.DataColumn("TempOffset_lower", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempOffset_lower);
                this.columnlat = new global::System.Data.DataColumn("lat", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlat);
                this.columnlon = new global::System.Data.DataColumn("lon", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlon);
                this.columnSprinkler = new global::System.Data.DataColumn("Sprinkler", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSprinkler);
                this.columnWaterMin = new global::System.Data.DataColumn("WaterMin", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaterMin);
                this.columnWaterMax = new global::System.Data.DataColumn("WaterMax", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWaterMax);
                this.columnTempMin = new global::System.Data.DataColumn("TempMin", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempMin);
                this.columnTempMax = new global::System.Data.DataColumn("TempMax", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempMax);
                this.columnSaltMin = new global::System.Data.DataColumn("SaltMin", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltMin);
                this.columnSaltMax = new global::System.Data.DataColumn("SaltMax", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltMax);
                this.columnLastReport = new global::System.Data.DataColumn("LastReport", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastReport);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnNodeID}, true));
                this.columnNodeID.AllowDBNull = false;
                this.columnNodeID.Unique = true;
                this.columnHoleNumber.AllowDBNull = false;
                this.columnDescription.MaxLength = 65535;
                this.columnSensorTypeCode.AllowDBNull = false;
                this.columnLocationType.AllowDBNull = false;
                this.columnInService.AllowDBNull = false;
                this.columnInService.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columnScale.AllowDBNull = false;
                this.columnPlacementDescription.AllowDBNull = false;
                this.columnPlacementDescription.MaxLength = 65535;
                this.columnWaterScale.AllowDBNull = false;
                this.columnWaterOffset.AllowDBNull = false;
                this.columnSaltTemp.AllowDBNull = false;
                this.columnSaltWater.AllowDBNull = false;
                this.columnSaltOffset.AllowDBNull = false;
                this.columnTempOffset.AllowDBNull = false;
                this.columnactive.AllowDBNull = false;
                this.columnWaterOffset_lower.AllowDBNull = false;
                this.columnSaltOffset_lower.AllowDBNull = false;
                this.columnTempOffset_lower.AllowDBNull = false;
                this.columnlat.DefaultValue = ((double)(0));
                this.columnlon.DefaultValue = ((double)(0));
                this.columnSprinkler.MaxLength = 8;
                this.columnLastReport.DateTimeMode = global::System.Data.DataSetDateTime.Local;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRow NewsensorinfoRow() {
                return ((sensorinfoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new sensorinfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(sensorinfoRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sensorinfoRowChanged != null)) {
                    this.sensorinfoRowChanged(this, new sensorinfoRowChangeEvent(((sensorinfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.sensorinfoRowChanging != null)) {
                    this.sensorinfoRowChanging(this, new sensorinfoRowChangeEvent(((sensorinfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.sensorinfoRowDeleted != null)) {
                    this.sensorinfoRowDeleted(this, new sensorinfoRowChangeEvent(((sensorinfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.sensorinfoRowDeleting != null)) {
                    this.sensorinfoRowDeleting(this, new sensorinfoRowChangeEvent(((sensorinfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovesensorinfoRow(sensorinfoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                LordeTroData ds = new LordeTroData();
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
                attribute2.FixedValue = "sensorinfoDataTable";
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CommCheckViewDataTable : global::System.Data.TypedTableBase<CommCheckViewRow> {
            
            private global::System.Data.DataColumn columnNodeID;
            
            private global::System.Data.DataColumn columnAge;
            
            private global::System.Data.DataColumn columnRSSI;
            
            private global::System.Data.DataColumn columnCount;
            
            private global::System.Data.DataColumn columnTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewDataTable() {
                this.TableName = "CommCheckView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CommCheckViewDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CommCheckViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSSIColumn {
                get {
                    return this.columnRSSI;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountColumn {
                get {
                    return this.columnCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewRow this[int index] {
                get {
                    return ((CommCheckViewRow)(this.Rows[index]));
                }
            }
            
            public event CommCheckViewRowChangeEventHandler CommCheckViewRowChanging;
            
            public event CommCheckViewRowChangeEventHandler CommCheckViewRowChanged;
            
            public event CommCheckViewRowChangeEventHandler CommCheckViewRowDeleting;
            
            public event CommCheckViewRowChangeEventHandler CommCheckViewRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCommCheckViewRow(CommCheckViewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewRow AddCommCheckViewRow(int NodeID, string Age, short RSSI, short Count, System.DateTime Time) {
                CommCheckViewRow rowCommCheckViewRow = ((CommCheckViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NodeID,
                        Age,
                        RSSI,
                        Count,
                        Time};
                rowCommCheckViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCommCheckViewRow);
                return rowCommCheckViewRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CommCheckViewDataTable cln = ((CommCheckViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommCheckViewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNodeID = base.Columns["NodeID"];
                this.columnAge = base.Columns["Age"];
                this.columnRSSI = base.Columns["RSSI"];
                this.columnCount = base.Columns["Count"];
                this.columnTime = base.Columns["Time"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                this.columnRSSI = new global::System.Data.DataColumn("RSSI", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSSI);
                this.columnCount = new global::System.Data.DataColumn("Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCount);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewRow NewCommCheckViewRow() {
                return ((CommCheckViewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommCheckViewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CommCheckViewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CommCheckViewRowChanged != null)) {
                    this.CommCheckViewRowChanged(this, new CommCheckViewRowChangeEvent(((CommCheckViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CommCheckViewRowChanging != null)) {
                    this.CommCheckViewRowChanging(this, new CommCheckViewRowChangeEvent(((CommCheckViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CommCheckViewRowDeleted != null)) {
                    this.CommCheckViewRowDeleted(this, new CommCheckViewRowChangeEvent(((CommCheckViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CommCheckViewRowDeleting != null)) {
                    this.CommCheckViewRowDeleting(this, new CommCheckViewRowChangeEvent(((CommCheckViewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCommCheckViewRow(CommCheckViewRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

namespace Valnetra.LordeTro.SiteVision.DAL {
    
    
    ///<summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("LordeTroData")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class LordeTroData : global::System.Data.DataSet {
        private sensorinfoDataTable tablesensorinfo;

        private notesDataTable tablenotes;

        private groupsDataTable tablegroups;

        private LocationNamesDataTable tableLocationNames;

        private MinutelyReadingsDataTable tableMinutelyReadings;

        private HourlyReadingsDataTable tableHourlyReadings;

        private MultiHourlyReadingsDataTable tableMultiHourlyReadings;

        private TabularDataViewDataTable tableTabularDataView;

        private SensorVoltagesDataTable tableSensorVoltages;

        private wsdataDataTable tablewsdata;

        private BaseStationMapDataTable tableBaseStationMap;

        private NewestEntryDataTable tableNewestEntry;

        private CommCheckViewDataTable tableCommCheckView;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LordeTroData() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public sensorinfoDataTable sensorinfo {
            get {
                return this.tablesensorinfo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public notesDataTable notes {
            get {
                return this.tablenotes;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public groupsDataTable groups {
            get {
                return this.tablegroups;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LocationNamesDataTable LocationNames {
            get {
                return this.tableLocationNames;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MinutelyReadingsDataTable MinutelyReadings {
            get {
                return this.tableMinutelyReadings;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public HourlyReadingsDataTable HourlyReadings {
            get {
                return this.tableHourlyReadings;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MultiHourlyReadingsDataTable MultiHourlyReadings {
            get {
                return this.tableMultiHourlyReadings;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TabularDataViewDataTable TabularDataView {
            get {
                return this.tableTabularDataView;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SensorVoltagesDataTable SensorVoltages {
            get {
                return this.tableSensorVoltages;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public wsdataDataTable wsdata {
            get {
                return this.tablewsdata;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BaseStationMapDataTable BaseStationMap {
            get {
                return this.tableBaseStationMap;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CommCheckViewDataTable CommCheckView {
            get {
                return this.tableCommCheckView;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            LordeTroData cln = ((LordeTroData)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tablesensorinfo = ((sensorinfoDataTable)(base.Tables["sensorinfo"]));
            if ((initTable == true)) {
                if ((this.tablesensorinfo != null)) {
                    this.tablesensorinfo.InitVars();
                }
            }
            this.tablenotes = ((notesDataTable)(base.Tables["notes"]));
            if ((initTable == true)) {
                if ((this.tablenotes != null)) {
                    this.tablenotes.InitVars();
                }
            }
            this.tablegroups = ((groupsDataTable)(base.Tables["groups"]));
            if ((initTable == true)) {
                if ((this.tablegroups != null)) {
                    this.tablegroups.InitVars();
                }
            }
            this.tableLocationNames = ((LocationNamesDataTable)(base.Tables["LocationNames"]));
            if ((initTable == true)) {
                if ((this.tableLocationNames != null)) {
                    this.tableLocationNames.InitVars();
                }
            }
            this.tableMinutelyReadings = ((MinutelyReadingsDataTable)(base.Tables["MinutelyReadings"]));
            if ((initTable == true)) {
                if ((this.tableMinutelyReadings != null)) {
                    this.tableMinutelyReadings.InitVars();
                }
            }
            this.tableHourlyReadings = ((HourlyReadingsDataTable)(base.Tables["HourlyReadings"]));
            if ((initTable == true)) {
                if ((this.tableHourlyReadings != null)) {
                    this.tableHourlyReadings.InitVars();
                }
            }
            this.tableMultiHourlyReadings = ((MultiHourlyReadingsDataTable)(base.Tables["MultiHourlyReadings"]));
            if ((initTable == true)) {
                if ((this.tableMultiHourlyReadings != null)) {
                    this.tableMultiHourlyReadings.InitVars();
                }
            }
            this.tableTabularDataView = ((TabularDataViewDataTable)(base.Tables["TabularDataView"]));
            if ((initTable == true)) {
                if ((this.tableTabularDataView != null)) {
                    this.tableTabularDataView.InitVars();
                }
            }
            this.tableSensorVoltages = ((SensorVoltagesDataTable)(base.Tables["SensorVoltages"]));
            if ((initTable == true)) {
                if ((this.tableSensorVoltages != null)) {
                    this.tableSensorVoltages.InitVars();
                }
            }
            this.tablewsdata = ((wsdataDataTable)(base.Tables["wsdata"]));
            if ((initTable == true)) {
                if ((this.tablewsdata != null)) {
                    this.tablewsdata.InitVars();
                }
            }
            this.tableBaseStationMap = ((BaseStationMapDataTable)(base.Tables["BaseStationMap"]));
            if ((initTable == true)) {
                if ((this.tableBaseStationMap != null)) {
                    this.tableBaseStationMap.InitVars();
                }
            }
            this.tableNewestEntry = ((NewestEntryDataTable)(base.Tables["NewestEntry"]));
            if ((initTable == true)) {
                if ((this.tableNewestEntry != null)) {
                    this.tableNewestEntry.InitVars();
                }
            }
            this.tableCommCheckView = ((CommCheckViewDataTable)(base.Tables["CommCheckView"]));
            if ((initTable == true)) {
                if ((this.tableCommCheckView != null)) {
                    this.tableCommCheckView.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "LordeTroData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LordeTroData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablesensorinfo = new sensorinfoDataTable();
            base.Tables.Add(this.tablesensorinfo);
            this.tablenotes = new notesDataTable();
            base.Tables.Add(this.tablenotes);
            this.tablegroups = new groupsDataTable();
            base.Tables.Add(this.tablegroups);
            this.tableLocationNames = new LocationNamesDataTable();
            base.Tables.Add(this.tableLocationNames);
            this.tableMinutelyReadings = new MinutelyReadingsDataTable();
            base.Tables.Add(this.tableMinutelyReadings);
            this.tableHourlyReadings = new HourlyReadingsDataTable();
            base.Tables.Add(this.tableHourlyReadings);
            this.tableMultiHourlyReadings = new MultiHourlyReadingsDataTable();
            base.Tables.Add(this.tableMultiHourlyReadings);
            this.tableTabularDataView = new TabularDataViewDataTable();
            base.Tables.Add(this.tableTabularDataView);
            this.tableSensorVoltages = new SensorVoltagesDataTable();
            base.Tables.Add(this.tableSensorVoltages);
            this.tablewsdata = new wsdataDataTable();
            base.Tables.Add(this.tablewsdata);
            this.tableBaseStationMap = new BaseStationMapDataTable();
            base.Tables.Add(this.tableBaseStationMap);
            this.tableNewestEntry = new NewestEntryDataTable();
            base.Tables.Add(this.tableNewestEntry);
            this.tableCommCheckView = new CommCheckViewDataTable();
            base.Tables.Add(this.tableCommCheckView);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public delegate void sensorinfoRowChangeEventHandler(object sender, sensorinfoRowChangeEvent e);

        public delegate void CommCheckViewRowChangeEventHandler(object sender, CommCheckViewRowChangeEvent e);

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class sensorinfoDataTable : global::System.Data.TypedTableBase<sensorinfoRow> {
            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnSerialNumber;

            private global::System.Data.DataColumn columnX;

            private global::System.Data.DataColumn columnY;

            private global::System.Data.DataColumn columnHoleNumber;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnSensorTypeCode;

            private global::System.Data.DataColumn columnLocationType;

            private global::System.Data.DataColumn columnInService;

            private global::System.Data.DataColumn columnScale;

            private global::System.Data.DataColumn columnPlacementDescription;

            private global::System.Data.DataColumn columnWaterScale;

            private global::System.Data.DataColumn columnWaterOffset;

            private global::System.Data.DataColumn columnSaltTemp;

            private global::System.Data.DataColumn columnSaltWater;

            private global::System.Data.DataColumn columnSaltOffset;

            private global::System.Data.DataColumn columnTempOffset;

            private global::System.Data.DataColumn columnactive;

            private global::System.Data.DataColumn columnWaterOffset_lower;

            private global::System.Data.DataColumn columnSaltOffset_lower;

            private global::System.Data.DataColumn columnTempOffset_lower;

            private global::System.Data.DataColumn columnlat;

            private global::System.Data.DataColumn columnlon;

            private global::System.Data.DataColumn columnSprinkler;

            private global::System.Data.DataColumn columnWaterMin;

            private global::System.Data.DataColumn columnWaterMax;

            private global::System.Data.DataColumn columnTempMin;

            private global::System.Data.DataColumn columnTempMax;

            private global::System.Data.DataColumn columnSaltMin;

            private global::System.Data.DataColumn columnSaltMax;

            private global::System.Data.DataColumn columnLastReport;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoDataTable() {
                this.TableName = "sensorinfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialNumberColumn {
                get {
                    return this.columnSerialNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn XColumn {
                get {
                    return this.columnX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YColumn {
                get {
                    return this.columnY;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoleNumberColumn {
                get {
                    return this.columnHoleNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SensorTypeCodeColumn {
                get {
                    return this.columnSensorTypeCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationTypeColumn {
                get {
                    return this.columnLocationType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InServiceColumn {
                get {
                    return this.columnInService;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScaleColumn {
                get {
                    return this.columnScale;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlacementDescriptionColumn {
                get {
                    return this.columnPlacementDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WaterScaleColumn {
                get {
                    return this.columnWaterScale;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WaterOffsetColumn {
                get {
                    return this.columnWaterOffset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltTempColumn {
                get {
                    return this.columnSaltTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltWaterColumn {
                get {
                    return this.columnSaltWater;
                }
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class notesDataTable : global::System.Data.TypedTableBase<notesRow> {
            private global::System.Data.DataColumn columnNID;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnHoleNumber;

            private global::System.Data.DataColumn columnLocationType;

            private global::System.Data.DataColumn columnNote;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public notesDataTable() {
                this.TableName = "notes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NIDColumn {
                get {
                    return this.columnNID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoleNumberColumn {
                get {
                    return this.columnHoleNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationTypeColumn {
                get {
                    return this.columnLocationType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public notesRow this[int index] {
                get {
                    return ((notesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public notesRow FindByNID(int NID) {
                return ((notesRow)(this.Rows.Find(new object[] {
                            NID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                notesDataTable cln = ((notesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new notesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNID = base.Columns["NID"];
                this.columnTime = base.Columns["Time"];
                this.columnHoleNumber = base.Columns["HoleNumber"];
                this.columnLocationType = base.Columns["LocationType"];
                this.columnNote = base.Columns["Note"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNID = new global::System.Data.DataColumn("NID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNID);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnHoleNumber = new global::System.Data.DataColumn("HoleNumber", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoleNumber);
                this.columnLocationType = new global::System.Data.DataColumn("LocationType", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationType);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnNID}, true));
                this.columnNID.AutoIncrement = true;
                this.columnNID.AutoIncrementSeed = -1;
                this.columnNID.AutoIncrementStep = -1;
                this.columnNID.AllowDBNull = false;
                this.columnNID.Unique = true;
                this.columnTime.AllowDBNull = false;
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columnHoleNumber.AllowDBNull = false;
                this.columnLocationType.AllowDBNull = false;
                this.columnNote.MaxLength = 65535;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new notesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(notesRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class groupsDataTable : global::System.Data.TypedTableBase<groupsRow> {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public groupsDataTable() {
                this.TableName = "groups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public groupsRow this[int index] {
                get {
                    return ((groupsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddgroupsRow(groupsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public groupsRow AddgroupsRow(short ID, string Name) {
                groupsRow rowgroupsRow = ((groupsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ID,
                        Name};
                rowgroupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowgroupsRow);
                return rowgroupsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public groupsRow FindByID(short ID) {
                return ((groupsRow)(this.Rows.Find(new object[] {
                            ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                groupsDataTable cln = ((groupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new groupsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.MaxLength = 50;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public groupsRow NewgroupsRow() {
                return ((groupsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new groupsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(groupsRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class LocationNamesDataTable : global::System.Data.TypedTableBase<LocationNamesRow> {
            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnAbbrev;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocationNamesDataTable() {
                this.TableName = "LocationNames";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AbbrevColumn {
                get {
                    return this.columnAbbrev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocationNamesRow this[int index] {
                get {
                    return ((LocationNamesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocationNamesRow FindByID(short ID) {
                return ((LocationNamesRow)(this.Rows.Find(new object[] {
                            ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LocationNamesDataTable cln = ((LocationNamesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LocationNamesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnAbbrev = base.Columns["Abbrev"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAbbrev = new global::System.Data.DataColumn("Abbrev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbbrev);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
                this.columnName.MaxLength = 50;
                this.columnAbbrev.MaxLength = 10;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocationNamesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocationNamesRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class MinutelyReadingsDataTable : global::System.Data.TypedTableBase<MinutelyReadingsRow> {
            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnPercentage;

            private global::System.Data.DataColumn columnTemp;

            private global::System.Data.DataColumn columnSalt;

            private global::System.Data.DataColumn columntype;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MinutelyReadingsDataTable() {
                this.TableName = "MinutelyReadings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageColumn {
                get {
                    return this.columnPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempColumn {
                get {
                    return this.columnTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltColumn {
                get {
                    return this.columnSalt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MinutelyReadingsRow this[int index] {
                get {
                    return ((MinutelyReadingsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MinutelyReadingsDataTable cln = ((MinutelyReadingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MinutelyReadingsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnNodeID = base.Columns["NodeID"];
                this.columnTime = base.Columns["Time"];
                this.columnPercentage = base.Columns["Percentage"];
                this.columnTemp = base.Columns["Temp"];
                this.columnSalt = base.Columns["Salt"];
                this.columntype = base.Columns["type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnPercentage = new global::System.Data.DataColumn("Percentage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentage);
                this.columnTemp = new global::System.Data.DataColumn("Temp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemp);
                this.columnSalt = new global::System.Data.DataColumn("Salt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalt);
                this.columntype = new global::System.Data.DataColumn("type", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnRecordID}, true));
                this.columnRecordID.AllowDBNull = false;
                this.columnRecordID.Unique = true;
                this.columnNodeID.AllowDBNull = false;
                this.columnTime.AllowDBNull = false;
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columntype.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MinutelyReadingsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MinutelyReadingsRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class HourlyReadingsDataTable : global::System.Data.TypedTableBase<HourlyReadingsRow> {
            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnPercentage;

            private global::System.Data.DataColumn columnTemp;

            private global::System.Data.DataColumn columnSalt;

            private global::System.Data.DataColumn columntype;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyReadingsDataTable() {
                this.TableName = "HourlyReadings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageColumn {
                get {
                    return this.columnPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempColumn {
                get {
                    return this.columnTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltColumn {
                get {
                    return this.columnSalt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HourlyReadingsRow this[int index] {
                get {
                    return ((HourlyReadingsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                HourlyReadingsDataTable cln = ((HourlyReadingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new HourlyReadingsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnNodeID = base.Columns["NodeID"];
                this.columnTime = base.Columns["Time"];
                this.columnPercentage = base.Columns["Percentage"];
                this.columnTemp = base.Columns["Temp"];
                this.columnSalt = base.Columns["Salt"];
                this.columntype = base.Columns["type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnPercentage = new global::System.Data.DataColumn("Percentage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentage);
                this.columnTemp = new global::System.Data.DataColumn("Temp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemp);
                this.columnSalt = new global::System.Data.DataColumn("Salt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalt);
                this.columntype = new global::System.Data.DataColumn("type", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnRecordID}, true));
                this.columnRecordID.AllowDBNull = false;
                this.columnRecordID.Unique = true;
                this.columnNodeID.AllowDBNull = false;
                this.columnTime.AllowDBNull = false;
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columntype.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HourlyReadingsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(HourlyReadingsRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class MultiHourlyReadingsDataTable : global::System.Data.TypedTableBase<MultiHourlyReadingsRow> {
            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnPercentage;

            private global::System.Data.DataColumn columnTemp;

            private global::System.Data.DataColumn columnSalt;

            private global::System.Data.DataColumn columntype;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiHourlyReadingsDataTable() {
                this.TableName = "MultiHourlyReadings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentageColumn {
                get {
                    return this.columnPercentage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TempColumn {
                get {
                    return this.columnTemp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaltColumn {
                get {
                    return this.columnSalt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MultiHourlyReadingsRow this[int index] {
                get {
                    return ((MultiHourlyReadingsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MultiHourlyReadingsDataTable cln = ((MultiHourlyReadingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MultiHourlyReadingsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnNodeID = base.Columns["NodeID"];
                this.columnTime = base.Columns["Time"];
                this.columnPercentage = base.Columns["Percentage"];
                this.columnTemp = base.Columns["Temp"];
                this.columnSalt = base.Columns["Salt"];
                this.columntype = base.Columns["type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnPercentage = new global::System.Data.DataColumn("Percentage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentage);
                this.columnTemp = new global::System.Data.DataColumn("Temp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemp);
                this.columnSalt = new global::System.Data.DataColumn("Salt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalt);
                this.columntype = new global::System.Data.DataColumn("type", typeof(sbyte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnRecordID}, true));
                this.columnRecordID.AllowDBNull = false;
                this.columnRecordID.Unique = true;
                this.columnNodeID.AllowDBNull = false;
                this.columnTime.AllowDBNull = false;
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columntype.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MultiHourlyReadingsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MultiHourlyReadingsRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class TabularDataViewDataTable : global::System.Data.TypedTableBase<TabularDataViewRow> {
            private global::System.Data.DataColumn columnLocationName;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnMoisture;

            private global::System.Data.DataColumn columnTemperature;

            private global::System.Data.DataColumn columnSalinity;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnDepth;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabularDataViewDataTable() {
                this.TableName = "TabularDataView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationNameColumn {
                get {
                    return this.columnLocationName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MoistureColumn {
                get {
                    return this.columnMoisture;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemperatureColumn {
                get {
                    return this.columnTemperature;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalinityColumn {
                get {
                    return this.columnSalinity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepthColumn {
                get {
                    return this.columnDepth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TabularDataViewRow this[int index] {
                get {
                    return ((TabularDataViewRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TabularDataViewDataTable cln = ((TabularDataViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TabularDataViewDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLocationName = base.Columns["LocationName"];
                this.columnDescription = base.Columns["Description"];
                this.columnNodeID = base.Columns["NodeID"];
                this.columnMoisture = base.Columns["Moisture"];
                this.columnTemperature = base.Columns["Temperature"];
                this.columnSalinity = base.Columns["Salinity"];
                this.columnTime = base.Columns["Time"];
                this.columnDepth = base.Columns["Depth"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLocationName = new global::System.Data.DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnMoisture = new global::System.Data.DataColumn("Moisture", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoisture);
                this.columnTemperature = new global::System.Data.DataColumn("Temperature", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemperature);
                this.columnSalinity = new global::System.Data.DataColumn("Salinity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalinity);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnDepth = new global::System.Data.DataColumn("Depth", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepth);
                this.columnTime.DateTimeMode = global::System.Data.DataSetDateTime.Local;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TabularDataViewRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TabularDataViewRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class SensorVoltagesDataTable : global::System.Data.TypedTableBase<SensorVoltagesRow> {
            private global::System.Data.DataColumn columnNodeID;

            private global::System.Data.DataColumn columnHoleNumber;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnVoltage;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SensorVoltagesDataTable() {
                this.TableName = "SensorVoltages";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeIDColumn {
                get {
                    return this.columnNodeID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoleNumberColumn {
                get {
                    return this.columnHoleNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VoltageColumn {
                get {
                    return this.columnVoltage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SensorVoltagesRow this[int index] {
                get {
                    return ((SensorVoltagesRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SensorVoltagesDataTable cln = ((SensorVoltagesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SensorVoltagesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNodeID = base.Columns["NodeID"];
                this.columnHoleNumber = base.Columns["HoleNumber"];
                this.columnDescription = base.Columns["Description"];
                this.columnVoltage = base.Columns["Voltage"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNodeID = new global::System.Data.DataColumn("NodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeID);
                this.columnHoleNumber = new global::System.Data.DataColumn("HoleNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoleNumber);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnVoltage = new global::System.Data.DataColumn("Voltage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoltage);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SensorVoltagesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SensorVoltagesRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class wsdataDataTable : global::System.Data.TypedTableBase<wsdataRow> {
            private global::System.Data.DataColumn columnRecordID;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDATETIME;

            private global::System.Data.DataColumn columnAVETEMP;

            private global::System.Data.DataColumn columnMINTEMP;

            private global::System.Data.DataColumn columnMAXTEMP;

            private global::System.Data.DataColumn columnAVERHUM;

            private global::System.Data.DataColumn columnMINRHUM;

            private global::System.Data.DataColumn columnMAXRHUM;

            private global::System.Data.DataColumn columnAVESRAD;

            private global::System.Data.DataColumn columnMINSRAD;

            private global::System.Data.DataColumn columnMAXSRAD;

            private global::System.Data.DataColumn columnAVEWSPD;

            private global::System.Data.DataColumn columnMINWSPD;

            private global::System.Data.DataColumn columnMAXWSPD;

            private global::System.Data.DataColumn columnAVEDEWPT;

            private global::System.Data.DataColumn columnMINDEWPT;

            private global::System.Data.DataColumn columnMAXDEWPT;

            private global::System.Data.DataColumn columnRAIN;

            private global::System.Data.DataColumn columnET;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public wsdataDataTable() {
                this.TableName = "wsdata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATETIMEColumn {
                get {
                    return this.columnDATETIME;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AVETEMPColumn {
                get {
                    return this.columnAVETEMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINTEMPColumn {
                get {
                    return this.columnMINTEMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAXTEMPColumn {
                get {
                    return this.columnMAXTEMP;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AVERHUMColumn {
                get {
                    return this.columnAVERHUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINRHUMColumn {
                get {
                    return this.columnMINRHUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAXRHUMColumn {
                get {
                    return this.columnMAXRHUM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AVESRADColumn {
                get {
                    return this.columnAVESRAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINSRADColumn {
                get {
                    return this.columnMINSRAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAXSRADColumn {
                get {
                    return this.columnMAXSRAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AVEWSPDColumn {
                get {
                    return this.columnAVEWSPD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINWSPDColumn {
                get {
                    return this.columnMINWSPD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAXWSPDColumn {
                get {
                    return this.columnMAXWSPD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AVEDEWPTColumn {
                get {
                    return this.columnAVEDEWPT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MINDEWPTColumn {
                get {
                    return this.columnMINDEWPT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MAXDEWPTColumn {
                get {
                    return this.columnMAXDEWPT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RAINColumn {
                get {
                    return this.columnRAIN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ETColumn {
                get {
                    return this.columnET;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public wsdataRow this[int index] {
                get {
                    return ((wsdataRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                wsdataDataTable cln = ((wsdataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new wsdataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRecordID = base.Columns["RecordID"];
                this.columnName = base.Columns["Name"];
                this.columnDATETIME = base.Columns["DATETIME"];
                this.columnAVETEMP = base.Columns["AVETEMP"];
                this.columnMINTEMP = base.Columns["MINTEMP"];
                this.columnMAXTEMP = base.Columns["MAXTEMP"];
                this.columnAVERHUM = base.Columns["AVERHUM"];
                this.columnMINRHUM = base.Columns["MINRHUM"];
                this.columnMAXRHUM = base.Columns["MAXRHUM"];
                this.columnAVESRAD = base.Columns["AVESRAD"];
                this.columnMINSRAD = base.Columns["MINSRAD"];
                this.columnMAXSRAD = base.Columns["MAXSRAD"];
                this.columnAVEWSPD = base.Columns["AVEWSPD"];
                this.columnMINWSPD = base.Columns["MINWSPD"];
                this.columnMAXWSPD = base.Columns["MAXWSPD"];
                this.columnAVEDEWPT = base.Columns["AVEDEWPT"];
                this.columnMINDEWPT = base.Columns["MINDEWPT"];
                this.columnMAXDEWPT = base.Columns["MAXDEWPT"];
                this.columnRAIN = base.Columns["RAIN"];
                this.columnET = base.Columns["ET"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRecordID = new global::System.Data.DataColumn("RecordID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDATETIME = new global::System.Data.DataColumn("DATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATETIME);
                this.columnAVETEMP = new global::System.Data.DataColumn("AVETEMP", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVETEMP);
                this.columnMINTEMP = new global::System.Data.DataColumn("MINTEMP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINTEMP);
                this.columnMAXTEMP = new global::System.Data.DataColumn("MAXTEMP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXTEMP);
                this.columnAVERHUM = new global::System.Data.DataColumn("AVERHUM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVERHUM);
                this.columnMINRHUM = new global::System.Data.DataColumn("MINRHUM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINRHUM);
                this.columnMAXRHUM = new global::System.Data.DataColumn("MAXRHUM", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXRHUM);
                this.columnAVESRAD = new global::System.Data.DataColumn("AVESRAD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVESRAD);
                this.columnMINSRAD = new global::System.Data.DataColumn("MINSRAD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINSRAD);
                this.columnMAXSRAD = new global::System.Data.DataColumn("MAXSRAD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXSRAD);
                this.columnAVEWSPD = new global::System.Data.DataColumn("AVEWSPD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVEWSPD);
                this.columnMINWSPD = new global::System.Data.DataColumn("MINWSPD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINWSPD);
                this.columnMAXWSPD = new global::System.Data.DataColumn("MAXWSPD", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXWSPD);
                this.columnAVEDEWPT = new global::System.Data.DataColumn("AVEDEWPT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVEDEWPT);
                this.columnMINDEWPT = new global::System.Data.DataColumn("MINDEWPT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMINDEWPT);
                this.columnMAXDEWPT = new global::System.Data.DataColumn("MAXDEWPT", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXDEWPT);
                this.columnRAIN = new global::System.Data.DataColumn("RAIN", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRAIN);
                this.columnET = new global::System.Data.DataColumn("ET", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnET);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnRecordID}, true));
                this.columnRecordID.AutoIncrement = true;
                this.columnRecordID.AutoIncrementSeed = -1;
                this.columnRecordID.AutoIncrementStep = -1;
                this.columnRecordID.AllowDBNull = false;
                this.columnRecordID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 20;
                this.columnDATETIME.AllowDBNull = false;
                this.columnDATETIME.DateTimeMode = global::System.Data.DataSetDateTime.Local;
                this.columnAVETEMP.AllowDBNull = false;
                this.columnMINTEMP.AllowDBNull = false;
                this.columnMINTEMP.MaxLength = 4;
                this.columnMAXTEMP.AllowDBNull = false;
                this.columnMAXTEMP.MaxLength = 4;
                this.columnAVERHUM.AllowDBNull = false;
                this.columnMINRHUM.AllowDBNull = false;
                this.columnMAXRHUM.AllowDBNull = false;
                this.columnAVESRAD.AllowDBNull = false;
                this.columnMINSRAD.AllowDBNull = false;
                this.columnMAXSRAD.AllowDBNull = false;
                this.columnAVEWSPD.AllowDBNull = false;
                this.columnMINWSPD.AllowDBNull = false;
                this.columnMAXWSPD.AllowDBNull = false;
                this.columnAVEDEWPT.AllowDBNull = false;
                this.columnMINDEWPT.AllowDBNull = false;
                this.columnMAXDEWPT.AllowDBNull = false;
                this.columnRAIN.AllowDBNull = false;
                this.columnET.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new wsdataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(wsdataRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class BaseStationMapDataTable : global::System.Data.TypedTableBase<BaseStationMapRow> {
            private global::System.Data.DataColumn columnBaseID;

            private global::System.Data.DataColumn columndatabase;

            private global::System.Data.DataColumn columnhost;

            private global::System.Data.DataColumn columnbackup_host;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaseStationMapDataTable() {
                this.TableName = "BaseStationMap";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseIDColumn {
                get {
                    return this.columnBaseID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn databaseColumn {
                get {
                    return this.columndatabase;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hostColumn {
                get {
                    return this.columnhost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn backup_hostColumn {
                get {
                    return this.columnbackup_host;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaseStationMapRow this[int index] {
                get {
                    return ((BaseStationMapRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBaseStationMapRow(BaseStationMapRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaseStationMapRow AddBaseStationMapRow(short BaseID, string database, string host, string backup_host) {
                BaseStationMapRow rowBaseStationMapRow = ((BaseStationMapRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BaseID,
                        database,
                        host,
                        backup_host};
                rowBaseStationMapRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBaseStationMapRow);
                return rowBaseStationMapRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BaseStationMapDataTable cln = ((BaseStationMapDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BaseStationMapDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBaseID = base.Columns["BaseID"];
                this.columndatabase = base.Columns["database"];
                this.columnhost = base.Columns["host"];
                this.columnbackup_host = base.Columns["backup_host"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBaseID = new global::System.Data.DataColumn("BaseID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseID);
                this.columndatabase = new global::System.Data.DataColumn("database", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatabase);
                this.columnhost = new global::System.Data.DataColumn("host", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhost);
                this.columnbackup_host = new global::System.Data.DataColumn("backup_host", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbackup_host);
                this.columndatabase.MaxLength = 20;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BaseStationMapRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BaseStationMapRow);
            }
        }

        ///<summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class NewestEntryDataTable : global::System.Data.TypedTableBase<NewestEntryRow> {
            private global::System.Data.DataColumn columnTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NewestEntryDataTable() {
                this.TableName = "NewestEntry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NewestEntryRow this[int index] {
                get {
                    return ((NewestEntryRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                NewestEntryDataTable cln = ((NewestEntryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new NewestEntryDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTime = base.Columns["Time"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NewestEntryRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NewestEntryRow);
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sensorinfoRow : global::System.Data.DataRow {
            private sensorinfoDataTable tablesensorinfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sensorinfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesensorinfo = ((sensorinfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    return ((int)(this[this.tablesensorinfo.NodeIDColumn]));
                }
                set {
                    this[this.tablesensorinfo.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long SerialNumber {
                get {
                    try {
                        return ((long)(this[this.tablesensorinfo.SerialNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SerialNumber\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.SerialNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int X {
                get {
                    try {
                        return ((int)(this[this.tablesensorinfo.XColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'X\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.XColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Y {
                get {
                    try {
                        return ((int)(this[this.tablesensorinfo.YColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Y\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.YColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte HoleNumber {
                get {
                    return ((sbyte)(this[this.tablesensorinfo.HoleNumberColumn]));
                }
                set {
                    this[this.tablesensorinfo.HoleNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablesensorinfo.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte SensorTypeCode {
                get {
                    return ((sbyte)(this[this.tablesensorinfo.SensorTypeCodeColumn]));
                }
                set {
                    this[this.tablesensorinfo.SensorTypeCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte LocationType {
                get {
                    return ((sbyte)(this[this.tablesensorinfo.LocationTypeColumn]));
                }
                set {
                    this[this.tablesensorinfo.LocationTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InService {
                get {
                    return ((global::System.DateTime)(this[this.tablesensorinfo.InServiceColumn]));
                }
                set {
                    this[this.tablesensorinfo.InServiceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Scale {
                get {
                    return ((float)(this[this.tablesensorinfo.ScaleColumn]));
                }
                set {
                    this[this.tablesensorinfo.ScaleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlacementDescription {
                get {
                    return ((string)(this[this.tablesensorinfo.PlacementDescriptionColumn]));
                }
                set {
                    this[this.tablesensorinfo.PlacementDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float WaterScale {
                get {
                    return ((float)(this[this.tablesensorinfo.WaterScaleColumn]));
                }
                set {
                    this[this.tablesensorinfo.WaterScaleColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float WaterOffset {
                get {
                    return ((float)(this[this.tablesensorinfo.WaterOffsetColumn]));
                }
                set {
                    this[this.tablesensorinfo.WaterOffsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltTemp {
                get {
                    return ((float)(this[this.tablesensorinfo.SaltTempColumn]));
                }
                set {
                    this[this.tablesensorinfo.SaltTempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltWater {
                get {
                    return ((float)(this[this.tablesensorinfo.SaltWaterColumn]));
                }
                set {
                    this[this.tablesensorinfo.SaltWaterColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltOffset {
                get {
                    return ((float)(this[this.tablesensorinfo.SaltOffsetColumn]));
                }
                set {
                    this[this.tablesensorinfo.SaltOffsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TempOffset {
                get {
                    return ((float)(this[this.tablesensorinfo.TempOffsetColumn]));
                }
                set {
                    this[this.tablesensorinfo.TempOffsetColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte active {
                get {
                    return ((sbyte)(this[this.tablesensorinfo.activeColumn]));
                }
                set {
                    this[this.tablesensorinfo.activeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float WaterOffset_lower {
                get {
                    return ((float)(this[this.tablesensorinfo.WaterOffset_lowerColumn]));
                }
                set {
                    this[this.tablesensorinfo.WaterOffset_lowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltOffset_lower {
                get {
                    return ((float)(this[this.tablesensorinfo.SaltOffset_lowerColumn]));
                }
                set {
                    this[this.tablesensorinfo.SaltOffset_lowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TempOffset_lower {
                get {
                    return ((float)(this[this.tablesensorinfo.TempOffset_lowerColumn]));
                }
                set {
                    this[this.tablesensorinfo.TempOffset_lowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lat {
                get {
                    try {
                        return ((double)(this[this.tablesensorinfo.latColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lat\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.latColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double lon {
                get {
                    try {
                        return ((double)(this[this.tablesensorinfo.lonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lon\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.lonColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sprinkler {
                get {
                    try {
                        return ((string)(this[this.tablesensorinfo.SprinklerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sprinkler\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.SprinklerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float WaterMin {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.WaterMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WaterMin\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.WaterMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float WaterMax {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.WaterMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WaterMax\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.WaterMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TempMin {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.TempMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TempMin\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.TempMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float TempMax {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.TempMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TempMax\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.TempMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltMin {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.SaltMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaltMin\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.SaltMinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float SaltMax {
                get {
                    try {
                        return ((float)(this[this.tablesensorinfo.SaltMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaltMax\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.SaltMaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastReport {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablesensorinfo.LastReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastReport\' in table \'sensorinfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesensorinfo.LastReportColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class notesRow : global::System.Data.DataRow {
            private notesDataTable tablenotes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal notesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablenotes = ((notesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NID {
                get {
                    return ((int)(this[this.tablenotes.NIDColumn]));
                }
                set {
                    this[this.tablenotes.NIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this[this.tablenotes.TimeColumn]));
                }
                set {
                    this[this.tablenotes.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte HoleNumber {
                get {
                    return ((sbyte)(this[this.tablenotes.HoleNumberColumn]));
                }
                set {
                    this[this.tablenotes.HoleNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte LocationType {
                get {
                    return ((sbyte)(this[this.tablenotes.LocationTypeColumn]));
                }
                set {
                    this[this.tablenotes.LocationTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tablenotes.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'notes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablenotes.NoteColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class groupsRow : global::System.Data.DataRow {
            private groupsDataTable tablegroups;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal groupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablegroups = ((groupsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ID {
                get {
                    return ((short)(this[this.tablegroups.IDColumn]));
                }
                set {
                    this[this.tablegroups.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablegroups.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'groups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablegroups.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tablegroups.NameColumn);
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class LocationNamesRow : global::System.Data.DataRow {
            private LocationNamesDataTable tableLocationNames;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocationNamesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocationNames = ((LocationNamesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ID {
                get {
                    return ((short)(this[this.tableLocationNames.IDColumn]));
                }
                set {
                    this[this.tableLocationNames.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableLocationNames.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'LocationNames\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationNames.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Abbrev {
                get {
                    try {
                        return ((string)(this[this.tableLocationNames.AbbrevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Abbrev\' in table \'LocationNames\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocationNames.AbbrevColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableLocationNames.NameColumn);
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MinutelyReadingsRow : global::System.Data.DataRow {
            private MinutelyReadingsDataTable tableMinutelyReadings;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MinutelyReadingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMinutelyReadings = ((MinutelyReadingsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RecordID {
                get {
                    return ((int)(this[this.tableMinutelyReadings.RecordIDColumn]));
                }
                set {
                    this[this.tableMinutelyReadings.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    return ((int)(this[this.tableMinutelyReadings.NodeIDColumn]));
                }
                set {
                    this[this.tableMinutelyReadings.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this[this.tableMinutelyReadings.TimeColumn]));
                }
                set {
                    this[this.tableMinutelyReadings.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Percentage {
                get {
                    try {
                        return ((double)(this[this.tableMinutelyReadings.PercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Percentage\' in table \'MinutelyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMinutelyReadings.PercentageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Temp {
                get {
                    try {
                        return ((double)(this[this.tableMinutelyReadings.TempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Temp\' in table \'MinutelyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMinutelyReadings.TempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Salt {
                get {
                    try {
                        return ((double)(this[this.tableMinutelyReadings.SaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Salt\' in table \'MinutelyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMinutelyReadings.SaltColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte type {
                get {
                    return ((sbyte)(this[this.tableMinutelyReadings.typeColumn]));
                }
                set {
                    this[this.tableMinutelyReadings.typeColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class HourlyReadingsRow : global::System.Data.DataRow {
            private HourlyReadingsDataTable tableHourlyReadings;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal HourlyReadingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHourlyReadings = ((HourlyReadingsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RecordID {
                get {
                    return ((int)(this[this.tableHourlyReadings.RecordIDColumn]));
                }
                set {
                    this[this.tableHourlyReadings.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    return ((int)(this[this.tableHourlyReadings.NodeIDColumn]));
                }
                set {
                    this[this.tableHourlyReadings.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this[this.tableHourlyReadings.TimeColumn]));
                }
                set {
                    this[this.tableHourlyReadings.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Percentage {
                get {
                    try {
                        return ((double)(this[this.tableHourlyReadings.PercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Percentage\' in table \'HourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHourlyReadings.PercentageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Temp {
                get {
                    try {
                        return ((double)(this[this.tableHourlyReadings.TempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Temp\' in table \'HourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHourlyReadings.TempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Salt {
                get {
                    try {
                        return ((double)(this[this.tableHourlyReadings.SaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Salt\' in table \'HourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableHourlyReadings.SaltColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte type {
                get {
                    return ((sbyte)(this[this.tableHourlyReadings.typeColumn]));
                }
                set {
                    this[this.tableHourlyReadings.typeColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MultiHourlyReadingsRow : global::System.Data.DataRow {
            private MultiHourlyReadingsDataTable tableMultiHourlyReadings;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MultiHourlyReadingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMultiHourlyReadings = ((MultiHourlyReadingsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RecordID {
                get {
                    return ((int)(this[this.tableMultiHourlyReadings.RecordIDColumn]));
                }
                set {
                    this[this.tableMultiHourlyReadings.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    return ((int)(this[this.tableMultiHourlyReadings.NodeIDColumn]));
                }
                set {
                    this[this.tableMultiHourlyReadings.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    return ((global::System.DateTime)(this[this.tableMultiHourlyReadings.TimeColumn]));
                }
                set {
                    this[this.tableMultiHourlyReadings.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Percentage {
                get {
                    try {
                        return ((double)(this[this.tableMultiHourlyReadings.PercentageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Percentage\' in table \'MultiHourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiHourlyReadings.PercentageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Temp {
                get {
                    try {
                        return ((double)(this[this.tableMultiHourlyReadings.TempColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Temp\' in table \'MultiHourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiHourlyReadings.TempColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Salt {
                get {
                    try {
                        return ((double)(this[this.tableMultiHourlyReadings.SaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Salt\' in table \'MultiHourlyReadings\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMultiHourlyReadings.SaltColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sbyte type {
                get {
                    return ((sbyte)(this[this.tableMultiHourlyReadings.typeColumn]));
                }
                set {
                    this[this.tableMultiHourlyReadings.typeColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TabularDataViewRow : global::System.Data.DataRow {
            private TabularDataViewDataTable tableTabularDataView;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TabularDataViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTabularDataView = ((TabularDataViewDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocationName {
                get {
                    try {
                        return ((string)(this[this.tableTabularDataView.LocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationName\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.LocationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableTabularDataView.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    try {
                        return ((int)(this[this.tableTabularDataView.NodeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeID\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Moisture {
                get {
                    try {
                        return ((double)(this[this.tableTabularDataView.MoistureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Moisture\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.MoistureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Temperature {
                get {
                    try {
                        return ((double)(this[this.tableTabularDataView.TemperatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Temperature\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.TemperatureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Salinity {
                get {
                    try {
                        return ((double)(this[this.tableTabularDataView.SalinityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Salinity\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.SalinityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTabularDataView.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Depth {
                get {
                    try {
                        return ((short)(this[this.tableTabularDataView.DepthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Depth\' in table \'TabularDataView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTabularDataView.DepthColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SensorVoltagesRow : global::System.Data.DataRow {
            private SensorVoltagesDataTable tableSensorVoltages;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SensorVoltagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSensorVoltages = ((SensorVoltagesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    try {
                        return ((int)(this[this.tableSensorVoltages.NodeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeID\' in table \'SensorVoltages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSensorVoltages.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HoleNumber {
                get {
                    try {
                        return ((int)(this[this.tableSensorVoltages.HoleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HoleNumber\' in table \'SensorVoltages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSensorVoltages.HoleNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSensorVoltages.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'SensorVoltages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSensorVoltages.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Voltage {
                get {
                    try {
                        return ((double)(this[this.tableSensorVoltages.VoltageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Voltage\' in table \'SensorVoltages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSensorVoltages.VoltageColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class wsdataRow : global::System.Data.DataRow {
            private wsdataDataTable tablewsdata;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal wsdataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablewsdata = ((wsdataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RecordID {
                get {
                    return ((int)(this[this.tablewsdata.RecordIDColumn]));
                }
                set {
                    this[this.tablewsdata.RecordIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tablewsdata.NameColumn]));
                }
                set {
                    this[this.tablewsdata.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATETIME {
                get {
                    return ((global::System.DateTime)(this[this.tablewsdata.DATETIMEColumn]));
                }
                set {
                    this[this.tablewsdata.DATETIMEColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AVETEMP {
                get {
                    return ((float)(this[this.tablewsdata.AVETEMPColumn]));
                }
                set {
                    this[this.tablewsdata.AVETEMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MINTEMP {
                get {
                    return ((string)(this[this.tablewsdata.MINTEMPColumn]));
                }
                set {
                    this[this.tablewsdata.MINTEMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MAXTEMP {
                get {
                    return ((string)(this[this.tablewsdata.MAXTEMPColumn]));
                }
                set {
                    this[this.tablewsdata.MAXTEMPColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AVERHUM {
                get {
                    return ((float)(this[this.tablewsdata.AVERHUMColumn]));
                }
                set {
                    this[this.tablewsdata.AVERHUMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MINRHUM {
                get {
                    return ((float)(this[this.tablewsdata.MINRHUMColumn]));
                }
                set {
                    this[this.tablewsdata.MINRHUMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MAXRHUM {
                get {
                    return ((float)(this[this.tablewsdata.MAXRHUMColumn]));
                }
                set {
                    this[this.tablewsdata.MAXRHUMColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AVESRAD {
                get {
                    return ((float)(this[this.tablewsdata.AVESRADColumn]));
                }
                set {
                    this[this.tablewsdata.AVESRADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MINSRAD {
                get {
                    return ((float)(this[this.tablewsdata.MINSRADColumn]));
                }
                set {
                    this[this.tablewsdata.MINSRADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MAXSRAD {
                get {
                    return ((float)(this[this.tablewsdata.MAXSRADColumn]));
                }
                set {
                    this[this.tablewsdata.MAXSRADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AVEWSPD {
                get {
                    return ((float)(this[this.tablewsdata.AVEWSPDColumn]));
                }
                set {
                    this[this.tablewsdata.AVEWSPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MINWSPD {
                get {
                    return ((float)(this[this.tablewsdata.MINWSPDColumn]));
                }
                set {
                    this[this.tablewsdata.MINWSPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MAXWSPD {
                get {
                    return ((float)(this[this.tablewsdata.MAXWSPDColumn]));
                }
                set {
                    this[this.tablewsdata.MAXWSPDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float AVEDEWPT {
                get {
                    return ((float)(this[this.tablewsdata.AVEDEWPTColumn]));
                }
                set {
                    this[this.tablewsdata.AVEDEWPTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MINDEWPT {
                get {
                    return ((float)(this[this.tablewsdata.MINDEWPTColumn]));
                }
                set {
                    this[this.tablewsdata.MINDEWPTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MAXDEWPT {
                get {
                    return ((float)(this[this.tablewsdata.MAXDEWPTColumn]));
                }
                set {
                    this[this.tablewsdata.MAXDEWPTColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RAIN {
                get {
                    return ((float)(this[this.tablewsdata.RAINColumn]));
                }
                set {
                    this[this.tablewsdata.RAINColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float ET {
                get {
                    return ((float)(this[this.tablewsdata.ETColumn]));
                }
                set {
                    this[this.tablewsdata.ETColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BaseStationMapRow : global::System.Data.DataRow {
            private BaseStationMapDataTable tableBaseStationMap;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BaseStationMapRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBaseStationMap = ((BaseStationMapDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short BaseID {
                get {
                    try {
                        return ((short)(this[this.tableBaseStationMap.BaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseID\' in table \'BaseStationMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBaseStationMap.BaseIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string database {
                get {
                    try {
                        return ((string)(this[this.tableBaseStationMap.databaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'database\' in table \'BaseStationMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBaseStationMap.databaseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string host {
                get {
                    try {
                        return ((string)(this[this.tableBaseStationMap.hostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'host\' in table \'BaseStationMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBaseStationMap.hostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string backup_host {
                get {
                    try {
                        return ((string)(this[this.tableBaseStationMap.backup_hostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'backup_host\' in table \'BaseStationMap\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBaseStationMap.backup_hostColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class NewestEntryRow : global::System.Data.DataRow {
            private NewestEntryDataTable tableNewestEntry;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NewestEntryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNewestEntry = ((NewestEntryDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Time {
                get {
                    try {
                        return ((string)(this[this.tableNewestEntry.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'NewestEntry\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNewestEntry.TimeColumn] = value;
                }
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CommCheckViewRow : global::System.Data.DataRow {
            private CommCheckViewDataTable tableCommCheckView;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CommCheckViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCommCheckView = ((CommCheckViewDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NodeID {
                get {
                    try {
                        return ((int)(this[this.tableCommCheckView.NodeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeID\' in table \'CommCheckView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommCheckView.NodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Age {
                get {
                    try {
                        return ((string)(this[this.tableCommCheckView.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Age\' in table \'CommCheckView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommCheckView.AgeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RSSI {
                get {
                    try {
                        return ((short)(this[this.tableCommCheckView.RSSIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RSSI\' in table \'CommCheckView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommCheckView.RSSIColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Count {
                get {
                    try {
                        return ((short)(this[this.tableCommCheckView.CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Count\' in table \'CommCheckView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommCheckView.CountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCommCheckView.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'CommCheckView\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommCheckView.TimeColumn] = value;
                }
            }
        }

        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sensorinfoRowChangeEvent : global::System.EventArgs {
            private sensorinfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRowChangeEvent(sensorinfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sensorinfoRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CommCheckViewRowChangeEvent : global::System.EventArgs {
            private CommCheckViewRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewRowChangeEvent(CommCheckViewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommCheckViewRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
