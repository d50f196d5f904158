/*
 * Defines a typed DataSet with one table, CommonConfig, of five string columns, each holding an
 * activation code. The table keeps its DataColumn objects in internal fields, and each
 * CommonConfigRow caches its owning table when built, so the row properties index by column object
 * rather than by name. Each getter turns the InvalidCastException raised by a DBNull value into a
 * StrongTypingException that names the column. A matching Is...Null method lets callers test for
 * that case before reading. Rows are made with NewCommonConfigRow and only join the table once
 * passed to AddCommonConfigRow.
 */
namespace WeatherReport {
    /// <summary>
    /// Typed DataSet of the settings shared by every profile on the computer
    /// (sentinelWMSCommon.cfg): the activation codes.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WMSCommonConfig : global::System.Data.DataSet {

        /// <summary>
        /// Set once in the constructor; the CommonConfig property hands out this same table.
        /// </summary>
        private CommonConfigDataTable tableCommonConfig;

        public WMSCommonConfig() {
            this.DataSetName = "WMSCommonConfig";
            this.tableCommonConfig = new CommonConfigDataTable();
            // Added through base.Tables so that the set's XML read and write include the
            // CommonConfig table.
            base.Tables.Add(this.tableCommonConfig);
        }

        public CommonConfigDataTable CommonConfig {
            get {
                return this.tableCommonConfig;
            }
        }

        public partial class CommonConfigDataTable : global::System.Data.TypedTableBase<CommonConfigRow> {

            /// <summary>
            /// Column objects kept so that rows can index by column rather than by name. They are
            /// all set in the constructor, before any row is built, and rows read them on every
            /// access.
            /// </summary>
            internal global::System.Data.DataColumn columnactivationCode_FullVersion;

            internal global::System.Data.DataColumn columnactivationCode_LordeTro;

            internal global::System.Data.DataColumn columnactivationCode_Post96StnTypes;

            internal global::System.Data.DataColumn columnactivationCode_ValnetraGEOET;

            internal global::System.Data.DataColumn columnactivationCode_Cimis;

            /// <summary>
            /// Each Add returns the new column, which is kept in the field beside it; the names and
            /// order given here define the table's layout.
            /// </summary>
            public CommonConfigDataTable() {
                this.TableName = "CommonConfig";
                this.columnactivationCode_FullVersion = base.Columns.Add("activationCode_FullVersion", typeof(string));
                this.columnactivationCode_LordeTro = base.Columns.Add("activationCode_LordeTro", typeof(string));
                this.columnactivationCode_Post96StnTypes = base.Columns.Add("activationCode_Post96StnTypes", typeof(string));
                this.columnactivationCode_ValnetraGEOET = base.Columns.Add("activationCode_ValnetraGEOET", typeof(string));
                this.columnactivationCode_Cimis = base.Columns.Add("activationCode_Cimis", typeof(string));
            }

            /// <summary>
            /// Casts the row at that position; an index outside 0 to Count-1 throws from Rows, for
            /// example index 0 on an empty table.
            /// </summary>
            public CommonConfigRow this[int index] {
                get {
                    return ((CommonConfigRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Returns a detached row with this table's columns, all DBNull; it is not in Rows
            /// until AddCommonConfigRow is called.
            /// </summary>
            public CommonConfigRow NewCommonConfigRow() {
                return ((CommonConfigRow)(this.NewRow()));
            }

            /// <summary>
            /// Attaches a row made by NewCommonConfigRow; adding a row that already belongs to a
            /// table throws from Rows.Add.
            /// </summary>
            public void AddCommonConfigRow(CommonConfigRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Used by DataTable.Clone and Copy so that the copy is again a CommonConfigDataTable;
            /// its constructor rebuilds the five columns.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommonConfigDataTable();
            }

            /// <summary>
            /// Makes every row this table creates a CommonConfigRow, so the casts in the indexer
            /// and in NewCommonConfigRow hold.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CommonConfigRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CommonConfigRow);
            }
        }

        public partial class CommonConfigRow : global::System.Data.DataRow {

            /// <summary>
            /// The owning table, cast once here so that each property reaches its column field
            /// without casting again.
            /// </summary>
            private CommonConfigDataTable tableCommonConfig;

            internal CommonConfigRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                // The base constructor has already taken the table from the builder, so this.Table
                // is available here.
                this.tableCommonConfig = ((CommonConfigDataTable)(this.Table));
            }

            public string activationCode_FullVersion {
                get {
                    // A value never set is DBNull; the string cast then throws
                    // InvalidCastException, which the catch rethrows as StrongTypingException with
                    // the cast error as its inner exception.
                    try {
                        return ((string)(this[this.tableCommonConfig.columnactivationCode_FullVersion]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activationCode_FullVersion\' in table \'CommonConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommonConfig.columnactivationCode_FullVersion] = value;
                }
            }

            /// <summary>
            /// Test this before reading activationCode_FullVersion to avoid the exception, for
            /// example on a row fresh from NewCommonConfigRow.
            /// </summary>
            public bool IsactivationCode_FullVersionNull() {
                return this.IsNull(this.tableCommonConfig.columnactivationCode_FullVersion);
            }

            public string activationCode_LordeTro {
                get {
                    try {
                        return ((string)(this[this.tableCommonConfig.columnactivationCode_LordeTro]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activationCode_LordeTro\' in table \'CommonConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommonConfig.columnactivationCode_LordeTro] = value;
                }
            }

            public bool IsactivationCode_LordeTroNull() {
                return this.IsNull(this.tableCommonConfig.columnactivationCode_LordeTro);
            }

            /// <summary>
            /// Same get, set and null-check pattern as the two codes above; only the column
            /// differs.
            /// </summary>
            public string activationCode_Post96StnTypes {
                get {
                    try {
                        return ((string)(this[this.tableCommonConfig.columnactivationCode_Post96StnTypes]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activationCode_Post96StnTypes\' in table \'CommonConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommonConfig.columnactivationCode_Post96StnTypes] = value;
                }
            }

            public bool IsactivationCode_Post96StnTypesNull() {
                return this.IsNull(this.tableCommonConfig.columnactivationCode_Post96StnTypes);
            }

            public string activationCode_ValnetraGEOET {
                get {
                    try {
                        return ((string)(this[this.tableCommonConfig.columnactivationCode_ValnetraGEOET]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activationCode_ValnetraGEOET\' in table \'CommonConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommonConfig.columnactivationCode_ValnetraGEOET] = value;
                }
            }

            public bool IsactivationCode_ValnetraGEOETNull() {
                return this.IsNull(this.tableCommonConfig.columnactivationCode_ValnetraGEOET);
            }

            public string activationCode_Cimis {
                get {
                    try {
                        return ((string)(this[this.tableCommonConfig.columnactivationCode_Cimis]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'activationCode_Cimis\' in table \'CommonConfig\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCommonConfig.columnactivationCode_Cimis] = value;
                }
            }

            public bool IsactivationCode_CimisNull() {
                return this.IsNull(this.tableCommonConfig.columnactivationCode_Cimis);
            }
        }
    }
}
