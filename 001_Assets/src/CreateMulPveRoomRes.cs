/// <summary>
/// Reply under sub-command 9 with ret and passwd as uints, then a MulDungeonSimpleInfo created in
/// the constructor. Read decodes into it and Write encodes it, keeping the same order on both
/// sides.
/// </summary>
public class CreateMulPveRoomRes : WorldMessageCommand {
    public const uint MIN_CMD = 9;

    public uint ret;
    public uint passwd;
    public MulDungeonSimpleInfo room;


    public CreateMulPveRoomRes () {
        minorCmd = MIN_CMD;
        room = new MulDungeonSimpleInfo();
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
