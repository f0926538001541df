/// <summary>
/// Request with minor command 58 and no fields of its own; Read and Write pass straight to
/// PVEDungeosCommand.
/// </summary>
public class BossRushInfoReq : PVEDungeosCommand { 
    public const uint MIN_CMD = 58; 

    public BossRushInfoReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    } 

    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    } 
} 
