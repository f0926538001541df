/// <summary>
/// 23-12多人副本中换队长的响应(16主)
/// </summary>
public class MulPVEChangeCaptainRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 12;


    public MulPVEChangeCaptainRes() : base()
    {
        // Minor id 12 is all that marks this response. Read and Write handle no fields beyond the
        // base command.
        minorCmd = MulPVEChangeCaptainRes.MIN_CMD;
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
