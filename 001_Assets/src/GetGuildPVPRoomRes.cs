/*
 * Carries a GuildRoomSimpleInfo list for a guild message with minorCmd 22, followed by page and
 * oprType. The layout after the base fields is count, rooms, page, oprType, and Read and Write
 * keep that order.
 */
using System.Collections.Generic;

public class GetGuildPVPRoomRes : GuildMessageCommand
{
	public const uint MIN_CMD = 22;
    private List<GuildRoomSimpleInfo> mrooms;
    public uint page;
    public uint oprType;
    

	public GetGuildPVPRoomRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<GuildRoomSimpleInfo> rooms
    {
        get
        {
            // Returns an empty list rather than null, so Write can always take Count.
            if (mrooms == null) 
            {
                mrooms = new List<GuildRoomSimpleInfo>();
            }

            return mrooms;
        }

        set
        {
            mrooms = value;
        }
    }
	
	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint roomsLength = mCReadStream.ReadUInt();        
        mrooms = new List<GuildRoomSimpleInfo>();
        for (int i = 0; i < roomsLength; ++i)
        {
            GuildRoomSimpleInfo _rooms = new GuildRoomSimpleInfo();
            _rooms.Read(mCReadStream);              
            rooms.Add(_rooms);
            
            
        }
        

        // These come after the list, so the whole list must be parsed first; with two rooms the
        // reader consumes the count 2 and both entries before it reaches page.
        page = mCReadStream.ReadUInt();
        oprType = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        uint roomsLength = (uint)rooms.Count;
        mCWriteStream.WriteUInt(roomsLength);
        for (int i = 0; i < roomsLength; ++i)
        {            
            rooms[i].Write(mCWriteStream);
        }
        

        mCWriteStream.WriteUInt(page);
        mCWriteStream.WriteUInt(oprType);
        
    }
}
