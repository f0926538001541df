/*
 * Holds a PartnerSimpleInfo list for a friend message with minorCmd 62, followed by page and rank.
 * The stream after the base fields is a uint count, that many entries, then page and rank, and
 * both Read and Write follow it.
 */
using System.Collections.Generic;

public class GetPartnerRankRes : FriendMessageCommand
{
	public const uint MIN_CMD = 62;
    private List<PartnerSimpleInfo> mplayerInfo;
    public uint page;
    public uint rank;
    

	public GetPartnerRankRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<PartnerSimpleInfo> playerInfo
    {
        get
        {
            // Replaces null with an empty list, so callers and Write never get null from
            // playerInfo.
            if (mplayerInfo == null) 
            {
                mplayerInfo = new List<PartnerSimpleInfo>();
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
        // Read builds a new list, so entries from any earlier Read or setter call are not kept.
        mplayerInfo = new List<PartnerSimpleInfo>();
        for (int i = 0; i < playerInfoLength; ++i)
        {
            PartnerSimpleInfo _playerInfo = new PartnerSimpleInfo();
            _playerInfo.Read(mCReadStream);              
            playerInfo.Add(_playerInfo);
            
            
        }
        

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
