/// <summary>
/// Guild request with minor code 41 carrying a single uint passwd after the base part. Read and
/// Write handle only that field.
/// </summary>
public class GuildPVPRoomChangePasswdReq : GuildMessageCommand
{
    public const uint MIN_CMD = 41;
    public GuildPVPRoomChangePasswdReq()
    {
        minorCmd = GuildPVPRoomChangePasswdReq.MIN_CMD;
    }
    public uint passwd;
    public override void Read(CReadStream mCReadStream)
    {
        base.Read(mCReadStream);
        passwd = mCReadStream.ReadUInt();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(passwd);
    }
}
