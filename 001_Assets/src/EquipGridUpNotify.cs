using System.Collections.Generic;

/// <summary>
/// Notice carrying a count-prefixed list of equipment slots, each read by EquipGridInfo.
/// </summary>
public class EquipGridUpNotify : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 136;

	/// <summary>
	/// 装备栏信息
	/// </summary>
    private List<EquipGridInfo> mequipGrids;

    /// <summary>
    /// 装备栏信息
    /// </summary>
    public List<EquipGridInfo> equipGrids
    {
        // Never returns null. An unset list reads as empty and is written as a count of 0.
        get
        {
            if (this.mequipGrids == null)
            {
                this.mequipGrids = new List<EquipGridInfo>();
            }
            return this.mequipGrids;
        }
        set { this.mequipGrids = value; }
    }

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipGridUpNotify()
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
		uint equipGridsCount = mCReadStream.ReadUInt();
		// A fresh list is made on each read, so slots from an earlier message are not kept.
		this.mequipGrids = new List<EquipGridInfo>();
		for (int i = 0; i < equipGridsCount; i++)
		{
			EquipGridInfo equipGridsItem = new EquipGridInfo();
			equipGridsItem.Read(mCReadStream);
			this.equipGrids.Add(equipGridsItem);
		}
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint equipGridsCount = (uint)this.equipGrids.Count;
		mCWriteStream.WriteUInt(equipGridsCount);
		for (int i = 0; i < equipGridsCount; i++)
		{
            this.equipGrids[i].Write(mCWriteStream);
		}
	}

	
}
