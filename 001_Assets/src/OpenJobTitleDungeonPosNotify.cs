/// <summary>
/// PVE dungeon message with minor command 50 whose payload, after the base fields, is the single
/// unsigned playerMaxCount.
/// </summary>
public class OpenJobTitleDungeonPosNotify : PVEDungeosCommand
{
	public const uint MIN_CMD = 50u;
	 
	public uint playerMaxCount;
	public OpenJobTitleDungeonPosNotify():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerMaxCount = mCReadStream.ReadUInt();
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerMaxCount);
	}
}
