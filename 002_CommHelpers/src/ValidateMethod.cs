namespace CommHelpers
{
	/// <summary>
	/// Validation methods that ControlValidator.doValidate dispatches on.
	/// </summary>
	public enum ValidateMethod
	{
		unitCodeString
	}
}
