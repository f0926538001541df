/// <summary>
/// Pairs type with isIcon, two unsigned ints serialized in that order after the base class's part.
/// </summary>
public class RedIconInfo : BaseMsg {
	public uint type;
	public uint isIcon;

	public RedIconInfo () {
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.type = mCReadStream.ReadUInt ();
		this.isIcon = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.type);
		mCWriteStream.WriteUInt (this.isIcon);
	}
}
