namespace CommHelpers
{
	/// <summary>
	/// How a pipe control's query is sent to the piped device. Spellings of one word are one value.
	/// </summary>
	public enum PipeQueryType
	{
		None = 0,
		none = None,
		NoQuery = None,
		NO_QUERY = None,
		NotSet = None,
		Null = None,
		Disabled = None,
		PQ_Normal = None,
		Child,
		Direct,
		Gated,
		HeaderOnly,
		Immediate,
		IncludeChildren,
		Literal,
		PipeResponse,
		Query,
		RecordAndFollowWith,
		RecordAndFollowWithERF,
		Request,
		SEND,
		SEND_RECEIVE,
		Send2xQuery,
		Specified,
		Standard,
		Timer,
		UsingStartEndChars,
		Value
	}
}
