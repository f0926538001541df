/// <summary>
/// World message under sub-command 34 with no payload; only the base header is read or written.
/// </summary>
public class ConfirmMulPveListReq : WorldMessageCommand {
    public const uint MIN_CMD = 34;



    public ConfirmMulPveListReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    }
}
