/*
 * Serialises a guild response with minorCmd 6 that holds two variable-length lists:
 * GuildSimpleInfo entries and raw uint values in applys. The layout after the base fields is a
 * count and the guild entries, then page and guildCount, then a second count and the uint values.
 * Read and Write must walk this sequence identically, since each count tells the reader where the
 * next field starts.
 */
using System.Collections.Generic;

public class GetGuildsRes : GuildMessageCommand
{
	public const uint MIN_CMD = 6;
    private List<GuildSimpleInfo> mguildList;
    public uint page;
    public uint guildCount;
    /// <summary>
    /// Stays null until applys is first read or Read runs.
    /// </summary>
    private List<uint> mapplys;	

	public GetGuildsRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<GuildSimpleInfo> guildList
    {
        get
        {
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
    public List<uint> applys
    {
        get
        {
            if (mapplys == null) 
            {
                mapplys = new List<uint>();
            }

            return mapplys;
        }

        set
        {
            mapplys = value;
        }
    }
	
	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint guildListLength = mCReadStream.ReadUInt();        
        mguildList = new List<GuildSimpleInfo>();
        for (int i = 0; i < guildListLength; ++i)
        {
            GuildSimpleInfo _guildList = new GuildSimpleInfo();
            _guildList.Read(mCReadStream);              
            guildList.Add(_guildList);
            
            
        }
        

        page = mCReadStream.ReadUInt();
        guildCount = mCReadStream.ReadUInt();
        // The second count is read only after page and guildCount; e.g. a stream with 2 guilds and
        // 3 applys holds 2, two entries, page, guildCount, 3, then three uints.
        uint applysLength = mCReadStream.ReadUInt();        
        mapplys = new List<uint>();
        for (int i = 0; i < applysLength; ++i)
        {
            applys.Add(mCReadStream.ReadUInt());
        }
        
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
        mCWriteStream.WriteUInt(guildCount);
        uint applysLength = (uint)applys.Count;
        mCWriteStream.WriteUInt(applysLength);
        for (int i = 0; i < applysLength; ++i)
        {
            mCWriteStream.WriteUInt(applys[i]);
        }
        
    }
}
