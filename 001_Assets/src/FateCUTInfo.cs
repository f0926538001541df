/// <summary>
/// One entry of the lucky-draw history, holding GoId, success and a drop item, in that order.
/// </summary>
public class FateCUTInfo : BaseMsg
{
    public uint GoId;

    public uint success;

    public DropItem item;

    /// <summary>
    /// Constructor; 构造函数
    /// </summary>
    public FateCUTInfo()
    {
        // Created here because Read fills the item in place.
        this.item = new DropItem();
    }

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
        this.GoId = mCReadStream.ReadUInt();
        this.success = mCReadStream.ReadUInt();
        this.item.Read(mCReadStream);
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        mCWriteStream.WriteUInt(this.GoId);
        mCWriteStream.WriteUInt(this.success);
        this.item.Write(mCWriteStream);
	}

	
}
