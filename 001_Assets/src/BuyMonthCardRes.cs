/// <summary>
/// Reply with minorCmd 96 returning the requested type followed by ret; Read and Write keep that
/// order, so swapping the two lines on one side would mix the values up.
/// </summary>
public class BuyMonthCardRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 96; 

    public uint type; //1--月卡 2--永久月卡
    public uint ret; //返回信息

    public BuyMonthCardRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            type = mCReadStream.ReadUInt();
            ret = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(type);
            mCWriteStream.WriteUInt(ret);
            } 
} 
