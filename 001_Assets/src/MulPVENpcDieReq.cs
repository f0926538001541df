/// <summary>
/// 23-13多人副本中npc挂掉(16主)
/// </summary>
public class MulPVENpcDieReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 13;

    public ulong npcUid;                                        //挂掉的npcUid

    public MulPVENpcDieReq() : base()
    {
        minorCmd = MulPVENpcDieReq.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The npc's 64-bit uid is the whole payload after the base fields. Read and Write must
        // both use the ULong calls to stay aligned.
        npcUid = mCReadStream.ReadULong();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(npcUid);
    }
}
