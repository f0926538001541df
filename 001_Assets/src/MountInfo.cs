/// <summary>
/// 坐骑信息
/// </summary>
public class MountInfo : BaseMsg
{
    public uint id;
    /// <summary>
    /// The trailing comment gives 0 for inactive and 1 for active. Read and Write pass the value
    /// through without checking it.
    /// </summary>
    public uint isActivate; // 状态：0未激活 1激活

	public MountInfo():base()
	{}

	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        id = mCReadStream.ReadUInt();
        isActivate = mCReadStream.ReadUInt();
    }

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(id);
        mCWriteStream.WriteUInt(isActivate);
    }
}
