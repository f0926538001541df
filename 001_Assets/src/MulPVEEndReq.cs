/// <summary>
/// 23-9多人副本结束请求（16主）
/// </summary>
public class MulPVEEndReq : MapCommand
{
    /// <summary>
    /// 消息的子id
    /// </summary>
    public const uint MIN_CMD = 9;

    public uint endType;
    public uint monsterInvadeRound; //通天塔通关轮次（0-79），endtype为重新挑战、自动结束(超时或达到上限) 时，需要告知服务器

    public MulPVEEndReq() : base()
    {
        minorCmd = MIN_CMD;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // endType comes before monsterInvadeRound on the wire. The round value is copied as it is,
        // so keeping it within the 0 to 79 range its comment gives is up to the caller.
        endType = mCReadStream.ReadUInt();
        monsterInvadeRound = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(endType);
        mCWriteStream.WriteUInt(monsterInvadeRound);
    }
}
