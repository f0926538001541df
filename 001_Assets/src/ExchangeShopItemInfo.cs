/// <summary>
/// Exchange shop entry holding the item id and count, in that order. It has no minor code of its
/// own, unlike the command classes.
/// </summary>
public class ExchangeShopItemInfo : BaseMsg
{
	/// <summary>
	/// 物品Id
	/// </summary>
    public uint id;

	/// <summary>
	/// 物品数量
	/// </summary>
    public uint count;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public ExchangeShopItemInfo()
    {
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		this.count = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		mCWriteStream.WriteUInt(this.count);
	}

	
}
