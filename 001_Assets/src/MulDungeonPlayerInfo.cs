/// <summary>
/// 多人副本玩家状态信息
/// </summary>
public class MulDungeonPlayerInfo : BaseMsg
{
    public Player3DInfo playerInfo;
    public uint ready;
    public uint index;
    public uint serverId;
    public uint help;//支援的玩家为1,自己的玩家为0

    public MulDungeonPlayerInfo() : base()
    {
        // playerInfo is allocated here because Read and Write call into it directly. Setting it to
        // null would make both methods throw.
        playerInfo = new Player3DInfo();
    }

    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        // The nested player data comes first. After it come ready, index, serverId and help in
        // that order, and Write mirrors the sequence.
        playerInfo.Read(mCReadStream);// Player3DInfo
        ready = mCReadStream.ReadUInt();
        index = mCReadStream.ReadUInt();
        serverId = mCReadStream.ReadUInt();
        help = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        playerInfo.Write(mCWriteStream);// Player3DInfo
        mCWriteStream.WriteUInt(ready);
        mCWriteStream.WriteUInt(index);
        mCWriteStream.WriteUInt(serverId);
        mCWriteStream.WriteUInt(help);
    }
}
