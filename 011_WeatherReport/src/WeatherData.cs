// The typed DataSet WeatherData: a weather station's history, one Snapshot row per poll, kept as
// XML in <weatherPath>\<station>.hst (written and read without the schema, so the columns take
// their types from this class).
namespace WeatherReport {
    public partial class WeatherData : global::System.Data.DataSet {

        /// <summary>
        /// The only table. It is made in the constructor and returned by Snapshot.
        /// </summary>
        private SnapshotDataTable tableSnapshot;

        public WeatherData() {
            this.DataSetName = "WeatherData";
            this.tableSnapshot = new SnapshotDataTable();
            // Once the table is in Tables, the Snapshot rows are part of the set's XML whenever it
            // is written or read.
            base.Tables.Add(this.tableSnapshot);
        }

        public SnapshotDataTable Snapshot {
            get {
                return this.tableSnapshot;
            }
        }

        public partial class SnapshotDataTable : global::System.Data.TypedTableBase<SnapshotRow> {

            public SnapshotDataTable() {
                this.TableName = "Snapshot";
                // TimeStamp is typed DateTime, while Date and Time are plain strings. The table
                // does not tie the three together, so whoever fills a row sets each one.
                this.Columns.Add("TimeStamp", typeof(global::System.DateTime));
                this.Columns.Add("Date", typeof(string));
                this.Columns.Add("Time", typeof(string));
                // The readings are decimal, so a value such as 72.5 keeps its digits exactly
                // rather than as a binary fraction.
                this.Columns.Add("Temperature", typeof(decimal));
                this.Columns.Add("WindSpeed", typeof(decimal));
                this.Columns.Add("Humidity", typeof(decimal));
                this.Columns.Add("RainTotal", typeof(decimal));
                this.Columns.Add("ETTotal", typeof(decimal));
            }

            /// <summary>
            /// Returns a detached row with every column DBNull; it joins Rows only through
            /// AddSnapshotRow.
            /// </summary>
            public SnapshotRow NewSnapshotRow() {
                return ((SnapshotRow)(this.NewRow()));
            }

            public void AddSnapshotRow(SnapshotRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Makes each row a SnapshotRow, so rows from NewRow and the entries in Rows can be
            /// cast to it.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SnapshotRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SnapshotRow);
            }
        }

        public partial class SnapshotRow : global::System.Data.DataRow {

            /// <summary>
            /// Reached through NewRowFromBuilder; the builder supplies the table the row belongs
            /// to.
            /// </summary>
            internal SnapshotRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }

            /// <summary>
            /// These getters cast without a null check. Reading a column never set, such as
            /// Humidity on a row where only TimeStamp was filled, throws InvalidCastException
            /// rather than returning a default.
            /// </summary>
            public global::System.DateTime TimeStamp {
                get { return ((global::System.DateTime)(this["TimeStamp"])); }
                set { this["TimeStamp"] = value; }
            }

            public string Date {
                get { return ((string)(this["Date"])); }
                set { this["Date"] = value; }
            }

            public string Time {
                get { return ((string)(this["Time"])); }
                set { this["Time"] = value; }
            }

            public decimal Temperature {
                get { return ((decimal)(this["Temperature"])); }
                set { this["Temperature"] = value; }
            }

            public decimal WindSpeed {
                get { return ((decimal)(this["WindSpeed"])); }
                set { this["WindSpeed"] = value; }
            }

            public decimal Humidity {
                get { return ((decimal)(this["Humidity"])); }
                set { this["Humidity"] = value; }
            }

            public decimal RainTotal {
                get { return ((decimal)(this["RainTotal"])); }
                set { this["RainTotal"] = value; }
            }

            public decimal ETTotal {
                get { return ((decimal)(this["ETTotal"])); }
                set { this["ETTotal"] = value; }
            }
        }
    }
}
