/// <summary>
/// 多人PVE玩家伤害请求
/// </summary>
public class MulPVEDamageReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 46;

    public MulDamageInfo info;

    public MulPVEDamageReq() : base()
    {
        minorCmd = MIN_CMD;
        // Each request carries one damage record. It is created here because Read fills it in
        // place, and a fresh request writes zero damage and an empty player name.
        info = new MulDamageInfo();
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        info.Read(mCReadStream); // MulDamageInfo
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        info.Write(mCWriteStream); // MulDamageInfo
    }
}
