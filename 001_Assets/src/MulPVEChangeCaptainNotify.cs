/// <summary>
/// 23-11多人组队副本中队长更新广播(16主)
/// </summary>
public class MulPVEChangeCaptainNotify : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 11;

    public ulong fighterUid;                                           //队长的uid

    public MulPVEChangeCaptainNotify() : base()
    {
        // The constructor sets minor id 11, so only fighterUid needs to be set before Write.
        minorCmd = MulPVEChangeCaptainNotify.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The captain's uid is a 64-bit value, which matches the ULong write below.
        fighterUid = mCReadStream.ReadULong();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(fighterUid);
    }
}
