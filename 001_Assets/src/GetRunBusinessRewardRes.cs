/// <summary>
/// Serializes a PlayerInfoCommand with minorCmd 40 whose only payload after the base fields is a
/// single uint ret, read and written at the same position.
/// </summary>
public class GetRunBusinessRewardRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 40;
	public uint ret;
	public GetRunBusinessRewardRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	} // end of Write()
} // end of GetRunBusinessRewardRes
