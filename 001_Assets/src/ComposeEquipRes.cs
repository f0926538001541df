/// <summary>
/// Reply under sub-command 55 with ret first and equipId second, both uints after the base header;
/// Read and Write agree on that order.
/// </summary>
public class ComposeEquipRes : PlayerInfoCommand {
    public const uint MIN_CMD = 55;

    public uint ret;
    public uint equipId;


    public ComposeEquipRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        equipId = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (equipId);
    }
}
