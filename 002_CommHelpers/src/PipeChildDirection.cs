namespace CommHelpers
{
	/// <summary>
	/// Whether a pipe child receives data from the external device, sends to it, or both.
	/// Spellings of one word are one value.
	/// </summary>
	public enum PipeChildDirection
	{
		None = 0,
		none = None,
		NotSet = None,
		PCD_None = None,
		NO_DIRECTION = None,
		NoChildren = None,
		Receive,
		receive = Receive,
		Receiving = Receive,
		RECEIVE_CHILD = Receive,
		Send,
		send = Send,
		SEND = Send,
		Sending = Send,
		both,
		BOTH = both,
		Bidirectional = both,
		ChildToParent,
		Dialer,
		Forward,
		Incoming,
		Left,
		ManageDirection,
		OneWay,
		PP,
		Parent,
		Read,
		Right
	}
}
