/// <summary>
/// Notify with minorCmd 154 carrying the highest and the current title id as two uints, max first
/// and current second, in the same order for Read and Write.
/// </summary>
public class ChangeJobTitleNotify : PlayerInfoCommand { 
    public const uint MIN_CMD = 154; 

    public uint maxJobTitleId; //该玩家最高官衔ID
    public uint curJobTitleId; //该玩家当前官衔ID

    public ChangeJobTitleNotify() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            maxJobTitleId = mCReadStream.ReadUInt();
            curJobTitleId = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(maxJobTitleId);
            mCWriteStream.WriteUInt(curJobTitleId);
            } 
} 
