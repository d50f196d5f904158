namespace CommHelpers
{
	/// <summary>
	/// How a pipe response is de-escaped before its raw data goes to the pipe master. Spellings of
	/// one word are one value.
	/// </summary>
	public enum PipeDeEscapeType
	{
		None = 0,
		none = None,
		NoDeEscape = None,
		NoEscape = None,
		NO_ENCODING = None,
		NotSet = None,
		PDE_None = None,
		DoNot = None,
		DOUBLED_CR,
		TurfConnect
	}
}
