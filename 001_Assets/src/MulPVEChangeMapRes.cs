/// <summary>
/// 23-8多人副本切换地图响应（16主）
/// </summary>
public class MulPVEChangeMapRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 8;

    public MulPveMapInfo mapInfo;

    public MulPVEChangeMapRes() : base()
    {
        minorCmd = MIN_CMD;
        // mapInfo must exist before Read, which fills it in place. A fresh response therefore
        // writes an empty npc list followed by zeroed map fields.
        mapInfo = new MulPveMapInfo();
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        mapInfo.Read(mCReadStream); // MulPveMapInfo
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mapInfo.Write(mCWriteStream); // MulPveMapInfo
    }
}
