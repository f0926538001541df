/// <summary>
/// 404-1请求玩家坐骑信息(3004主)
/// </summary>
public class MountsInfoReq : PlayerInfoCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 187;

    public MountsInfoReq() : base()
    {
        // The constructor sets the minor id, so every new instance is tagged with 187 before it is
        // written. The request adds no payload beyond its base command.
        minorCmd = MountsInfoReq.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
    }
}
