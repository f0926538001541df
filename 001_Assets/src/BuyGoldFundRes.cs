/// <summary>
/// Reply with minorCmd 171 whose only payload is ret, read and written right after the base
/// command's own fields.
/// </summary>
public class BuyGoldFundRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 171; 


    public uint ret; //错误码

    public BuyGoldFundRes() { 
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
