using System;
using System.Globalization;
using System.Reflection;
using DataBeans;

namespace WeatherReport
{
    public class WeatherReportDb
    {
        #region Constructor

        public WeatherReportDb()
        {
        }


        /// <summary>
        /// HistType of the HistoricalData rows that hold ET: one row per unit and year, the ET of
        /// each month in its month column.
        /// </summary>
        public const int EtHistType = 1;

        /// <summary>
        /// Stores the ET for every unit of the system in this month's column of the unit's ET
        /// history: added to the value already there when addToExistingValue, else in its place.
        /// </summary>
        public static void WriteEtToDB(object et, string systemName, bool addToExistingValue)
        {
            string month = CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(DateTime.Today.Month);
            MethodInfo getMonth = typeof(Db_HistoricalData).GetMethod("get" + month);
            MethodInfo setMonth = typeof(Db_HistoricalData).GetMethod("set" + month);
            foreach (Qb_UnitDataBySystem unit in Qb_UnitDataBySystem.getAllUnitData(systemName))
            {
                Db_HistoricalData history = new Db_HistoricalData();
                history.setUnitCode(unit.getUnitCode());
                history.setHistType(EtHistType);
                history.setYear(DateTime.Today.Year);
                history.load();
                decimal value = Convert.ToDecimal(et);
                object stored = getMonth.Invoke(history, null);
                if (addToExistingValue && stored != null && stored != DBNull.Value)
                    value += Convert.ToDecimal(stored);
                setMonth.Invoke(history, new object[] { value });
                history.setTimeStamp(DateTime.Now);
                history.store();
            }
		}
			
		

        /// <summary>
        /// Has no body, so the rain value is discarded.
        /// </summary>
        public static void WriteRainToDB(object rain, string systemName, bool addToExistingValue)
        {
		}

        #endregion
    }

}
