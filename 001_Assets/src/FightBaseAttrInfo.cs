/// <summary>
/// 战斗基础属性结构体
/// </summary>
public class FightBaseAttrInfo : BaseMsg {

	/// <summary>
	/// Four independent uint arrays; each is null until Read and always non-null, possibly empty,
	/// after it.
	/// </summary>
	public uint[] baseAttr1;

	public uint[] baseResistant1;

	public uint[] baseAttr2;

	public uint[] baseResistant2;

	public FightBaseAttrInfo(){

	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		// Each array is read as a count followed by that many uints, in the order baseAttr1,
		// baseResistant1, baseAttr2, baseResistant2.
		uint baseAttr1Length = mCReadStream.ReadUInt();
		// For example, a count of 3 followed by 10, 20 and 30 yields a baseAttr1 of length 3 and
		// leaves the stream at the baseResistant1 count.
		baseAttr1 = new uint[baseAttr1Length];
		for (int i = 0 ; i < baseAttr1Length ; ++i ){
			baseAttr1[i] = mCReadStream.ReadUInt();
		}
		uint baseResistant1Length = mCReadStream.ReadUInt();
		baseResistant1 = new uint[baseResistant1Length];
		for (int i = 0 ; i < baseResistant1Length ; ++i ){
			baseResistant1[i] = mCReadStream.ReadUInt();
		}
		uint baseAttr2Length = mCReadStream.ReadUInt();
		baseAttr2 = new uint[baseAttr2Length];
		for (int i = 0 ; i < baseAttr2Length ; ++i ){
			baseAttr2[i] = mCReadStream.ReadUInt();
		}
		uint baseResistant2Length = mCReadStream.ReadUInt();
		baseResistant2 = new uint[baseResistant2Length];
		for (int i = 0 ; i < baseResistant2Length ; ++i ){
			baseResistant2[i] = mCReadStream.ReadUInt();
		}
	}

	/// <summary>
	/// Write follows the same four-array order as Read; swapping any two makes the receiving side
	/// assign values to the wrong arrays.
	/// </summary>
	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		// A null array writes count 0, so an instance with no arrays set writes four zero counts
		// after base.Write.
		if (this.baseAttr1 != null) {
			uint baseAttr1Length = (uint)baseAttr1.Length;
			mCWriteStream.WriteUInt (baseAttr1Length);
			for (int i = 0; i < baseAttr1Length; ++i) {
				mCWriteStream.WriteUInt(baseAttr1[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		if (this.baseResistant1 != null) {
			uint baseResistant1Length = (uint)baseResistant1.Length;
			mCWriteStream.WriteUInt (baseResistant1Length);
			for (int i = 0; i < baseResistant1Length; ++i) {
				mCWriteStream.WriteUInt(baseResistant1[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		if (this.baseAttr2 != null) {
			uint baseAttr2Length = (uint)baseAttr2.Length;
			mCWriteStream.WriteUInt (baseAttr2Length);
			for (int i = 0; i < baseAttr2Length; ++i) {
				mCWriteStream.WriteUInt(baseAttr2[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		if (this.baseResistant2 != null) {
			uint baseResistant2Length = (uint)baseResistant2.Length;
			mCWriteStream.WriteUInt (baseResistant2Length);
			for (int i = 0; i < baseResistant2Length; ++i) {
				mCWriteStream.WriteUInt(baseResistant2[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
	}
}
