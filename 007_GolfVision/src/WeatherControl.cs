using System;
using System.Collections;

namespace GolfVision
{
	/// <summary>
	/// Weather Location - Stores Weather Location Information.
	/// </summary>
	public class WeatherLocation
	{
		/// <summary>
		/// City name
		/// </summary>
		public string City = "";

		/// <summary>
		/// Region or State
		/// </summary>
		public string Region = "";

		/// <summary>
		/// Country
		/// </summary>
		public string Country = "";

		/// <summary>
		/// Initialize an object for WeatherLocation.
		/// </summary>
		/// <param name="city">city name</param>
		/// <param name="region">region or state</param>
		/// <param name="country">country</param>
		public WeatherLocation(string city, string region, string country)
		{
			// Every field is overwritten here, so the initial empty strings never survive
			// construction, and a null argument is stored as null.
			City = city;
			Region = region;
			Country = country;
		}

	}

	/// <summary>
	/// Stores Weather Wind Information
	/// </summary>
	public class Wind
	{
		/// <summary>
		/// Chill factor
		/// </summary>
		public int Chill = -1;

		/// <summary>
		/// Direction. From degree 0 - 360
		/// </summary>
		public int Direction = -1;

		/// <summary>
		/// Speed of wind in mph
		/// </summary>
		public float Speed = -1;

		/// <summary>
		/// Initialze an object for Wind
		/// </summary>
		/// <param name="chill">chill factor</param>
		/// <param name="direction">wind direction in degree</param>
		/// <param name="speed">speed of wind in mph</param>
		public Wind(int chill, int direction, int speed)
		{
			Chill = chill;
			Direction = direction;
			// Speed arrives as whole mph through the int parameter, so a fractional speed can only
			// be set on the field after construction.
			Speed = speed;
		}
	}

	/// <summary>
	/// Stores Weather Atmosphere Information
	/// </summary>
	public class Atmosphere
	{
		/// <summary>
		/// Humiditiy
		/// </summary>
		public int Humidity = -1;

		/// <summary>
		/// Visiblity
		/// </summary>
		public float Visibility 
		{
			get
			{
				return dVisibility;
			}
			set
			{
				// The setter stores a hundredth of the value assigned, so the getter does not
				// return what was set: assigning 250 reads back as 2.5.
				dVisibility = value/100;
			}
		}
		/// <summary>
		/// Holds the already scaled visibility; it stays -1 only until the constructor assigns
		/// through the setter.
		/// </summary>
		float dVisibility = -1;

		/// <summary>
		/// Pressure
		/// </summary>
		public double Pressure = -1;

		/// <summary>
		/// Barometer rising
		/// </summary>
		public WeatherControl.BarometricPressure Rising = WeatherControl.BarometricPressure.Steady;

		/// <summary>
		/// Initialize an object for Atmosphere
		/// </summary>
		/// <param name="humidity">humiditiy</param>
		/// <param name="visibility">visiblity</param>
		/// <param name="pressure">pressure</param>
		/// <param name="rising">barometer rising</param>
		public Atmosphere(int humidity, float visibility, double pressure, WeatherControl.BarometricPressure rising)
		{
			Humidity = humidity;
			Visibility = visibility;
			Pressure = pressure;
			Rising = rising;
		}
	}

	/// <summary>
	/// Stores Weather Geography Information
	/// </summary>
	public class Geography
	{
		/// <summary>
		/// Lattitude of the weather location.
		/// </summary>
		public decimal Lattitude = -1;

		/// <summary>
		/// Longitude of the weather location.
		/// </summary>
		public decimal Longitude = -1;

		/// <summary>
		/// Initialize an object for Geography
		/// </summary>
		/// <param name="lattitude">lattitude of the location</param>
		/// <param name="longitude">longitude of the location</param>
		public Geography(decimal lattitude, decimal longitude)
		{
            // Decimal keeps the coordinates exactly as passed, and the -1 initial values are
            // always replaced here.
            Lattitude = lattitude;
            Longitude = longitude;
			
		}

	}

	/// <summary>
	/// Stores Weather Condition Information
	/// </summary>
	public class Condition
	{
		/// <summary>
		/// Weather description for display
		/// </summary>
		public string Text = "";

		/// <summary>
		/// Weather Condition Code
		/// </summary>
		public WeatherControl.ConditionCodes Code = WeatherControl.ConditionCodes.NotAvailable;

		/// <summary>
		/// Current Temperature
		/// </summary>
		public int Temperature = -1;

		/// <summary>
		/// Date for weather
		/// </summary>
		public DateTime Date = new DateTime();

		/// <summary>
		/// Initialize an object for WeatherCondition
		/// </summary>
		/// <param name="text">text for display</param>
		/// <param name="code">weather condition code</param>
		/// <param name="temperature">current temperature</param>
		/// <param name="date">date for weather</param>
		public Condition(string text, WeatherControl.ConditionCodes code, int temperature, DateTime date)
		{
			Text = text;
			Code = code;
			Temperature = temperature;
			// The default DateTime (DateTime.MinValue) is always replaced, so Date carries
			// whatever the caller passes, including MinValue.
			Date = date;
		}

	}

	/// <summary>
	/// Stores Weather Forecast Information for a Day.
	/// </summary>
	public class ForecastDay
	{
		/// <summary>
		/// The date for the forecast day
		/// </summary>
		public DateTime Date = new DateTime();

		/// <summary>
		/// The low temperature for the day
		/// </summary>
		public int Low = -1;

		/// <summary>
		/// The high temperature for the day
		/// </summary>
		public int High = -1;

		/// <summary>
		/// Weather description for display
		/// </summary>
		public string Text = "";

		/// <summary>
		/// Weather Condition Code
		/// </summary>
		public WeatherControl.ConditionCodes Code = WeatherControl.ConditionCodes.NotAvailable;

		/// <summary>
		/// Initialize an object for ForecastDay
		/// </summary>
		/// <param name="date">forecast date</param>
		/// <param name="low">low temperature</param>
		/// <param name="high">high temperature</param>
		/// <param name="text">text for display</param>
		/// <param name="code">weather condition code</param>
		public ForecastDay(DateTime date, int low, int high, string text, WeatherControl.ConditionCodes code)
		{
			// No order between low and high is checked; both are stored as given.
			Date = date;
			Low = low;
			High = high;
			Text = text;
			Code = code;
		}

	}

	/// <summary>
	/// A collection elements of type ForecastDay
	/// </summary>
	public class ForecastDayCollection : CollectionBase
	{
		/// <summary>
		/// Add a new ForecastDay to the ForecastDayCollection
		/// </summary>
		/// <param name="newForecastDay">ForecastDay to be added</param>
		public virtual void Add(ForecastDay newForecastDay)
		{
			// The typed parameter means this method only adds ForecastDay items, which the cast in
			// the indexer relies on.
			List.Add(newForecastDay);	
		}
		/// <summary>
		/// Get the ForecastDay at the index
		/// </summary>
		public virtual ForecastDay this[int Index] 
		{
			get 
			{   
				// An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the
				// underlying list.
				return((ForecastDay)List[Index]);
			}
		}//end forecastday

	}//end classs

	/// <summary>
	/// Stores Weather Forecast Information
	/// </summary>
	public class Forecast
	{
		/// <summary>
		/// Stores forecast days 
		/// </summary>
		public ForecastDayCollection Days = new ForecastDayCollection();
	}

}
