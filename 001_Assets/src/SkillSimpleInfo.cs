/*
 * Small BaseMsg with no minor command, holding an unsigned type and id that are read and written
 * in that order.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SkillSimpleInfo : BaseMsg
{
	public uint type;
	public uint id;
	public SkillSimpleInfo()
	{
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		type = mCReadStream.ReadUInt();
		id = mCReadStream.ReadUInt();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(type);
		mCWriteStream.WriteUInt(id);
	}
}
