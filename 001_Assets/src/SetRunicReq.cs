/*
 * Request with three unsigned values, equipId, index and runicId. They are written in that order
 * after the base class's fields and read back the same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetRunicReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 80;
	public uint equipId;
	public uint index;
	public uint runicId;
	public SetRunicReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		equipId = mCReadStream.ReadUInt();
		index = mCReadStream.ReadUInt();
		runicId = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(equipId);
		mCWriteStream.WriteUInt(index);
		mCWriteStream.WriteUInt(runicId);
	}
}
