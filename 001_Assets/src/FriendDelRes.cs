/// <summary>
/// 删除好友
/// </summary>
public class FriendDelRes : FriendMessageCommand {
    public const uint MIN_CMD = 10;

	public uint ret;
	public uint playerId;

    public FriendDelRes() {
        minorCmd = MIN_CMD;
    }
	
	/// <summary>
	/// Reads ret and then playerId as uints, the same order Write emits them after base.Write.
	/// </summary>
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		ret = mCReadStream.ReadUInt ();
		playerId = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (ret);
		mCWriteStream.WriteUInt (playerId);
	}
}
