/// <summary>
/// Guild request with minor code 11 carrying a single uint guildId after the base part.
/// </summary>
public class GuildInfoReq : GuildMessageCommand
{
    public const uint MIN_CMD = 11;
    public GuildInfoReq()
    {
        minorCmd = GuildInfoReq.MIN_CMD;
    }
    public uint guildId;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        guildId = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(guildId);
    }
}
