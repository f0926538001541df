/// <summary>
/// Friend message with minor command 80 carrying two uints, feastType then deskId. Read takes them
/// in the same order that Write puts them.
/// </summary>
public class PlayerFeastStartReq : FriendMessageCommand
{
	public const uint MIN_CMD = 80u;

	public uint feastType;

	public uint deskId;

	public PlayerFeastStartReq()
	{
		this.minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.feastType = mCReadStream.ReadUInt();
		this.deskId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.feastType);
		mCWriteStream.WriteUInt(this.deskId);
	}
}
