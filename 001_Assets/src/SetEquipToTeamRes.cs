/*
 * Reply holding a result code, a nested PartnerTeamInfo, an id and three byte-sized values, moved
 * to and from the stream after the base class's part. Read and Write list the fields in the same
 * order, so both must change together.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetEquipToTeamRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 25;
	public uint ret;
	public PartnerTeamInfo partnerteam;
	public uint id;
	public byte index;
	public byte teamIndex;
	public byte pos;
	public SetEquipToTeamRes()
	{
		minorCmd = MIN_CMD;
		// Created here because Read fills this object in place and Write serializes it directly,
		// so it must never be null.
		partnerteam = new PartnerTeamInfo();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		partnerteam.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
		index = mCReadStream.ReadByte();
		teamIndex = mCReadStream.ReadByte();
		pos = mCReadStream.ReadByte();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		partnerteam.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		mCWriteStream.WriteByte(index);
		mCWriteStream.WriteByte(teamIndex);
		mCWriteStream.WriteByte(pos);
	}
}
