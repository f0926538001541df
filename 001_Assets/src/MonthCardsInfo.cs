/// <summary>
///  时间卡片的信息
/// </summary>
public class MonthCardsInfo : BaseMsg
{
    public uint type;
    public uint endTime;
    public uint isGet;

	public MonthCardsInfo():base()
	{}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // Three uints are read in the order type, endTime, isGet. Write sends them in that same
        // order, so the two methods must change together.
        type = mCReadStream.ReadUInt();
        endTime = mCReadStream.ReadUInt();
        isGet = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(type);
        mCWriteStream.WriteUInt(endTime);
        mCWriteStream.WriteUInt(isGet);
    }
}
