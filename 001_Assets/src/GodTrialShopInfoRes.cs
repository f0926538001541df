/// <summary>
/// Serializes a PVEDungeosCommand with minorCmd 88 whose payload is one uint array, shopId, sent as
/// a count followed by each value. Read always produces an array, which is empty when the count is
/// 0. Write turns a null array into a count of 0, and for example {3, 9} goes out as 2, 3, 9.
/// </summary>
public class GodTrialShopInfoRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 88;
	public uint[] shopId;
	public GodTrialShopInfoRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint shopIdLength = mCReadStream.ReadUInt();
		this.shopId = new uint[shopIdLength];
		for(int index = 0; index < shopIdLength; index++)
		{
			this.shopId[index] = mCReadStream.ReadUInt();
		}
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		if(this.shopId != null)
		{
			uint shopIdLength = (uint)this.shopId.Length;
			mCWriteStream.WriteUInt(shopIdLength);
			for(int index = 0; index < shopIdLength; index++)
			{
				mCWriteStream.WriteUInt(this.shopId[index]);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
	} // end of Write()
} // end of GodTrialShopInfoRes
