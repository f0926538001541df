/// <summary>
/// 23-41多人副本进入信息(23主)
/// </summary>
public class MulDungeonEnterNotify : WorldMessageCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 41;

    public MulPveInfo info;

    public MulDungeonEnterNotify() : base()
    {
        minorCmd = MIN_CMD;
        // info is created here because Read fills the existing object in place rather than
        // allocating one. Without it, Read and Write would throw.
        info = new MulPveInfo();
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        info.Read(mCReadStream); // MulPveInfo
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        info.Write(mCWriteStream); // MulPveInfo
    }
}
