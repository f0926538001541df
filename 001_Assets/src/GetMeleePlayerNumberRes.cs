/// <summary>
/// WorldMessageCommand message with minorCmd 61 that adds one uint, number, read and written
/// immediately after the base class data.
/// </summary>
public class GetMeleePlayerNumberRes : WorldMessageCommand
{
	public const uint MIN_CMD = 61;

    public uint number;

	public GetMeleePlayerNumberRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        number = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(number);
        
    }
}
