/// <summary>
/// Friend message with minor command 47. It carries a uint rewardCount and then a counted list of
/// uint player ids, written as the list length followed by each id in order.
/// </summary>
public class PlayerDumpInfoRes : FriendMessageCommand
{
	public const uint MIN_CMD = 47u;

	public uint rewardCount;

	private global::System.Collections.Generic.List<uint> mdumpPlayerId;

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

	public PlayerDumpInfoRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.rewardCount = mCReadStream.ReadUInt();
		uint dumpPlayerIdLength = mCReadStream.ReadUInt();
		// Read swaps in a new list sized to the wire length, so any earlier ids are dropped. A
		// length of 0 leaves an empty list, and a length of 2 reads exactly two ids.
		this.mdumpPlayerId = new global::System.Collections.Generic.List<uint>((int)dumpPlayerIdLength);
		for (int i = 0; i < (int)dumpPlayerIdLength; i++)
		{
			this.dumpPlayerId.Add(mCReadStream.ReadUInt());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.rewardCount);
		uint dumpPlayerIdLength = (uint)this.dumpPlayerId.Count;
		mCWriteStream.WriteUInt(dumpPlayerIdLength);
		for (int i = 0; i < (int)dumpPlayerIdLength; i++)
		{
			mCWriteStream.WriteUInt(this.dumpPlayerId[i]);
		}
	}
}
