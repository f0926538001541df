/// <summary>
/// Guild request with minorCmd 55 naming a player and a target auth level, both uints written after
/// the base fields in the order Read expects them.
/// </summary>
public class ChangeGuildAuthReq : GuildMessageCommand { 
    public const uint MIN_CMD = 55; 

    public uint playerId; //玩家编号
    public uint auth; //目的权限（长老）

    public ChangeGuildAuthReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            playerId = mCReadStream.ReadUInt();
            auth = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(playerId);
            mCWriteStream.WriteUInt(auth);
            } 
} 
