/*
 * Defines the rune stone record and the request/reply pair that fetches a list of them.
 * RunicInfoReq sends nothing beyond its base fields. RunicInfoRes answers with a uint count
 * followed by that many RunicInfo entries. Each entry reads its own id, a count-prefixed
 * MagicAttrInfo list and the isUse flag. Because of this nesting, any change to RunicInfo's layout
 * changes every RunicInfoRes on the wire.
 */
using System.Collections.Generic;

/// <summary>
/// 符文石信息
/// </summary>
public class RunicInfo : BaseMsg
{

	public uint id;
	public List<MagicAttrInfo> passiveAttr;
	public uint isUse;   //0不启用，1启用

	public RunicInfo()
	{
		// passiveAttr exists from construction because Read only appends to it.
		passiveAttr = new List<MagicAttrInfo>();
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt();
		// Example: a count of 2 is followed by two MagicAttrInfo blocks, and isUse is then read
		// from the bytes after the second block.
		uint passiveAttr_count = mCReadStream.ReadUInt();
		for (int passiveAttr_i = 0; passiveAttr_i < passiveAttr_count; passiveAttr_i++)
		{
			MagicAttrInfo temp = new MagicAttrInfo();
			temp.Read(mCReadStream);
			this.passiveAttr.Add(temp);
		}
		this.isUse = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt(this.id);
		uint passiveAttr_count = (uint)passiveAttr.Count;
		mCWriteStream.WriteUInt(passiveAttr_count);
		for (int passiveAttr_i = 0; passiveAttr_i < passiveAttr_count; passiveAttr_i++)
		{
			passiveAttr[passiveAttr_i].Write(mCWriteStream);
		}
		mCWriteStream.WriteUInt(this.isUse);
	}
}

/// <summary>
/// 获取符文石列表
/// cli->ser
/// RunicInfoReq
/// </summary>
public class RunicInfoReq : PlayerInfoCommand
{

	public const uint MIN_CMD = 74;

	public RunicInfoReq()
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
/// 获取符文石列表回包
/// ser->cli
/// RunicInfoRes
/// </summary>
public class RunicInfoRes : PlayerInfoCommand
{

	public const uint MIN_CMD = 75;
	public List<RunicInfo> runics;

	public RunicInfoRes()
	{
		minorCmd = MIN_CMD;
		runics = new List<RunicInfo>();
	}



	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Like RunicInfo, RunicInfoRes appends into the list made in its constructor and does not
		// replace it.
		uint runics_count = mCReadStream.ReadUInt();
		for (int runics_i = 0; runics_i < runics_count; runics_i++)
		{
			RunicInfo temp = new RunicInfo();
			temp.Read(mCReadStream);
			this.runics.Add(temp);
		}
	}

	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint runics_count = (uint)runics.Count;
		mCWriteStream.WriteUInt(runics_count);
		for (int runics_i = 0; runics_i < runics_count; runics_i++)
		{
			runics[runics_i].Write(mCWriteStream);
		}
	}
}
