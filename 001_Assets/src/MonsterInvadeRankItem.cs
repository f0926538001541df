/// <summary>
/// 通天塔排名项
/// </summary>
public class MonsterInvadeRankItem : BaseMsg
{
    public string name;
    public uint jobId;//前3名职业

	public MonsterInvadeRankItem():base()
	{
        // The name starts empty rather than null, so an item written before any Read still has a
        // string value.
        name = string.Empty;
    }

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        // The name comes before jobId on the wire, and Write uses the same order.
        name = mCReadStream.ReadString();
        jobId = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteString(name);
        mCWriteStream.WriteUInt(jobId);
    }
}
