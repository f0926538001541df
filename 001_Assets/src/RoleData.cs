/*
 * Holds the data of battle units: UnitData keeps a unit's identity, placement, display models and
 * a RoleData with its combat numbers; SummonData holds summon settings; Skill_Type pairs a skill
 * id with how it is triggered. RoleData is built by one of several constructors, each of which
 * first calls init to allocate fresh attribute and resistance arrays and clear the lists, then
 * fills attributes, skills and buffs from server info, local lineup data or config tables. Every
 * unit has two weapon sides, main and vice, each with its own attributes, resistances, skills and
 * buffs. setBP turns the main-side attributes into a battle power score and raises EI_BP_CHANGE
 * when a rebuild changes it.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleFramework;
using TABLE;
using SimpleFramework.Manager;
using System.Linq;
using Assets.Scripts.Pool;
/// <summary>
/// Clone is MemberwiseClone, a shallow copy: the clone shares EquipID, ModelID, fightinfo, data,
/// SData and the other reference fields with the original.
/// </summary>
public class UnitData:System.ICloneable
{
	public int InstanceID;   //唯一识别符，根据这个区分怪物
	public int ID;
    public int Vip;
	public int mIndex;       //当前角色战斗位置
    public int mUniqueIndex; //角色是服务器的那个战斗位置0-7
	public int Stars = 1; 
	public int PVPIndex;	// 对战PVE的阵容
    public int PartnerOwnerInstanceID;

    public ulong FighterUid;
    public FightAttrInfo fightinfo;  //主角战斗属性
	
	public int[] EquipID = new int[2];   //武器ID
	public int[] ModelID = new int[3];   //Avatar, MainWeapon, AffWeapon

	public string Name = string.Empty;
	public UnitType Type = UnitType.Enemy;
	public UnitFuncType FuncType = UnitFuncType.UnitFuncType_Monster;
	public Vector3 Pos = Vector3.zero;
	public Vector3 Rotation = Vector3.zero;
	public Vector3 Scale = Vector3.one;
	public RoleData data;
    public SummonData SData;

    public bool mChangeShader = true;   //是否能改变shader
    public uint playerId;	// 角色的玩家ID
    public string GuildName = string.Empty;
    public int photoId;     //头像id

    public ulong dumpUid = 0;       //探宝掉落
    public ulong feastUid = 0;
    public uint MountID;            //坐骑ID
    public int MountSpeed;          //坐骑速度
    public int MainGodGridWeapon;
    public int AffGodGridWeapon;

    public uint ViewMainWeapon = 0; //外显武器id
    public int gender;
    public int roleID;

    public int isCaptain;


    public int[] frontBuffer;

    public int SendToSeverRoleID;       //每次重绘角色的时候，直接发送到服务器的roleid
    public string CreateRoleAction;     //保存捏脸角色的待机动作
    public string[] CreateRoleWeapon;   //保存捏脸角色的武器

    private bool isRobit = false;
    private int guildBossModeIndex=0;

    public UnitData()
	{
	}
    /// <summary>
    /// Used for dungeon players: fills only the fighter uid, fight info, name and the two god-grid
    /// model ids (slot 0 for main, slot 1 for aff); all other fields keep their defaults.
    /// </summary>
    public UnitData(DungeonsPlayerInfo mpi)
    {
        this.FighterUid = mpi.fightinfo.pos.uid;
        this.fightinfo = mpi.fightinfo;
        this.Name = mpi.playerInfo.playerName;
        this.MainGodGridWeapon = DataManager.GetGodGridManager.GetModelId((int)mpi.playerInfo.roleId, mpi.fightinfo.equip,0);
        this.AffGodGridWeapon = DataManager.GetGodGridManager.GetModelId((int)mpi.playerInfo.roleId, mpi.fightinfo.equip,1);
    }


    public void SetIsRobit(bool value)
    {
        isRobit = value;
    }

    public bool IsRobit()
    {
        return isRobit;
    }

    public void SetGuildBossModeIndex(int value)
    {
        guildBossModeIndex = value;
    }

    public int GetGuildBossModeIndex()
    {
        return guildBossModeIndex;
    }

    /// <summary>
    /// A positive god-grid model id overrides the weapon model; with MainGodGridWeapon 0 the value
    /// comes from ModelID at the main weapon index.
    /// </summary>
    public int MainWeapon
    {
        get
        {
            // 判断是否替换成神器坑位
            if (MainGodGridWeapon > 0)
                return MainGodGridWeapon;
            else
            return ModelID[(int)WEAPON_INDEX.MAIN_WEAPON_INDEX];
        }
    }

    public int AffWeapon
    {
        get
        {
            if (AffGodGridWeapon > 0)
                return AffGodGridWeapon;
            else
            return ModelID[(int)WEAPON_INDEX.AFF_WEAPON_INDEX];
        }
    }

    /// <summary>
    /// Any nonzero ViewMainWeapon selects AffWeapon; the id itself is not used here.
    /// </summary>
    public int ShowWeapon
    {
        get
        {
            if (ViewMainWeapon == 0)
                return MainWeapon;
            else
                return AffWeapon;
        }
    }

    /// <summary>
    /// Outside city mode the EquipID and ModelID arrays are dropped, so MainWeapon and AffWeapon
    /// then throw unless a god-grid id is positive; in city mode both arrays are kept.
    /// </summary>
    public void Dispose()
	{
        if (BattleSystem.Mode != BattleMode.CITY)
        {
            EquipID = null;
            ModelID = null;
		}

        fightinfo = null;

        if (data != null)
        {
            data.Dispose();
            data = null;
        }

        SData = null;

        CreateRoleWeapon = null;
	}

    public object Clone()
    {
        return this.MemberwiseClone();
    }
}



/// <summary>
/// Spawn settings of a summoned unit: the summoner's ids, its own instance id, the starting offset,
/// the share of the summoner's attributes and a facing direction.
/// </summary>
public class SummonData
{
	public int SummonerInstanceID;     //召唤师InstanceID
	public ulong SummonerUID;
	public int SelfInstanceID;
    public int Time = 0;
	
	public float OffsetX;   //召唤物生成之初的坐标
	public float OffsetZ;
	
	public float AttrPercent;   //从召唤师受到的属性比例

	public bool Reconnet = false;   //是否重新连接

    public float dirx;
    public float diry;
    public float dirz;
}
public class Skill_Type
{
    public int id;
    public SkillControlType type = 0;

    public Skill_Type(int _id, SkillControlType _type)
    {
        this.id = _id;
        this.type = _type;
    }
}
/// <summary>
/// Combat numbers of one unit. The arrays are indexed by attribute type, the lists hold skill and
/// buff ids per weapon side, and adf is a scratch calculator that each setAttribute overload fills
/// and then clears.
/// </summary>
public class RoleData
{
    private PartnerInfo m_PartnerInfo = null;
    private int m_TeamIndex;
    private	int m_RoleIndex;   
    private int m_RoleID;

    /// <summary>
    /// Main-weapon skills in insertion order; main_skill_ids mirrors their ids and is only filled
    /// by setSkills.
    /// </summary>
    public List<Skill_Type> skill_main = new List<Skill_Type>();
    public List<int> main_skill_ids = new List<int>();

    public List<Skill_Type> skill_vice = new List<Skill_Type>();
    public List<int> vice_skill_ids = new List<int>();

    public List<int> buff_main = new List<int>();
    public List<int> buff_vice = new List<int>();
    public List<int> buff_shared = new List<int>();
    private List<int> m_EquipId = new List<int>();

    private AttributeDataFactory adf = new AttributeDataFactory();
    
    
    /// <summary>
    /// 29 base attributes indexed by E_ATTRIBUTE_TYPE 0 to 28; resistance arrays hold 32 entries
    /// for attribute types 100 to 131 shifted down by 100, and the temp copies start equal to them.
    /// </summary>
    public int[] attr_main;
    public int[] resistance_main;
    public int[] temp_resistance_main;

    public int[] attr_vice;
    public int[] resistance_vice;
    public int[] temp_resistance_vice;

    private float bp;
    private float lastBP;

    /// <summary>
    /// Number of normal attacks per weapon type, indexed by weapontype; initAttackSkillCount gives
    /// 14 entries and setSkills overwrites the entries of the equipped types.
    /// </summary>
    private List<int> m_AttackSkillCount = new List<int>();
    
    /// <summary>
    /// Used twice in GetRoleAttrRate: added to an attribute id to form the rate table key, and as
    /// the divisor that turns a stored rate into a fraction, e.g. 5000 becomes 0.5.
    /// </summary>
    private const int PERCENT_DENOMINATOR = 10000;

    /// <summary>
    /// 捏脸角色无参初始化
    /// </summary>
    public RoleData()
    {
    }

    /// <summary>
    /// 初始化player的情况下
    /// </summary>
    /// <param name="teamIndex">队伍顺序</param>
    /// <param name="roleIndex">主角顺序</param>
    public RoleData(int teamIndex, int roleIndex)
    {
        // Order matters: init allocates the arrays, initAttackSkillCount must come before
        // initSkill because setSkills writes into that list, the two equip ids must be added
        // before initSkill reads m_EquipId[0] and [1], and setBP reads attr_main so it goes last.
        init();
        initAttackSkillCount();
        m_TeamIndex = teamIndex;
        m_RoleIndex = roleIndex;
        m_RoleID = SimpleFramework.LuaHelper.GetDataManager.RoleId;

        // The lineup entry must hold at least two equip slots; slot 0 feeds the main side and slot
        // 1 the vice side.
        PartnerNumberInfo info = DataManager.GetMemberInfo(m_TeamIndex, m_RoleIndex);
        m_EquipId.Add((int)info.equip[0].itemId);
        m_EquipId.Add((int)info.equip[1].itemId);
        initSkill();
        setAttribute(info);
        setBP();
    }

    /// <summary>
    /// 初始化捏脸角色
    /// </summary>
    /// <param name="roleID"></param>
    /// <param name="equipID1"></param>
    /// <param name="equipID2"></param>
    /// <param name="attrID"></param>
    public RoleData(int roleID, int equipID1, int equipID2, int attrID)
    {
        // m_RoleID is set first because PushSkillCreateRole reads RoleAttrConfig for this role;
        // init does not touch it.
        m_RoleID = roleID;
        init();
        initAttackSkillCount();
        initCreateRoleSkill(equipID1, equipID2);
        setAttribute(attrID, true);
        setBP();
    }

    /// <summary>
    /// 初始化怪物情况下
    /// </summary>
    /// <param name="info">fightinfo == null 为单机 不是null为联机</param>
    /// <param name="monsterID">怪物id</param>
    public RoleData(FightAttrInfo info, int monsterID)
    {
        // Monster data gets no attack count list and no skills, only attributes, buffs and a
        // score; a non-null info takes the server attribute path instead of the monster table.
        init();
        if (info != null)
            setAttribute(info);
        else
            setAttribute(monsterID);
        
        setBP();
    }

    /// <summary>
    /// 初始化伙伴的情况下
    /// </summary>
    /// <param name="pi">伙伴信息</param>
    public RoleData(PartnerInfo pi)
    {
        // With a partner id of 0 nothing is filled: arrays stay all zero and bp stays 0.
        m_PartnerInfo = pi;

        init();

        if (m_PartnerInfo.id != 0)
        {
            setAttribute(m_PartnerInfo);
            setBP(m_PartnerInfo);
        }
    }

    public RoleData(FightAttrInfo info)
    {
        init();
        initAttackSkillCount();
        // Skills come only from info.skills; weapon skills are not expanded from the equip table
        // here.
        m_EquipId.Add((int)info.equip[0].weaponId);
        m_EquipId.Add((int)info.equip[1].weaponId);
        setSkills((int)info.equip[0].weaponId, (int)info.equip[1].weaponId, info.skills);
        setAttribute(info);
        setBP();
    }

    /// <summary>
    /// ParseEquipSkill appends the weapons' skills to the caller's list before setSkills reads it,
    /// so the passed list grows. No setBP call follows, so bp and lastBP remain 0.
    /// </summary>
    public RoleData(FightAttrInfo info, WeaponSimpleInfo[] equip, List<SkillSimpleInfo> list)
    {
        init();
        initAttackSkillCount();
        m_EquipId.Add((int)equip[0].weaponId);
        m_EquipId.Add((int)equip[1].weaponId);
        ParseEquipSkill((int)equip[0].weaponId, (int)equip[1].weaponId, list);
        setSkills((int)equip[0].weaponId, (int)equip[1].weaponId, list.ToArray());
        setAttribute(info);
    }

    #region Method
    public int GetBP
    {
        get
        {
            // The float score is truncated toward zero.
            return (int)bp;
        }
    }

    public int GetHP
    {
        get
        {
            return attr_main[(int)E_ATTRIBUTE_TYPE.HP];
        }
    }

    public int GetAttr(int index)
    {
        // No bounds check; index must be 0 to 28.
        return attr_main[index];
    }

    public int GetEquipIDByIndex(int m_index)
    {
        return m_EquipId[m_index];
    }

    public PartnerInfo GetPartnerInfo
    {
        get
        {
            return m_PartnerInfo;
        }
    }

    public List<int> AttackSkillCount
    {
        get
        {
            return m_AttackSkillCount;
        }
    }

    /// <summary>
    /// Attribute and resistance arrays are copied element by element, so the copy can change them
    /// alone. Skill, id, buff, equip and attack count lists and the PartnerInfo are the same
    /// objects as in this instance, so a change through either is seen by both. The copy gets its
    /// own adf from the field initializer. Calling this after Dispose throws, since the arrays are
    /// null.
    /// </summary>
    public RoleData Copy()
    {
        // The parameterless constructor skips init; every array is assigned just below.
        RoleData roleData = new RoleData();
  		roleData.attr_main = new int[attr_main.Length]; 
		System.Array.Copy(attr_main,roleData.attr_main,attr_main.Length);
        roleData.resistance_main = new int[resistance_main.Length];
        System.Array.Copy(resistance_main, roleData.resistance_main, resistance_main.Length);
        roleData.temp_resistance_main = new int[temp_resistance_main.Length];
        System.Array.Copy(temp_resistance_main, roleData.temp_resistance_main, temp_resistance_main.Length);

        roleData.attr_vice = new int[attr_vice.Length];
        System.Array.Copy(attr_vice, roleData.attr_vice, attr_vice.Length);
        roleData.resistance_vice = new int[resistance_vice.Length];
        System.Array.Copy(resistance_vice, roleData.resistance_vice, resistance_vice.Length);
        roleData.temp_resistance_vice = new int[temp_resistance_vice.Length];
        System.Array.Copy(temp_resistance_vice, roleData.temp_resistance_vice, temp_resistance_vice.Length);

        roleData.SetBpCopy(bp);
        roleData.SetLastBpCopy(lastBP);

        roleData.skill_main = skill_main;
        roleData.main_skill_ids = main_skill_ids;

        roleData.skill_vice = skill_vice;
        roleData.vice_skill_ids = vice_skill_ids;

        roleData.buff_main = buff_main;
        roleData.buff_vice = buff_vice;
        roleData.buff_shared = buff_shared;

        roleData.SetEquipIDsCopy(m_EquipId);
        roleData.SetPartnerInfoCopy(m_PartnerInfo);
        roleData.SetAttackSkillCountCopy(m_AttackSkillCount);

        roleData.SetTeamIndex(m_TeamIndex);
        roleData.SetRoleID(m_RoleID);
        roleData.SetRoleIndex(m_RoleIndex);
        return roleData;
    }

    internal void SetBpCopy(float value)
    {
        bp = value;
    }

    internal void SetLastBpCopy(float value)
    {
        lastBP = value;
    }

    internal void SetEquipIDsCopy(List<int> value)
    {
        m_EquipId = value;
    }

    internal void SetPartnerInfoCopy(PartnerInfo value)
    {
        m_PartnerInfo = value;
    }

    internal void SetAttackSkillCountCopy(List<int> value)
    {
        m_AttackSkillCount = value;
    }

    internal void SetTeamIndex(int value)
    {
        m_TeamIndex = value;
    }

    internal void SetRoleIndex(int value)
    {
        m_RoleIndex = value;
    }

    internal void SetRoleID(int value)
    {
        m_RoleID = value;
    }

    /// <summary>
    /// Rebuilds a player's data from the stored team and role index. It does not reset the attack
    /// count list, and because setBP compares with the previous lastBP, a rebuild that changes the
    /// score raises EI_BP_CHANGE. The lists cleared by init are the same objects any Copy shares.
    /// </summary>
    public void InitPlayerRoleData()
    {
        init();
        PartnerNumberInfo info = DataManager.GetMemberInfo(m_TeamIndex, m_RoleIndex);
        m_EquipId.Add((int)info.equip[0].itemId);
        m_EquipId.Add((int)info.equip[1].itemId);
        initSkill();
        setAttribute(info);
        setBP();
    }

    #endregion

    #region PrivateMethod
    private void initSkill()
    {
        // The two weapons' own skills are appended to the list the manager returned before
        // setSkills reads all of it.
        List<SkillSimpleInfo> infoList = DataManager.GetEquipSkillGiftManager.GetSkillSimpleInfoInCludeAll();

        ParseEquipSkill(m_EquipId[0], m_EquipId[1],infoList);

        setSkills(m_EquipId[0], m_EquipId[1], infoList.ToArray());
    }

    /// <summary>
    /// For each nonzero weapon id, appends one entry per attack skill and then roll, special and
    /// replace entries, so a weapon with 3 attack skills adds 6 entries. Roll, special or replace
    /// ids of 0 are still added; setSkills skips them.
    /// </summary>
    private List<SkillSimpleInfo> ParseEquipSkill(int weaponId1, int weaponId2,List<SkillSimpleInfo> skillList)
    {
        //将武器技能添加到拓展信息列表中
        if (weaponId1 != 0)
        {
            Equip equip1 = Equip.Get(weaponId1);
            //普通技能
            int equipLength = equip1.attackskill.Length;
            for (int i = 0; i < equipLength; i++)
            {
                SkillSimpleInfo info = new SkillSimpleInfo();
                info.id = (uint)equip1.attackskill[i];
                info.type = (int)SkillType.SkillType_Equip1Attack;
                skillList.Add(info);
            }
            //翻滚技能
            SkillSimpleInfo rollInfo = new SkillSimpleInfo();
            rollInfo.id = (uint)equip1.roll;
            rollInfo.type = (int)SkillType.SkillType_Equip1Roll;
            skillList.Add(rollInfo);
            //特殊技能
            SkillSimpleInfo specialInfo = new SkillSimpleInfo();
            specialInfo.id = (uint)equip1.specialskill;
            specialInfo.type = (int)SkillType.SkillType_Equip1Special;
            skillList.Add(specialInfo);
            //替换技能
            SkillSimpleInfo replaceInfo = new SkillSimpleInfo();
            replaceInfo.id = (uint)equip1.exskill;
            replaceInfo.type = (int)SkillType.SkillType_Equip1Replace;
            skillList.Add(replaceInfo);
        }

        if (weaponId2 != 0)
        {
            Equip equip2 = Equip.Get(weaponId2);
            //普通技能
            int equipLength = equip2.attackskill.Length;
            for (int i = 0; i < equipLength; i++)
            {
                SkillSimpleInfo info = new SkillSimpleInfo();
                info.id = (uint)equip2.attackskill[i];
                info.type = (int)SkillType.SkillType_Equip2Attack;
                skillList.Add(info);
            }
            //翻滚技能
            SkillSimpleInfo rollInfo = new SkillSimpleInfo();
            rollInfo.id = (uint)equip2.roll;
            rollInfo.type = (int)SkillType.SkillType_Equip2Roll;
            skillList.Add(rollInfo);
            //特殊技能
            SkillSimpleInfo specialInfo = new SkillSimpleInfo();
            specialInfo.id = (uint)equip2.specialskill;
            specialInfo.type = (int)SkillType.SkillType_Equip2Special;
            skillList.Add(specialInfo);
            //替换技能
            SkillSimpleInfo replaceInfo = new SkillSimpleInfo();
            replaceInfo.id = (uint)equip2.exskill;
            replaceInfo.type = (int)SkillType.SkillType_Equip2Replace;
            skillList.Add(replaceInfo);
        }
        return skillList;
    }

    /// <summary>
    /// Takes the first N attack skills of the weapon, where N comes from the attack count list for
    /// its weapon type (2 by default, 0 for type 0); attackskill must hold at least N entries. Then
    /// adds the role's default gift skills, each configured as a subid and level pair.
    /// </summary>
    private void PushSkillCreateRole(Equip m_equip, bool isEquip1)
    {
        int count = m_AttackSkillCount[m_equip.weapontype];
        for (int i = 0; i < count; i++)
        {
            Skill_Type m_id = new Skill_Type(m_equip.attackskill[i],SkillControlType.SkillControlType_Normal);
            if (isEquip1)
            {
                skill_main.Add(m_id);
            }
            else
            {
                skill_vice.Add(m_id);
            }
        }

        RoleAttrConfig roleAttr = RoleAttrConfig.Get(m_RoleID);
        if (roleAttr != null && roleAttr.DefaultSkill != null)
        {
            for (int i = 0; i < roleAttr.DefaultSkill.Length; i++)
            {
                int[] skillInfo = roleAttr.DefaultSkill[i];
                int subid = skillInfo[0];
                int level = skillInfo[1];
                // Linear scan over all gift tree rows; the first row matching both subid and level
                // wins.
                GiftTreeConfig giftTreeInfo = GiftTreeConfig.dic.Values.Where(info => info.subid == subid && info.giftlv == level).FirstOrDefault();
                if (giftTreeInfo != null && giftTreeInfo.originalskill != null)
                {
                    int skillID = giftTreeInfo.originalskill[0];
                    int skillType = giftTreeInfo.type;
                    // This runs once per weapon. Types 3 and 7 go to the side being processed, so
                    // they end up in both lists; types 0, 4, 5, 8, 11 and 13 are added only on the
                    // main pass and 1, 6, 9, 12 and 14 only on the vice pass; any other type is
                    // ignored.
                    switch (skillType)
                    {
                        case 0:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Skill));
                            break;
                        case 1:
                            if (!isEquip1)
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Skill));
                            break;
                        case 3:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_RoleSkill));
                            else
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_RoleSkill));
                            break;
                        case 4:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Group));
                            break;
                        case 5:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Normal));
                            break;
                        case 6:
                            if (!isEquip1)
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Normal));
                            break;
                        case 7:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_PetSkill));
                            else
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_PetSkill));
                            break;
                        case 8:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_SpeAttack));
                            break;
                        case 9:
                            if (!isEquip1)
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_SpeAttack));
                            break;
                        case 14:
                            if (!isEquip1)
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Roll));
                            break;
                        case 13:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Roll));
                            break;
                        case 11:
                            if (isEquip1)
                                skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Change));
                            break;
                        case 12:
                            if (!isEquip1)
                                skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Change));
                            break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Builds the fixed skill set of a create-role preview: attack and default skills for the main
    /// weapon, then for the vice weapon, then each weapon's replace skill and roll. Unlike
    /// setSkills it leaves main_skill_ids and vice_skill_ids empty and does not skip zero ids.
    /// </summary>
    private void initCreateRoleSkill(int equipID1, int equipID2)
    {
        Equip equip1 = Equip.Get(equipID1);
        PushSkillCreateRole(equip1, true);
        Equip equip2 = Equip.Get(equipID2);
        PushSkillCreateRole(equip2, false);
        
        int skill1Main1 = equip1.exskill;
        int skill1Main2 = equip1.roll;

        skill_main.Add(new Skill_Type(skill1Main1, SkillControlType.SkillControlType_Change));
        skill_main.Add(new Skill_Type(skill1Main2, SkillControlType.SkillControlType_Roll));

        Equip equip = Equip.Get(equipID2);
        
        int skill2Main1 = equip.exskill;
        int skill2Main2 = equip.roll;

        skill_vice.Add(new Skill_Type(skill2Main1, SkillControlType.SkillControlType_Change));
        skill_vice.Add(new Skill_Type(skill2Main2, SkillControlType.SkillControlType_Roll));
        
    }

    /// <summary>
    /// Server attributes are copied up to the shorter length: extra values beyond 29 are ignored
    /// and missing ones stay 0. A non-empty resistance array is read at all 32 indexes, so it must
    /// hold at least 32 values. Only positive buff ids are kept, and unlike the other overloads
    /// duplicates are not filtered.
    /// </summary>
    private void setAttribute(FightAttrInfo info)
    {
        int attr1Count = info.attr.baseAttr1.Length;
        int attr2Count = info.attr.baseAttr2.Length;

        for (int i = 0; i < attr_main.Length; i++)
        {
            if (i < attr1Count)
                attr_main[i] = (int)info.attr.baseAttr1[i];
            if (i < attr2Count)
                attr_vice[i] = (int)info.attr.baseAttr2[i];
        }

        for (int i = 0; i < resistance_main.Length; i++)
        {
            if (info.attr.baseResistant1.Length != 0)
            {
                resistance_main[i] = (int)info.attr.baseResistant1[i];
                temp_resistance_main[i] = (int)info.attr.baseResistant1[i];
            }
            
            if (info.attr.baseResistant2.Length != 0)
            {
                resistance_vice[i] = (int)info.attr.baseResistant2[i];
                temp_resistance_vice[i] = (int)info.attr.baseResistant2[i];
            }
        }

        for (int i = 0; i < info.weapon1Buff.Length; i++)
        {
            if (info.weapon1Buff[i] > 0)
                buff_main.Add((int)info.weapon1Buff[i]);
        }

        for (int i = 0; i < info.weapon2Buff.Length; i++)
        {
            if (info.weapon2Buff[i] > 0)
                buff_vice.Add((int)info.weapon2Buff[i]);
        }

        for (int i = 0; i < info.buff.Length; i++)
        {
            if (info.buff[i] > 0)
                buff_shared.Add((int)info.buff[i]);
        }
    }

    /// <summary>
    /// adf computes base attributes and buffs for the role id. Types 0 to 28 fill both sides with
    /// the same value; types 100 to 131 fill resistance slots 0 to 31, e.g. type 105 goes to slot
    /// 5, and all four resistance arrays get the same value. Buffs are merged without duplicates,
    /// and adf is cleared so it can serve the next build.
    /// </summary>
    private void setAttribute(int roleID, bool createRole)
    {
        adf.InitData(roleID,true);  //初始化基础属性、技能、buff

        for (int i = 0; i < 29; i++)
        {
            attr_main[i] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            attr_vice[i] = attr_main[i];
        }

        for (int i = 100; i < 132; i++)
        {
            resistance_main[i - 100] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            temp_resistance_main[i - 100] = resistance_main[i - 100];
            resistance_vice[i - 100] = resistance_main[i - 100];
            temp_resistance_vice[i - 100] = resistance_vice[i - 100];
        }

        for (int i = 0; i < adf.buff_shared.Count; i++)
        {
            if (!buff_shared.Contains(adf.buff_shared[i]))
                buff_shared.Add(adf.buff_shared[i]);
        }

        for (int i = 0; i < adf.buff_main.Count; i++)
        {
            if (!buff_main.Contains(adf.buff_main[i]))
                buff_main.Add(adf.buff_main[i]);
        }

        for (int i = 0; i < adf.buff_vice.Count; i++)
        {
            if (!buff_vice.Contains(adf.buff_vice[i]))
                buff_vice.Add(adf.buff_vice[i]);
        }

        adf.Clear();
    }

    /// <summary>
    /// Same fill as the role overload, with adf loaded from the monster table; main and vice sides
    /// end up identical.
    /// </summary>
    private void setAttribute(int monsterID)
    {
        adf.InitData(monsterID);

        for (int i = 0; i < 29; i++)
        {
            attr_main[i] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            attr_vice[i] = attr_main[i];
        }

        for (int i = 100; i < 132; i++)
        {
            resistance_main[i - 100] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            temp_resistance_main[i - 100] = resistance_main[i - 100];
            resistance_vice[i - 100] = resistance_main[i - 100];
            temp_resistance_vice[i - 100] = resistance_vice[i - 100];
        }

        for (int i = 0; i < adf.buff_shared.Count; i++)
        {
            if (!buff_shared.Contains(adf.buff_shared[i]))
                buff_shared.Add(adf.buff_shared[i]);
        }

        for (int i = 0; i < adf.buff_main.Count; i++)
        {
            if (!buff_main.Contains(adf.buff_main[i]))
                buff_main.Add(adf.buff_main[i]);
        }

        for (int i = 0; i < adf.buff_vice.Count; i++)
        {
            if (!buff_vice.Contains(adf.buff_vice[i]))
                buff_vice.Add(adf.buff_vice[i]);
        }

        adf.Clear();
    }

    //设置属性/技能/buff id。直接从网络中获得信息，数据来源可能是：自己/好友/进入地图时战斗单位属性信息
    private void setAttribute(PartnerInfo pi)
    {
        // adf is loaded from the partner info; main and vice attributes and resistances end up
        // identical.
        adf.InitData(pi);

        for (int i = 0; i < 29; i++)
        {
            attr_main[i] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            attr_vice[i] = attr_main[i];
        }

        for (int i = 100; i < 132; i++)
        {
            resistance_main[i - 100] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            temp_resistance_main[i - 100] = resistance_main[i - 100];
            resistance_vice[i - 100] = resistance_main[i - 100];
            temp_resistance_vice[i - 100] = resistance_vice[i - 100];
        }

        for (int i = 0; i < adf.buff_shared.Count; i++)
        {
            if (!buff_shared.Contains(adf.buff_shared[i]))
                buff_shared.Add(adf.buff_shared[i]);
        }

        for (int i = 0; i < adf.buff_main.Count; i++)
        {
            if (!buff_main.Contains(adf.buff_main[i]))
                buff_main.Add(adf.buff_main[i]);
        }

        for (int i = 0; i < adf.buff_vice.Count; i++)
        {
            if (!buff_vice.Contains(adf.buff_vice[i]))
                buff_vice.Add(adf.buff_vice[i]);
        }

        adf.Clear();
    }

    //设置属性/技能/buff id。利用本地阵容数据进行计算的用于自己
    private void setAttribute(PartnerNumberInfo numberinfo)
    {
        adf.InitData(numberinfo);

        for (int i = 0; i < 29; i++)
        {
            attr_main[i] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            attr_vice[i] = attr_main[i];

            if (adf.CheckDifferenceAttr(i))
            {
                attr_main[i] = (int)adf.GetDifferenceAttr(i, true);
                attr_vice[i] = (int)adf.GetDifferenceAttr(i, false);
            }
        }

        for (int i = 100; i < 132; i++)
        {
            resistance_main[i - 100] = (int)adf.GetAttrValue((E_ATTRIBUTE_TYPE)i);
            temp_resistance_main[i - 100] = resistance_main[i - 100];
            resistance_vice[i - 100] = resistance_main[i - 100];
            temp_resistance_vice[i - 100] = resistance_vice[i - 100];
        }

        for (int i = 0; i < adf.buff_shared.Count; i++)
        {
            if (!buff_shared.Contains(adf.buff_shared[i]))
                buff_shared.Add(adf.buff_shared[i]);
        }

        for (int i = 0; i < adf.buff_main.Count; i++)
        {
            if (!buff_main.Contains(adf.buff_main[i]))
                buff_main.Add(adf.buff_main[i]);
        }

        for (int i = 0; i < adf.buff_vice.Count; i++)
        {
            if (!buff_vice.Contains(adf.buff_vice[i]))
                buff_vice.Add(adf.buff_vice[i]);
        }

        adf.Clear();
    }

    //设置技能、以及技能对应的普通攻击数量
    private void setSkills(int weaponId1, int weaponId2, SkillSimpleInfo[] skills)
    {
        int equip1AttackCount = 0;
        int equip2AttackCount = 0;

        for (int i = 0; i < skills.Length; i++)
        {
            SkillSimpleInfo singleSkill = skills[i];
            int skillID = (int)singleSkill.id;
            if (skillID == 0)//技能id为0跳过
                continue;

            if (singleSkill.type == (int)SkillType.SkillType_Equip1Attack)
            {
                equip1AttackCount++;    //装备1技能数量++
            }
            else if(singleSkill.type == (int)SkillType.SkillType_Equip2Attack)
            {
                equip2AttackCount++;
            }

             if (singleSkill.type == (int)SkillType.SkillType_Skill)
            {
                skill_main.Add(new Skill_Type(skillID,SkillControlType.SkillControlType_Skill));
            }
             else if (singleSkill.type == (int)SkillType.SkillType_Skill1)
            {
                skill_vice.Add(new Skill_Type(skillID,SkillControlType.SkillControlType_Skill));
            }
             else if (singleSkill.type == (int)SkillType.SkillType_RoleSkill)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_RoleSkill));
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_RoleSkill));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_GroupSkill)
            {
                skill_main.Add(new Skill_Type(skillID,SkillControlType.SkillControlType_Group));
            }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip1Attack)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Normal));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip2Attack)
             {
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Normal));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_PetSkill)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_PetSkill));
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_PetSkill));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip1Special)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_SpeAttack));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip2Special)
             {
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_SpeAttack));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip2Roll)
             {
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Roll));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip1Roll)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Roll));
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip1Replace)
             {
                 skill_main.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Change));
                 
             }
             else if (singleSkill.type == (int)SkillType.SkillType_Equip2Replace)
             {
                 skill_vice.Add(new Skill_Type(skillID, SkillControlType.SkillControlType_Change));
             }
        }

        if (weaponId1 != 0)
        {
            Equip weapon1 = Equip.Get(weaponId1);
            m_AttackSkillCount[weapon1.weapontype] = equip1AttackCount;
        }

        if (weaponId2 != 0)
        {
            Equip weapon2 = Equip.Get(weaponId2);
            m_AttackSkillCount[weapon2.weapontype] = equip2AttackCount;
        }

        // The id lists are appended to, not rebuilt; init is what empties them before a build.
        for (int i = 0; i < skill_main.Count; i++)
        {
            main_skill_ids.Add(skill_main[i].id);
        }

        for (int i = 0; i < skill_vice.Count; i++)
        {
            vice_skill_ids.Add(skill_vice[i].id);
        }
    }
    //获取角色战力百分比
    private float GetRoleAttrRate(int id)
    {
        float rate = 1;
        RoleAttrRate roleAttrRate = RoleAttrRate.Get(id + PERCENT_DENOMINATOR);
        if (roleAttrRate != null)
        {
            rate = roleAttrRate.rate / (float)PERCENT_DENOMINATOR;
        }
        return rate;
    }

    // Score计算系数1
    private float GetParam0
    {
        get
        {
            return GameDefinePool.BP_FormulaCount1;
        }
    }
    /// <summary>
    /// The score sums HP-weighted and attack-weighted terms, each using the main-side attributes
    /// and a weight from GetRoleAttrRate, scales them by GetParam0, and then adds, unscaled,
    /// coefficient_atk of every skill the equip-skill-gift manager lists whenever no PartnerInfo is
    /// passed.
    /// </summary>
    private void setBP(PartnerInfo pi = null)
    {
        bp = 0;

        int hp = attr_main[(int)E_ATTRIBUTE_TYPE.HP];
        int atk = attr_main[(int)E_ATTRIBUTE_TYPE.PHYSIQUE_ATTACK];
        int main_def = attr_main[(int)E_ATTRIBUTE_TYPE.PHYSIQUE_DEFENSE];
        int sec_def = attr_main[(int)E_ATTRIBUTE_TYPE.CONCENTRATE_DEFENSE];
        int crit = attr_main[(int)E_ATTRIBUTE_TYPE.CRIT_RATE];
        int hurt = attr_main[(int)E_ATTRIBUTE_TYPE.CRIT_HURT];
        int critResi = attr_main[(int)E_ATTRIBUTE_TYPE.CRIT_RESIST];
        int dodgeRate = attr_main[(int)E_ATTRIBUTE_TYPE.DODGE_RATE];
        int breakRate = attr_main[(int)E_ATTRIBUTE_TYPE.BREAK_RATE];
        int accurate = attr_main[(int)E_ATTRIBUTE_TYPE.ACCURATE_RATE];
        int piercing = attr_main[(int)E_ATTRIBUTE_TYPE.PIERCE_RATE];
        int pierceResis = attr_main[(int)E_ATTRIBUTE_TYPE.PIERCE_RESIST];
        int speed = attr_main[(int)E_ATTRIBUTE_TYPE.MOV_SPEED];
        int stru = attr_main[(int)E_ATTRIBUTE_TYPE.STRUGGLE];
        int fury = attr_main[(int)E_ATTRIBUTE_TYPE.FURY];
        // Index 28 is the last attribute slot; its weight is looked up under key 10028.
        int extraAttr = attr_main[28];

        bp = hp * GetRoleAttrRate((int)BattleRoleAttr.HP)
            + hp * GetRoleAttrRate((int)BattleRoleAttr.CRIT_RATE) * crit
            + hp * GetRoleAttrRate((int)BattleRoleAttr.CRIT_HURT) * hurt
            + hp * GetRoleAttrRate((int)BattleRoleAttr.CRIT_RESIST) * critResi
            + hp * GetRoleAttrRate((int)BattleRoleAttr.DODGE_RATE) * dodgeRate
            + atk * GetRoleAttrRate((int)BattleRoleAttr.PHYSIQUE_ATTACK)
            + atk * GetRoleAttrRate((int)BattleRoleAttr.BREAK_RATE) * breakRate
            + atk * GetRoleAttrRate((int)BattleRoleAttr.ACCURATE_RATE) * accurate
            + atk * GetRoleAttrRate((int)BattleRoleAttr.PIERCE_RATE) * piercing
            + atk * GetRoleAttrRate((int)BattleRoleAttr.PIERCE_RESIST) * pierceResis
            + main_def * GetRoleAttrRate((int)BattleRoleAttr.PHYSIQUE_DEFENSE)
            + atk * sec_def * GetRoleAttrRate((int)E_ATTRIBUTE_TYPE.CONCENTRATE_DEFENSE)
            + atk * GetRoleAttrRate((int)BattleRoleAttr.MOV_SPEED) * speed
            + atk * GetRoleAttrRate((int)BattleRoleAttr.FURY) * fury
            + atk * GetRoleAttrRate((int)BattleRoleAttr.STRUGGLE) * stru
            + hp * GetRoleAttrRate(28) * extraAttr;

        bp *= this.GetParam0;

        if(pi == null)
        {
            List<SkillSimpleInfo> infoList = DataManager.GetEquipSkillGiftManager.GetSkillSimpleInfoInCludeAll();

            int skillCount = infoList.Count;
            for (int i = 0; i < skillCount; i++)
            {
                SkillConfig sc = SkillConfig.Get((int)infoList[i].id);

                if (sc != null)
                {
                    bp += sc.coefficient_atk;
                }
            }
        }
        // A lastBP of 0 means no earlier score, so the first build only records it and raises no
        // event. Later, a change dispatches the truncated difference: 1200.7 then 1250.2 gives an
        // offset of 49.5 and an event value of 49.
        if (lastBP == 0)
        {
            lastBP = bp;
        }
        else
        {
            float offset = bp - lastBP;
            if (offset != 0)
            {
                EventMgr.Instance.DispatchEvent<int>(new CoreEvent<int>(EVENT_TYPE.EI_BP_CHANGE, (int)offset));
            }
            lastBP = bp;
        }
    }
    /// <summary>
    /// Rebuilds 14 entries: weapon type 0 gets 0 attacks and types 1 to 13 get 2.
    /// </summary>
    private void initAttackSkillCount()
    {
        m_AttackSkillCount.Clear();
        int attackSkillCount = 2;//默认为2
        m_AttackSkillCount.Add(0);
        for (int i = 1; i < 14; i++)
        {
            m_AttackSkillCount.Add(attackSkillCount);
        }
    }

    /// <summary>
    /// Fresh arrays of 29 attributes and 32 resistances, and emptied skill, id, buff and equip
    /// lists. The attack count list, bp and lastBP are left as they are.
    /// </summary>
    private void init()
    {
        if (adf != null)
        {
            adf.Clear();
        }
        attr_main = new int[29];
        resistance_main = new int[32];
        temp_resistance_main = new int[32];
        attr_vice = new int[29];
        resistance_vice = new int[32];
        temp_resistance_vice = new int[32];
        this.m_EquipId.Clear();
        this.skill_main.Clear();
        this.skill_vice.Clear();
        this.main_skill_ids.Clear();
        this.vice_skill_ids.Clear();
        this.buff_main.Clear();
        this.buff_vice.Clear();
        this.buff_shared.Clear();
    }
    #endregion

    /// <summary>
    /// After this the arrays and lists are null, so GetHP, GetAttr, Copy or any rebuild throws. The
    /// lists are cleared before they are released, which also empties them for any copy that shares
    /// them.
    /// </summary>
    public void Dispose()
    {
        if (adf != null)
        {
            adf.Dispose();
        }
        attr_main = null;
        resistance_main = null;
        temp_resistance_main = null;
        attr_vice = null;
        resistance_vice = null;
        temp_resistance_vice = null;
        this.m_EquipId.Clear();
        this.skill_main.Clear();
        this.skill_vice.Clear();
        this.buff_main.Clear();
        this.buff_vice.Clear();
        this.buff_shared.Clear();

        this.m_EquipId = null;
        this.skill_main = null;
        this.skill_vice = null;
        this.buff_main = null;
        this.buff_vice = null;
        this.buff_shared = null;
        this.m_PartnerInfo = null;
        this.adf = null;
    }
}
