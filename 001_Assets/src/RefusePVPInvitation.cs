/// <summary>
/// 拒绝别人PVP邀请
/// cli->ser
/// RefusePVPInvitationReq
/// </summary>
public class RefusePVPInvitationReq : FriendMessageCommand
{

	/// <summary>
	/// The reply class below uses the next number, 72, in the FriendMessageCommand group.
	/// </summary>
	public const uint MIN_CMD = 71;
	public uint playerId;   //被拒绝人的ID

	/// <summary>
	/// Assigns the inherited minorCmd so the instance carries this class's MIN_CMD.
	/// </summary>
	public RefusePVPInvitationReq()
	{
		minorCmd = MIN_CMD;
	}



	/// <summary>
	/// Read must consume exactly what Write emits: the base fields first, then the single uint
	/// playerId.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
	}
}

/// <summary>
/// 拒绝别人PVP邀请回包
/// ser->cli
/// RefusePVPInvitationRes
/// </summary>
public class RefusePVPInvitationRes : FriendMessageCommand
{

	public const uint MIN_CMD = 72;
	public uint playerId;   //发起邀请的人 id，被对方拒绝人
	public uint ret;		//操作结果，此处在线时为ok
	public string playerName;    //被拒绝的人名字

	public RefusePVPInvitationRes()
	{
		minorCmd = MIN_CMD;
		// Starts playerName empty rather than null, so the field holds a string before any Read or
		// assignment.
		playerName = string.Empty;
	}



	/// <summary>
	/// The wire order is playerId, ret, playerName, and Write keeps the same sequence so a round
	/// trip restores every field.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.playerId = mCReadStream.ReadUInt();
		this.ret = mCReadStream.ReadUInt();
		this.playerName = mCReadStream.ReadString();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.playerId);
		mCWriteStream.WriteUInt(this.ret);
		mCWriteStream.WriteString(this.playerName);
	}
}
