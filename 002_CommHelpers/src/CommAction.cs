namespace CommHelpers
{
	/// <summary>
	/// What a transportable control asks of the unit; OrderIntoCommSequence ranks DeleteAllRecords,
	/// DeleteCurrentLogger, Update and Mark first, then Reset, and Select last. The forms' designer
	/// code spells the default in several ways; each spelling is None.
	/// </summary>
	public enum CommAction
	{
		None = 0,
		Reset = 1,
		Select = 2,
		DeleteAllRecords = 3,
		DeleteCurrentLogger = 4,
		Update = 5,
		Mark = 6,
		Normal = None,
		AllCommands = None,
		BuildBlockComm = None,
		CA_Comm = None,
		DataRegurgitate = None,
		ExclusiveRead = None,
		Load = None,
		LoadandInclude = None,
		LoadorStore = None,
		Read = None,
		ReadGASF = None,
		Receive = None,
		Retrieve = None,
		Send = None,
		SendReceive = None,
		SyncLM = None,
		Transmit = None
	}
}
