namespace AppControls

{
	/// <summary>
	/// Summary description for UnitConversionDefinition.
	/// </summary>
	public enum ConversionMethod: byte 
	{
		/// <summary>
		/// The underlying type is byte, so at most 256 methods fit; none is value zero and is the
		/// default.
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
		WindDegreesToDirection
	}

}
