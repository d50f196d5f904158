namespace CommHelpers
{
	/// <summary>
	/// Which way a communication goes (send to the unit, receive from it, through a pipe, or one
	/// unit at a time). A control's own CommSelection is left at None by the forms' designer code,
	/// which spells it in several ways.
	/// </summary>
	public enum CommSelection
	{
		None = 0,
		Send = 1,
		Receive = 2,
		COMM_SELECTION_PIPE = 3,
		ccOneAtATime = 4,
		SEND = Send,
		send = Send,
		cToTheSentinel = Send,
		RECEIVE = Receive,
		receive = Receive,
		cFromTheSentinel = Receive,
		csDownload = Receive,
		Current = Receive,
		COMM_SELECTION_NONE = None,
		Both = None,
		CS_OneAtATime = None,
		DMIRegularMeas = None,
		Disable = None,
		DontTouch = None,
		EE2 = None,
		Enabled = None,
		Entry = None,
		GetFromField = None,
		Hardware = None,
		Holding = None,
		Hourly = None,
		LVPipe = None,
		NoChange = None,
		Normal = None,
		Read = None,
		Secondary = None
	}
}
