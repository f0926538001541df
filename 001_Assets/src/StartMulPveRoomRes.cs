/*
 * World reply giving a result code, an ip string, a port and two 64-bit uids, fightUID and
 * chatUid, in that order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class StartMulPveRoomRes : WorldMessageCommand
{
	public const uint MIN_CMD = 19;
	public uint ret;
	public string ip;
	public uint port;
	public ulong fightUID;
	public ulong chatUid;
	public StartMulPveRoomRes()
	{
		minorCmd = MIN_CMD;
		// ip starts as an empty string rather than null, so an unread reply still holds a string;
		// Read replaces it with the streamed value.
		ip = string.Empty;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		ip = mCReadStream.ReadString();
		port = mCReadStream.ReadUInt();
		fightUID = mCReadStream.ReadULong();
		chatUid = mCReadStream.ReadULong();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		mCWriteStream.WriteString(ip);
		mCWriteStream.WriteUInt(port);
		mCWriteStream.WriteULong(fightUID);
		mCWriteStream.WriteULong(chatUid);
	}
}
