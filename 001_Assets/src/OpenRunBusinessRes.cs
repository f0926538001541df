/*
 * Reply with minor command 38 holding three length-prefixed lists in fixed order: levelTime and
 * waitUnload of unsigned ints, then items of DropItem records. The constructor creates all three
 * lists, and Read and Write use the public fields directly, with no lazy properties.
 */
using System.Collections.Generic;

public class OpenRunBusinessRes : PlayerInfoCommand
{
	public const uint MIN_CMD = 38u;
	
	
	public List<uint> levelTime;
	public List<uint> waitUnload;
	public List<DropItem> items;
	public OpenRunBusinessRes():base()
	{
		this.minorCmd = MIN_CMD;
		this.levelTime = new List<uint>();
		this.waitUnload = new List<uint>();
		this.items = new List<DropItem>();
	}
	public override void Read(CReadStream mCReadStream)
	{
		base.Read(mCReadStream);
		// Read appends to the existing lists without clearing them. If an instance already holds
		// two levelTime values, those two stay ahead of the newly read ones.
		uint levelTimeLength = mCReadStream.ReadUInt();
		for (int i = 0; i < (int)levelTimeLength; i++)
		{
			this.levelTime.Add(mCReadStream.ReadUInt());
		}
		uint waitUnloadLength = mCReadStream.ReadUInt();
		for (int j = 0; j < (int)waitUnloadLength; j++)
		{
			this.waitUnload.Add(mCReadStream.ReadUInt());
		}
		uint itemsLength = mCReadStream.ReadUInt();
		for (int k = 0; k < (int)itemsLength; k++)
		{
			DropItem dropItem = new DropItem();
			dropItem.Read(mCReadStream);
			this.items.Add(dropItem);
		}
	}
	public override void Write(CWriteStream mCWriteStream)
	{
		base.Write(mCWriteStream);
		uint levelTimeLength = (uint)this.levelTime.Count;
		mCWriteStream.WriteUInt(levelTimeLength);
		for (int i = 0; i < (int)levelTimeLength; i++)
		{
			mCWriteStream.WriteUInt(this.levelTime[i]);
		}
		uint waitUnloadLength = (uint)this.waitUnload.Count;
		mCWriteStream.WriteUInt(waitUnloadLength);
		for (int j = 0; j < (int)waitUnloadLength; j++)
		{
			mCWriteStream.WriteUInt(this.waitUnload[j]);
		}
		uint itemsLength = (uint)this.items.Count;
		mCWriteStream.WriteUInt(itemsLength);
		for (int k = 0; k < (int)itemsLength; k++)
		{
			this.items[k].Write(mCWriteStream);
		}
	}
}
