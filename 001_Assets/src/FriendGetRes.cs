/// <summary>
/// 领取好友赠送的
/// </summary>
public class FriendGetRes : FriendMessageCommand {
    public const uint MIN_CMD = 18;

	public uint ret;
	public DropItem items;
	public uint playerId;
	/// <summary>
	/// 当天对我领取的次数(赠送次数)
	/// </summary>
	public uint friendGetDayCount;

    public FriendGetRes() {
        minorCmd = MIN_CMD;
		// items is created here because Read fills it in place between ret and playerId; a null
		// items makes both Read and Write throw.
		items = new DropItem ();
    }

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		ret = mCReadStream.ReadUInt ();
		items.Read (mCReadStream);
		playerId = mCReadStream.ReadUInt ();
		// friendGetDayCount is the last uint on both sides and comes after the nested DropItem
		// record.
		friendGetDayCount = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		items.Write (mCWriteStream);
		mCWriteStream.WriteUInt (playerId);
		mCWriteStream.WriteUInt (friendGetDayCount);
	}
}
