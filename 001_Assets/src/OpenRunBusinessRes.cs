using System.Collections.Generic;

public class OpenRunBusinessRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 38u;
	
	
	public List<uint> levelTime;
	public List<uint> waitUnload;
	public List<DropItem> items;
	/// <summary>
	/// The lists are created here and Read only appends to them. Reading into a reused instance
	/// adds to the earlier entries.
	/// </summary>
	public OpenRunBusinessRes():base()
	{
		this.minorCmd = 38u;
		this.levelTime = new List<uint>();
		this.waitUnload = new List<uint>();
		this.items = new List<DropItem>();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Three count-prefixed sections: levelTime uints, waitUnload uints, then DropItem records.
		uint num = mCReadStream.ReadUInt();
		for (int i = 0; i < (int)num; i++)
		{
			this.levelTime.Add(mCReadStream.ReadUInt());
		}
		uint num2 = mCReadStream.ReadUInt();
		for (int j = 0; j < (int)num2; j++)
		{
			this.waitUnload.Add(mCReadStream.ReadUInt());
		}
		uint num3 = mCReadStream.ReadUInt();
		for (int k = 0; k < (int)num3; k++)
		{
			DropItem dropItem = new DropItem();
			dropItem.Read(mCReadStream);
			this.items.Add(dropItem);
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint count = (uint)this.levelTime.Count;
		mCWriteStream.WriteUInt(count);
		for (int i = 0; i < (int)count; i++)
		{
			mCWriteStream.WriteUInt(this.levelTime[i]);
		}
		uint count2 = (uint)this.waitUnload.Count;
		mCWriteStream.WriteUInt(count2);
		for (int j = 0; j < (int)count2; j++)
		{
			mCWriteStream.WriteUInt(this.waitUnload[j]);
		}
		uint count3 = (uint)this.items.Count;
		mCWriteStream.WriteUInt(count3);
		for (int k = 0; k < (int)count3; k++)
		{
			this.items[k].Write(mCWriteStream);
		}
	}
}
