/// <summary>
/// Request with minorCmd 225 carrying a stage and a rewardType, which the field comment gives as 0
/// or 1; both uints follow the base fields in the same order on read and write.
/// </summary>
public class CharmDayRewardReceiveReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 225; 

    public uint stage; //领取阶
    public uint rewardType; //领取类型 0免费 1付费

    public CharmDayRewardReceiveReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            stage = mCReadStream.ReadUInt();
            rewardType = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(stage);
            mCWriteStream.WriteUInt(rewardType);
            } 
} 
