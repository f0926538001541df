/// <summary>
/// Request to attach one piece of equipment to another. It sends four uints in the order
/// parentEquipId, pluginEquipId, index, teamIndex.
/// </summary>
public class EquipPluginReq : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 74;

	/// <summary>
	/// 合体装备的id
	/// </summary>
    public uint parentEquipId;

    /// <summary>
    /// A single id here, unlike the list in EquipPluginInfo.
    /// </summary>
    public uint pluginEquipId;

	/// <summary>
	/// 合体装备的编号
	/// </summary>
    public uint index;

	/// <summary>
	/// 对应的卡牌序号
	/// </summary>
    public uint teamIndex;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipPluginReq()
	{
		this.minorCmd = MIN_CMD;
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.parentEquipId = mCReadStream.ReadUInt();
        this.pluginEquipId = mCReadStream.ReadUInt();
        this.index = mCReadStream.ReadUInt();
        this.teamIndex = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.parentEquipId);
        mCWriteStream.WriteUInt(this.pluginEquipId);
        mCWriteStream.WriteUInt(this.index);
        mCWriteStream.WriteUInt(this.teamIndex);
	}

	
}
