/// <summary>
/// Guild request with minor code 80 that adds no fields. Read and Write only defer to the base
/// class.
/// </summary>
public class GuildBossInfoReq : GuildMessageCommand
{
    public const uint MIN_CMD = 80;
    public GuildBossInfoReq()
    {
        minorCmd = GuildBossInfoReq.MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
    }
}
