/// <summary>
/// Record of a uint mapId and a string guildName. The constructor sets guildName to an empty string
/// so Write has a value to send before any Read.
/// </summary>
public class GuildFirstKillInfo : BaseMsg
{
    public GuildFirstKillInfo()
    {
        guildName = string.Empty;
    }
    public uint mapId;
    public string guildName;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        mapId = mCReadStream.ReadUInt();
        guildName = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(mapId);
        mCWriteStream.WriteString(guildName);
    }
}
