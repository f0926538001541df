/// <summary>
/// World notice under sub-command 29 with four uints (playerId, playerServerId, jobID, photoId)
/// followed by a MulDungeonSimpleInfo that encodes itself. Read and Write use the same order, and
/// the room object is built once in the constructor and filled in place on each Read.
/// </summary>
public class CreateMulPveRoomNotify : WorldMessageCommand {
    public const uint MIN_CMD = 29;

    public uint playerId;
    public uint playerServerId;
    public uint jobID;
    public uint photoId;
    public MulDungeonSimpleInfo room;


    public CreateMulPveRoomNotify () {
        minorCmd = MIN_CMD;
        room = new MulDungeonSimpleInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        playerId = mCReadStream.ReadUInt ();
        playerServerId = mCReadStream.ReadUInt ();
        jobID = mCReadStream.ReadUInt ();
        photoId = mCReadStream.ReadUInt ();
        room.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (playerId);
        mCWriteStream.WriteUInt (playerServerId);
        mCWriteStream.WriteUInt (jobID);
        mCWriteStream.WriteUInt (photoId);
        room.Write (mCWriteStream);
    }
}
