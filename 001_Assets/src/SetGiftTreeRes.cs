/*
 * Reply giving a result code followed by subid, oprType and index. It has no free field, so its
 * layout differs from the request's.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetGiftTreeRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 116;
	public uint ret;
	public uint subid;
	public uint oprType;
	public uint index;
	public SetGiftTreeRes()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// ret comes first, directly after the base class's data.
		ret = mCReadStream.ReadUInt();
		subid = mCReadStream.ReadUInt();
		oprType = mCReadStream.ReadUInt();
		index = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		mCWriteStream.WriteUInt(subid);
		mCWriteStream.WriteUInt(oprType);
		mCWriteStream.WriteUInt(index);
	}
}
