/// <summary>
/// Request with minorCmd 227 and no fields of its own; serializing it writes and reads only what
/// the base command handles.
/// </summary>
public class BuyRechargeGiftReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 227; 



    public BuyRechargeGiftReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            
            } 
} 
