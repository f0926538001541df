/// <summary>
/// Serializes a PVEDungeosCommand with minorCmd 85 made of seven uint fields after the base fields:
/// layer, subId, turnId, hp, energy, anger and endType. Read and Write list them in exactly this
/// order, so a field added or moved in one method must be placed the same way in the other. Each
/// value travels unchanged as a uint.
/// </summary>
public class GodTrialEndReq : PVEDungeosCommand
{
	public new const uint MIN_CMD = 85;
	public uint layer;
	public uint subId;
	public uint turnId;
	public uint hp;
	public uint energy;
	public uint anger;
	public uint endType;
	public GodTrialEndReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
		this.hp = mCReadStream.ReadUInt();
		this.energy = mCReadStream.ReadUInt();
		this.anger = mCReadStream.ReadUInt();
		this.endType = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
		mCWriteStream.WriteUInt(this.hp);
		mCWriteStream.WriteUInt(this.energy);
		mCWriteStream.WriteUInt(this.anger);
		mCWriteStream.WriteUInt(this.endType);
	} // end of Write()
} // end of GodTrialEndReq
