/*
 * Defines the altar information request, which sends only its base fields, and its reply, which
 * carries a level and an array of DropItem requirements. The reply builds the array through a
 * temporary List during Read. It writes a count of 0 when the array is null.
 */
using System.Collections.Generic;

/// <summary>
/// 获取升级购物信息
/// cli->ser
/// SacrificeInfoReq
/// </summary>
public class SacrificeInfoReq : PlayerInfoCommand
{

	public const uint MIN_CMD = 244;

	public SacrificeInfoReq()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
	}
}
/// <summary>
/// 获取祭坛信息回包
/// ser->cli
/// SacrificeInfoRes
/// </summary>
public class SacrificeInfoRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 245;
	public uint level;		//等级
	/// <summary>
	/// The constructor leaves need null; it becomes an array only after Read or an assignment.
	/// </summary>
	public DropItem[] need;		//需要的物品	

	public SacrificeInfoRes()
	{
		minorCmd = MIN_CMD;
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.level = mCReadStream.ReadUInt();
		uint need_count = mCReadStream.ReadUInt();
		List<DropItem> needList = new List<DropItem>();
		for (int need_i = 0; need_i < need_count; need_i++)
		{
			DropItem temp = new DropItem();
			temp.Read(mCReadStream);
			needList.Add(temp);
		}
		// A count of 0 still yields an empty array, not null.
		need = needList.ToArray();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.level);
		if (need != null)
		{
			uint need_count = (uint)need.Length;
			mCWriteStream.WriteUInt(need_count);
			for (int need_i = 0; need_i < need_count; need_i++)
			{
				need[need_i].Write(mCWriteStream);
			}
		}
		else
		{
			mCWriteStream.WriteUInt(0);
		}
	}
}
