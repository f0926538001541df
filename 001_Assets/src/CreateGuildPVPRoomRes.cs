/// <summary>
/// Reply under sub-command 20 with ret and passwd as uints, then a GuildRoomSimpleInfo built in the
/// constructor. Read decodes into that object without replacing it, so the room reference stays the
/// same across reads.
/// </summary>
public class CreateGuildPVPRoomRes : GuildMessageCommand {
    public const uint MIN_CMD = 20;

    public uint ret;
    public uint passwd;
    public GuildRoomSimpleInfo room;


    public CreateGuildPVPRoomRes () {
        minorCmd = MIN_CMD;
        room = new GuildRoomSimpleInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        passwd = mCReadStream.ReadUInt ();
        room.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (passwd);
        room.Write (mCWriteStream);
    }
}
