/// <summary>
/// Reply under sub-command 29 carrying two uints after the base header, reward first and ret
/// second; Read and Write keep that order so both ends line up.
/// </summary>
public class ClimbTowerRewardRes : PVEDungeosCommand {
    public const uint MIN_CMD = 29;

    public uint reward;
    public uint ret;


    public ClimbTowerRewardRes () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        reward = mCReadStream.ReadUInt ();
        ret = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (reward);
        mCWriteStream.WriteUInt (ret);
    }
}
