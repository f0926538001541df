using System.Collections.Generic;

/// <summary>
/// Server notice that ends a guild PvP room. After the base header it carries the result code, then
/// a count-prefixed list of drops, in that order on both sides.
/// </summary>
public class EndGuildPVPRoomNotify : GuildMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 49;

	/// <summary>
	/// 1成功战胜；0失败；2平局战斗
	/// </summary>
    public uint ret;

    private List<DropItem> mitems;

    /// <summary>
    /// 战胜给与的掉落
    /// </summary>
    public List<DropItem> items
    {
        // Never returns null. An unset list is created empty on first access, so Write needs no
        // null check.
        get
        {
            if (this.mitems == null)
            {
                this.mitems = new List<DropItem>();
            }
            return this.mitems;
        }
        set { this.mitems = value; }
    }

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EndGuildPVPRoomNotify()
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
        this.ret = mCReadStream.ReadUInt();
        uint itemssCount = mCReadStream.ReadUInt();
        // A fresh list replaces any earlier one, so a reused instance keeps only the drops from
        // the last read.
        this.mitems = new List<DropItem>();
        for (int i = 0; i < itemssCount; i++)
        {
            DropItem item = new DropItem();
            item.Read(mCReadStream);
            this.items.Add(item);
        }
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.ret);
        // Written through the property, so a null list goes out as a count of 0.
        uint itemssCount = (uint)this.items.Count;
        mCWriteStream.WriteUInt(itemssCount);
        for (int i = 0; i < itemssCount; i++)
        {
            this.items[i].Write(mCWriteStream);
        }
	}

	
}
