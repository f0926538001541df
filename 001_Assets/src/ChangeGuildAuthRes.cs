/// <summary>
/// Guild reply with minorCmd 56 that puts ret first and then echoes playerId and auth, so its order
/// is not simply the request's order with ret appended.
/// </summary>
public class ChangeGuildAuthRes : GuildMessageCommand { 
    public const uint MIN_CMD = 56; 

    public uint ret; //错误码
    public uint playerId; //玩家编号
    public uint auth; //目的权限

    public ChangeGuildAuthRes() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            playerId = mCReadStream.ReadUInt();
            auth = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteUInt(playerId);
            mCWriteStream.WriteUInt(auth);
            } 
} 
