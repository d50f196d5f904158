namespace CommHelpers
{
	/// <summary>
	/// How a control's data travels to and from the unit (data block, pipe, command ...). Stored
	/// as a byte. Spellings of one word are one value.
	/// </summary>
	public enum BlockTypeInput : byte
	{
		None = 0,
		Default = None,
		Non = None,
		Na = None,
		DontAcceptBlocks = None,
		ASCII,
		AccessControl,
		BTI_Output,
		BTI_Status,
		BinaryWithdeEscape,
		CommMode,
		Command,
		ControlByte,
		ConvRefData,
		Convert_Fahrenheit_to_Celsius,
		Exception,
		FdiTextBox,
		Float,
		FormattedDataEnglish,
		Graphic,
		InMatrix,
		Input,
		Integer,
		MainStatus,
		MirrorData,
		ModBus_ForceSingleCoil,
		ModBus_ReadHoldingRegister,
		ModBus_ReadInputRegister,
		OutShow,
		Output,
		Query,
		READ,
		RTSandLAG,
		Reach2WindHistory,
		ReachHourHistory,
		SEND,
		Standard,
		TakeString,
		Text,
		ThreeDig,
		Write,
		WriteOnly,
		common
	}
}
