/// <summary>
/// A record with no command number of its own, made of five uints (subid, level, isuse, type,
/// index). Read and Write handle them in that order after the base class part.
/// </summary>
public class PlayerGiftInfo : BaseMsg
{
	public uint subid;

	public uint level;

	public uint isuse;

	public uint type;

	public uint index;

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.subid = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
		this.isuse = mCReadStream.ReadUInt();
		this.type = mCReadStream.ReadUInt();
		this.index = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.subid);
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.isuse);
		mCWriteStream.WriteUInt(this.type);
		mCWriteStream.WriteUInt(this.index);
	}
}
