/// <summary>
/// 发送邮件听过
/// cli->gui
/// SendSuccessNotify
/// </summary>
public class SendSuccessNotify : PlayerInfoCommand
{

	public const uint MIN_CMD = 231;
	public uint preType;

	public SendSuccessNotify()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// preType, a single uint, is the only field after the base data in both Read and Write.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.preType = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.preType);
	}
}
