namespace WITDrawLib50
{
	/// <summary>
	/// Eight option keys numbered 0 to 7, with opAutoIME at 0 as the default value.
	/// </summary>
	public enum tagOptionType : int
	{
		opAutoIME = 0,
		opAutoImePad = 1,
		opEnableFileOpenBtn = 2,
		opEnableFileSaveBtn = 3,
		opEnablePrintBtn = 4,
		opEnableClearBtn = 5,
		opPacketRate = 6,
		opMdiMode = 7
	}
}
