/// <summary>
/// Player-info request under sub-command 54 that sends a single uint equipId after the base header;
/// Read restores it from the same position.
/// </summary>
public class ComposeEquipReq : PlayerInfoCommand {
    public const uint MIN_CMD = 54;

    public uint equipId;


    public ComposeEquipReq () {
        minorCmd = MIN_CMD;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        equipId = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (equipId);
    }
}
