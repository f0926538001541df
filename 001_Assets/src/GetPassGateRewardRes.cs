/// <summary>
/// Serializes the PVEDungeosCommand with minorCmd 68, which carries two uints after the base
/// fields, ret and then mapId. Read and Write must keep that order to stay in step with each other.
/// </summary>
public class GetPassGateRewardRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 68;
	public uint ret;
	public uint mapId;
	public GetPassGateRewardRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
		this.mapId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteUInt(this.mapId);
	} // end of Write()
} // end of GetPassGateRewardRes
