using System;
using System.Collections;
using System.Data.OleDb;
using System.Globalization;

namespace DataBeans
{
    /// <summary>
    /// One row of [unit table], keyed by unit code: the unit's id, description, firmware version,
    /// station counts, day-change hour and notification settings. Rows are added by the updater's
    /// add_unit; the program reads them through load and getAllUnits.
    /// </summary>
    public class Db_UnitTable : IComparable
    {
        private static string selectSQL = "select [Unit ID], [Unit Code], [unit des], field_version, num_station, MaxStns, " +
            "day_chour, day_chour_Lags, NotifAddresses, OptionSoilSensing FROM [unit table] ";

        private OleDbConnection externalConnection;
        private bool useSuppliedConnection;

        private int unitId;
        private string unitCode;
        private string unitDescription;
        private string fieldVersion;
        private object numberStations;
        private object maxStations;
        private DateTime dayChangeHour;
        private object dayChangeHourLags;
        private string notifAddresses;
        private object optionSoilSensing;

        public Db_UnitTable()
        {
            useSuppliedConnection = false;
        }

        /// <summary>
        /// The caller keeps ownership of cn, which must be open for every load made through this
        /// instance.
        /// </summary>
        public Db_UnitTable(OleDbConnection cn)
        {
            externalConnection = cn;
            useSuppliedConnection = true;
        }

        /// <summary>
        /// Loads the row with this unit code. If no row matches, the fields keep their values.
        /// </summary>
        public void load()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE [Unit Code] = ?", cn);
            cmd.Parameters.Add("@[Unit Code]", OleDbType.WChar);
            cmd.Parameters[0].Value = getUnitCode();
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                    setFromReader(rdr);
            }
            finally
            {
                if (rdr != null) rdr.Close();
                if (!useSuppliedConnection) cn.Close();
            }
        }

        /// <summary>
        /// Every unit in the table, in unit code order.
        /// </summary>
        public static ArrayList getAllUnits()
        {
            ArrayList units = new ArrayList();
            OleDbConnection cn = DBUtil.GetConnection();
            OleDbCommand cmd = new OleDbCommand(selectSQL + " ORDER BY [Unit Code]", cn);
            OleDbDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    Db_UnitTable unit = new Db_UnitTable();
                    unit.setFromReader(rdr);
                    units.Add(unit);
                }
            }
            finally
            {
                if (rdr != null) rdr.Close();
                cn.Close();
            }
            return units;
        }

        private void setFromReader(OleDbDataReader rdr)
        {
            unitId = (int)rdr["Unit ID"];
            unitCode = (string)DBUtil.dbNullCheck(rdr["Unit Code"]);
            unitDescription = (string)DBUtil.dbNullCheck(rdr["unit des"]);
            fieldVersion = (string)DBUtil.dbNullCheck(rdr["field_version"]);
            numberStations = DBUtil.dbNullCheck(rdr["num_station"]);
            maxStations = DBUtil.dbNullCheck(rdr["MaxStns"]);
            // A unit with no day-change hour changes day at midnight.
            object hour = DBUtil.dbNullCheck(rdr["day_chour"]);
            dayChangeHour = hour == null ? DateTime.MinValue : (DateTime)hour;
            dayChangeHourLags = DBUtil.dbNullCheck(rdr["day_chour_Lags"]);
            notifAddresses = (string)DBUtil.dbNullCheck(rdr["NotifAddresses"]);
            optionSoilSensing = DBUtil.dbNullCheck(rdr["OptionSoilSensing"]);
        }

        /// <summary>
        /// Units sort by unit code; OrderUnitsByDescription sorts them by description instead.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(getUnitCode(), ((Db_UnitTable)obj).getUnitCode(), StringComparison.Ordinal);
        }

        /// <summary>
        /// The unit code followed by the description, for example "001 - North field". Callers take
        /// the first three characters back as the unit code.
        /// </summary>
        public string CodeWithDescription
        {
            get
            {
                if (unitCode == null) return null;
                return (unitDescription == null || unitDescription.Trim().Equals("")) ? unitCode : unitCode + " - " + unitDescription.Trim();
            }
        }

        public int getUnitId()
        {
            return unitId;
        }

        public string getUnitCode()
        {
            return unitCode;
        }

        public void setUnitCode(string unitCode)
        {
            this.unitCode = unitCode;
        }

        public string getUnitDescription()
        {
            return unitDescription;
        }

        public string getFieldVersion()
        {
            return fieldVersion;
        }

        /// <summary>
        /// The firmware version times 100, so "2.45" gives 245. A blank or unreadable version
        /// gives 0.
        /// </summary>
        public int getFieldVersionAsInt()
        {
            decimal version;
            if (fieldVersion == null || !decimal.TryParse(fieldVersion.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out version))
                return 0;
            return (int)(version * 100);
        }

        public object getNumberStations()
        {
            return numberStations;
        }

        public object getMaxStations()
        {
            return maxStations;
        }

        public DateTime getDayChangeHour()
        {
            return dayChangeHour;
        }

        /// <summary>
        /// -1 means the unit's day leads the normal day change, 1 that it lags, 0 neither.
        /// </summary>
        public object getDayChangeHourLags()
        {
            return dayChangeHourLags;
        }

        public string getNotifAddresses()
        {
            return notifAddresses;
        }

        public object getOptionSoilSensing()
        {
            return optionSoilSensing;
        }
    }
}
