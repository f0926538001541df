/// <summary>
/// Reply under sub-command 8 with three uints after the base header in the order ret, oper,
/// playerId. This differs from the request's playerId-then-oper layout, so each class must be read
/// with its own layout.
/// </summary>
public class ConfirmGuildApplyRes : GuildMessageCommand {
    public const uint MIN_CMD = 8;

    public uint ret;
    public uint oper;
    public uint playerId;


    public ConfirmGuildApplyRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        oper = mCReadStream.ReadUInt ();
        playerId = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (oper);
        mCWriteStream.WriteUInt (playerId);
    }
}
