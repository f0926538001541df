/// <summary>
/// PlayerInfoCommand message with minorCmd 255 that carries two uints, ret then value, read and
/// written in that order after the base data.
/// </summary>
public class GetOnlineGiftRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 255;

    public uint ret;

    public uint value;

	public GetOnlineGiftRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        ret = mCReadStream.ReadUInt();
        value = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(value);
        
    }
}
