/// <summary>
/// Entry pairing a Player3DInfo with two uint fields, ready and index. Read and Write move them in
/// exactly that order after the base part.
/// </summary>
public class GuildRoomPlayerInfo : BaseMsg
{
	public Player3DInfo playerInfo;
	public uint ready;
	public uint index;
	public GuildRoomPlayerInfo ()
	{
		this.playerInfo = new Player3DInfo ();
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.playerInfo.Read (mCReadStream);
		this.ready = mCReadStream.ReadUInt ();
		this.index = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		this.playerInfo.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.ready);
		mCWriteStream.WriteUInt (this.index);
	}
}
