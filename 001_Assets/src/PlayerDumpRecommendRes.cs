/// <summary>
/// Friend message with minor command 49 that holds a counted list of FriendReqInfo records. It is
/// written as a uint count and then each record, serialized by that record's own Write in list
/// order.
/// </summary>
public class PlayerDumpRecommendRes : FriendMessageCommand
{
	public const uint MIN_CMD = 49u;

	private global::System.Collections.Generic.List<FriendReqInfo> mrecommends;

	public global::System.Collections.Generic.List<FriendReqInfo> recommends
	{
		get
		{
			if (this.mrecommends == null)
			{
				this.mrecommends = new global::System.Collections.Generic.List<FriendReqInfo>();
			}
			return this.mrecommends;
		}
		set
		{
			this.mrecommends = value;
		}
	}

	public PlayerDumpRecommendRes()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint recommendsLength = mCReadStream.ReadUInt();
		// Each entry is a new FriendReqInfo filled in place before being added. A count of 2
		// therefore takes two whole records from the stream.
		this.mrecommends = new global::System.Collections.Generic.List<FriendReqInfo>((int)recommendsLength);
		for (int i = 0; i < (int)recommendsLength; i++)
		{
			FriendReqInfo friendReqInfo = new FriendReqInfo();
			friendReqInfo.Read(mCReadStream);
			this.recommends.Add(friendReqInfo);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint recommendsLength = (uint)this.recommends.Count;
		mCWriteStream.WriteUInt(recommendsLength);
		for (int i = 0; i < (int)recommendsLength; i++)
		{
			this.recommends[i].Write(mCWriteStream);
		}
	}
}
