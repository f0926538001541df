/*
 * Guild request with no body: Read and Write only delegate to the base class, leaving the minor
 * command to set it apart.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartPVPRoomReq : GuildMessageCommand
{
	public const uint MIN_CMD = 44;
	public StartPVPRoomReq()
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
