/// <summary>
/// One message received from a server, handed from the socket thread to the main thread:
/// opType = majorCmd * 1000 + minorCmd, nType the message's type, data the whole message.
/// </summary>
public class NetWorkArg
{
	public uint opType;
	public uint nType;
	public byte[] data;
}
