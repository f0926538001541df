/// <summary>
/// Reply with minorCmd 226 whose only added field is ret, the single uint written and read after
/// the base command's own data.
/// </summary>
public class CharmDayRewardReceiveRes : PlayerInfoCommand { 
    public const uint MIN_CMD = 226; 

    public uint ret; //错误码

    public CharmDayRewardReceiveRes() { 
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
