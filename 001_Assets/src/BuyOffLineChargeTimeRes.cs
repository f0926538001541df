/// <summary>
/// Reply with minorCmd 179 whose single uint, ret, is the only thing added after the base command's
/// fields in Read and Write.
/// </summary>
public class BuyOffLineChargeTimeRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 179; 


    public uint ret; //错误码

    public BuyOffLineChargeTimeRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            } 
} 
