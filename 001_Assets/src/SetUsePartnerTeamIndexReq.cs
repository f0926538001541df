/*
 * Request holding one unsigned index, sent after the base class's fields. Read and Write handle
 * only this value.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SetUsePartnerTeamIndexReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 28;
	public uint index;
	public SetUsePartnerTeamIndexReq()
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
