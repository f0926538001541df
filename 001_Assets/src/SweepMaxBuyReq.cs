/*
 * Dungeon request carrying one unsigned id after the base class's fields, read and written the
 * same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SweepMaxBuyReq : PVEDungeosCommand
{
	public const uint MIN_CMD = 14;
	public uint id;
	public SweepMaxBuyReq()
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
