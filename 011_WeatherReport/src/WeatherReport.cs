namespace WeatherReport
{
    public class WeatherReportDb
    {
        #region Constructor

        public WeatherReportDb()
        {
        }


        /// <summary>
        /// Has no body yet, so the value is not stored and addToExistingValue has no effect.
        /// </summary>
        public static void WriteEtToDB(object et, string systemName, bool addToExistingValue)
        {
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
