/// <summary>
/// Reply to the attach request, holding ret, then the partner team block, then teamIndex.
/// </summary>
public class EquipPluginRes : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 75;

    public uint ret;

    public PartnerTeamInfo partnerteam;

	/// <summary>
	/// 合体装备的编号
	/// </summary>
    public uint teamIndex;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipPluginRes()
	{
		this.minorCmd = MIN_CMD;
        // Created up front because Read fills it in place.
        this.partnerteam = new PartnerTeamInfo();
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.ret = mCReadStream.ReadUInt();
        this.partnerteam.Read(mCReadStream);
        // teamIndex follows the team block, so it is read only after that block is fully consumed.
        this.teamIndex = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.ret);
        this.partnerteam.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.teamIndex);
	}

	
}
