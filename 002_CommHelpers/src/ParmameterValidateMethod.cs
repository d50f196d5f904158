namespace CommHelpers
{
	/// <summary>
	/// Check applied to a field parameter's value. Spellings of one word are one value.
	/// </summary>
	public enum ParmameterValidateMethod
	{
		None = 0,
		none = None,
		NONE = None,
		NoValidation = None,
		VnoValidation = None,
		NoParameterValidation = None,
		NO_ACTION = None,
		PV_Normal = None,
		AlwaysReturnGood,
		Blank,
		ByFormat,
		Column,
		Minutes,
		NoaSofZeroCheck,
		ParameterDataType,
		Row,
		Standard,
		UCTOnly
	}
}
