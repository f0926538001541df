/*
 * Request carrying four unsigned values, subid, oprType, index and free, after the base class's
 * fields.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetGiftTreeReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 115;
	public uint subid;
	public uint oprType;
	public uint index;
	public uint free;
	public SetGiftTreeReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		subid = mCReadStream.ReadUInt();
		oprType = mCReadStream.ReadUInt();
		index = mCReadStream.ReadUInt();
		free = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Write emits the four values in the order Read consumes them. Reordering one side alone
		// would shift every later field.
		mCWriteStream.WriteUInt(subid);
		mCWriteStream.WriteUInt(oprType);
		mCWriteStream.WriteUInt(index);
		mCWriteStream.WriteUInt(free);
	}
}
