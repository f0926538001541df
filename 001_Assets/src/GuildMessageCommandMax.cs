/// <summary>
/// Guild message with minor code 82 and no body of its own. Read and Write just pass through to the
/// base class.
/// </summary>
public class GuildMessageCommandMax : GuildMessageCommand
{
    public const uint MIN_CMD = 82;
    public GuildMessageCommandMax()
    {
        minorCmd = GuildMessageCommandMax.MIN_CMD;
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
