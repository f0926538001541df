/*
 * Serializes a player profile in one fixed order on both sides: the simple player info, the
 * isFriend flag, the parnter record and the base fight attributes, then three count-prefixed lists
 * of skills, equipment and equipped fate guards. The three nested records are created in the
 * constructor because Read fills them in place, while each list property builds an empty list on
 * first get. Each nested type handles its own fields, so the layout of this record depends on the
 * Read and Write of PlayerSimpleInfo, PartnerInfo, FightBaseAttrInfo and each list element.
 */
using System.Collections.Generic;

/// <summary>
/// 找回的玩家属性结构体
/// </summary>
public class FindPlayerAttrInfo : BaseMsg {

	public PlayerSimpleInfo playerInfo;
	public uint isFriend;
	/// <summary>
	/// 配偶
	/// </summary>
	public PartnerInfo parnter;
	/// <summary>
	/// attr uses the four-array layout of FightBaseAttrInfo; like playerInfo and parnter, it must
	/// stay non-null for Read and Write.
	/// </summary>
	public FightBaseAttrInfo attr;

	private List<PlayerGiftInfo> mskills;

    /// <summary>
    /// 技能
    /// </summary>
    public List<PlayerGiftInfo> skills
    {
        set
        {
            mskills = value;
        }
        get
        {
            if (mskills == null)
            {
                mskills = new List<PlayerGiftInfo>();
            }
            return mskills;
        }
    }

    private List<FindEquipInfo> mequips;

    /// <summary>
    /// 找回的装备
    /// </summary>
    public List<FindEquipInfo> equips
    {
        set
        {
            mequips = value;
        }
        get
        {
            if (mequips == null)
            {
                mequips = new List<FindEquipInfo>();
            }
            return mequips;
        }
    }

    private List<FateGuardInfo> mplayerFateGuards;

    /// <summary>
    /// 玩家身上装备的天命之匣
    /// </summary>
    /// <value>The player fate guards.</value>
    public List<FateGuardInfo> playerFateGuards
    {
        set
        {
            mplayerFateGuards = value;
        }
        get
        {
            if (mplayerFateGuards == null)
            {
                mplayerFateGuards = new List<FateGuardInfo>();
            }
            return mplayerFateGuards;
        }
    }

    public FindPlayerAttrInfo(){
		this.playerInfo = new PlayerSimpleInfo ();
		this.parnter = new PartnerInfo ();
		this.attr = new FightBaseAttrInfo ();
	}

	public override void Read(CReadStream mCReadStream){
		base.Read (mCReadStream);
		playerInfo.Read (mCReadStream);
		isFriend = mCReadStream.ReadUInt ();
		parnter.Read (mCReadStream);
		attr.Read (mCReadStream);
		uint skillsLength = mCReadStream.ReadUInt();
        // On Read, each list is replaced with one sized from its count, then filled through the
        // property, which returns that same new list.
        this.mskills = new List<PlayerGiftInfo>((int)skillsLength);
		for (int i = 0; i < skillsLength; ++i) {
			PlayerGiftInfo tempInfo = new PlayerGiftInfo();
			tempInfo.Read(mCReadStream);
			this.skills.Add(tempInfo);
		}
		uint equipsLength = mCReadStream.ReadUInt();
        this.mequips = new List<FindEquipInfo>((int)equipsLength);
		for (int i = 0; i < equipsLength; ++i) {
			FindEquipInfo tempInfo = new FindEquipInfo();
			tempInfo.Read(mCReadStream);
			this.equips.Add(tempInfo);
		}
		uint playerFateGuardsLength = mCReadStream.ReadUInt();
		// Each FindEquipInfo and FateGuardInfo reads its own nested list, so this third count is
		// found only after every earlier entry is fully consumed.
		this.mplayerFateGuards = new List<FateGuardInfo>((int)playerFateGuardsLength);
		for (int i = 0; i < playerFateGuardsLength; ++i){
			FateGuardInfo tempInfo = new FateGuardInfo();
			tempInfo.Read(mCReadStream);
			this.playerFateGuards.Add(tempInfo);
		}
	}

	public override void Write(CWriteStream mCWriteStream){
		base.Write (mCWriteStream);
		playerInfo.Write (mCWriteStream);
		mCWriteStream.WriteUInt (isFriend);
		parnter.Write (mCWriteStream);
		attr.Write (mCWriteStream);
		uint skillsLength = (uint)this.skills.Count;
		mCWriteStream.WriteUInt(skillsLength);
		for (int i = 0; i < skillsLength; ++i) {
			this.skills[i].Write(mCWriteStream);
		}
		uint equipsLength = (uint)this.equips.Count;
		mCWriteStream.WriteUInt(equipsLength);
		for (int i = 0; i < equipsLength; ++i) {
			this.equips[i].Write(mCWriteStream);
		}
		// A null list set through the property is written as count 0, which reads back as an empty
		// list.
		uint playerFateGuardsLength = (uint)this.playerFateGuards.Count;
		mCWriteStream.WriteUInt(playerFateGuardsLength);
		for (int i = 0; i < playerFateGuardsLength; ++i){
			this.playerFateGuards[i].Write(mCWriteStream);
		}
	}
}
