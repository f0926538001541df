/// <summary>
/// 23-44，多人副本玩家事件请求(16主命令)
/// </summary>
public class MulPVEEventTriggerReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 44;

    // 请求id
    public uint eventID;

    public MulPVEEventTriggerReq() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The payload is one uint, the event id, and Write puts it at the same position. The
        // response with minor id 45 carries the same single field.
        eventID = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(eventID);
    }
}
