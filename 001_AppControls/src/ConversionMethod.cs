/*
 * Names unit conversions as byte-backed values numbered from 0 in declaration order, then adds
 * alias names that reuse those values instead of adding new ones.
 */
namespace AppControls

{
	/// <summary>
	/// Summary description for UnitConversionDefinition.
	/// </summary>
	public enum ConversionMethod: byte 
	{
		/// <summary>
		/// Being 0, none is also the value of any unset field of this type.
		/// </summary>
		none,
		FarenheitToCelcius,
		InchesToMM,
		MilesToKilometers,
		MphToMetersPerSecond,
		MphToKmPerHour,
		CelciusToFarenheit,
		MMToInches,
		kPaToInchesHg,
		kPaToMMHg,
		MetersPerSecondToMPH,
		InchesToHPa,
		AlreadyInches,
		AlreadyMM,
		WindDegreesToDirection,
		SpeedMetersPerSecToKnots,
		PressurePsiToInceses,
		MilesHourFromKmH,
		/// <summary>
		/// Other spellings 011's designer code uses for the methods above.
		/// </summary>
		None = none,
		NONE = none,
		NoConversion = none,
		DECIMAL = none,
		English = none,
		/// <summary>
		/// Metric equals FarenheitToCelcius (1), so comparisons treat them as the same value, and
		/// ToString may return either name.
		/// </summary>
		Metric = FarenheitToCelcius,
		MetricMillimeters = InchesToMM,
		TenthInEnglish = AlreadyInches,
		TwentiethInMetric = AlreadyMM,
		CelsiusToFahrenheit = CelciusToFarenheit,
		TempCelciusToFahrenheit = CelciusToFarenheit,
		CELCIUS_TO_FARHENHEIT = CelciusToFarenheit,
		RainMillimetersToInches = MMToInches,
		KilometersHour = MphToKmPerHour
	}

}
