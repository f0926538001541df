using System.Collections.Generic;

/// <summary>
/// Five count-prefixed lists in fixed order: normals, days, completeQuests, guilds, sevenDaysQuest.
/// completeQuests holds bare uints; the others hold QuestInfo records.
/// </summary>
public class NotifyQuestInfo : PlayerInfoCommand
{
	public const uint MIN_CMD = 61u;
	
	
	private List<QuestInfo> mnormals;
	private List<QuestInfo> mdays;
	private List<uint> mcompleteQuests;
	private List<QuestInfo> mguilds;
	private List<QuestInfo> msevenDaysQuest;
	/// <summary>
	/// Like the other four getters, this never returns null; a missing list is created empty.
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
		this.minorCmd = 61u;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Each list is rebuilt from its own count. A zero count leaves that list empty, and the
		// next count follows directly.
		uint num = mCReadStream.ReadUInt();
		this.mnormals = new List<QuestInfo>((int)num);
		for (int i = 0; i < (int)num; i++)
		{
			QuestInfo questInfo = new QuestInfo();
			questInfo.Read(mCReadStream);
			this.normals.Add(questInfo);
		}
		uint num2 = mCReadStream.ReadUInt();
		this.mdays = new List<QuestInfo>((int)num2);
		for (int j = 0; j < (int)num2; j++)
		{
			QuestInfo questInfo2 = new QuestInfo();
			questInfo2.Read(mCReadStream);
			this.days.Add(questInfo2);
		}
		uint num3 = mCReadStream.ReadUInt();
		this.mcompleteQuests = new List<uint>((int)num3);
		for (int k = 0; k < (int)num3; k++)
		{
			this.completeQuests.Add(mCReadStream.ReadUInt());
		}
		uint num4 = mCReadStream.ReadUInt();
		this.mguilds = new List<QuestInfo>((int)num4);
		for (int l = 0; l < (int)num4; l++)
		{
			QuestInfo questInfo3 = new QuestInfo();
			questInfo3.Read(mCReadStream);
			this.guilds.Add(questInfo3);
		}
		uint num5 = mCReadStream.ReadUInt();
		this.msevenDaysQuest = new List<QuestInfo>((int)num5);
		for (int m = 0; m < (int)num5; m++)
		{
			QuestInfo questInfo4 = new QuestInfo();
			questInfo4.Read(mCReadStream);
			this.sevenDaysQuest.Add(questInfo4);
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// The getters turn null lists into empty ones, so each section still writes a count, 0 if
		// nothing is present.
		uint count = (uint)this.normals.Count;
		mCWriteStream.WriteUInt(count);
		for (int i = 0; i < (int)count; i++)
		{
			this.normals[i].Write(mCWriteStream);
		}
		uint count2 = (uint)this.days.Count;
		mCWriteStream.WriteUInt(count2);
		for (int j = 0; j < (int)count2; j++)
		{
			this.days[j].Write(mCWriteStream);
		}
		uint count3 = (uint)this.completeQuests.Count;
		mCWriteStream.WriteUInt(count3);
		for (int k = 0; k < (int)count3; k++)
		{
			mCWriteStream.WriteUInt(this.completeQuests[k]);
		}
		uint count4 = (uint)this.guilds.Count;
		mCWriteStream.WriteUInt(count4);
		for (int l = 0; l < (int)count4; l++)
		{
			this.guilds[l].Write(mCWriteStream);
		}
		uint count5 = (uint)this.sevenDaysQuest.Count;
		mCWriteStream.WriteUInt(count5);
		for (int m = 0; m < (int)count5; m++)
		{
			this.sevenDaysQuest[m].Write(mCWriteStream);
		}
	}
}
