/// <summary>
/// Serializes a PVEDungeosCommand with minorCmd 83 that carries three uints after the base fields:
/// layer, subId and turnId. Read and Write keep the same order so the three values line up on both
/// sides.
/// </summary>
public class GodTrialEnterReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 83;
	public uint layer;
	public uint subId;
	public uint turnId;
	public GodTrialEnterReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
	} // end of Write()
} // end of GodTrialEnterReq
