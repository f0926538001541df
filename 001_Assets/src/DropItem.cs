/// <summary>
/// One dropped or granted item: id, count and type, in that order on the wire.
/// </summary>
public class DropItem : BaseMsg
{
	public uint id;
	public uint count;
	public uint type;

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.count = mCReadStream.ReadUInt();
		this.type = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.count);
		mCWriteStream.WriteUInt(this.type);
	}
}
