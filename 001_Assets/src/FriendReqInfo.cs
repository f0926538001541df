#region Model


/// <summary>
///好友请求
/// </summary>
public class FriendReqInfo: BaseMsg
{
	/// <summary>
	/// The nested player record is created up front because Read fills it in place rather than
	/// allocating one.
	/// </summary>
	public FriendReqInfo()
	{
		playerInfo = new Player3DInfo();
	}

	///<summary>
	///玩家信息
	///</summary>
	public Player3DInfo playerInfo;

	///<summary>
	///请求时间
	///</summary>
	public uint req;

	///<summary>
	///等级
	///</summary>
	public uint rank;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        // The wire order is the player record, then req, then rank; Write below must keep this
        // order for the bytes to round-trip.
        playerInfo.Read(mCReadStream);
        req = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(req);
        mCWriteStream.WriteUInt(rank);
    }
}
#endregion
