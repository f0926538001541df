/*
 * Reply giving a result code and then an id after the base class's fields. Read and Write must
 * list them in the same order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetPhotoRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 83;
	public uint ret;
	public uint id;
	public SetPhotoRes()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		id = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		mCWriteStream.WriteUInt(id);
	}
}
