/*
 * Friend-request list reply (minor 4) holding a count-prefixed sequence of FriendReqInfo records,
 * using the same list encoding as the recommendation and friend-list replies.
 */
#region Model
using System.Collections.Generic ;


public class FriendReqListRes: FriendMessageCommand
{
    public const uint MIN_CMD = 4;
	public FriendReqListRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///好友请求列表
	///</summary>
	public List<FriendReqInfo> friendReqs
	{
		get
		{
			// A list that is absent or set to null reads back as empty, so Write sends a zero
			// count instead of failing.
			if (mfriendReqs == null)
			{
				mfriendReqs = new List<FriendReqInfo>();
			}
			return mfriendReqs;
		}
		set
		{
			mfriendReqs = value;
		}
	}

	private List<FriendReqInfo> mfriendReqs;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _friendReqsLen = mCReadStream.ReadUInt();
		// The list is sized from the wire count so Add does not regrow it while decoding.
		mfriendReqs = new List<FriendReqInfo>((int)_friendReqsLen);
		for (int _friendReqsIndex = 0; _friendReqsIndex < _friendReqsLen; _friendReqsIndex++)
		{
			FriendReqInfo _newValue = new FriendReqInfo();
			_newValue.Read(mCReadStream);
			friendReqs.Add(_newValue);
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        uint _friendReqsLen = (uint)friendReqs.Count;
        mCWriteStream.WriteUInt(_friendReqsLen);
		for (int _friendReqsIndex = 0; _friendReqsIndex < _friendReqsLen; _friendReqsIndex++)
		{
			friendReqs[_friendReqsIndex].Write(mCWriteStream);
		}
    }
}
#endregion
