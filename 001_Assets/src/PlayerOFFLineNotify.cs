/// <summary>
/// Fight message with minor command 15. It carries one 64-bit fighterUID, written through
/// WriteULong after the base class fields.
/// </summary>
public class PlayerOFFLineNotify : FightCommand
{
	public const uint MIN_CMD = 15u;

	public ulong fighterUID;

	public PlayerOFFLineNotify()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.fighterUID = mCReadStream.ReadULong();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.fighterUID);
	}
}
