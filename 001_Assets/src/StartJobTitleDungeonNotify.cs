/*
 * Dungeon notification wrapping one MulPveInfo. The constructor creates it so Read can fill it in
 * place and Write can serialize it.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartJobTitleDungeonNotify : PVEDungeosCommand
{
	public const uint MIN_CMD = 53;
	public MulPveInfo info;
	public StartJobTitleDungeonNotify()
	{
		minorCmd = MIN_CMD;
		info = new MulPveInfo();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		info.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		info.Write(mCWriteStream);
	}
}
