/*
 * Quest list message with minor command 61 holding five length-prefixed lists in fixed order:
 * normals, days, completeQuests, guilds and sevenDaysQuest. Four hold QuestInfo records that
 * serialize themselves; completeQuests holds bare unsigned ints. Read and Write must agree on this
 * order, because the stream carries only counts and payloads, with no field tags.
 */
using System.Collections.Generic;

public class NotifyQuestInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 61u;
	
	
	private List<QuestInfo> mnormals;
	private List<QuestInfo> mdays;
	private List<uint> mcompleteQuests;
	private List<QuestInfo> mguilds;
	private List<QuestInfo> msevenDaysQuest;
	/// <summary>
	/// Each list property allocates an empty list when its backing field is null, so Write and
	/// callers can use Count and indexers without checking.
	/// </summary>
	public List<QuestInfo> normals
	{
		get
		{
			if (this.mnormals == null)
			{
				this.mnormals = new List<QuestInfo>();
			}
			return this.mnormals;
		}
		set
		{
			this.mnormals = value;
		}
	}
	public List<QuestInfo> days
	{
		get
		{
			if (this.mdays == null)
			{
				this.mdays = new List<QuestInfo>();
			}
			return this.mdays;
		}
		set
		{
			this.mdays = value;
		}
	}
	public List<uint> completeQuests
	{
		get
		{
			if (this.mcompleteQuests == null)
			{
				this.mcompleteQuests = new List<uint>();
			}
			return this.mcompleteQuests;
		}
		set
		{
			this.mcompleteQuests = value;
		}
	}
	public List<QuestInfo> guilds
	{
		get
		{
			if (this.mguilds == null)
			{
				this.mguilds = new List<QuestInfo>();
			}
			return this.mguilds;
		}
		set
		{
			this.mguilds = value;
		}
	}
	public List<QuestInfo> sevenDaysQuest
	{
		get
		{
			if (this.msevenDaysQuest == null)
			{
				this.msevenDaysQuest = new List<QuestInfo>();
			}
			return this.msevenDaysQuest;
		}
		set
		{
			this.msevenDaysQuest = value;
		}
	}
	public NotifyQuestInfo():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Read discards whatever the backing fields held and builds new lists sized by the
		// streamed count; a count of 0 yields an empty list, and the next count is read straight
		// away.
		uint normalsLength = mCReadStream.ReadUInt();
		this.mnormals = new List<QuestInfo>((int)normalsLength);
		for (int i = 0; i < (int)normalsLength; i++)
		{
			QuestInfo questInfo = new QuestInfo();
			questInfo.Read(mCReadStream);
			this.normals.Add(questInfo);
		}
		uint daysLength = mCReadStream.ReadUInt();
		this.mdays = new List<QuestInfo>((int)daysLength);
		for (int j = 0; j < (int)daysLength; j++)
		{
			QuestInfo questInfo = new QuestInfo();
			questInfo.Read(mCReadStream);
			this.days.Add(questInfo);
		}
		// completeQuests entries are plain uints read directly, not QuestInfo records, so this
		// section costs one ReadUInt per element.
		uint completeQuestsLength = mCReadStream.ReadUInt();
		this.mcompleteQuests = new List<uint>((int)completeQuestsLength);
		for (int k = 0; k < (int)completeQuestsLength; k++)
		{
			this.completeQuests.Add(mCReadStream.ReadUInt());
		}
		uint guildsLength = mCReadStream.ReadUInt();
		this.mguilds = new List<QuestInfo>((int)guildsLength);
		for (int l = 0; l < (int)guildsLength; l++)
		{
			QuestInfo questInfo = new QuestInfo();
			questInfo.Read(mCReadStream);
			this.guilds.Add(questInfo);
		}
		uint sevenDaysQuestLength = mCReadStream.ReadUInt();
		this.msevenDaysQuest = new List<QuestInfo>((int)sevenDaysQuestLength);
		for (int m = 0; m < (int)sevenDaysQuestLength; m++)
		{
			QuestInfo questInfo = new QuestInfo();
			questInfo.Read(mCReadStream);
			this.sevenDaysQuest.Add(questInfo);
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Counts are taken through the lazy properties, so a null list is written as a zero count;
		// for three normals the stream gets 3 followed by three QuestInfo payloads.
		uint normalsLength = (uint)this.normals.Count;
		mCWriteStream.WriteUInt(normalsLength);
		for (int i = 0; i < (int)normalsLength; i++)
		{
			this.normals[i].Write(mCWriteStream);
		}
		uint daysLength = (uint)this.days.Count;
		mCWriteStream.WriteUInt(daysLength);
		for (int j = 0; j < (int)daysLength; j++)
		{
			this.days[j].Write(mCWriteStream);
		}
		uint completeQuestsLength = (uint)this.completeQuests.Count;
		mCWriteStream.WriteUInt(completeQuestsLength);
		for (int k = 0; k < (int)completeQuestsLength; k++)
		{
			mCWriteStream.WriteUInt(this.completeQuests[k]);
		}
		uint guildsLength = (uint)this.guilds.Count;
		mCWriteStream.WriteUInt(guildsLength);
		for (int l = 0; l < (int)guildsLength; l++)
		{
			this.guilds[l].Write(mCWriteStream);
		}
		uint sevenDaysQuestLength = (uint)this.sevenDaysQuest.Count;
		mCWriteStream.WriteUInt(sevenDaysQuestLength);
		for (int m = 0; m < (int)sevenDaysQuestLength; m++)
		{
			this.sevenDaysQuest[m].Write(mCWriteStream);
		}
	}
}
