/// <summary>
/// 一场战斗中受伤者信息
/// </summary>
public class FightHurtInfo : BaseMsg {

	/// <summary>
	/// 受伤者的位置信息
	/// </summary>
	public FighterPos hurtPos;
	/// <summary>
	/// 掉血
	/// </summary>
	public double subHP;
	/// <summary>
	/// 是否闪避
	/// </summary>
	public byte isDodge;
	/// <summary>
	/// 是否暴击
	/// </summary>
	public byte isCritical;
	/// <summary>
	/// 新增的buffs
	/// </summary>
	public uint addBuffs;
	/// <summary>
	/// 移除的buffs
	/// </summary>
	public uint removeBuffs;
	/// <summary>
	/// 受伤者当前hp
	/// </summary>
	public uint hp;
	/// <summary>
	/// 0正常 1死亡
	/// </summary>
	public uint status;

	/// <summary>
	/// pos对应的是被召唤宝马的玩家位置信息
	/// 0普通 1召唤
	/// </summary>
	public byte summon;

	public FightHurtInfo(){
		// hurtPos is built here because Read fills it in place.
		hurtPos = new FighterPos ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		hurtPos.Read (mCReadStream);
		// subHP is the only double in this message; both sides must use ReadDouble and WriteDouble
		// at this position.
		subHP = mCReadStream.ReadDouble();
		// isDodge, isCritical and summon are single bytes, unlike uint flags such as status.
		isDodge = mCReadStream.ReadByte();
		isCritical = mCReadStream.ReadByte();
		addBuffs = mCReadStream.ReadUInt();
		removeBuffs = mCReadStream.ReadUInt();
		hp = mCReadStream.ReadUInt();
		status = mCReadStream.ReadUInt();
		summon=mCReadStream.ReadByte();
	}

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		hurtPos.Write (mCWriteStream);
		mCWriteStream.WriteDouble(subHP);
		mCWriteStream.WriteByte(isDodge);
		mCWriteStream.WriteByte(isCritical);
		mCWriteStream.WriteUInt(addBuffs);
		mCWriteStream.WriteUInt(removeBuffs);
		mCWriteStream.WriteUInt(hp);
		mCWriteStream.WriteUInt(status);
		mCWriteStream.WriteByte(summon);
	}
}
