/// <summary>
/// Guild reply with minorCmd 51 carrying ret followed by the declaration string; the string starts
/// out empty so an unfilled reply still holds a non-null value, and Read replaces it with the
/// received text.
/// </summary>
public class ChangeGuildDeclarationRes : GuildMessageCommand { 
    public const uint MIN_CMD = 51; 

    public uint ret; //返回码
    public string declaration; //公会宣言

    public ChangeGuildDeclarationRes() { 
        minorCmd = MIN_CMD;
                declaration = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            declaration = mCReadStream.ReadString();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteString(declaration);
            } 
} 
