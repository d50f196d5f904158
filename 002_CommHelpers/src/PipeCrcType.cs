namespace CommHelpers
{
	/// <summary>
	/// The check sum a pipe query carries over PipeCrcStart..PipeCrcLength. Spellings of one word
	/// are one value.
	/// </summary>
	public enum PipeCrcType
	{
		None = 0,
		none = None,
		NONE = None,
		NoCrc = None,
		NoCrC = None,
		NONE_DEFINED = None,
		NotSet = None,
		PCC_None = None,
		ChecksumType1,
		CrcCalculated,
		ESCAPED_CRLF,
		ModbusCrc,
		Simple,
		StandardCCITT,
		Sum16Dec,
		TurfWeather,
		TypeC
	}
}
