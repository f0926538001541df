/// <summary>
/// 删除好友
/// </summary>
public class FriendDelReq : FriendMessageCommand {
    public const uint MIN_CMD = 9;

	public uint playerId;

    public FriendDelReq() {
        // Assigns MIN_CMD to minorCmd; playerId is the single uint written after base.Write.
        minorCmd = FriendDelReq.MIN_CMD;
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
