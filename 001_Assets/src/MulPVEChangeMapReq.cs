/// <summary>
/// 23-7多人副本切换地图请求（16主）
/// </summary>
public class MulPVEChangeMapReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 7;

    public uint mapId;

    public MulPVEChangeMapReq() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The requested map id is the only payload: a single uint after the base fields. Write
        // sends it in the same position.
        mapId = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(mapId);
    }
}
