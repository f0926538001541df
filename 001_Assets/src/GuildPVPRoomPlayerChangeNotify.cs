/// <summary>
/// Guild notice with minor code 27 carrying one GuildRoomInfo in roomInfo. The constructor creates
/// it so Read can fill it in place.
/// </summary>
public class GuildPVPRoomPlayerChangeNotify : GuildMessageCommand
{
    public const uint MIN_CMD = 27;
    public GuildPVPRoomPlayerChangeNotify()
    {
        minorCmd = GuildPVPRoomPlayerChangeNotify.MIN_CMD;
        roomInfo = new GuildRoomInfo();
    }
    public GuildRoomInfo roomInfo;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        roomInfo.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        roomInfo.Write(mCWriteStream);
    }
}
