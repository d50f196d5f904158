namespace CommHelpers
{
	/// <summary>
	/// Direction of a presentation update. FieldDataItemLibrary names the two directions
	/// fromFieldParms/fromControl, AppControls names them RawToWindow (ToDisplay)/WindowToRaw;
	/// each pair of spellings is the same value.
	/// </summary>
	public enum PresentationDirection
	{
		fromFieldParms = 0,
		fromControl = 1,
		RawToWindow = fromFieldParms,
		ToDisplay = fromFieldParms,
		WindowToRaw = fromControl
	}
}
