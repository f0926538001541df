/*
 * Guild reply with a result code followed by a nested GuildSimpleInfo. The constructor creates the
 * GuildSimpleInfo so Read can fill it in place and Write can serialize it.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SreachGuildRes : GuildMessageCommand
{
	public const uint MIN_CMD = 53;
	public uint ret;
	public GuildSimpleInfo info;
	public SreachGuildRes()
	{
		minorCmd = MIN_CMD;
		info = new GuildSimpleInfo();
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		ret = mCReadStream.ReadUInt();
		info.Read(mCReadStream);
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(ret);
		info.Write(mCWriteStream);
	}
}
