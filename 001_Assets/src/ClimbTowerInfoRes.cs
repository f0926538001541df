/// <summary>
/// Reports tower progress under sub-command 23 as five uints following the base header.
/// </summary>
public class ClimbTowerInfoRes : PVEDungeosCommand {
    public const uint MIN_CMD = 23;

    public uint curSubId;
    public uint curLayer;
    public uint maxLayer;
    public uint maxSubId;
    public uint reward;


    public ClimbTowerInfoRes () {
        minorCmd = MIN_CMD;
    }
    /// <summary>
    /// The order is curSubId, curLayer, maxLayer, maxSubId, reward: the current pair puts subId
    /// first while the max pair puts layer first. Write mirrors this exactly, so reordering one
    /// side alone misreads every later field.
    /// </summary>
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        curSubId = mCReadStream.ReadUInt ();
        curLayer = mCReadStream.ReadUInt ();
        maxLayer = mCReadStream.ReadUInt ();
        maxSubId = mCReadStream.ReadUInt ();
        reward = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (curSubId);
        mCWriteStream.WriteUInt (curLayer);
        mCWriteStream.WriteUInt (maxLayer);
        mCWriteStream.WriteUInt (maxSubId);
        mCWriteStream.WriteUInt (reward);
    }
}
