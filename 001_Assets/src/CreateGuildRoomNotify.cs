/// <summary>
/// Guild notice under sub-command 43 carrying playerId and photoId as uints, then a
/// GuildRoomSimpleInfo that encodes itself. The room is created in the constructor so Read has an
/// object to fill.
/// </summary>
public class CreateGuildRoomNotify : GuildMessageCommand {
    public const uint MIN_CMD = 43;

    public uint playerId;
    public uint photoId;
    public GuildRoomSimpleInfo room;


    public CreateGuildRoomNotify () {
        minorCmd = MIN_CMD;
        room = new GuildRoomSimpleInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt ();
        photoId = mCReadStream.ReadUInt ();
        room.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (playerId);
        mCWriteStream.WriteUInt (photoId);
        room.Write (mCWriteStream);
    }
}
