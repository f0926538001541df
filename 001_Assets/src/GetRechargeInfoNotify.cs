/// <summary>
/// Serializes a PlayerInfoCommand with minorCmd 202 whose payload is a uint array, written as a
/// count followed by each element. Read always allocates an array of the received count. Write
/// sends a null array as a count of 0, so null comes back as an empty array.
/// </summary>
public class GetRechargeInfoNotify : PlayerInfoCommand
{
	public new const uint MIN_CMD = 202;
	public uint[] id;
	public GetRechargeInfoNotify()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint idLength = mCReadStream.ReadUInt();
		this.id = new uint[idLength];
		for(int index = 0; index < idLength; index++)
		{
			this.id[index] = mCReadStream.ReadUInt();
		}
	} // end of Read()
	
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		if(this.id != null)
		{
			uint idLength = (uint)this.id.Length;
			mCWriteStream.WriteUInt(idLength);
			for(int index = 0; index < idLength; index++)
			{
				mCWriteStream.WriteUInt(this.id[index]);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
	} // end of Write()
} // end of GetRechargeInfoNotify
