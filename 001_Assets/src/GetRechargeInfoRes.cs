/// <summary>
/// Serializes a PlayerInfoCommand with minorCmd 201 that carries an array of RechargeInfo, sent as
/// a uint count followed by each element's own Write output. Read builds a new RechargeInfo for
/// every counted slot and lets it consume its own bytes. Write turns a null array into a count of
/// 0, which reads back as an empty array.
/// </summary>
public class GetRechargeInfoRes : PlayerInfoCommand
{
	public new const uint MIN_CMD = 201;
	public RechargeInfo[] info;
	public GetRechargeInfoRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint infoLength = mCReadStream.ReadUInt();
		this.info = new RechargeInfo[infoLength];
		for(int index = 0; index < infoLength; index++)
		{
			RechargeInfo infoTemp = new RechargeInfo();
			infoTemp.Read(mCReadStream);
			this.info[index] = infoTemp;
		}
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		if(this.info != null)
		{
			uint infoLength = (uint)this.info.Length;
			mCWriteStream.WriteUInt(infoLength);
			for(int index = 0; index < infoLength; index++)
			{
				this.info[index].Write(mCWriteStream);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
	} // end of Write()
} // end of GetRechargeInfoRes
