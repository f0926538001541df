/*
 * Guild reply with a result code followed by an unsigned roomId. Both come after the base class's
 * fields, in the same order for Read and Write.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartPVPRoomRes : GuildMessageCommand
{
	public const uint MIN_CMD = 46;
	public uint ret;
	public uint roomId;
	public StartPVPRoomRes()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		roomId = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		mCWriteStream.WriteUInt(roomId);
	}
}
