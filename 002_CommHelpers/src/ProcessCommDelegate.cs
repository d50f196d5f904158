namespace CommHelpers
{
	/// <summary>
	/// The work CommSupport.doDesignatedProcessComm does for each unit of a collection; returns
	/// whether it worked for that unit.
	/// </summary>
	public delegate bool ProcessCommDelegate(string unitCode, bool unattendedMode, bool showHistory);
}
