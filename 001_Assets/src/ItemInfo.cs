/// <summary>
/// Item record made of a ulong uid followed by four uints: itemType, itemId, count and solt. They
/// are serialized after the base part, and Read and Write use the same order with uid first.
/// </summary>
public class ItemInfo : BaseMsg
{
	public ulong uid;
	public uint itemType;
	public uint itemId;
	public uint count;
	public uint solt;
	public ItemInfo ()
	{
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.uid = mCReadStream.ReadULong ();
		this.itemType = mCReadStream.ReadUInt ();
		this.itemId = mCReadStream.ReadUInt ();
		this.count = mCReadStream.ReadUInt ();
		this.solt = mCReadStream.ReadUInt ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteULong (this.uid);
		mCWriteStream.WriteUInt (this.itemType);
		mCWriteStream.WriteUInt (this.itemId);
		mCWriteStream.WriteUInt (this.count);
		mCWriteStream.WriteUInt (this.solt);
	}
}
