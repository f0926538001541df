/*
 * Holds a FriendReqInfo list for a friend message with minorCmd 42, followed by page and rank.
 * After the base fields the stream holds a uint count, that many entries, then page and rank; Read
 * and Write follow this same sequence.
 */
using System.Collections.Generic;

public class GetLevelRankRes : FriendMessageCommand
{
	public const uint MIN_CMD = 42;
    private List<FriendReqInfo> mplayerInfo;
    public uint page;
    public uint rank;
    

	public GetLevelRankRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<FriendReqInfo> playerInfo
    {
        get
        {
            // Guarantees a non-null list to callers and to Write, even after the setter was given
            // null.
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
	
	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint playerInfoLength = mCReadStream.ReadUInt();        
        mplayerInfo = new List<FriendReqInfo>();
        for (int i = 0; i < playerInfoLength; ++i)
        {
            FriendReqInfo _playerInfo = new FriendReqInfo();
            _playerInfo.Read(mCReadStream);              
            playerInfo.Add(_playerInfo);
            
            
        }
        

        // These are reached only once every list entry has been consumed, since each FriendReqInfo
        // reads its own part of the stream first.
        page = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        uint playerInfoLength = (uint)playerInfo.Count;
        mCWriteStream.WriteUInt(playerInfoLength);
        for (int i = 0; i < playerInfoLength; ++i)
        {            
            playerInfo[i].Write(mCWriteStream);
        }
        

        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(rank);
        
    }
}
