/// <summary>
/// Answer to the tower entry request under sub-command 25; after the base header it carries one
/// uint, ret, read and written at the same position.
/// </summary>
public class ClimbTowerEnterRes : PVEDungeosCommand {
    public const uint MIN_CMD = 25;

    public uint ret;


    public ClimbTowerEnterRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
    }
}
