using System.Collections.Generic;

/// <summary>
/// Reply with the draw history as a count-prefixed array, followed by free and cutCount.
/// </summary>
public class FateCUTInfoRes : PlayerInfoCommand
{
	/// <summary>
	/// Command minor code; 命令子码
	/// </summary>
	public const uint MIN_CMD = 215;

	/// <summary>
	/// 历史记录
	/// </summary>
    public FateCUTInfo[] infos;

	/// <summary>
	/// 本次是否 free
	/// </summary>
    public uint free;

	/// <summary>
	/// 累积已经砍了几次了
	/// </summary>
    public uint cutCount;

	/// <summary>
	/// Constructor; 构造函数
	/// </summary>
	public FateCUTInfoRes()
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
        uint infosCount = mCReadStream.ReadUInt();
        // Read always leaves infos as an array, which is empty when the count is 0.
        List<FateCUTInfo> infosList = new List<FateCUTInfo>();
        for (int i = 0; i < infosCount; i++)
        {
            FateCUTInfo infosItem = new FateCUTInfo();
            infosItem.Read(mCReadStream);
            infosList.Add(infosItem);
        }
        this.infos = infosList.ToArray();
        // These two fields follow the history entries, so they are read only after all entries.
        this.free = mCReadStream.ReadUInt();
        this.cutCount = mCReadStream.ReadUInt();
	}

	/// <summary>
	/// Write to output stream; 向输出流写对象
	/// </summary>
	/// <param name="mCWriteStream">Binary output stream; 二进制输出流</param>
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
        // A null infos is written as a count of 0, so the trailing fields still line up for the
        // reader.
        if (this.infos != null)
        {
            uint infosCount = (uint)this.infos.Length;
            mCWriteStream.WriteUInt(infosCount);
            for (int i = 0; i < infosCount; i++)
            {
                this.infos[i].Write(mCWriteStream);
            }
        }
        else
        {
            mCWriteStream.WriteUInt(0);
        }
        mCWriteStream.WriteUInt(this.free);
        mCWriteStream.WriteUInt(this.cutCount);
	}

	
}
