using System.Collections.Generic;

/// <summary>
/// Request to melt equipment. The items are given by 64-bit unique ids, sent as a count-prefixed
/// list.
/// </summary>
public class EquipMeltingReq : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 74;

	/// <summary>
	/// 唯一 id
	/// </summary>
    private List<ulong> mequipUid;

    /// <summary>
    /// 唯一 id
    /// </summary>
    public List<ulong> equipUid
    {
        // Never returns null, and an empty list is written as a count of 0.
        get
        {
            if (this.mequipUid == null)
            {
                this.mequipUid = new List<ulong>();
            }
            return this.mequipUid;
        }
        set { this.mequipUid = value; }
    }

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EquipMeltingReq()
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
		uint equipUidCount = mCReadStream.ReadUInt();
		this.mequipUid = new List<ulong>();
		for (int i = 0; i < equipUidCount; i++)
		{
			// Each id is read directly as a 64-bit value, with no per-item object around it.
			this.equipUid.Add(mCReadStream.ReadULong());
		}
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// Melting 2 items writes the count 2 followed by the two uids.
		uint equipUidCount = (uint)this.equipUid.Count;
		mCWriteStream.WriteUInt(equipUidCount);
		for (int i = 0; i < equipUidCount; i++)
		{
			mCWriteStream.WriteULong(this.equipUid[i]);
		}
	}

	
}
