/// <summary>
/// 23-41多人副本中换队长的请求(16主)
/// </summary>
public class MulPVEChangeCaptainReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 41;

    public ulong fighterUid;                                            //队长的uid

    public MulPVEChangeCaptainReq() : base()
    {
        // The constructor sets minor id 41. The payload is just the 64-bit fighterUid, read and
        // written after the base fields with the ULong calls on both sides.
        minorCmd = MulPVEChangeCaptainReq.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        fighterUid = mCReadStream.ReadULong();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(fighterUid);
    }
}
