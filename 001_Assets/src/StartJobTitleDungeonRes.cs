/*
 * Dungeon reply carrying only an unsigned result code after the base class's fields, read and
 * written the same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartJobTitleDungeonRes : PVEDungeosCommand
{
	public const uint MIN_CMD = 52;
	public uint ret;
	public StartJobTitleDungeonRes()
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
