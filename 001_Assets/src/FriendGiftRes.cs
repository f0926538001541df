/// <summary>
/// 赠送好友礼物
/// </summary>
public class FriendGiftRes : FriendMessageCommand {
    public const uint MIN_CMD = 16;

	public uint ret;
	public DropItem items;
	public uint playerId;
	/// <summary>
	/// 领取好友赠送物品次数
	/// </summary>
	public uint friendGiftDayCount;

    public FriendGiftRes() {
        minorCmd = MIN_CMD;
		// Created in the constructor because Read calls items.Read directly instead of assigning a
		// new DropItem; a null items makes both Read and Write throw.
		items = new DropItem ();
    }

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		ret = mCReadStream.ReadUInt ();
		items.Read (mCReadStream);
		playerId = mCReadStream.ReadUInt ();
		// friendGiftDayCount comes last on both sides, so its position depends on how much the
		// DropItem record before it consumed.
		friendGiftDayCount = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		items.Write (mCWriteStream);
		mCWriteStream.WriteUInt (playerId);
		mCWriteStream.WriteUInt (friendGiftDayCount);
	}
}
