/// <summary>
/// Guild request under sub-command 19 sending a uint passwd and then a string title; title starts
/// empty so an unread instance still encodes a string.
/// </summary>
public class CreateGuildPVPRoomReq : GuildMessageCommand {
    public const uint MIN_CMD = 19;

    public uint passwd;
    public string title;


    public CreateGuildPVPRoomReq () {
        minorCmd = MIN_CMD;
        title = string.Empty;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        passwd = mCReadStream.ReadUInt ();
        title = mCReadStream.ReadString ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteUInt (passwd);
        mCWriteStream.WriteString (title);
    }
}
