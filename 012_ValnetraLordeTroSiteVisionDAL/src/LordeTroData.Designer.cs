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

#pragma warning restore 1591
