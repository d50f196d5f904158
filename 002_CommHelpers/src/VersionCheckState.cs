namespace CommHelpers
{
	/// <summary>
	/// The step of a communication at which a form adjusts its fields to the unit's firmware
	/// version.
	/// </summary>
	public enum VersionCheckState
	{
		INITIAL_LOAD_INITIAL = 0,
		READ = 1,
		SEND = 2,
		RECEIVE = 3,
		VERSION = 4,
		Comm = 5,
		sendData = SEND,
		receiveData = RECEIVE
	}
}
