/// <summary>
/// PVE dungeon message with minor command 93 that adds no fields, so Read and Write only delegate
/// to the base.
/// </summary>
public class PVEDungeosCommandMax : PVEDungeosCommand
{
	public const uint MIN_CMD = 93u;
	
	 
	public PVEDungeosCommandMax():base()
	{
		this.minorCmd = MIN_CMD;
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
