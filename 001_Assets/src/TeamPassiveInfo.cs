/*
 * BaseMsg with no minor command, holding an unsigned subid and level that are read and written in
 * that order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class TeamPassiveInfo : BaseMsg
{
	public uint subid;
	public uint level;
	public TeamPassiveInfo()
	{
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		subid = mCReadStream.ReadUInt();
		level = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(subid);
		mCWriteStream.WriteUInt(level);
	}
}
