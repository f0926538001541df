/// <summary>
/// Request with minorCmd 211 carrying a config id, a count and a preType flag, sent as three uints
/// in that order after the base fields; the field comment gives 0 and 1 as preType values.
/// </summary>
public class CaijiReq : PlayerInfoCommand { 
    public const uint MIN_CMD = 211; 

    public uint id; //采集物配置ID
    public uint count; //采集次数
    public uint preType; //0默认，1升星概率

    public CaijiReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            id = mCReadStream.ReadUInt();
            count = mCReadStream.ReadUInt();
            preType = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(id);
            mCWriteStream.WriteUInt(count);
            mCWriteStream.WriteUInt(preType);
            } 
} 
