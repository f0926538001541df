/// <summary>
/// Guild reply with minorCmd 58 carrying four uints after the base fields: ret, the target player's
/// id, the target's auth and the operator's auth, read and written in the same order.
/// </summary>
public class ChangeGuildLeaderRes : GuildMessageCommand { 
    public const uint MIN_CMD = 58; 

    public uint ret; //错误码
    public uint desPlayerId; //玩家编号
    public uint desAuth; //目的权限
    public uint auth; //操作权限

    public ChangeGuildLeaderRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            desPlayerId = mCReadStream.ReadUInt();
            desAuth = mCReadStream.ReadUInt();
            auth = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteUInt(desPlayerId);
            mCWriteStream.WriteUInt(desAuth);
            mCWriteStream.WriteUInt(auth);
            } 
} 
