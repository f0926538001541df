/// <summary>
/// Serializes the PVEDungeosCommand with minorCmd 82. It holds nine uints in a fixed order (layer,
/// subId, turnId, maxLayer, maxSubId, maxTurnId, hp, energy and anger), followed by two uint
/// arrays, buff and shopId. Each array is framed as a uint count followed by its elements, and Read
/// allocates exactly that many slots before filling them. Write sends a null array as a count of 0,
/// so it reads back as an empty array rather than null. For example, a buff of {5, 7} and a null
/// shopId end the message with the uints 2, 5, 7, 0.
/// </summary>
public class GodTrialInfoRes : PVEDungeosCommand
{
	public new const uint MIN_CMD = 82;
	public uint layer;
	public uint subId;
	public uint turnId;
	public uint maxLayer;
	public uint maxSubId;
	public uint maxTurnId;
	public uint hp;
	public uint energy;
	public uint anger;
	public uint[] buff;
	public uint[] shopId;
	public GodTrialInfoRes()
	{
		this.minorCmd = MIN_CMD;
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.layer = mCReadStream.ReadUInt();
		this.subId = mCReadStream.ReadUInt();
		this.turnId = mCReadStream.ReadUInt();
		this.maxLayer = mCReadStream.ReadUInt();
		this.maxSubId = mCReadStream.ReadUInt();
		this.maxTurnId = mCReadStream.ReadUInt();
		this.hp = mCReadStream.ReadUInt();
		this.energy = mCReadStream.ReadUInt();
		this.anger = mCReadStream.ReadUInt();
		uint buffLength = mCReadStream.ReadUInt();
		this.buff = new uint[buffLength];
		for(int index = 0; index < buffLength; index++)
		{
			this.buff[index] = mCReadStream.ReadUInt();
		}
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
		mCWriteStream.WriteUInt(this.layer);
		mCWriteStream.WriteUInt(this.subId);
		mCWriteStream.WriteUInt(this.turnId);
		mCWriteStream.WriteUInt(this.maxLayer);
		mCWriteStream.WriteUInt(this.maxSubId);
		mCWriteStream.WriteUInt(this.maxTurnId);
		mCWriteStream.WriteUInt(this.hp);
		mCWriteStream.WriteUInt(this.energy);
		mCWriteStream.WriteUInt(this.anger);
		if(this.buff != null)
		{
			uint buffLength = (uint)this.buff.Length;
			mCWriteStream.WriteUInt(buffLength);
			for(int index = 0; index < buffLength; index++)
			{
				mCWriteStream.WriteUInt(this.buff[index]);
			}
		} // end of if
		else
		{
			mCWriteStream.WriteUInt(0);
		} // end of else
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
} // end of GodTrialInfoRes
