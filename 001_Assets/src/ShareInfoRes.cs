/*
 * Reply with one unsigned status value after the base class's fields. Read and Write handle it the
 * same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class ShareInfoRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 242;
	public uint status;
	public ShareInfoRes()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		status = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(status);
	}
}
