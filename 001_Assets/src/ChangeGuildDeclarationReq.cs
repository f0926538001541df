/// <summary>
/// Guild request with minorCmd 50 carrying a declaration string followed by a guild id; the
/// constructor sets the string to empty so a fresh object has a non-null declaration to write.
/// </summary>
public class ChangeGuildDeclarationReq : GuildMessageCommand { 
    public const uint MIN_CMD = 50; 

    public string declaration; //公会宣言
    public uint guildId; //公会ID

    public ChangeGuildDeclarationReq() { 
        minorCmd = MIN_CMD;
                declaration = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            declaration = mCReadStream.ReadString();
            guildId = mCReadStream.ReadUInt();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteString(declaration);
            mCWriteStream.WriteUInt(guildId);
            } 
} 
