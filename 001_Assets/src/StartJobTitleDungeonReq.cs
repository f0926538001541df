/*
 * Dungeon request with no body: Read and Write only delegate to the base class, so its minor
 * command alone sets it apart.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartJobTitleDungeonReq : PVEDungeosCommand
{
	public const uint MIN_CMD = 51;
	public StartJobTitleDungeonReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
