/*
 * Request with one unsigned oprType value after the base class's fields. Read and Write handle it
 * the same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class ShareInfoReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 241;
	public uint oprType;
	public ShareInfoReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		oprType = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(oprType);
	}
}
