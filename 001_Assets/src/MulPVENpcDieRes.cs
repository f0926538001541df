/// <summary>
/// 23-14多人副本中npc挂掉(16主)
/// </summary>
public class MulPVENpcDieRes : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 14;

    public ulong npcUid;                                //挂掉的npcUid
    public uint ret;                                    //返回的结果

    public MulPVENpcDieRes() : base()
    {
        minorCmd = MulPVENpcDieRes.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The npc uid comes before the result code. The result is not interpreted here; it is only
        // passed through as a uint, and Write keeps the same order.
        npcUid = mCReadStream.ReadULong();
        ret = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(npcUid);
        mCWriteStream.WriteUInt(ret);
    }
}
