/// <summary>
/// Message types (Message.type) the dispatch treats apart. A Net_CallBack_Method message carries
/// its body length in bytes 12 to 15 and goes to a Lua function by name; any other type goes to
/// CallBack.Invoke whole.
/// </summary>
public enum NetWorkTag
{
	Net_CallBack_Method = 1,
}
