#pragma warning disable 1591

namespace Valnetra.LordeTro.SiteVision.DAL.SiteVisionService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class LordeTroData : global::System.Data.DataSet {

        public partial class MultiHourlyReadingsRow : global::System.Data.DataRow {
            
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class wsdataRow : global::System.Data.DataRow {
            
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BaseStationMapRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseIDNull() {
                return this.IsNull(this.tableBaseStationMap.BaseIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseIDNull() {
                this[this.tableBaseStationMap.BaseIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdatabaseNull() {
                return this.IsNull(this.tableBaseStationMap.databaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdatabaseNull() {
                this[this.tableBaseStationMap.databaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshostNull() {
                return this.IsNull(this.tableBaseStationMap.hostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethostNull() {
                this[this.tableBaseStationMap.hostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbackup_hostNull() {
                return this.IsNull(this.tableBaseStationMap.backup_hostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbackup_hostNull() {
                this[this.tableBaseStationMap.backup_hostColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocationNamesRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableLocationNames.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAbbrevNull() {
                return this.IsNull(this.tableLocationNames.AbbrevColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAbbrevNull() {
                this[this.tableLocationNames.AbbrevColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TabularDataViewRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableTabularDataView.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNameNull() {
                this[this.tableTabularDataView.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTabularDataView.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableTabularDataView.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNodeIDNull() {
                return this.IsNull(this.tableTabularDataView.NodeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNodeIDNull() {
                this[this.tableTabularDataView.NodeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMoistureNull() {
                return this.IsNull(this.tableTabularDataView.MoistureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMoistureNull() {
                this[this.tableTabularDataView.MoistureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemperatureNull() {
                return this.IsNull(this.tableTabularDataView.TemperatureColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTemperatureNull() {
                this[this.tableTabularDataView.TemperatureColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalinityNull() {
                return this.IsNull(this.tableTabularDataView.SalinityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalinityNull() {
                this[this.tableTabularDataView.SalinityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableTabularDataView.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableTabularDataView.TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepthNull() {
                return this.IsNull(this.tableTabularDataView.DepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepthNull() {
                this[this.tableTabularDataView.DepthColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CommCheckViewRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNodeIDNull() {
                return this.IsNull(this.tableCommCheckView.NodeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNodeIDNull() {
                this[this.tableCommCheckView.NodeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAgeNull() {
                return this.IsNull(this.tableCommCheckView.AgeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAgeNull() {
                this[this.tableCommCheckView.AgeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSSINull() {
                return this.IsNull(this.tableCommCheckView.RSSIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSSINull() {
                this[this.tableCommCheckView.RSSIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountNull() {
                return this.IsNull(this.tableCommCheckView.CountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountNull() {
                this[this.tableCommCheckView.CountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableCommCheckView.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableCommCheckView.TimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SensorVoltagesRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNodeIDNull() {
                return this.IsNull(this.tableSensorVoltages.NodeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNodeIDNull() {
                this[this.tableSensorVoltages.NodeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHoleNumberNull() {
                return this.IsNull(this.tableSensorVoltages.HoleNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHoleNumberNull() {
                this[this.tableSensorVoltages.HoleNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableSensorVoltages.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableSensorVoltages.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVoltageNull() {
                return this.IsNull(this.tableSensorVoltages.VoltageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVoltageNull() {
                this[this.tableSensorVoltages.VoltageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class NewestEntryRow : global::System.Data.DataRow {
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableNewestEntry.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableNewestEntry.TimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class sensorinfoRowChangeEvent : global::System.EventArgs {
            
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class notesRowChangeEvent : global::System.EventArgs {
            
            private notesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public notesRowChangeEvent(notesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public notesRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MinutelyReadingsRowChangeEvent : global::System.EventArgs {
            
            private MinutelyReadingsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MinutelyReadingsRowChangeEvent(MinutelyReadingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MinutelyReadingsRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class groupsRowChangeEvent : global::System.EventArgs {
            
            private groupsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
