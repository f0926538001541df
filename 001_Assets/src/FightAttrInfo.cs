/// <summary>
/// 战斗属性
/// </summary>
public class FightAttrInfo : BaseMsg {

	/// <summary>
	/// pos and attr are created in the constructor because Read and Write call into them directly;
	/// the arrays stay null until Read.
	/// </summary>
	public FighterPos pos;
	public FightBaseAttrInfo attr;
	public uint hp;
	public uint anger;
	/// <summary>
	/// 0手动，1自动
	/// </summary>
	public uint manual;
	/// <summary>
	/// equip and skills are arrays of nested records, while weapon1Buff, weapon2Buff and buff are
	/// plain uint arrays; all five are count-prefixed on the stream.
	/// </summary>
	public WeaponSimpleInfo[] equip;
	public uint weapon1Anger;
	public uint[] weapon1Buff;
	public uint weapon2Anger;
	public uint[] weapon2Buff;

	public uint[] buff;

	public SkillSimpleInfo[] skills;
	/// <summary>
	/// 当前武器类型0武器1，1武器2
	/// </summary>
	public uint curWeapon;
	/// <summary>
	/// 是否隐身
	/// </summary>
	public uint hide;
	/// <summary>
	/// 特殊技能怒气（白起为破竹的数量）
	/// </summary>
	public uint specealAnger;

	/// <summary>
	/// 当前宝马坐骑的cid
	/// </summary>
	public uint horse;

	public FightAttrInfo(){
		pos = new FighterPos ();
		attr = new FightBaseAttrInfo ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		// The read order is fixed: position, base attributes, hp, anger, manual, equip,
		// weapon1Anger and its buffs, weapon2Anger and its buffs, buff, skills, then four trailing
		// uints. Write mirrors this order exactly.
		pos.Read (mCReadStream);
		attr.Read (mCReadStream);
		hp = mCReadStream.ReadUInt();
		anger = mCReadStream.ReadUInt();
		manual = mCReadStream.ReadUInt();
		uint equipLength = mCReadStream.ReadUInt();
		equip = new WeaponSimpleInfo[equipLength];
		for (int i=0; i<equipLength;++i) {
			WeaponSimpleInfo tempInfo = new WeaponSimpleInfo();
			tempInfo.Read(mCReadStream);
			equip[i] = tempInfo;
		}
		weapon1Anger = mCReadStream.ReadUInt();
		// Each array is rebuilt from its own count: two buffs 3 and 9 arrive as count 2 followed
		// by 3 and 9, giving a new array of length 2.
		uint weapon1BuffLength =  mCReadStream.ReadUInt();
		weapon1Buff = new uint[weapon1BuffLength];
		for (int i = 0 ;i< weapon1BuffLength;++i){
			weapon1Buff[i] = mCReadStream.ReadUInt();
		}
		weapon2Anger = mCReadStream.ReadUInt();
		uint weapon2BuffLength = mCReadStream.ReadUInt();
		weapon2Buff = new uint[weapon2BuffLength];
		for (int i = 0; i < weapon2BuffLength; ++i) {
			weapon2Buff[i] = mCReadStream.ReadUInt();
		}
		uint buffLength = mCReadStream.ReadUInt();
		buff = new uint[buffLength];
		for (int i = 0; i < buffLength; ++i) {
			buff[i] = mCReadStream.ReadUInt();
		}
		uint skillsLength = mCReadStream.ReadUInt();
		skills = new SkillSimpleInfo[skillsLength];
		for (int i = 0; i < skillsLength; ++i) {
			SkillSimpleInfo tempInfo = new SkillSimpleInfo();
			tempInfo.Read(mCReadStream);
			skills[i] = tempInfo;
		}
		curWeapon = mCReadStream.ReadUInt();
		hide = mCReadStream.ReadUInt();
		specealAnger = mCReadStream.ReadUInt();
		horse = mCReadStream.ReadUInt();
	}

	public override void Write(CWriteStream mCWriteStream){
		// The base class's Write runs first, mirroring Read, so base fields lead the record.
		base.Write (mCWriteStream);
		pos.Write (mCWriteStream);
		attr.Write (mCWriteStream);
		mCWriteStream.WriteUInt(hp);
		mCWriteStream.WriteUInt(anger);
		mCWriteStream.WriteUInt(manual);
		// Every null array is written as count 0 and reads back as an empty array, not null; the
		// elements of equip and skills must be non-null.
		if (equip != null) {
			uint equipLength = (uint)equip.Length;
			mCWriteStream.WriteUInt(equipLength);
			for (int i=0; i<equipLength; ++i) {
				equip[i].Write(mCWriteStream);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		mCWriteStream.WriteUInt(weapon1Anger);
		if (weapon1Buff != null) {
			uint weapon1BuffLength =  (uint)weapon1Buff.Length;
			mCWriteStream.WriteUInt(weapon1BuffLength);
			for (int i = 0 ;i< weapon1BuffLength;++i){
				mCWriteStream.WriteUInt(weapon1Buff[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		mCWriteStream.WriteUInt(weapon2Anger);
		if (weapon2Buff != null) {
			uint weapon2BuffLength = (uint)weapon2Buff.Length;
			mCWriteStream.WriteUInt(weapon2BuffLength);
			for (int i = 0; i < weapon2BuffLength; ++i) {
				mCWriteStream.WriteUInt(weapon2Buff[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		if (buff != null) {
			uint buffLength = (uint)buff.Length;
			mCWriteStream.WriteUInt(buffLength);
			for (int i = 0; i < buffLength; ++i) {
				mCWriteStream.WriteUInt(buff[i]);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		if (skills != null) {
			uint skillsLength = (uint)skills.Length;
			mCWriteStream.WriteUInt(skillsLength);
			for (int i = 0; i < skillsLength; ++i) {
				skills[i].Write(mCWriteStream);
			}
		} else {
			mCWriteStream.WriteUInt(0);
		}
		// The four trailing scalars follow the skills run, so their offset shifts with the length
		// of every array before them.
		mCWriteStream.WriteUInt(curWeapon);
		mCWriteStream.WriteUInt(hide);
		mCWriteStream.WriteUInt(specealAnger);
		mCWriteStream.WriteUInt (horse);
	}
}
