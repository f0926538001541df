/*
 * Dungeon reply with only an unsigned result code after the base class's fields.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SweepMaxBuyRes : PVEDungeosCommand
{
	public const uint MIN_CMD = 15;
	public uint ret;
	public SweepMaxBuyRes()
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
