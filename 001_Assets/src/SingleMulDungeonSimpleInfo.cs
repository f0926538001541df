/*
 * Summary of a room: the captain's id, name, VIP level and fight value, then map, player count,
 * room id, maximum player count and a 64-bit room uid. Read and Write use this one fixed order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SingleMulDungeonSimpleInfo : BaseMsg
{
	public uint captainRoleId;
	public string captainName;
	public uint captainVipLevel;
	public uint captainFight;
	public uint mapId;
	public uint playerCount;
	public uint roomId;
	public uint playerMaxCount;
	public ulong roomUid;
	public SingleMulDungeonSimpleInfo()
	{
		// Starts as an empty string, so a freshly built record holds a name rather than null
		// before any Read.
		captainName = string.Empty;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		captainRoleId = mCReadStream.ReadUInt();
		captainName = mCReadStream.ReadString();
		captainVipLevel = mCReadStream.ReadUInt();
		captainFight = mCReadStream.ReadUInt();
		mapId = mCReadStream.ReadUInt();
		playerCount = mCReadStream.ReadUInt();
		roomId = mCReadStream.ReadUInt();
		playerMaxCount = mCReadStream.ReadUInt();
		// roomUid is the only 64-bit field and comes last, after playerMaxCount.
		roomUid = mCReadStream.ReadULong();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(captainRoleId);
		mCWriteStream.WriteString(captainName);
		mCWriteStream.WriteUInt(captainVipLevel);
		mCWriteStream.WriteUInt(captainFight);
		mCWriteStream.WriteUInt(mapId);
		mCWriteStream.WriteUInt(playerCount);
		mCWriteStream.WriteUInt(roomId);
		mCWriteStream.WriteUInt(playerMaxCount);
		mCWriteStream.WriteULong(roomUid);
	}
}
