/// <summary>
/// Reads and writes a friend message laid out as two uints (ret, rewardCount), a counted list of
/// uint player ids, a counted list of DropItem records, then two more uints (comob,
/// intimacyReward). Both list properties create an empty list when none exists, so callers get a
/// list even after the setter was given null. Read replaces each backing list with a new one sized
/// to the incoming count.
/// </summary>
public class PlayerDumpEndRes : FriendMessageCommand
{
	public const uint MIN_CMD = 57u;

	public uint ret;

	public uint rewardCount;

	/// <summary>
	/// Null until the getter or Read assigns it; a null set through the setter becomes a fresh
	/// empty list on the next get.
	/// </summary>
	private global::System.Collections.Generic.List<uint> mdumpPlayerId;

	private global::System.Collections.Generic.List<DropItem> mdropItem;

	public uint comob;

	public uint intimacyReward;

	public global::System.Collections.Generic.List<uint> dumpPlayerId
	{
		get
		{
			if (this.mdumpPlayerId == null)
			{
				this.mdumpPlayerId = new global::System.Collections.Generic.List<uint>();
			}
			return this.mdumpPlayerId;
		}
		set
		{
			this.mdumpPlayerId = value;
		}
	}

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

	public PlayerDumpEndRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.rewardCount = mCReadStream.ReadUInt();
		uint dumpPlayerIdLength = mCReadStream.ReadUInt();
		// The list is presized to the count, and the loop adds through the property, which returns
		// this same list. A count of 2 reads exactly two uints before the drop-item count.
		this.mdumpPlayerId = new global::System.Collections.Generic.List<uint>((int)dumpPlayerIdLength);
		for (int i = 0; i < (int)dumpPlayerIdLength; i++)
		{
			this.dumpPlayerId.Add(mCReadStream.ReadUInt());
		}
		uint dropItemLength = mCReadStream.ReadUInt();
		this.mdropItem = new global::System.Collections.Generic.List<DropItem>((int)dropItemLength);
		for (int j = 0; j < (int)dropItemLength; j++)
		{
			DropItem dropItem = new DropItem();
			dropItem.Read(mCReadStream);
			this.dropItem.Add(dropItem);
		}
		this.comob = mCReadStream.ReadUInt();
		this.intimacyReward = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.rewardCount);
		// Counting through the getter means a null list is written as count 0 rather than
		// throwing.
		uint dumpPlayerIdLength = (uint)this.dumpPlayerId.Count;
		mCWriteStream.WriteUInt(dumpPlayerIdLength);
		for (int i = 0; i < (int)dumpPlayerIdLength; i++)
		{
			mCWriteStream.WriteUInt(this.dumpPlayerId[i]);
		}
		uint dropItemLength = (uint)this.dropItem.Count;
		mCWriteStream.WriteUInt(dropItemLength);
		for (int j = 0; j < (int)dropItemLength; j++)
		{
			this.dropItem[j].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.comob);
		mCWriteStream.WriteUInt(this.intimacyReward);
	}
}
