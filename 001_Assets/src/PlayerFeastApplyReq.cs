/// <summary>
/// Friend message with minor command 78. It carries one uint targetId, written straight after the
/// base class fields.
/// </summary>
public class PlayerFeastApplyReq : FriendMessageCommand
{
	public const uint MIN_CMD = 78u;

	public uint targetId;

	public PlayerFeastApplyReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.targetId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.targetId);
	}
}
