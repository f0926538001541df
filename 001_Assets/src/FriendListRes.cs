/*
 * Carries a friend-list reply under major command 9, minor 2. It holds a count-prefixed run of
 * FriendInfo records, then three uint fields, then a count-prefixed run of uint values. Read and
 * Write walk these fields in the same order after the base header, so a field added to one must be
 * added to the other at the same position, or every later field shifts.
 */
#region Model
using System.Collections.Generic ;


/// <summary>
///好友列表
/// </summary>
public class FriendListRes: FriendMessageCommand
{
    public const uint MIN_CMD = 2;
	public FriendListRes()
	{
		minorCmd = MIN_CMD;
	}

	///<summary>
	///好友列表
	///</summary>
	public List<FriendInfo> friends
	{
		get
		{
			// Lazily creates an empty list, so callers and Write never see null, even after the
			// property was set to null.
			if (mfriends == null)
			{
				mfriends = new List<FriendInfo>();
			}
			return mfriends;
		}
		set
		{
			mfriends = value;
		}
	}

	private List<FriendInfo> mfriends;

	///<summary>
	///是否有请求
	///<para>是否有请求</para>
	///<para>0:无请求</para>
	///<para>1:有请求</para>
	///</summary>
	public uint haveReq;

	///<summary>
	///一共领取次数
	///</summary>
	public uint friendGiftDayCount;

	///<summary>
	///一共领取赠送次数
	///</summary>
	public uint friendGetDayCount;

	///<summary>
	///亲密度奖励
	///</summary>
	public List<uint> intimacyRewards
	{
		get
		{
			if (mintimacyRewards == null)
			{
				mintimacyRewards = new List<uint>();
			}
			return mintimacyRewards;
		}
		set
		{
			mintimacyRewards = value;
		}
	}

	private List<uint> mintimacyRewards;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        uint _friendsLen = mCReadStream.ReadUInt();
		// The backing list is replaced rather than appended to, so reading into a reused instance
		// drops its old entries. A count above int.MaxValue turns negative in the cast, and the
		// List constructor then throws ArgumentOutOfRangeException.
		mfriends = new List<FriendInfo>((int)_friendsLen);
		for (int _friendsIndex = 0; _friendsIndex < _friendsLen; _friendsIndex++)
		{
			FriendInfo _newValue = new FriendInfo();
			_newValue.Read(mCReadStream);
			friends.Add(_newValue);
		}
        haveReq = mCReadStream.ReadUInt();
        friendGiftDayCount = mCReadStream.ReadUInt();
        friendGetDayCount = mCReadStream.ReadUInt();
        uint _intimacyRewardsLen = mCReadStream.ReadUInt();
		mintimacyRewards = new List<uint>((int)_intimacyRewardsLen);
		for (int _intimacyRewardsIndex = 0; _intimacyRewardsIndex < _intimacyRewardsLen; _intimacyRewardsIndex++)
		{
			intimacyRewards.Add(mCReadStream.ReadUInt());
		}
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        // The count is taken from the list before the loop; for an empty list only the zero count
        // is written.
        uint _friendsLen = (uint)friends.Count;
        mCWriteStream.WriteUInt(_friendsLen);
		for (int _friendsIndex = 0; _friendsIndex < _friendsLen; _friendsIndex++)
		{
			friends[_friendsIndex].Write(mCWriteStream);
		}
        mCWriteStream.WriteUInt(haveReq);
        mCWriteStream.WriteUInt(friendGiftDayCount);
        mCWriteStream.WriteUInt(friendGetDayCount);
        uint _intimacyRewardsLen = (uint)intimacyRewards.Count;
        mCWriteStream.WriteUInt(_intimacyRewardsLen);
		for (int _intimacyRewardsIndex = 0; _intimacyRewardsIndex < _intimacyRewardsLen; _intimacyRewardsIndex++)
		{
			mCWriteStream.WriteUInt(intimacyRewards[_intimacyRewardsIndex]);
		}
    }
}
#endregion
