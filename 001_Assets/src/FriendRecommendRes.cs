/*
 * Friend-recommendation reply (minor 14). After the base header it carries a uint count followed
 * by that many FriendReqInfo records, and each record reads or writes itself.
 */
#region Model
using System.Collections.Generic ;


/// <summary>
///好友推荐/搜索好友
/// </summary>
public class FriendRecommendRes: FriendMessageCommand
{
    public const uint MIN_CMD = 14;
	public FriendRecommendRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///推荐好友
	///</summary>
	public List<FriendReqInfo> recommends
	{
		get
		{
			if (mrecommends == null)
			{
				mrecommends = new List<FriendReqInfo>();
			}
			return mrecommends;
		}
		set
		{
			mrecommends = value;
		}
	}

	private List<FriendReqInfo> mrecommends;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _recommendsLen = mCReadStream.ReadUInt();
		// Read rebuilds the list at the size of the count and discards any earlier contents. It
		// then fills the list through the lazy getter, which now just returns the new list.
		mrecommends = new List<FriendReqInfo>((int)_recommendsLen);
		for (int _recommendsIndex = 0; _recommendsIndex < _recommendsLen; _recommendsIndex++)
		{
			FriendReqInfo _newValue = new FriendReqInfo();
			_newValue.Read(mCReadStream);
			recommends.Add(_newValue);
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        uint _recommendsLen = (uint)recommends.Count;
        mCWriteStream.WriteUInt(_recommendsLen);
		for (int _recommendsIndex = 0; _recommendsIndex < _recommendsLen; _recommendsIndex++)
		{
			recommends[_recommendsIndex].Write(mCWriteStream);
		}
    }
}
#endregion
