namespace CommHelpers
{
	/// <summary>
	/// How a field parameter's data joins the data around it. Spellings of one word are one value.
	/// </summary>
	public enum CoalesceType
	{
		None = 0,
		NONE = None,
		NoCoalesce = None,
		Not = None,
		CT_Normal = None,
		ADD,
		Actual,
		Any,
		CT_Byte,
		CoalesceBytesOnly,
		Concatenate,
		DataBefore,
		NY_N,
		Overlay,
		RawData1,
		UnCoalesce,
		YY_N
	}
}
