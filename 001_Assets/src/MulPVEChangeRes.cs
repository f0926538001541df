/// <summary>
/// 23-8多人副本切换场景响应（16主）
/// </summary>
public class MulPVEChangeRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 8;

    public MulPveMapInfo mapInfo;

    public MulPVEChangeRes() : base()
    {
        minorCmd = MIN_CMD;
        // Read fills this existing MulPveMapInfo rather than creating one, so it is allocated
        // here. If it were left unset, Read and Write would throw.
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
