/// <summary>
/// Serializes a PVEDungeosCommand with minorCmd 67 whose only payload after the base fields is one
/// uint mapId, read and written at the same position.
/// </summary>
public class GetPassGateRewardReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 67;
	public uint mapId;
	public GetPassGateRewardReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.mapId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.mapId);
	} // end of Write()
} // end of GetPassGateRewardReq
