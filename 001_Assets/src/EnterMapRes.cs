using System.Collections.Generic;

/// <summary>
/// Reply to entering a map. It carries a count-prefixed array of player info in team1info.
/// </summary>
public class EnterMapRes : MapCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 2;

	/// <summary>
	/// 玩家信息
	/// </summary>
    public DungeonsPlayerInfo[] team1info;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public EnterMapRes()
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
        uint team1infoCount = mCReadStream.ReadUInt();
        // Items are collected in a list and then copied to an array. A count of 0 gives an empty
        // array, never null.
        List<DungeonsPlayerInfo> team1infoList = new List<DungeonsPlayerInfo>();
        for (int i = 0; i < team1infoCount; i++)
        {
            DungeonsPlayerInfo team1infoItem = new DungeonsPlayerInfo();
            team1infoItem.Read(mCReadStream);
            team1infoList.Add(team1infoItem);
        }
        this.team1info = team1infoList.ToArray();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        // A null array is sent as a count of 0 and reads back as an empty array.
        if (this.team1info != null)
        {
            uint team1infoCount = (uint)this.team1info.Length;
            mCWriteStream.WriteUInt(team1infoCount);
            for (int i = 0; i < team1infoCount; i++)
            {
                this.team1info[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
	}

	
}
