/// <summary>
/// Request with minorCmd 95 carrying one uint, type, which the field comment ties to the card kind;
/// it follows the base fields on the wire.
/// </summary>
public class BuyMonthCardReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 95; 

    public uint type; //1--月卡 2--永久月卡

    public BuyMonthCardReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            type = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(type);
            } 
} 
