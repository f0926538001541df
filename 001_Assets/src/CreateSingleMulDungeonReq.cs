/// <summary>
/// Dungeon request under sub-command 37 sending mapId then mapType as uints after the base header;
/// Read restores them in that order.
/// </summary>
public class CreateSingleMulDungeonReq : PVEDungeosCommand {
    public const uint MIN_CMD = 37;

    public uint mapId;
    public uint mapType;


    public CreateSingleMulDungeonReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        mapId = mCReadStream.ReadUInt ();
        mapType = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (mapId);
        mCWriteStream.WriteUInt (mapType);
    }
}
