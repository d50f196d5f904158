namespace Valnetra.LordeTro.SiteVision.DAL.SiteVisionService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class LordeTroData : DataSet {
        
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class wsdataDataTable : TypedTableBase<wsdataRow> {
            
            private DataColumn columnRecordID;
            
            private DataColumn columnName;
            
            private DataColumn columnDATETIME;
            
            private DataColumn columnAVETEMP;
            
            private DataColumn columnMINTEMP;
            
            private DataColumn columnMAXTEMP;
            
            private DataColumn columnAVERHUM;
            
            private DataColumn columnMINRHUM;
            
            private DataColumn columnMAXRHUM;
            
            private DataColumn columnAVESRAD;
            
            private DataColumn columnMINSRAD;
            
            private DataColumn columnMAXSRAD;
            
            private DataColumn columnAVEWSPD;
            
            private DataColumn columnMINWSPD;
            
            private DataColumn columnMAXWSPD;
            
            private DataColumn columnAVEDEWPT;
            
            private DataColumn columnMINDEWPT;
            
            private DataColumn columnMAXDEWPT;
            
            private DataColumn columnRAIN;
            
            private DataColumn columnET;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public wsdataDataTable() {
                this.TableName = "wsdata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal wsdataDataTable(DataTable table) {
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
            protected wsdataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RecordIDColumn {
                get {
                    return this.columnRecordID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DATETIMEColumn {
                get {
                    return this.columnDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AVETEMPColumn {
                get {
                    return this.columnAVETEMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINTEMPColumn {
                get {
                    return this.columnMINTEMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MAXTEMPColumn {
                get {
                    return this.columnMAXTEMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AVERHUMColumn {
                get {
                    return this.columnAVERHUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINRHUMColumn {
                get {
                    return this.columnMINRHUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MAXRHUMColumn {
                get {
                    return this.columnMAXRHUM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AVESRADColumn {
                get {
                    return this.columnAVESRAD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINSRADColumn {
                get {
                    return this.columnMINSRAD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MAXSRADColumn {
                get {
                    return this.columnMAXSRAD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AVEWSPDColumn {
                get {
                    return this.columnAVEWSPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINWSPDColumn {
                get {
                    return this.columnMINWSPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MAXWSPDColumn {
                get {
                    return this.columnMAXWSPD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AVEDEWPTColumn {
                get {
                    return this.columnAVEDEWPT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MINDEWPTColumn {
                get {
                    return this.columnMINDEWPT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MAXDEWPTColumn {
                get {
                    return this.columnMAXDEWPT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RAINColumn {
                get {
                    return this.columnRAIN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ETColumn {
                get {
                    return this.columnET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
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
            
            public event wsdataRowChangeEventHandler wsdataRowChanging;
            
            public event wsdataRowChangeEventHandler wsdataRowChanged;
            
            public event wsdataRowChangeEventHandler wsdataRowDeleting;
            
            public event wsdataRowChangeEventHandler wsdataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddwsdataRow(wsdataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public wsdataRow AddwsdataRow(string Name, System.DateTime DATETIME, float AVETEMP, string MINTEMP, string MAXTEMP, float AVERHUM, float MINRHUM, float MAXRHUM, float AVESRAD, float MINSRAD, float MAXSRAD, float AVEWSPD, float MINWSPD, float MAXWSPD, float AVEDEWPT, float MINDEWPT, float MAXDEWPT, float RAIN, float ET) {
                wsdataRow rowwsdataRow = ((wsdataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        DATETIME,
                        AVETEMP,
                        MINTEMP,
                        MAXTEMP,
                        AVERHUM,
                        MINRHUM,
                        MAXRHUM,
                        AVESRAD,
                        MINSRAD,
                        MAXSRAD,
                        AVEWSPD,
                        MINWSPD,
                        MAXWSPD,
                        AVEDEWPT,
                        MINDEWPT,
                        MAXDEWPT,
                        RAIN,
                        ET};
                rowwsdataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowwsdataRow);
                return rowwsdataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public wsdataRow FindByRecordID(int RecordID) {
                return ((wsdataRow)(this.Rows.Find(new object[] {
                            RecordID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                wsdataDataTable cln = ((wsdataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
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
                this.columnRecordID = new DataColumn("RecordID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRecordID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDATETIME = new DataColumn("DATETIME", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDATETIME);
                this.columnAVETEMP = new DataColumn("AVETEMP", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAVETEMP);
                this.columnMINTEMP = new DataColumn("MINTEMP", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMINTEMP);
                this.columnMAXTEMP = new DataColumn("MAXTEMP", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMAXTEMP);
                this.columnAVERHUM = new DataColumn("AVERHUM", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAVERHUM);
                this.columnMINRHUM = new DataColumn("MINRHUM", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMINRHUM);
                this.columnMAXRHUM = new DataColumn("MAXRHUM", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMAXRHUM);
                this.columnAVESRAD = new DataColumn("AVESRAD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAVESRAD);
                this.columnMINSRAD = new DataColumn("MINSRAD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMINSRAD);
                this.columnMAXSRAD = new DataColumn("MAXSRAD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMAXSRAD);
                this.columnAVEWSPD = new DataColumn("AVEWSPD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAVEWSPD);
                this.columnMINWSPD = new DataColumn("MINWSPD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMINWSPD);
                this.columnMAXWSPD = new DataColumn("MAXWSPD", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMAXWSPD);
                this.columnAVEDEWPT = new DataColumn("AVEDEWPT", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnAVEDEWPT);
                this.columnMINDEWPT = new DataColumn("MINDEWPT", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMINDEWPT);
                this.columnMAXDEWPT = new DataColumn("MAXDEWPT", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnMAXDEWPT);
                this.columnRAIN = new DataColumn("RAIN", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnRAIN);
                this.columnET = new DataColumn("ET", typeof(float), null, MappingType.Element);
                base.Columns.Add(this.columnET);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnRecordID}, true));
                this.columnRecordID.AutoIncrement = true;
                this.columnRecordID.AutoIncrementSeed = -1;
                this.columnRecordID.AutoIncrementStep = -1;
                this.columnRecordID.AllowDBNull = false;
                this.columnRecordID.Unique = true;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 20;
                this.columnDATETIME.AllowDBNull = false;
                this.columnDATETIME.DateTimeMode = DataSetDateTime.Local;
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
            public wsdataRow NewwsdataRow() {
                return ((wsdataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new wsdataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(wsdataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.wsdataRowChanged != null)) {
                    this.wsdataRowChanged(this, new wsdataRowChangeEvent(((wsdataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.wsdataRowChanging != null)) {
                    this.wsdataRowChanging(this, new wsdataRowChangeEvent(((wsdataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.wsdataRowDeleted != null)) {
                    this.wsdataRowDeleted(this, new wsdataRowChangeEvent(((wsdataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.wsdataRowDeleting != null)) {
                    this.wsdataRowDeleting(this, new wsdataRowChangeEvent(((wsdataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovewsdataRow(wsdataRow row) {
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
                attribute2.FixedValue = "wsdataDataTable";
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
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class BaseStationMapDataTable : TypedTableBase<BaseStationMapRow> {
            
            private DataColumn columnBaseID;
            
            private DataColumn columndatabase;
            
            private DataColumn columnhost;
            
            private DataColumn columnbackup_host;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaseStationMapDataTable() {
                this.TableName = "BaseStationMap";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BaseStationMapDataTable(DataTable table) {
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
            protected BaseStationMapDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BaseIDColumn {
                get {
                    return this.columnBaseID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn databaseColumn {
                get {
                    return this.columndatabase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn hostColumn {
                get {
                    return this.columnhost;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn backup_hostColumn {
                get {
                    return this.columnbackup_host;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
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
            
            public event BaseStationMapRowChangeEventHandler BaseStationMapRowChanging;
            
            public event BaseStationMapRowChangeEventHandler BaseStationMapRowChanged;
            
            public event BaseStationMapRowChangeEventHandler BaseStationMapRowDeleting;
            
            public event BaseStationMapRowChangeEventHandler BaseStationMapRowDeleted;
            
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
            public override DataTable Clone() {
                BaseStationMapDataTable cln = ((BaseStationMapDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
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
                this.columnBaseID = new DataColumn("BaseID", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnBaseID);
                this.columndatabase = new DataColumn("database", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndatabase);
                this.columnhost = new DataColumn("host", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnhost);
                this.columnbackup_host = new DataColumn("backup_host", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnbackup_host);
                this.columndatabase.MaxLength = 20;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BaseStationMapRow NewBaseStationMapRow() {
                return ((BaseStationMapRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BaseStationMapRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BaseStationMapRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BaseStationMapRowChanged != null)) {
                    this.BaseStationMapRowChanged(this, new BaseStationMapRowChangeEvent(((BaseStationMapRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BaseStationMapRowChanging != null)) {
                    this.BaseStationMapRowChanging(this, new BaseStationMapRowChangeEvent(((BaseStationMapRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BaseStationMapRowDeleted != null)) {
                    this.BaseStationMapRowDeleted(this, new BaseStationMapRowChangeEvent(((BaseStationMapRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
