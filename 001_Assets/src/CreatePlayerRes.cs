/// <summary>
/// Login reply under sub-command 15 with ret and characterNum as uints, followed by a
/// PlayerInfoBase that encodes itself. The player info is created in the constructor and filled in
/// place by Read.
/// </summary>
public class CreatePlayerRes : LoginCommand {
    public const uint MIN_CMD = 15;

    public uint ret;
    public uint characterNum;
    public PlayerInfoBase playerInfo;


    public CreatePlayerRes () {
        minorCmd = MIN_CMD;
        playerInfo = new PlayerInfoBase();
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt ();
        characterNum = mCReadStream.ReadUInt ();
        playerInfo.Read (mCReadStream);
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (ret);
        mCWriteStream.WriteUInt (characterNum);
        playerInfo.Write (mCWriteStream);
    }
}
