/// <summary>
/// Guild notice with minor code 40 whose body is a single GuildRoomInfo, which the constructor
/// creates so Read can fill it.
/// </summary>
public class GuildPVPRoomEnterNotify : GuildMessageCommand
{
    public const uint MIN_CMD = 40;
    public GuildPVPRoomEnterNotify()
    {
        minorCmd = GuildPVPRoomEnterNotify.MIN_CMD;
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
