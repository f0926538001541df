using System.Collections.Generic;

/// <summary>
/// One equipment slot, sent as index, level and quality, then a count-prefixed gem list.
/// </summary>
public class EquipGridInfo : BaseMsg
{
	/// <summary>
	/// 栏号,从0开始
	/// </summary>
    public uint index;

	/// <summary>
	/// 已经进阶到的装备等级
	/// </summary>
    public uint level;

	/// <summary>
	/// 当前装备的品质
	/// </summary>
    public uint quality;

    private List<GemInfo> mgems;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public EquipGridInfo()
    {
    }

	/// <summary>
	/// 已经镶嵌的宝石
	/// </summary>
    public List<GemInfo> gems
    {
        // Never returns null. An empty list is made on first access.
        get
        {
            if (this.mgems == null)
            {
                this.mgems = new List<GemInfo>();
            }
            return this.mgems;
        }
        set { this.mgems = value; }
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.index = mCReadStream.ReadUInt();
		this.level = mCReadStream.ReadUInt();
		this.quality = mCReadStream.ReadUInt();
		uint gemsCount = mCReadStream.ReadUInt();
		// Replaces any earlier gems, so a reused instance holds only the gems from the last read.
		this.mgems = new List<GemInfo>();
		for (int i = 0; i < gemsCount; i++)
		{
			GemInfo gemsItem = new GemInfo();
			gemsItem.Read(mCReadStream);
			this.gems.Add(gemsItem);
		}
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.index);
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.quality);
		// A slot with 2 gems writes index, level, quality, the count 2, then each gem's own
		// fields.
		uint gemsCount = (uint)this.gems.Count;
		mCWriteStream.WriteUInt(gemsCount);
		for (int i = 0; i < gemsCount; i++)
		{
            this.gems[i].Write(mCWriteStream);
		}
	}

	
}
