/*
 * Carries a MulDungeonSimpleInfo list for a world message with minorCmd 11, encoded after the base
 * fields as a uint count followed by each entry's own Write output.
 */
using System.Collections.Generic;

public class GetMulPveRoomRes : WorldMessageCommand
{
	public const uint MIN_CMD = 11;
    private List<MulDungeonSimpleInfo> mrooms;

	public GetMulPveRoomRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<MulDungeonSimpleInfo> rooms
    {
        get
        {
            // Lazy creation keeps rooms non-null, so Write on a fresh or null-assigned object
            // sends just a count of 0.
            if (mrooms == null) 
            {
                mrooms = new List<MulDungeonSimpleInfo>();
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
        // Read swaps in a new list instead of clearing the old one, so a list handed out earlier
        // keeps its old entries.
        mrooms = new List<MulDungeonSimpleInfo>();
        for (int i = 0; i < roomsLength; ++i)
        {
            MulDungeonSimpleInfo _rooms = new MulDungeonSimpleInfo();
            _rooms.Read(mCReadStream);              
            rooms.Add(_rooms);
            
            
        }
        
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
        
    }
}
