/// <summary>
/// 查找组队副本房间
/// cli->wor
/// SearchMulPveRoomReq
/// </summary>
public class SearchMulPveRoomReq : WorldMessageCommand
{

	/// <summary>
	/// Same shape as the guild room search, but in the WorldMessageCommand group at 12 and 13.
	/// </summary>
	public const uint MIN_CMD = 12;
	public uint roomId;

	public SearchMulPveRoomReq()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.roomId = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.roomId);
	}
}
/// <summary>
/// 查找组队副本房间回包
/// wor->cli
/// SearchMulPveRoomRes
/// </summary>
public class SearchMulPveRoomRes : WorldMessageCommand
{

	public const uint MIN_CMD = 13;
	public MulDungeonSimpleInfo room;
	public uint ret;

	public SearchMulPveRoomRes()
	{
		minorCmd = MIN_CMD;
		// Allocated here because Read and Write call into room without checking for null.
		room = new MulDungeonSimpleInfo();
	}



	/// <summary>
	/// Order matters: MulDungeonSimpleInfo is consumed first, and ret is read from whatever follows
	/// it.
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
