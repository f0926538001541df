/// <summary>
/// Request message whose constructor sets minor command 229; Read and Write only run the base
/// PlayerInfoCommand's versions.
/// </summary>
public class TitleInfoReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 229; 

    public TitleInfoReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
    } 

    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
    } 
} 
