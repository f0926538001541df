/// <summary>
/// 赠送好友礼物
/// </summary>
public class FriendGiftReq : FriendMessageCommand {
    public const uint MIN_CMD = 15;

	public uint playerId;

    public FriendGiftReq() {
        minorCmd = MIN_CMD;
    }

	/// <summary>
	/// The payload is playerId alone, one uint read and written after the base class's fields.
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
