/// <summary>
/// Login request under sub-command 14 sending a string name and then a uint job; name starts empty
/// so Write has a string even before any Read.
/// </summary>
public class CreatePlayerReq : LoginCommand {
    public const uint MIN_CMD = 14;

    public string name;
    public uint job;


    public CreatePlayerReq () {
        minorCmd = MIN_CMD;
        name = string.Empty;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        name = mCReadStream.ReadString ();
        job = mCReadStream.ReadUInt ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString (name);
        mCWriteStream.WriteUInt (job);
    }
}
