/// <summary>
/// PlayerInfoCommand message with minorCmd 210 whose only added field, ret, is a single uint read
/// and written right after the base class data.
/// </summary>
public class GetGuildQuestRewardRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 210;

    public uint ret;

	public GetGuildQuestRewardRes() 
	{
		minorCmd = MIN_CMD;
	}

	public override void Read(CReadStream mCReadStream)
    {
		
		base.Read(mCReadStream);

        ret = mCReadStream.ReadUInt();
        
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        
        base.Write(mCWriteStream);

        mCWriteStream.WriteUInt(ret);
        
    }
}
