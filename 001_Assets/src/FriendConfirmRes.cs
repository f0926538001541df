/// <summary>
/// 请求列表的好友添加请求
/// </summary>
public class FriendConfirmRes : FriendMessageCommand {
    public const uint MIN_CMD = 12;

	public uint ret;
	public uint playerId;
    /// <summary>
    /// 0拒绝 1同意
    /// </summary>
    public uint oper;

    public FriendConfirmRes() {
        minorCmd = FriendConfirmRes.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		// Carries the same playerId and oper fields as the request, with ret read first; all three
		// are uints, read in the order Write emits them.
		ret = mCReadStream.ReadUInt ();
		playerId = mCReadStream.ReadUInt ();
		oper = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		mCWriteStream.WriteUInt (playerId);
		mCWriteStream.WriteUInt (oper);
	}
}
