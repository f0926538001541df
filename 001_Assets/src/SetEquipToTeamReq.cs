/// <summary>
/// 设置队伍装备
/// cli->ser
/// SetEquipToTeamReq
/// </summary>
public class SetEquipToTeamReq : PlayerInfoCommand
{

	public const uint MIN_CMD = 24;
	public ulong uid;
	public byte index;
	public byte teamIndex;
	public byte pos;

	/// <summary>
	/// Only minorCmd is set; all four payload fields default to 0.
	/// </summary>
	public SetEquipToTeamReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// uid is a ulong followed by three single bytes: index, teamIndex and pos. Each of those three
	/// must fit in 0 to 255.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.uid = mCReadStream.ReadULong();
		this.index = mCReadStream.ReadByte();
		this.teamIndex = mCReadStream.ReadByte();
		this.pos = mCReadStream.ReadByte();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.uid);
		mCWriteStream.WriteByte(this.index);
		mCWriteStream.WriteByte(this.teamIndex);
		mCWriteStream.WriteByte(this.pos);
	}
}
