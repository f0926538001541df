/// <summary>
/// Friend message with minor command 77 carrying a PlayerSimpleInfo record followed by a uint
/// rewardCount. The record is created by the constructor and filled in place, and it must come
/// first on the wire in both directions.
/// </summary>
public class PlayerFeastInvitationNotify : FriendMessageCommand
{
	public const uint MIN_CMD = 77u;

	public PlayerSimpleInfo invitationPlayer;

	public uint rewardCount;

	public PlayerFeastInvitationNotify()
	{
		this.minorCmd = MIN_CMD;
		this.invitationPlayer = new PlayerSimpleInfo();
	}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.invitationPlayer.Read(mCReadStream);
		this.rewardCount = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.invitationPlayer.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.rewardCount);
	}
}
