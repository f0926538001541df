/// <summary>
/// What a GXCommand is handed: data holds the command's arguments (a LuaTable for the Lua-made ones).
/// </summary>
public class CmdInfo
{
	public object data;
}
