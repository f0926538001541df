/*
 * Describes a multiplayer dungeon room: its map, a list of player entries, and room settings such
 * as id, unique id, mode, password and title. Read and Write walk the fields in one fixed order.
 * The player list is sent as a uint count followed by each entry's own serialized data. The
 * players list is created on first access, so Write on a fresh object sends a count of 0.
 * playerCount is sent as its own field and is not taken from players.Count.
 */
using System.Collections.Generic;

/// <summary>
/// 多人副本的信息
/// </summary>
public class MulDungeonInfo : BaseMsg
{
    public uint mapId;
    private List<MulDungeonPlayerInfo> mplayers;

    //人数
    public uint playerCount;

    //房间id
    public uint roomId;
    public ulong roomUID;
    //任务模式: 1.doAllMission  2.doExtraMission
    public uint mode;
    //房间密码
    public uint passwd;
    //房间名
    public string title;

    public MulDungeonInfo() : base()
    {
        title = string.Empty;
    }

    //玩家信息
    public List<MulDungeonPlayerInfo> players
    {
        get
        {
            if (mplayers == null)
                mplayers = new List<MulDungeonPlayerInfo>();
            return mplayers;
        }

        set { this.mplayers = value; }
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        mapId = mCReadStream.ReadUInt();
        uint _players_Len = mCReadStream.ReadUInt();
        // The list is pre-sized to the received count and replaces any earlier list. Add then goes
        // through the property, which returns this same list. A count above int.MaxValue cannot
        // become a capacity, so Read throws before it reads any player.
        mplayers = new List<MulDungeonPlayerInfo>((int)_players_Len);
        for (int i = 0; i < _players_Len; i++)
        {
            MulDungeonPlayerInfo msg = new MulDungeonPlayerInfo();
            msg.Read(mCReadStream);// MulDungeonPlayerInfo
            players.Add(msg);
        }        playerCount = mCReadStream.ReadUInt();
        roomId = mCReadStream.ReadUInt();
        roomUID = mCReadStream.ReadULong();
        mode = mCReadStream.ReadUInt();
        passwd = mCReadStream.ReadUInt();
        title = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(mapId);
        uint _players_Len = (uint)players.Count;
        mCWriteStream.WriteUInt(_players_Len);
        for (int i = 0; i < _players_Len; i++)
        {
            players[i].Write(mCWriteStream);
        }        mCWriteStream.WriteUInt(playerCount);
        mCWriteStream.WriteUInt(roomId);
        mCWriteStream.WriteULong(roomUID);
        mCWriteStream.WriteUInt(mode);
        mCWriteStream.WriteUInt(passwd);
        mCWriteStream.WriteString(title);
    }
}
