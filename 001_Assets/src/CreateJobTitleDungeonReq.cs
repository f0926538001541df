/// <summary>
/// Dungeon request under sub-command 37 sending one uint mapType after the base header; Read takes
/// it back from the same position.
/// </summary>
public class CreateJobTitleDungeonReq : PVEDungeosCommand {
    public const uint MIN_CMD = 37;

    public uint mapType;


    public CreateJobTitleDungeonReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        mapType = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (mapType);
    }
}
