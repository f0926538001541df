/// <summary>
/// Guild notice under sub-command 43 with playerId, photoId and jobID as uints, followed by a
/// GuildRoomSimpleInfo that encodes itself. jobID sits between photoId and the room, and the room
/// object is made in the constructor so Read fills it in place.
/// </summary>
public class CreateGuildPVPRoomNotify : GuildMessageCommand {
    public const uint MIN_CMD = 43;

    public uint playerId;
    public uint photoId;
    public uint jobID;
    public GuildRoomSimpleInfo room;


    public CreateGuildPVPRoomNotify () {
        minorCmd = MIN_CMD;
        room = new GuildRoomSimpleInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt ();
        photoId = mCReadStream.ReadUInt ();
        jobID = mCReadStream.ReadUInt ();
        room.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (playerId);
        mCWriteStream.WriteUInt (photoId);
        mCWriteStream.WriteUInt (jobID);
        room.Write (mCWriteStream);
    }
}
