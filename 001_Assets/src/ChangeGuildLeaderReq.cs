/// <summary>
/// Guild request with minorCmd 57 carrying a player id and an oper value, which the field comment
/// describes as choosing between cancel and set; both go out as uints in this order.
/// </summary>
public class ChangeGuildLeaderReq : GuildMessageCommand { 
    public const uint MIN_CMD = 57; 

    public uint playerId; //玩家编号
    public uint oper; //取消还是设置

    public ChangeGuildLeaderReq() { 
        minorCmd = MIN_CMD;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            playerId = mCReadStream.ReadUInt();
            oper = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(playerId);
            mCWriteStream.WriteUInt(oper);
            } 
} 
