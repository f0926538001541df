using System.Collections.Generic;

/// <summary>
/// Reply listing owned outfit ids as a count-prefixed list, followed by the id currently worn.
/// </summary>
public class FashionArmorBagRes : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 151;

	/// <summary>
	/// 时装Id
	/// </summary>
    private List<uint> mfashionArmors;

	/// <summary>
	/// 当前装备的时装ID
	/// </summary>
    public uint curFashionArmor;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public FashionArmorBagRes()
    {
        this.minorCmd = MIN_CMD;
    }

    /// <summary>
    /// 时装Id
    /// </summary>
    public List<uint> fashionArmors
    {
        // Never returns null. An empty list is made on first access.
        get
        {
            if (this.mfashionArmors == null)
            {
                this.mfashionArmors = new List<uint>();
            }
            return this.mfashionArmors;
        }
        set { this.mfashionArmors = value; }
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		uint fashionArmorsCount = mCReadStream.ReadUInt();
		// A fresh list is made on each read, so ids from an earlier read are not kept.
		this.mfashionArmors = new List<uint>();
		for (int i = 0; i < fashionArmorsCount; i++)
		{
			this.fashionArmors.Add(mCReadStream.ReadUInt());
		}
        // The worn id follows the list, so it is read only after all listed ids.
        this.curFashionArmor = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		// 3 owned outfits write the count 3, three ids, then curFashionArmor.
		uint fashionArmorsCount = (uint)this.fashionArmors.Count;
		mCWriteStream.WriteUInt(fashionArmorsCount);
		for (int i = 0; i < fashionArmorsCount; i++)
		{
			mCWriteStream.WriteUInt(this.fashionArmors[i]);
		}
        mCWriteStream.WriteUInt(this.curFashionArmor);
	}

	
}
