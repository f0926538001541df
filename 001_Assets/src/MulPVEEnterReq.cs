/// <summary>
/// 23-4进入多人副本请求（16主）
/// </summary>
public class MulPVEEnterReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 4;

    public MulPVEEnterReq() : base()
    {
        // Sets minor id 4. The request has no payload of its own, only the base command fields.
        minorCmd = MIN_CMD;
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
