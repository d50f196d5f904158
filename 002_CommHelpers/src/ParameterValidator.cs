namespace CommHelpers
{
	/// <summary>
	/// Checks of text typed for a field parameter; each returns "" when the text is valid,
	/// otherwise what is wrong with it.
	/// </summary>
	public class ParameterValidator
	{
		/// <summary>
		/// A whole number that fits a byte, 0 to 255.
		/// </summary>
		public static string validateIntegerWByteRange(string inputString)
		{
			int value;
			if (!int.TryParse(inputString, out value) || value < 0 || value > 255)
				return "value must be 0 to 255";
			return "";
		}
	}
}
