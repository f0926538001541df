/// <summary>
/// PVE dungeon request with minor command 48 carrying nothing beyond the base class fields.
/// </summary>
public class OpenJobTitleDungeonPosReq : PVEDungeosCommand
{
	public const uint MIN_CMD = 48u;
	
	
	public OpenJobTitleDungeonPosReq():base()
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
