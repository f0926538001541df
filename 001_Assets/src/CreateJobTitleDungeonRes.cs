/// <summary>
/// Reply under sub-command 38 with a uint ret and then a JobTitleDungeonSimpleInfo made in the
/// constructor. Read decodes into that object in place, and Write asks it to encode itself.
/// </summary>
public class CreateJobTitleDungeonRes : PVEDungeosCommand {
    public const uint MIN_CMD = 38;

    public uint ret;
    public JobTitleDungeonSimpleInfo room;


    public CreateJobTitleDungeonRes () {
        minorCmd = MIN_CMD;
        room = new JobTitleDungeonSimpleInfo();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        room.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        room.Write (mCWriteStream);
    }
}
