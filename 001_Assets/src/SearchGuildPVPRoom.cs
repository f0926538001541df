/// <summary>
/// 查找公会战房间
/// cli->gui
/// SearchGuildPVPRoomReq
/// </summary>
public class SearchGuildPVPRoomReq : GuildMessageCommand
{

	/// <summary>
	/// Request 23 and reply 24 share the GuildMessageCommand group.
	/// </summary>
	public const uint MIN_CMD = 23;
	public uint roomId;

	public SearchGuildPVPRoomReq()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// roomId, one uint, is the whole request body.
		this.roomId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.roomId);
	}
}
/// <summary>
/// 查找公会战房间回包
/// gui->cli
/// SearchGuildPVPRoomRes
/// </summary>
public class SearchGuildPVPRoomRes : GuildMessageCommand
{

	public const uint MIN_CMD = 24;
	public GuildRoomSimpleInfo room;
	public uint ret;

	public SearchGuildPVPRoomRes()
	{
		minorCmd = MIN_CMD;
		// room is created in the constructor so Read can fill it in place.
		room = new GuildRoomSimpleInfo();
	}



	/// <summary>
	/// The room block is read before ret, so where ret sits depends on how many bytes
	/// GuildRoomSimpleInfo consumes.
	/// </summary>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.room.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		this.room.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
	}
}
