/*
 * Reply carrying one unsigned index and no result code. Its body layout matches the request's;
 * only the minor command set in the constructor differs.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetUsePartnerTeamIndexRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 29;
	public uint index;
	public SetUsePartnerTeamIndexRes()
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
