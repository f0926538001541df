/*
 * Command with minor code 75 carrying preType, id and a count-prefixed array of DropItem. Read
 * builds the array from the count it finds. Write sends a count of zero when the array is null, so
 * a null array and an empty one look the same on the wire.
 */
using System.Collections.Generic;

public class GuildStoreRoomInfoRes : GuildMessageCommand
{
	public const uint MIN_CMD = 75;
	public uint preType;
	public uint id;
	public DropItem[] item;
	public GuildStoreRoomInfoRes ()
	{
		this.minorCmd = GuildStoreRoomInfoRes.MIN_CMD;
	}
	public override void Read (CReadStream mCReadStream)
	{
		base.Read (mCReadStream);
		this.preType = mCReadStream.ReadUInt ();
		this.id = mCReadStream.ReadUInt ();
		uint itemLength = mCReadStream.ReadUInt ();
		List<DropItem> items = new List<DropItem> ();
		for (int i = 0; i < (int)itemLength; i++) {
			DropItem dropItem = new DropItem ();
			dropItem.Read (mCReadStream);
			items.Add (dropItem);
		}
		// After Read, item is an array even when the count was zero, in which case it is empty.
		this.item = items.ToArray ();
	}
	public override void Write (CWriteStream mCWriteStream)
	{
		base.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.preType);
		mCWriteStream.WriteUInt (this.id);
		if (this.item != null) {
			uint itemLength = (uint)this.item.Length;
			mCWriteStream.WriteUInt (itemLength);
			for (int i = 0; i < (int)itemLength; i++) {
				this.item [i].Write (mCWriteStream);
			}
		} else {
			mCWriteStream.WriteUInt (0u);
		}
	}
}
