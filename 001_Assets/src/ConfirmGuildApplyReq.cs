/// <summary>
/// Guild request under sub-command 7 sending playerId then oper as uints after the base header;
/// Read restores them in the same order.
/// </summary>
public class ConfirmGuildApplyReq : GuildMessageCommand {
    public const uint MIN_CMD = 7;

    public uint playerId;
    public uint oper;


    public ConfirmGuildApplyReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt ();
        oper = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (playerId);
        mCWriteStream.WriteUInt (oper);
    }
}
