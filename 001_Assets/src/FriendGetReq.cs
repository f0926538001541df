/// <summary>
/// 领取好友赠送的
/// </summary>
public class FriendGetReq : FriendMessageCommand {
    public const uint MIN_CMD = 17;

	public uint playerId;

    public FriendGetReq() {
        minorCmd = MIN_CMD;
    }

	/// <summary>
	/// The payload is playerId alone, read and written as one uint after the base class's fields.
	/// </summary>
	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		playerId = mCReadStream.ReadUInt ();
	}
	
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (playerId);
	}
}
