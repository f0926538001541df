/// <summary>
/// Record pairing a uint hurt with a playerName string, serialized in that order; the name starts
/// empty so a fresh object has a name to write.
/// </summary>
public class HurtList : BaseMsg
{
	public uint hurt;
	public string playerName;
	public HurtList ()
	{
		this.playerName = string.Empty;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.hurt = mCReadStream.ReadUInt ();
		this.playerName = mCReadStream.ReadString ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.hurt);
		mCWriteStream.WriteString (this.playerName);
	}
}
