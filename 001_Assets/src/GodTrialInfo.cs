/// <summary>
/// Serializes a BaseMsg record with no command number: a nested Player3DInfo followed by layer,
/// subId and turnId as uints. The constructor allocates playerInfo so Read can fill it in place
/// before it reads the three uints.
/// </summary>
public class GodTrialInfo : BaseMsg
{
	public Player3DInfo playerInfo;
	public uint layer;
	public uint subId;
	public uint turnId;
	public GodTrialInfo()
	{
		this.playerInfo = new Player3DInfo();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerInfo.Read(mCReadStream);
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.playerInfo.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
	} // end of Write()
} // end of GodTrialInfo
