/*
 * Ranking reply (minor 40), laid out as a count-prefixed run of FriendReqInfo records followed by
 * two uints, page and rank. Both trailing fields come after the variable-length list, so they can
 * only be reached once every record has been read.
 */
#region Model
using System.Collections.Generic ;


public class GetFightRankRes: FriendMessageCommand
{
    public const uint MIN_CMD = 40;
	public GetFightRankRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///战力排行榜
	///</summary>
	public List<FriendReqInfo> playerInfo
	{
		get
		{
			// Because the list is created lazily, an unset list is written as count 0.
			if (mplayerInfo == null)
			{
				mplayerInfo = new List<FriendReqInfo>();
			}
			return mplayerInfo;
		}
		set
		{
			mplayerInfo = value;
		}
	}

	private List<FriendReqInfo> mplayerInfo;

	///<summary>
	///请求页面
	///</summary>
	public uint page;

	///<summary>
	///请求人排名
	///</summary>
	public uint rank;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _playerInfoLen = mCReadStream.ReadUInt();
		mplayerInfo = new List<FriendReqInfo>((int)_playerInfoLen);
		for (int _playerInfoIndex = 0; _playerInfoIndex < _playerInfoLen; _playerInfoIndex++)
		{
			FriendReqInfo _newValue = new FriendReqInfo();
			_newValue.Read(mCReadStream);
			playerInfo.Add(_newValue);
		}
        // These two reads depend on the loop having consumed exactly the counted records; if a
        // record's size does not match, page and rank shift.
        page = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        uint _playerInfoLen = (uint)playerInfo.Count;
        mCWriteStream.WriteUInt(_playerInfoLen);
		for (int _playerInfoIndex = 0; _playerInfoIndex < _playerInfoLen; _playerInfoIndex++)
		{
			playerInfo[_playerInfoIndex].Write(mCWriteStream);
		}
        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(rank);
    }
}
#endregion
