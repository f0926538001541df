/// <summary>
/// Reply with minor command 94 holding guideId followed by ret; Write emits them after the base
/// fields in that order, and Read consumes them in the same order.
/// </summary>
public class NewPlayerGuideRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 94u;
	
	
	public uint guideId;
	public uint ret;
	public NewPlayerGuideRes():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.guideId = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.guideId);
		mCWriteStream.WriteUInt(this.ret);
	}
}
