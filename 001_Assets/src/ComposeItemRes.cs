/// <summary>
/// Reply under sub-command 55 with ret followed by clientFuncType, both uints after the base
/// header, decoded in the same order they are encoded.
/// </summary>
public class ComposeItemRes : PlayerInfoCommand {
    public const uint MIN_CMD = 55;

    public uint ret;
    public uint clientFuncType;


    public ComposeItemRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        clientFuncType = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (clientFuncType);
    }
}
