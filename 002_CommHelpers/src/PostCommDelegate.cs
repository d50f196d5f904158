namespace CommHelpers
{
	/// <summary>
	/// Called by CommSupport.doComm after the exchange with each unit, with the unit's code and
	/// whether the exchange worked.
	/// </summary>
	public delegate void PostCommDelegate(string commToIdentifier, bool commOk);
}
