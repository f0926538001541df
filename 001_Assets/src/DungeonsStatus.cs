/// <summary>
/// Payload record the messages read and write in place; no code here uses a field of it, so it
/// carries only what BaseMsg does.
/// </summary>
public class DungeonsStatus : BaseMsg
{
}
