/// <summary>
/// 改名请求
/// </summary>
public class ChangeNameReq : LoginCommand { 
    /// <summary>
    /// minorCmd 21 on the LoginCommand base.
    /// </summary>
    public const uint MIN_CMD = 21; 

    public string name; //新名字

    public ChangeNameReq() { 
        minorCmd = MIN_CMD;
                // name starts as an empty string so a fresh request holds a non-null value; Read
                // replaces it with the received string.
                name = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            name = mCReadStream.ReadString();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteString(name);
            } 
} 
