/// <summary>
/// World request under sub-command 8 sending mapId, mapType and passwd as uints and then a string
/// title.
/// </summary>
public class CreateMulPveRoomReq : WorldMessageCommand {
    public const uint MIN_CMD = 8;

    public uint mapId;
    public uint mapType;
    public uint passwd;
    public string title;


    public CreateMulPveRoomReq () {
        minorCmd = MIN_CMD;
        // title starts empty so an instance built only for sending still has a string to write.
        title = string.Empty;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        mapId = mCReadStream.ReadUInt ();
        mapType = mCReadStream.ReadUInt ();
        passwd = mCReadStream.ReadUInt ();
        title = mCReadStream.ReadString ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (mapId);
        mCWriteStream.WriteUInt (mapType);
        mCWriteStream.WriteUInt (passwd);
        mCWriteStream.WriteString (title);
    }
}
