/// <summary>
/// 添加好友
/// </summary>
public class FriendAddReq : FriendMessageCommand {
    public const uint MIN_CMD = 7;

    public uint playerId;

    public FriendAddReq() {
        // The constructor sets minorCmd to 7 through MIN_CMD; the only payload after the base
        // fields is playerId, as one uint.
        minorCmd = FriendAddReq.MIN_CMD;
    }
	
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		playerId = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (playerId);
	}
}
