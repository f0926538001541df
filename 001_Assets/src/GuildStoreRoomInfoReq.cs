/// <summary>
/// Command with minor code 74 whose only payload is the uint preType, written and read right after
/// the base part.
/// </summary>
public class GuildStoreRoomInfoReq : GuildMessageCommand
{
	public const uint MIN_CMD = 74;
	public uint preType;
	public GuildStoreRoomInfoReq ()
	{
		this.minorCmd = GuildStoreRoomInfoReq.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.preType = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.preType);
	}
}
