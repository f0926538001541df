/*
 * Reply with a result code, a nested PartnerTeamInfo, and then the same id, index and teamIndex
 * fields as the request, in that order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetRoleToTeamRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 21;
	public uint ret;
	public PartnerTeamInfo partnerteam;
	public uint id;
	public byte index;
	public byte teamIndex;
	public SetRoleToTeamRes()
	{
		minorCmd = MIN_CMD;
		// Allocated here because Read calls partnerteam.Read on this existing instance and Write
		// serializes it. If it were null, both would throw.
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
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		partnerteam.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		mCWriteStream.WriteByte(index);
		mCWriteStream.WriteByte(teamIndex);
	}
}
