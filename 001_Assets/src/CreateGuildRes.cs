/// <summary>
/// Reply under sub-command 2 whose GuildInfo comes before ret in both Read and Write; the info
/// object is built once in the constructor and decoded in place.
/// </summary>
public class CreateGuildRes : GuildMessageCommand {
    public const uint MIN_CMD = 2;

    public GuildInfo info;
    public uint ret;


    public CreateGuildRes () {
        minorCmd = MIN_CMD;
        info = new GuildInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        info.Read (mCReadStream);
        ret = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        info.Write (mCWriteStream);
        mCWriteStream.WriteUInt (ret);
    }
}
