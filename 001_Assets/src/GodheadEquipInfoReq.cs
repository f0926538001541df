/// <summary>
/// Empty request under command 191. Only the base fields are read and written.
/// </summary>
public class GodheadEquipInfoReq : PlayerInfoCommand
{
	public new const uint MIN_CMD = 191;
	public GodheadEquipInfoReq()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	} // end of Write()
} // end of GodheadEquipInfoReq
