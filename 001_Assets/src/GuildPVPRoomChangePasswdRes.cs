/// <summary>
/// Guild reply with minor code 42: a uint ret followed by a uint passwd, in that order for both
/// Read and Write.
/// </summary>
public class GuildPVPRoomChangePasswdRes : GuildMessageCommand
{
    public const uint MIN_CMD = 42;
    public GuildPVPRoomChangePasswdRes()
    {
        minorCmd = GuildPVPRoomChangePasswdRes.MIN_CMD;
    }
    public uint ret;
    public uint passwd;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        passwd = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        mCWriteStream.WriteUInt(passwd);
    }
}
