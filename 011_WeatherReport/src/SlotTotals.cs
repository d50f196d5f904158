using System;

using System.Text;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;


namespace WeatherReport
{
	/// <summary>
	/// Holds the system water usage estimate for a slot: total run time and water usage per start and per run day.
	/// </summary>
	public struct SlotTotals
	{

		public TimeSpan totalTime;

		public int totalWaterUsagePerStart;
		public int totalWaterUsagePerRunday;

		public SlotTotals(TimeSpan t, int wPerStart, int wPerDay)
		{
			totalTime = t;
			totalWaterUsagePerStart = wPerStart;
			totalWaterUsagePerRunday = wPerDay;

		}
		/// <summary>
		/// Builds one line of three labelled values ending in CRLF; labels come from the resource
		/// set for the current culture, and the numbers and TimeSpan use its formatting.
		/// </summary>
		public override string ToString()
		{
		
			// A new ResourceManager is created on each call; missing keys give null, which prints
			// as an empty label.
			ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", Assembly.GetExecutingAssembly());
			CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

			string s = string.Format("{0} = {1}, {2} {3}, {4} {5}\r\n", rm.GetString("gm_totalTime"),
																		totalTime,
																		rm.GetString("fpcu_1"),
																		totalWaterUsagePerStart,
																		rm.GetString("fpcu_2"),
																		totalWaterUsagePerRunday);
			return s;

		}


	}
}
