/*
 * Trial ranking reply (minor 89): a count-prefixed array of GodTrialInfo records followed by five
 * uints, page, rank, maxLayer, maxSubId and maxTurn. Unlike the list-based replies, playerInfo is
 * a plain array with no lazy getter, so it stays null until Read runs or a caller assigns it.
 */
#region Model


public class GetGodTrialRankRes: FriendMessageCommand
{
    public const uint MIN_CMD = 89;
	public GetGodTrialRankRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///试练排行榜
	///</summary>
	public GodTrialInfo[] playerInfo;

	///<summary>
	///请求页面
	///</summary>
	public uint page;

	///<summary>
	///请求人排名
	///</summary>
	public uint rank;

	///<summary>
	///最大层数
	///</summary>
	public uint maxLayer;

	///<summary>
	///最大试炼子ID
	///</summary>
	public uint maxSubId;

	///<summary>
	///最大天界轮数
	///</summary>
	public uint maxTurn;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _playerInfoLen = mCReadStream.ReadUInt();
		// An array of exactly the wire length is allocated and filled by index; a count of 0 gives
		// an empty array, not null.
		this.playerInfo = new GodTrialInfo[_playerInfoLen];
		for (int _playerInfoIndex = 0; _playerInfoIndex < _playerInfoLen; _playerInfoIndex++)
		{
			GodTrialInfo _newValue = new GodTrialInfo();
			_newValue.Read(mCReadStream);
			playerInfo[_playerInfoIndex] = _newValue;
		}
        page = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
        maxLayer = mCReadStream.ReadUInt();
        maxSubId = mCReadStream.ReadUInt();
        maxTurn = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        // A null array is written as count 0, so it reads back as an empty array rather than null.
        if(playerInfo != null)
        {
            uint _playerInfoLen = (uint)playerInfo.Length;
            mCWriteStream.WriteUInt(_playerInfoLen);
            for (int _playerInfoIndex = 0; _playerInfoIndex < _playerInfoLen; _playerInfoIndex++)
            {
                playerInfo[_playerInfoIndex].Write(mCWriteStream);
            }
        }
        else
            mCWriteStream.WriteUInt(0);
        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(rank);
        mCWriteStream.WriteUInt(maxLayer);
        mCWriteStream.WriteUInt(maxSubId);
        mCWriteStream.WriteUInt(maxTurn);
    }
}
#endregion
