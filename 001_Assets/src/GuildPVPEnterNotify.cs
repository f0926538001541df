/// <summary>
/// Guild notice with minor code 40 whose body is one GuildRoomInfo, created in the constructor so
/// Read can fill it in place.
/// </summary>
public class GuildPVPEnterNotify : GuildMessageCommand
{
    public const uint MIN_CMD = 40;
    public GuildPVPEnterNotify()
    {
        minorCmd = GuildPVPEnterNotify.MIN_CMD;
        info = new GuildRoomInfo();
    }
    public GuildRoomInfo info;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        info.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        info.Write(mCWriteStream);
    }
}
