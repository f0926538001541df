/// <summary>
/// One recharge entry of four unsigned ints, id, price, getDiamonds and giftDiamonds, read and
/// written in that fixed order after the base class's part.
/// </summary>
public class RechargeInfo : BaseMsg {
	public uint id;
	public uint price;
	public uint getDiamonds;
	public uint giftDiamonds;

	public RechargeInfo(){ 
	}

	public override void Read(CReadStream mCReadStream) { 
		base.Read(mCReadStream);
		this.id = mCReadStream.ReadUInt ();
		this.price = mCReadStream.ReadUInt ();
		this.getDiamonds = mCReadStream.ReadUInt ();
		this.giftDiamonds = mCReadStream.ReadUInt ();
	}

	public override void Write(CWriteStream mCWriteStream) {
		base.Write(mCWriteStream);
		mCWriteStream.WriteUInt (this.id);
		mCWriteStream.WriteUInt (this.price);
		mCWriteStream.WriteUInt (this.getDiamonds);
		mCWriteStream.WriteUInt (this.giftDiamonds);
	}
}
