#region Model


/// <summary>
///好友列表
/// </summary>
public class FriendInfo: BaseMsg
{
	/// <summary>
	/// Created here because Read fills playerInfo in place rather than creating it. Setting the
	/// field to null makes Read and Write throw NullReferenceException.
	/// </summary>
	public FriendInfo()
	{
		playerInfo = new Player3DInfo();
	}

	///<summary>
	///玩家信息
	///</summary>
	public Player3DInfo playerInfo;

	///<summary>
	///是否在线
	///</summary>
	public uint offTime;

	///<summary>
	///每天可发赠送数
	///</summary>
	public uint gift;

	///<summary>
	///每天可领取次数
	///</summary>
	public uint get;

	///<summary>
	///交手胜场
	///</summary>
	public uint winCount;

	///<summary>
	///积分
	///</summary>
	public uint point;

	///<summary>
	///jjc段位
	///</summary>
	public uint jjcClass;

	///<summary>
	///排名
	///</summary>
	public uint rank;

	///<summary>
	///离线区间
	///</summary>
	public uint isInterval;

	///<summary>
	///亲密度等级
	///</summary>
	public uint intimacy;

	///<summary>
	///亲密度
	///</summary>
	public uint intimacyExp;



    /// <summary>
    /// The order must match Write and the peer exactly: base fields, then the nested player info,
    /// then ten uints in declaration order. Moving, adding or removing a field shifts every later
    /// value.
    /// </summary>
    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        playerInfo.Read(mCReadStream);
        offTime = mCReadStream.ReadUInt();
        gift = mCReadStream.ReadUInt();
        get = mCReadStream.ReadUInt();
        winCount = mCReadStream.ReadUInt();
        point = mCReadStream.ReadUInt();
        jjcClass = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
        isInterval = mCReadStream.ReadUInt();
        intimacy = mCReadStream.ReadUInt();
        intimacyExp = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        playerInfo.Write(mCWriteStream);
        mCWriteStream.WriteUInt(offTime);
        mCWriteStream.WriteUInt(gift);
        mCWriteStream.WriteUInt(get);
        mCWriteStream.WriteUInt(winCount);
        mCWriteStream.WriteUInt(point);
        mCWriteStream.WriteUInt(jjcClass);
        mCWriteStream.WriteUInt(rank);
        mCWriteStream.WriteUInt(isInterval);
        mCWriteStream.WriteUInt(intimacy);
        mCWriteStream.WriteUInt(intimacyExp);
    }
}
#endregion
