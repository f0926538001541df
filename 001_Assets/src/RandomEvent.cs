/// <summary>
/// Describes one event as three unsigned ints, three nested DropItem records and three more
/// unsigned ints, serialized after the base class's part in declaration order; Read and Write must
/// list them in the same sequence.
/// </summary>
public class RandomEvent : BaseMsg {
	public uint id;
	public uint eventType;
	public uint targetFight;
	public DropItem item;
	public DropItem price;
	public DropItem sellPrice;
	public uint countTime;
	public uint openTime;
	public uint maxFight;


	public RandomEvent () {
		// The three DropItem objects are built here because Read fills them in place instead of
		// creating new ones, and Write calls into them directly.
		this.item = new DropItem ();
		this.price = new DropItem ();
		this.sellPrice = new DropItem ();
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt ();
		this.eventType = mCReadStream.ReadUInt ();
		this.targetFight = mCReadStream.ReadUInt ();
		this.item.Read (mCReadStream);
		this.price.Read (mCReadStream);
		this.sellPrice.Read (mCReadStream);
		this.countTime = mCReadStream.ReadUInt ();
		this.openTime = mCReadStream.ReadUInt ();
		this.maxFight = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
		mCWriteStream.WriteUInt (this.eventType);
		mCWriteStream.WriteUInt (this.targetFight);
		this.item.Write (mCWriteStream);
		this.price.Write (mCWriteStream);
		this.sellPrice.Write (mCWriteStream);
		mCWriteStream.WriteUInt (this.countTime);
		mCWriteStream.WriteUInt (this.openTime);
		mCWriteStream.WriteUInt (this.maxFight);
	}
}
