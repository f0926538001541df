/// <summary>
/// Request with no payload of its own: the constructor sets minorCmd to 170, and Read and Write
/// only pass through to the base command.
/// </summary>
public class BuyGoldFundReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 170; 



    public BuyGoldFundReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            
            } 
} 
