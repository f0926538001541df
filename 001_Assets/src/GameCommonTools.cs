/// <summary>
/// Small helpers shared by game code.
/// </summary>
public static class GameCommonTools
{
	/// <summary>
	/// Reads a command's obj as its CmdInfo; anything else gives null.
	/// </summary>
	public static CmdInfo ObjToSC(object obj)
	{
		return obj as CmdInfo;
	}
}
