using UnityEngine;
using coref;
using Corgi.Protocol;
/// <summary>
/// Chat-side message whose whole body is a single ret uint.
/// </summary>
public class SilentNotify : ChatMessageCommand
{
	public const uint MIN_CMD = 18;
	public uint ret;
	public SilentNotify()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
	}
}
