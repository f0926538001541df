/// <summary>
/// 23-5进入多人副本响应（16主）
/// </summary>
public class MulPVEEnterRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 5;

    public uint dungeonId;
    public DungeonsPlayerInfo playerInfo;
    public MulPveMapInfo mapInfo;

    public MulPVEEnterRes() : base()
    {
        minorCmd = MIN_CMD;
        // Both nested objects are created here because Read fills them in place. They are read
        // after dungeonId, player data first and map data second, and Write keeps that order.
        playerInfo = new DungeonsPlayerInfo();
        mapInfo = new MulPveMapInfo();
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // dungeonId is the only direct field, and it leads the payload.
        dungeonId = mCReadStream.ReadUInt();
        playerInfo.Read(mCReadStream); // DungeonsPlayerInfo
        mapInfo.Read(mCReadStream); // MulPveMapInfo
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(dungeonId);
        playerInfo.Write(mCWriteStream); // DungeonsPlayerInfo
        mapInfo.Write(mCWriteStream); // MulPveMapInfo
    }
}
