/*
 * Request sending one unsigned id after the base class's fields. Read and Write handle it in the
 * same order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetPhotoReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 82;
	public uint id;
	public SetPhotoReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
	}
}
