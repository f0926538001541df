/// <summary>
/// Login reply with minorCmd 22 returning ret and then the name string; the constructor sets name
/// to empty so an unread reply holds no null, and Read overwrites both fields in that order.
/// </summary>
public class ChangeNameRes : LoginCommand { 
    public const uint MIN_CMD = 22; 

    public uint ret; //返回的错误码
    public string name; //返回更新后的名字

    public ChangeNameRes() { 
        minorCmd = MIN_CMD;
                name = System.String.Empty;
    }

    public override void Read(CReadStream mCReadStream) {
                        base.Read(mCReadStream);
            ret = mCReadStream.ReadUInt();
            name = mCReadStream.ReadString();
            } 

    public override void Write(CWriteStream mCWriteStream) {
                        base.Write(mCWriteStream);
            mCWriteStream.WriteUInt(ret);
            mCWriteStream.WriteString(name);
            } 
} 
