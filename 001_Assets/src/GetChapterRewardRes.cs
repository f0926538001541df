#region Model


/// <summary>
///领取宝箱返回
/// </summary>
public class GetChapterRewardRes: PVEDungeosCommand
{
    public const uint MIN_CMD = 33;
	public GetChapterRewardRes()
	{
		minorCmd = MIN_CMD;
		// Pre-allocated so Read can fill it. Here ret comes before info, the reverse of the equip
		// responses.
		info = new ChapterRewards();
	}

	///<summary>
	///结果
	///<para>0 成功</para>
	///<para>1 失败</para>
	///<para>2 背包已满</para>
	///</summary>
	public uint ret;

	///<summary>
	///宝箱
	///</summary>
	public ChapterRewards info;



    public override void Read(CReadStream mCReadStream)
    {
		base.Read(mCReadStream);
        ret = mCReadStream.ReadUInt();
        info.Read(mCReadStream);
    }

    public override void Write(CWriteStream mCWriteStream)
    {
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(ret);
        info.Write(mCWriteStream);
    }
}
#endregion
