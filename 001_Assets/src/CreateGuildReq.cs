/// <summary>
/// Guild request under sub-command 1 with a string name, a uint photo id and a string declaration,
/// in that order after the base header.
/// </summary>
public class CreateGuildReq : GuildMessageCommand {
    public const uint MIN_CMD = 1;

    public string guildName;
    public uint guildPhotoId;
    public string guildDeclaration;


    public CreateGuildReq () {
        minorCmd = MIN_CMD;
        // Both strings start empty so Write has values to encode before any Read.
        guildName = string.Empty;
        guildDeclaration = string.Empty;
    }
    public override void Read(CReadStream mCReadStream) {
        base.Read(mCReadStream);
        guildName = mCReadStream.ReadString ();
        guildPhotoId = mCReadStream.ReadUInt ();
        guildDeclaration = mCReadStream.ReadString ();
    }
    public override void Write(CWriteStream mCWriteStream) {
        base.Write(mCWriteStream);
        mCWriteStream.WriteString (guildName);
        mCWriteStream.WriteUInt (guildPhotoId);
        mCWriteStream.WriteString (guildDeclaration);
    }
}
