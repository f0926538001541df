using System.Collections.Generic;

/// <summary>
/// Attachment record: the parent equipment id, followed by a count-prefixed list of attached
/// equipment ids.
/// </summary>
public class EquipPluginInfo : BaseMsg
{
    /// <summary>
    /// 合体装备的id
    /// </summary>
    public uint parentEquipId;

    /// <summary>
    /// 合体装备的id
    /// </summary>
    public List<uint> pluginEquipIds;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public EquipPluginInfo()
    {
        // Created here because Read adds to this list rather than building a new one.
        this.pluginEquipIds = new List<uint>();
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.parentEquipId = mCReadStream.ReadUInt();
        // A count of 0 leaves the list as it was. Each id that follows is a uint.
        uint pluginEquipIdsCount = mCReadStream.ReadUInt();
        for (int i = 0; i < pluginEquipIdsCount; i++)
        {
            this.pluginEquipIds.Add(mCReadStream.ReadUInt());
        }
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.parentEquipId);
        uint pluginEquipIdsCount = (uint)this.pluginEquipIds.Count;
        mCWriteStream.WriteUInt(pluginEquipIdsCount);
        for (int i = 0; i < pluginEquipIdsCount; i++)
        {
            mCWriteStream.WriteUInt(this.pluginEquipIds[i]);
        }
	}

	
}
