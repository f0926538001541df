/*
 * Decodes and encodes the GuildFirstKillInfo list of a guild message with minorCmd 70. After the
 * base fields comes a uint count, then that many entries, each handled by its own Read or Write.
 */
using System.Collections.Generic;

public class GetGuildFirtKillRes : GuildMessageCommand
{
	public const uint MIN_CMD = 70;
    private List<GuildFirstKillInfo> minfo;
    

	public GetGuildFirtKillRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<GuildFirstKillInfo> info
    {
        get
        {
            // Because the list is created lazily, info is never null to callers; a null assigned
            // through the setter reads back as an empty list.
            if (minfo == null) 
            {
                minfo = new List<GuildFirstKillInfo>();
            }

            return minfo;
        }

        set
        {
            minfo = value;
        }
    }
	
	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint infoLength = mCReadStream.ReadUInt();        
        minfo = new List<GuildFirstKillInfo>();
        for (int i = 0; i < infoLength; ++i)
        {
            GuildFirstKillInfo _minfo = new GuildFirstKillInfo();
            _minfo.Read(mCReadStream);              
            info.Add(_minfo);
            
            
        }
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        // The count is written first, e.g. 3 for three entries, so the reader knows how many
        // entries to parse.
        uint infoLength = (uint)info.Count;
        mCWriteStream.WriteUInt(infoLength);
        for (int i = 0; i < infoLength; ++i)
        {            
            info[i].Write(mCWriteStream);
        }
        
    }
}
