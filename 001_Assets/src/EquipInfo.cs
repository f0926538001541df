using System.Collections.Generic;

/// <summary>
/// One equipment item. The count-prefixed passive attribute list sits between itemId and level, so
/// every field after it depends on that count being read correctly.
/// </summary>
public class EquipInfo : BaseMsg
{
	/// <summary>
	/// 唯一ID
	/// </summary>
    public ulong uid;

	/// <summary>
	/// 类型
	/// </summary>
    public uint itemType;

	/// <summary>
	/// 装备表中ID
	/// </summary>
    public uint itemId;

	/// <summary>
	/// 额外的属性
	/// </summary>
    private  List<MagicAttrInfo > mpassiveAttr;

	/// <summary>
	/// 等级
	/// </summary>
    public uint level;

	/// <summary>
	/// 星级
	/// </summary>
    public uint star;

	/// <summary>
	/// 星级积累的经验
	/// </summary>
    public uint starExp;

	/// <summary>
	/// 装备栏位（0附体, 1护身, 2护符, 3坐骑, 4饰品, 5套装，6炫彩, 7马甲）
	/// </summary>
    public uint solt;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public EquipInfo()
    {
    }

    /// <summary>
    /// 额外的属性
    /// </summary>
    public List<MagicAttrInfo> passiveAttr
    {
        // Never returns null. An empty list is made on first access.
        get
        {
            if (this.mpassiveAttr == null)
            {
                this.mpassiveAttr = new List<MagicAttrInfo>();
            }
            return this.mpassiveAttr;
        }
        set { this.mpassiveAttr = value; }
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.uid = mCReadStream.ReadULong();
		this.itemType = mCReadStream.ReadUInt();
		this.itemId = mCReadStream.ReadUInt();
		uint passiveAttrCount = mCReadStream.ReadUInt();
		// A fresh list is made on each read, so attributes from an earlier read are not kept.
		this.mpassiveAttr = new List<MagicAttrInfo>();
		for (int i = 0; i < passiveAttrCount; i++)
		{
			MagicAttrInfo passiveAttrItem = new MagicAttrInfo();
			passiveAttrItem.Read(mCReadStream);
			this.passiveAttr.Add(passiveAttrItem);
		}
		// These four fields follow the attribute list. Moving the list would misalign them against
		// the peer.
		this.level = mCReadStream.ReadUInt();
		this.star = mCReadStream.ReadUInt();
		this.starExp = mCReadStream.ReadUInt();
		this.solt = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteULong(this.uid);
		mCWriteStream.WriteUInt(this.itemType);
		mCWriteStream.WriteUInt(this.itemId);
		// With 3 attributes this writes uid, itemType, itemId, the count 3, three attribute
		// blocks, then level, star, starExp and solt.
		uint passiveAttrCount = (uint)this.passiveAttr.Count;
		mCWriteStream.WriteUInt(passiveAttrCount);
		for (int i = 0; i < passiveAttrCount; i++)
		{
            this.passiveAttr[i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.level);
		mCWriteStream.WriteUInt(this.star);
		mCWriteStream.WriteUInt(this.starExp);
		mCWriteStream.WriteUInt(this.solt);
	}

	
}
