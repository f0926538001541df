/// <summary>
/// 添加好友
/// </summary>
public class FriendAddRes : FriendMessageCommand {
    public const uint MIN_CMD = 8;

	public uint ret;
	public uint playerId;

    public FriendAddRes() {
        minorCmd = FriendAddRes.MIN_CMD;
    }
	
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		// ret comes before playerId here, and Write keeps the same order; reversing either side
		// swaps the two values on decode.
		ret = mCReadStream.ReadUInt ();
		playerId = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		mCWriteStream.WriteUInt (playerId);
	}
}
