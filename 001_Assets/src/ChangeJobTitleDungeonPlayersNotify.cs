/// <summary>
/// 改变官衔副本信息
/// </summary>
public class ChangeJobTitleDungeonPlayersNotify : PVEDungeosCommand { 
    /// <summary>
    /// minorCmd 44 on the PVEDungeosCommand base; the only payload is roomInfo, which serializes
    /// itself after the base fields.
    /// </summary>
    public const uint MIN_CMD = 44; 

    public JobTitleDungeonRoomInfo roomInfo; //房间信息

    public ChangeJobTitleDungeonPlayersNotify() { 
        minorCmd = MIN_CMD;
        // roomInfo is allocated here because Read fills the existing object in place.
        roomInfo = new JobTitleDungeonRoomInfo();
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            roomInfo.Read(mCReadStream);
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            roomInfo.Write(mCWriteStream);
            } 
} 
