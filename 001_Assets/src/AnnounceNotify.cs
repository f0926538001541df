using System.Collections.Generic;

/// <summary>
/// A server announcement (7015): the AnnouncementConfig row, the player it is about, and the
/// strings that fill its Content.
/// </summary>
public class AnnounceNotify : ChatMessageCommand
{
	public const uint MIN_CMD = 15;

	public uint id;
	public uint playerId;
	public List<string> param = new List<string>();

	public AnnounceNotify()
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		id = mCReadStream.ReadUInt();
		playerId = mCReadStream.ReadUInt();
		uint len = mCReadStream.ReadUInt();
		param = new List<string>();
		for (int i = 0; i < len; i++)
		{
			param.Add(mCReadStream.ReadString());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(id);
		mCWriteStream.WriteUInt(playerId);
		mCWriteStream.WriteUInt((uint)param.Count);
		for (int i = 0; i < param.Count; i++)
		{
			mCWriteStream.WriteString(param[i]);
		}
	}
}
