/// <summary>
/// PlayerInfoCommand message with minorCmd 254 that adds one uint, id, directly after the base
/// class data.
/// </summary>
public class GetOnlineGiftReq : PlayerInfoCommand
{
	public const uint MIN_CMD = 254;

    public uint id;

	public GetOnlineGiftReq() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        id = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(id);
        
    }
}
