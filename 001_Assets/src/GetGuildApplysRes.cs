/*
 * Holds the GuildPlayerInfo list of a guild message whose minorCmd is 10. After the inherited
 * fields, the list is encoded as a uint count followed by each entry, and Read and Write must keep
 * this order.
 */
using System.Collections.Generic;

public class GetGuildApplysRes : GuildMessageCommand
{
	public const uint MIN_CMD = 10;
    private List<GuildPlayerInfo> mplayers;

    public GetGuildApplysRes() 
	{
		minorCmd = MIN_CMD;
	}

    public List<GuildPlayerInfo> players
    {
        get
        {
            // A null list, even one set to null through the setter, becomes a new empty list here,
            // so Write then sends a count of 0.
            if (mplayers == null)
            {
                mplayers = new List<GuildPlayerInfo>();
            }

            return mplayers;
        }

        set
        {
            mplayers = value;
        }
    }

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        uint _playersLength = mCReadStream.ReadUInt();   
        // Read replaces any earlier list, so a reused object holds only the entries just read.
        mplayers = new List<GuildPlayerInfo>();
        for (int i = 0; i < _playersLength; ++i)
        {
            GuildPlayerInfo _players = new GuildPlayerInfo();
            _players.Read(mCReadStream);
            players.Add(_players);
        }
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        uint _playersLength = (uint)players.Count;
        mCWriteStream.WriteUInt(_playersLength);
        for (int i = 0; i < _playersLength; ++i)
        {
            players[i].Write(mCWriteStream);
        }
        
    }
}
