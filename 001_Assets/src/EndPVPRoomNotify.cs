using System.Collections.Generic;

/// <summary>
/// Same field layout as EndGuildPVPRoomNotify: a result code, then a count-prefixed drop list.
/// </summary>
public class EndPVPRoomNotify : GuildMessageCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 49;

	/// <summary>
	/// 1成功战胜；0失败；2平局战斗
	/// </summary>
    public uint ret;

    /// <summary>
    /// 战胜给与的掉落
    /// </summary>
    public List<DropItem> items;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EndPVPRoomNotify()
	{
		this.minorCmd = MIN_CMD;
        // The list is created here, and Read adds into this same list instead of building a new
        // one.
        this.items = new List<DropItem>();
	}

	/// <summary>
	/// Read from input stream; 从输入流中读对象
	/// </summary>
	/// <param name="mCReadStream">Binary input stream; 二进制输入流</param>
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.ret = mCReadStream.ReadUInt();
        // Count of drop items that follow. A count of 0 leaves the list as it was.
        uint roles1Count = mCReadStream.ReadUInt();
        for (int i = 0; i < roles1Count; i++)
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
        uint rolewCount = (uint)this.items.Count;
        mCWriteStream.WriteUInt(rolewCount);
        for (int i = 0; i < rolewCount; i++)
        {
            this.items[i].Write(mCWriteStream);
        }
	}

	
}
