/*
 * Request carrying an unsigned id followed by two single-byte values, index and teamIndex.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetRoleToTeamReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 20;
	public uint id;
	public byte index;
	public byte teamIndex;
	public SetRoleToTeamReq()
	{
		minorCmd = MIN_CMD;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
		// index and teamIndex are bytes on the wire, which limits each one to 0–255.
		index = mCReadStream.ReadByte();
		teamIndex = mCReadStream.ReadByte();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		mCWriteStream.WriteByte(index);
		mCWriteStream.WriteByte(teamIndex);
	}
}
