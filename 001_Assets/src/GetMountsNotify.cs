/// <summary>
/// PlayerInfoCommand message with minorCmd 184 that carries two uints, id then isReGet, in the same
/// order for Read and Write.
/// </summary>
public class GetMountsNotify : PlayerInfoCommand
{
	public const uint MIN_CMD = 184;

    public uint id;

    public uint isReGet;

	public GetMountsNotify() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        id = mCReadStream.ReadUInt();
        isReGet = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(id);
        mCWriteStream.WriteUInt(isReGet);
        
    }
}
