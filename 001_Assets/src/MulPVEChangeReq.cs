/// <summary>
/// 23-7多人副本切换场景请求（16主）
/// </summary>
public class MulPVEChangeReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 7;


    public MulPVEChangeReq() : base()
    {
        // Sets minor id 7 at construction. This request carries nothing beyond the base command
        // fields.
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
