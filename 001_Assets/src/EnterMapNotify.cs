using System.Collections.Generic;

/// <summary>
/// Notice listing the players in the map, sent as a count followed by that many player info blocks.
/// </summary>
public class EnterMapNotify : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
    public const uint MIN_CMD = 3;

	/// <summary>
	/// 玩家信息
	/// </summary>
    public DungeonsPlayerInfo[] playerinfo;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterMapNotify()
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
        // Read always leaves playerinfo as an array. It is empty when the count is 0 and never
        // null.
        uint playerinfoCount = mCReadStream.ReadUInt();
        List<DungeonsPlayerInfo> playerinfoList = new List<DungeonsPlayerInfo>();
        for (int i = 0; i < playerinfoCount; i++)
        {
            DungeonsPlayerInfo playerinfoItem = new DungeonsPlayerInfo();
            playerinfoItem.Read(mCReadStream);
            playerinfoList.Add(playerinfoItem);
        }
        this.playerinfo = playerinfoList.ToArray();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        // An unset array is written as a count of 0, so the reader gets an empty array rather than
        // a missing field.
        if (this.playerinfo != null)
        {
            uint playerinfoCount = (uint)this.playerinfo.Length;
            mCWriteStream.WriteUInt(playerinfoCount);
            for (int i = 0; i < playerinfoCount; i++)
            {
                this.playerinfo[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
	}

	
}
