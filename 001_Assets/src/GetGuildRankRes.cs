/*
 * Holds a page of GuildSimpleInfo entries for a guild message with minorCmd 18, plus the page and
 * guildRank values. After the base fields the stream carries a uint count, the entries, then page
 * and guildRank, in that exact order for both Read and Write.
 */
using System.Collections.Generic;

public class GetGuildRankRes : GuildMessageCommand
{
	public const uint MIN_CMD = 18;
    private List<GuildSimpleInfo> mguildList;
    public uint page;
    public uint guildRank;
    

	public GetGuildRankRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<GuildSimpleInfo> guildList
    {
        get
        {
            // Keeps guildList non-null even after it was set to null, so Write then sends an empty
            // list.
            if (mguildList == null) 
            {
                mguildList = new List<GuildSimpleInfo>();
            }

            return mguildList;
        }

        set
        {
            mguildList = value;
        }
    }
	
	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint guildListLength = mCReadStream.ReadUInt();        
        // Read overwrites rather than appends, so calling it twice on one object leaves only the
        // second batch.
        mguildList = new List<GuildSimpleInfo>();
        for (int i = 0; i < guildListLength; ++i)
        {
            GuildSimpleInfo _guildList = new GuildSimpleInfo();
            _guildList.Read(mCReadStream);              
            guildList.Add(_guildList);
            
            
        }
        

        page = mCReadStream.ReadUInt();
        guildRank = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        uint guildListLength = (uint)guildList.Count;
        mCWriteStream.WriteUInt(guildListLength);
        for (int i = 0; i < guildListLength; ++i)
        {            
            guildList[i].Write(mCWriteStream);
        }
        

        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(guildRank);
        
    }
}
