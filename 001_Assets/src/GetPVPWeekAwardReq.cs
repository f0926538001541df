/// <summary>
/// WorldMessageCommand message with minorCmd 54 that adds one uint, id, read and written directly
/// after the base class data.
/// </summary>
public class GetPVPWeekAwardReq : WorldMessageCommand
{
	public const uint MIN_CMD = 54;

    public uint id;

	public GetPVPWeekAwardReq() 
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
