/*
 * Guild reply with minor code 12: a GuildInfo, a counted list of GuildPlayerInfo, then a uint
 * guildTaskStatus. The constructor creates guildInfo so Read can fill it in place. The players
 * list is created when first reached through its getter.
 */
using System.Collections.Generic;

public class GuildInfoRes : GuildMessageCommand
{
    public const uint MIN_CMD = 12;
    public GuildInfoRes()
    {
        minorCmd = GuildInfoRes.MIN_CMD;
        guildInfo = new GuildInfo();
    }
    public GuildInfo guildInfo;
    private List<GuildPlayerInfo> mplayers;
    public List<GuildPlayerInfo> players
    {
        set
        {
            mplayers = value;
        }
        get
        {
            if (mplayers == null)
            {
                mplayers = new List<GuildPlayerInfo>();
            }
            return mplayers;
        }
    }
    public uint guildTaskStatus;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        guildInfo.Read(mCReadStream);
        uint cSize = mCReadStream.ReadUInt();
        // Each Read replaces the list, so players from an earlier call are not kept.
        this.mplayers = new List<GuildPlayerInfo>();
        for (int i = 0; i < cSize; ++i)
        {
            GuildPlayerInfo objInfo = new GuildPlayerInfo();
            objInfo.Read(mCReadStream);
            players.Add(objInfo);
        }

        guildTaskStatus = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        guildInfo.Write(mCWriteStream);
        // With no players, this writes a count of 0 followed directly by guildTaskStatus.
        uint cSize = (uint)players.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            players[i].Write(mCWriteStream);
        }
        mCWriteStream.WriteUInt(guildTaskStatus);
    }
}
