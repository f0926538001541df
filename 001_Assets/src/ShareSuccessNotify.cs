/*
 * Notification with no body of its own: Read and Write only pass the stream on to the base class.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class ShareSuccessNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 234;
	public ShareSuccessNotify()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
