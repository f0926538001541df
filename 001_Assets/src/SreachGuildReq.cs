/*
 * Guild request carrying a single name string after the base class's fields.
 */
using UnityEngine;
using coref;
using Corgi.Protocol;
public class SreachGuildReq : GuildMessageCommand
{
	public const uint MIN_CMD = 52;
	public string guildName;
	public SreachGuildReq()
	{
		minorCmd = MIN_CMD;
		// Initialized to empty, so a new request holds a non-null name before one is assigned or
		// read.
		guildName = string.Empty;
	}

	override public void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		guildName = mCReadStream.ReadString();
	}

	override public void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteString(guildName);
	}
}
