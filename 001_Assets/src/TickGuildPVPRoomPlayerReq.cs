/*
 * Guild request carrying one unsigned index after the base class's fields, read and written the
 * same way.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class TickGuildPVPRoomPlayerReq : GuildMessageCommand
{
	public const uint MIN_CMD = 38;
	public uint index;
	public TickGuildPVPRoomPlayerReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		index = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(index);
	}
}
