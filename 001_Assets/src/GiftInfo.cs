/// <summary>
/// Element type with no command number of its own. id is read before state.
/// </summary>
public class GiftInfo : BaseMsg
{
	public uint id;
	public uint state;
	public GiftInfo()
	{
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.state = mCReadStream.ReadUInt();
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.state);
	} // end of Write()
} // end of GiftInfo
