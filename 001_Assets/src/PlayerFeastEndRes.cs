/// <summary>
/// Friend message with minor command 83, laid out as ret and rewardCount, a counted list of
/// DropItem records, then intimacyReward and feastType. Unlike PlayerDumpEndRes it has no player-id
/// list, and it ends with feastType instead of comob.
/// </summary>
public class PlayerFeastEndRes : FriendMessageCommand
{
	public const uint MIN_CMD = 83u;

	public uint ret;

	public uint rewardCount;

	private global::System.Collections.Generic.List<DropItem> mdropItem;

	public uint intimacyReward;

	public uint feastType;

	public global::System.Collections.Generic.List<DropItem> dropItem
	{
		get
		{
			if (this.mdropItem == null)
			{
				this.mdropItem = new global::System.Collections.Generic.List<DropItem>();
			}
			return this.mdropItem;
		}
		set
		{
			this.mdropItem = value;
		}
	}

	public PlayerFeastEndRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.rewardCount = mCReadStream.ReadUInt();
		uint dropItemLength = mCReadStream.ReadUInt();
		// The list is rebuilt at the incoming count before the trailing uints are read. A count of
		// 1 means one DropItem record, then intimacyReward, then feastType.
		this.mdropItem = new global::System.Collections.Generic.List<DropItem>((int)dropItemLength);
		for (int i = 0; i < (int)dropItemLength; i++)
		{
			DropItem dropItem = new DropItem();
			dropItem.Read(mCReadStream);
			this.dropItem.Add(dropItem);
		}
		this.intimacyReward = mCReadStream.ReadUInt();
		this.feastType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.rewardCount);
		// A null list read through the getter becomes empty and is written as count 0.
		uint dropItemLength = (uint)this.dropItem.Count;
		mCWriteStream.WriteUInt(dropItemLength);
		for (int i = 0; i < (int)dropItemLength; i++)
		{
			this.dropItem[i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.intimacyReward);
		mCWriteStream.WriteUInt(this.feastType);
	}
}
