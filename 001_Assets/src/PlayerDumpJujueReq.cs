/// <summary>
/// Friend message with minor command 58 that carries a length-prefixed list of uint player ids. The
/// property creates the list on first use, so callers can Add to it without setting it up first.
/// </summary>
public class PlayerDumpJujueReq : FriendMessageCommand
{
	public const uint MIN_CMD = 58u;

	private global::System.Collections.Generic.List<uint> mplayerIds;

	public global::System.Collections.Generic.List<uint> playerIds
	{
		get
		{
			if (this.mplayerIds == null)
			{
				this.mplayerIds = new global::System.Collections.Generic.List<uint>();
			}
			return this.mplayerIds;
		}
		set
		{
			this.mplayerIds = value;
		}
	}

	public PlayerDumpJujueReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint playerIdsLength = mCReadStream.ReadUInt();
		// Read replaces the list with one sized to the incoming count, so ids from an earlier Read
		// or from a caller never survive. A count of 3 yields exactly three ids.
		this.mplayerIds = new global::System.Collections.Generic.List<uint>((int)playerIdsLength);
		for (int i = 0; i < (int)playerIdsLength; i++)
		{
			this.playerIds.Add(mCReadStream.ReadUInt());
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint playerIdsLength = (uint)this.playerIds.Count;
		mCWriteStream.WriteUInt(playerIdsLength);
		for (int i = 0; i < (int)playerIdsLength; i++)
		{
			mCWriteStream.WriteUInt(this.playerIds[i]);
		}
	}
}
