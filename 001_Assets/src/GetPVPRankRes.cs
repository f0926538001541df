/*
 * Carries a PlayerPVPInfo list for a world message with minorCmd 53, followed by three uints:
 * page, rank and score. After the base fields the stream holds a count, the entries, then those
 * three values, and Read and Write must keep that sequence.
 */
using System.Collections.Generic;

public class GetPVPRankRes : WorldMessageCommand
{
	public const uint MIN_CMD = 53;
    private List<PlayerPVPInfo> mplayerInfo;
    public uint page;
    public uint rank;
    public uint score;
    

	public GetPVPRankRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<PlayerPVPInfo> playerInfo
    {
        get
        {
            // Returns a new empty list when none is set, so Write never sees null here.
            if (mplayerInfo == null) 
            {
                mplayerInfo = new List<PlayerPVPInfo>();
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
        mplayerInfo = new List<PlayerPVPInfo>();
        for (int i = 0; i < playerInfoLength; ++i)
        {
            PlayerPVPInfo _playerInfo = new PlayerPVPInfo();
            _playerInfo.Read(mCReadStream);              
            playerInfo.Add(_playerInfo);
            
            
        }
        

        // These three follow the last entry; e.g. with one entry the reader takes the count 1,
        // that entry, then page, rank and score.
        page = mCReadStream.ReadUInt();
        rank = mCReadStream.ReadUInt();
        score = mCReadStream.ReadUInt();
        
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
        mCWriteStream.WriteUInt(score);
        
    }
}
