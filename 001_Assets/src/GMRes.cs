#region Model


/// <summary>
///CS_GMCmd 设置角色属性
/// </summary>
public class GMRes: PlayerInfoCommand
{
    /// <summary>
    /// Minor 9 under the player-info command base, carrying a single string that Read and Write
    /// pass along unchanged after the base header.
    /// </summary>
    public const uint MIN_CMD = 9;
	public GMRes()
	{
		minorCmd = MIN_CMD;
		// The default keeps str non-null.
		str = string.Empty;
	}

	///<summary>
	///str
	///<para>一般为命令加参数的形式，以空格或}}分隔</para>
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
