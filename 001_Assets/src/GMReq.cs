#region Model


/// <summary>
///CS_GMCmd 设置角色属性
/// </summary>
public class GMReq: PlayerInfoCommand
{
    /// <summary>
    /// Sits under PlayerInfoCommand, not the chat family used by GMCMDReq. The whole command goes
    /// as one string.
    /// </summary>
    public const uint MIN_CMD = 8;
	public GMReq()
	{
		minorCmd = MIN_CMD;
		str = string.Empty;
	}

	///<summary>
	///str
	///<para>一般为命令加参数的形式，以空格或}}分隔 qii 2}} a 1}} b 2</para>
	///</summary>
	public string str;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        str = mCReadStream.ReadString();
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(str);
    }
}
#endregion
