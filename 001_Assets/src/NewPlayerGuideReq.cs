/// <summary>
/// Message with minor command 93 carrying one guideId; Read and Write handle the base fields first,
/// then the id as an unsigned int.
/// </summary>
public class NewPlayerGuideReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 93u;
	
	
	public uint guideId;
	public NewPlayerGuideReq():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.guideId = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.guideId);
	}
}
