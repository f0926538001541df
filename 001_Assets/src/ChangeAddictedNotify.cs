/// <summary>
/// 修改防沉迷通知
/// </summary>
public class ChangeAddictedNotify : PlayerInfoCommand { 
    /// <summary>
    /// minorCmd 257, one above ChangeAddictedReq's 256.
    /// </summary>
    public const uint MIN_CMD = 257; 

    public uint addictedKey; //需要修改的key
    public uint addictedValue; //需要修改的value
    public uint addictedTime; //需要修改的时间

    public ChangeAddictedNotify() { 
        minorCmd = MIN_CMD;
    }

    /// <summary>
    /// Reads the three uints after the base fields in the same order Write emits them: key, value,
    /// then time; a mismatch would make the receiver take the value as the key.
    /// </summary>
    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            addictedKey = mCReadStream.ReadUInt();
            addictedValue = mCReadStream.ReadUInt();
            addictedTime = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(addictedKey);
            mCWriteStream.WriteUInt(addictedValue);
            mCWriteStream.WriteUInt(addictedTime);
            } 
} 
