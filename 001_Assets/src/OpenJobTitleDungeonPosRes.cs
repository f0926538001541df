/// <summary>
/// PVE dungeon reply with minor command 49 whose only payload, written after the base fields, is an
/// unsigned ret value.
/// </summary>
public class OpenJobTitleDungeonPosRes : PVEDungeosCommand
{
	public const uint MIN_CMD = 49u;
	
	
	public uint ret;
	public OpenJobTitleDungeonPosRes():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
