/// <summary>
/// 23-45，多人副本玩家事件响应(16主命令 )
/// </summary>
public class MulPVEEventTriggerRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 45;

    // 执行成功返回请求id,发生异常则设定为0
    public uint eventID;

    public MulPVEEventTriggerRes() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // A failed trigger is reported as 0, so an event id of 0 cannot be told apart from a
        // failure by this field alone.
        eventID = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(eventID);
    }
}
