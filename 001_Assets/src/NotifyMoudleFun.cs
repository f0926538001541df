/// <summary>
/// Login message with minor command 24 carrying a funBitMap value and a length-prefixed closeFun
/// array of unsigned ints.
/// </summary>
public class NotifyMoudleFun : LoginCommand
{
	public const uint MIN_CMD = 24u;
	
	
	public uint funBitMap;
	public uint[] closeFun;
	public NotifyMoudleFun():base()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.funBitMap = mCReadStream.ReadUInt();
		uint closeFunLength = mCReadStream.ReadUInt();
		this.closeFun = new uint[closeFunLength];
		for (int i = 0; i < (int)closeFunLength; i++)
		{
			this.closeFun[i] = mCReadStream.ReadUInt();
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.funBitMap);
		// A null array is written as a zero count, so the reader builds an empty array rather than
		// null; otherwise the count comes before the elements.
		if (this.closeFun != null)
		{
			uint closeFunLength = (uint)this.closeFun.Length;
			mCWriteStream.WriteUInt(closeFunLength);
			for (int i = 0; i < (int)closeFunLength; i++)
			{
				mCWriteStream.WriteUInt(this.closeFun[i]);
			}
		}
		else
		{
			mCWriteStream.WriteUInt(0u);
		}
	}
}
