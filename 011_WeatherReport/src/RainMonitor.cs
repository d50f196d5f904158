/*
 * Defines a typed DataSet with one table, RainCheck, whose seventeen columns are added in a fixed
 * order when the set is built. The table's row factory makes each row it creates a RainCheckRow,
 * so callers can cast those rows and use its properties. The getters all go through one check that
 * refuses DBNull, while the setters write straight into the row. A monitor's columns must
 * therefore be filled before any of them is read.
 */
using System;
using System.Data;

namespace WeatherReport
{
    /// <summary>
    /// Typed DataSet of the weather monitors that frmNewRainMonitor keeps in RainMonitor.cfg: one
    /// RainCheck row per monitor, with its threshold, sampling window, reset rule, the shutdown it
    /// sends to a system and the state the last evaluation left.
    /// </summary>
    public class RainMonitor : DataSet
    {
        /// <summary>
        /// The only table. It is made once in the constructor and handed out by RainCheck, so that
        /// property and Tables["RainCheck"] are the same object.
        /// </summary>
        private RainCheckDataTable tableRainCheck;

        public RainMonitor()
        {
            DataSetName = "RainMonitor";
            tableRainCheck = new RainCheckDataTable();
            // Adding the table to Tables ties it to this set, so reading or writing the set's XML
            // covers the RainCheck rows.
            Tables.Add(tableRainCheck);
        }

        public RainCheckDataTable RainCheck
        {
            get { return tableRainCheck; }
        }

        /// <summary>
        /// The column names here are the strings the row properties look up, so renaming a column
        /// means changing the matching property too; a mismatch fails at run time, not at compile
        /// time.
        /// </summary>
        public class RainCheckDataTable : DataTable
        {
            /// <summary>
            /// Internal, so only this assembly can build the table; the RainMonitor constructor is
            /// where that happens.
            /// </summary>
            internal RainCheckDataTable() : base("RainCheck")
            {
                Columns.Add("MonitorName", typeof(string));
                Columns.Add("MonitoredParameter", typeof(string));
                Columns.Add("StationName", typeof(string));
                Columns.Add("OpState", typeof(bool));
                Columns.Add("EventThreshold", typeof(decimal));
                Columns.Add("ShutdownName", typeof(string));
                Columns.Add("TargetSystem", typeof(string));
                Columns.Add("SamplingWindowType", typeof(string));
                Columns.Add("SWFromTime", typeof(string));
                Columns.Add("SWTimeWindowDuration", typeof(decimal));
                Columns.Add("SWCount", typeof(int));
                Columns.Add("ResetConditionType", typeof(string));
                Columns.Add("RCTime", typeof(string));
                Columns.Add("PercentageOfThreshold", typeof(int));
                Columns.Add("ThresholdMet", typeof(bool));
                Columns.Add("ActionTaken", typeof(bool));
                Columns.Add("MonitorValue", typeof(decimal));
            }

            protected override Type GetRowType()
            {
                return typeof(RainCheckRow);
            }

            /// <summary>
            /// Each row the table builds is a RainCheckRow, which is what lets callers cast
            /// NewRow() or Rows[i] to it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RainCheckRow(builder);
            }
        }

        /// <summary>
        /// Reading a column that holds no value throws StrongTypingException.
        /// </summary>
        public class RainCheckRow : DataRow
        {
            internal RainCheckRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Every property follows one pattern: the getter reads by column name through Get and
            /// casts to the column's type, and the setter stores through the row indexer. A value
            /// can be written at any time, but a read before the first write throws.
            /// </summary>
            public string MonitorName { get { return (string)Get("MonitorName"); } set { this["MonitorName"] = value; } }
            public string MonitoredParameter { get { return (string)Get("MonitoredParameter"); } set { this["MonitoredParameter"] = value; } }
            public string StationName { get { return (string)Get("StationName"); } set { this["StationName"] = value; } }
            public bool OpState { get { return (bool)Get("OpState"); } set { this["OpState"] = value; } }
            public decimal EventThreshold { get { return (decimal)Get("EventThreshold"); } set { this["EventThreshold"] = value; } }
            public string ShutdownName { get { return (string)Get("ShutdownName"); } set { this["ShutdownName"] = value; } }
            public string TargetSystem { get { return (string)Get("TargetSystem"); } set { this["TargetSystem"] = value; } }
            public string SamplingWindowType { get { return (string)Get("SamplingWindowType"); } set { this["SamplingWindowType"] = value; } }
            public string SWFromTime { get { return (string)Get("SWFromTime"); } set { this["SWFromTime"] = value; } }
            public decimal SWTimeWindowDuration { get { return (decimal)Get("SWTimeWindowDuration"); } set { this["SWTimeWindowDuration"] = value; } }
            public int SWCount { get { return (int)Get("SWCount"); } set { this["SWCount"] = value; } }
            public string ResetConditionType { get { return (string)Get("ResetConditionType"); } set { this["ResetConditionType"] = value; } }
            public string RCTime { get { return (string)Get("RCTime"); } set { this["RCTime"] = value; } }
            public int PercentageOfThreshold { get { return (int)Get("PercentageOfThreshold"); } set { this["PercentageOfThreshold"] = value; } }
            public bool ThresholdMet { get { return (bool)Get("ThresholdMet"); } set { this["ThresholdMet"] = value; } }
            public bool ActionTaken { get { return (bool)Get("ActionTaken"); } set { this["ActionTaken"] = value; } }
            public decimal MonitorValue { get { return (decimal)Get("MonitorValue"); } set { this["MonitorValue"] = value; } }

            /// <summary>
            /// Checks for DBNull before the cast; without this, casting DBNull to decimal, bool or
            /// int would fail with a bare InvalidCastException instead of an exception that names
            /// the column.
            /// </summary>
            private object Get(string column)
            {
                // New rows start with every column DBNull, since no column here is given a
                // default; reading MonitorValue on a row whose MonitorValue was never set, for
                // example, ends here.
                if (IsNull(column))
                    throw new StrongTypingException("The value for column '" + column + "' in table 'RainCheck' is DBNull.", null);
                return this[column];
            }
        }
    }
}
