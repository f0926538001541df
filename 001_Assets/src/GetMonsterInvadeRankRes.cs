/*
 * Holds an array of MonsterInvadeRankInfo entries and one more entry, myRank, for a player-info
 * message with minorCmd 206. The stream holds the base fields, a uint count, the entries, then
 * myRank.
 */
using System.Collections.Generic;

public class GetMonsterInvadeRankRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 206;

    public MonsterInvadeRankInfo[] info;

    public MonsterInvadeRankInfo myRank;

	public GetMonsterInvadeRankRes() 
	{
		minorCmd = MIN_CMD;

		// myRank is created up front because Read fills the existing instance instead of creating
		// one.
		myRank = new MonsterInvadeRankInfo();
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint infoLength = mCReadStream.ReadUInt();        
        List<MonsterInvadeRankInfo> infoList = new List<MonsterInvadeRankInfo>();
        for (int i = 0; i < infoLength; ++i)
        {
            MonsterInvadeRankInfo _info = new MonsterInvadeRankInfo();
            _info.Read(mCReadStream);
            
            infoList.Add(_info);
            
            
        }
        

        info = infoList.ToArray();

        myRank.Read(mCReadStream);
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        // A null info array is encoded as a count of 0, the same bytes as an empty array.
        if (info != null) 
        {
            uint infoLength = (uint)info.Length;
            mCWriteStream.WriteUInt(infoLength);
            for (int i = 0; i < infoLength; ++i)
            {            
                info[i].Write(mCWriteStream);
            }
        } 
        else 
        {
            mCWriteStream.WriteUInt(0);
        }
        

        myRank.Write(mCWriteStream);
        
    }
}
