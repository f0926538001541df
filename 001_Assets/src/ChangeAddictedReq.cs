/// <summary>
/// 修改防沉迷信息
/// </summary>
public class ChangeAddictedReq : PlayerInfoCommand { 
    /// <summary>
    /// minorCmd 256 is set in the constructor; the notify counterpart uses 257.
    /// </summary>
    public const uint MIN_CMD = 256; 

    public uint key; //需要修改的key
    public uint value; //需要修改的value

    public ChangeAddictedReq() { 
        minorCmd = MIN_CMD;
    }

    /// <summary>
    /// Reads key then value after the base fields, matching the order in Write; the notify version
    /// appends a time field after these two.
    /// </summary>
    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            key = mCReadStream.ReadUInt();
            value = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(key);
            mCWriteStream.WriteUInt(value);
            } 
} 
