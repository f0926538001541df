/// <summary>
/// Player-info request under sub-command 54 holding composeId then clientFuncType as uints after
/// the base header. The matching reply type also carries a clientFuncType field.
/// </summary>
public class ComposeItemReq : PlayerInfoCommand {
    public const uint MIN_CMD = 54;

    public uint composeId;
    public uint clientFuncType;


    public ComposeItemReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        composeId = mCReadStream.ReadUInt ();
        clientFuncType = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (composeId);
        mCWriteStream.WriteUInt (clientFuncType);
    }
}
