/// <summary>
/// 23-10多人副本结束响应（16主）
/// </summary>
public class MulPVEEndRes : MapCommand
{
    public const uint MIN_CMD = 10;
    public uint endType;
    public MonsterInvadeDrop roundDropList; //本次挑战通天塔掉落列表
    public uint jobTitleId;//获得的称号id

    public MulPVEEndRes() : base()
    {
        minorCmd = MIN_CMD;
        // roundDropList is allocated here because Read and Write use the object directly, in
        // place.
        roundDropList = new MonsterInvadeDrop();
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The drop list sits between endType and jobTitleId, so its own serialized size decides
        // where jobTitleId is read from. Any change to the drop list's layout must match the
        // sender.
        endType = mCReadStream.ReadUInt();
        roundDropList.Read(mCReadStream); // MonsterInvadeDrop
        jobTitleId = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(endType);
        roundDropList.Write(mCWriteStream); // MonsterInvadeDrop
        mCWriteStream.WriteUInt(jobTitleId);
    }
}
