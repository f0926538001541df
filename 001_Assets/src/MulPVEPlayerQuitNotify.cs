/// <summary>
/// 23-16多人副本中有玩家退队广播(16主)
/// </summary>
public class MulPVEPlayerQuitNotify : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 16;

    public ulong fighterUid;                     //退出玩家的唯一值

    public MulPVEPlayerQuitNotify() : base()
    {
        minorCmd = MulPVEPlayerQuitNotify.MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The leaving player's 64-bit uid is the only field. It is read and written right after
        // the base command data.
        fighterUid = mCReadStream.ReadULong();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteULong(fighterUid);
    }
}
