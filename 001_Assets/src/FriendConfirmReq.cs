/// <summary>
/// 请求列表的好友添加请求
/// </summary>
public class FriendConfirmReq : FriendMessageCommand {
    public const uint MIN_CMD = 11;

	public uint playerId;
	/// <summary>
	/// 0拒绝 1同意
	/// </summary>
	public uint oper;

    public FriendConfirmReq() {
        minorCmd = FriendConfirmReq.MIN_CMD;
    }

	/// <summary>
	/// playerId then oper, each a uint; Write emits them in the same order, so the pair must stay
	/// in this sequence on both sides.
	/// </summary>
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		playerId = mCReadStream.ReadUInt ();
		oper = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (playerId);
		mCWriteStream.WriteUInt (oper);
	}
}
