/*
 * Room record: roomId, a counted list of GuildRoomPlayerInfo, then playerCount, passwd and title.
 * The count sent before the players comes from the list length, while playerCount is a separate
 * field written as set, so this code does not tie the two together. The constructor sets title to
 * an empty string and the list is created on first access.
 */
using System.Collections.Generic;

public class GuildRoomInfo : BaseMsg
{
    public GuildRoomInfo()
    {
        title = string.Empty;
    }
    public uint roomId;
    private List<GuildRoomPlayerInfo> mplayers;
    public List<GuildRoomPlayerInfo> players
    {
        set
        {
            mplayers = value;
        }
        get
        {
            if (mplayers == null)
            {
                mplayers = new List<GuildRoomPlayerInfo>();
            }
            return mplayers;
        }
    }
    public uint playerCount;
    public uint passwd;
    public string title;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        roomId = mCReadStream.ReadUInt();
        uint cSize = mCReadStream.ReadUInt();
        // Each Read starts a new list, so players from an earlier call are dropped.
        this.mplayers = new List<GuildRoomPlayerInfo>();
        for (int i = 0; i < cSize; ++i)
        {
            GuildRoomPlayerInfo objInfo = new GuildRoomPlayerInfo();
            objInfo.Read(mCReadStream);
            players.Add(objInfo);
        }

        playerCount = mCReadStream.ReadUInt();
        passwd = mCReadStream.ReadUInt();
        title = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(roomId);
        // For example, three players are written as 3 and three records, then playerCount, passwd
        // and title.
        uint cSize = (uint)players.Count;
        mCWriteStream.WriteUInt(cSize);
        for (int i = 0; i < cSize; ++i)
        {
            players[i].Write(mCWriteStream);
        }
        mCWriteStream.WriteUInt(playerCount);
        mCWriteStream.WriteUInt(passwd);
        mCWriteStream.WriteString(title);
    }
}
