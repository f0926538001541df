/*
 * Sums attributes into dictionaries keyed by attribute id and collects buff ids, with one InitData
 * overload for each source. Nothing clears between InitData calls, so several calls add up until
 * Clear or Dispose runs. Readers get 0 for any id never added, and GetDifferenceAttr adds one
 * weapon side's extra to the shared total.
 */
using System.Collections.Generic;
using Assets.Scripts.Config.vo;

/// <summary>
/// Sums a role's attributes (by E_ATTRIBUTE_TYPE id) and gathers its buffs from one source: a
/// monster row, a new role's level-1 row, a partner's rows or a lineup member's equipment. Values
/// not given read 0. Main and off-hand weapon attributes are kept apart so the two sides of a
/// role can differ.
/// </summary>
public class AttributeDataFactory
{
    public List<int> buff_main = new List<int>();
    public List<int> buff_vice = new List<int>();
    public List<int> buff_shared = new List<int>();

    private Dictionary<int, float> attr = new Dictionary<int, float>();
    private Dictionary<int, float> attr_mainWeapon = new Dictionary<int, float>();
    private Dictionary<int, float> attr_viceWeapon = new Dictionary<int, float>();

    //怪物
    public void InitData(int monsterID)
    {
        MonsterConfig config = MonsterConfig.Get(monsterID);
        // A missing monster row leaves the factory unchanged.
        if (config == null)
            return;
        AddAttris(attr, config.BaseAttribute);
        AddBuffs(buff_shared, config.PassiveBuff);
    }

    //捏脸角色：1级的基础属性
    public void InitData(int roleID, bool createRole)
    {
        if (RoleLevelAttrConfig.dic == null)
            return;
        // Only the role's first level-1 row is added; a role with no such row adds nothing.
        foreach (RoleLevelAttrConfig config in RoleLevelAttrConfig.dic.Values)
        {
            if (config.RoleId == roleID && config.Level == 1)
            {
                AddAttris(attr, config.BaseAttribute);
                break;
            }
        }
    }

    //伙伴：等级表的属性（"属性id|数值"）与被动 buff
    public void InitData(PartnerInfo pi)
    {
        PartnerConfig partner = PartnerConfig.Get((int)pi.id);
        if (partner != null)
            AddBuffs(buff_shared, partner.PassiveBuff);
        if (Partnerupdateconfig.dic == null)
            return;
        foreach (Partnerupdateconfig config in Partnerupdateconfig.dic.Values)
        {
            if (config.PartnerId == pi.id && config.PartnerLv == pi.level && config.BaseAttribute != null)
            {
                for (int i = 0; i < config.BaseAttribute.Length; i++)
                {
                    // Each entry is split at '|' into an id and a value, so "3|12.5" adds 12.5 to
                    // id 3. An entry without a '|', or with a part that is not a number, throws.
                    string[] pair = config.BaseAttribute[i].Split('|');
                    Add(attr, int.Parse(pair[0]), float.Parse(pair[1]));
                }
                // Stops at the first row for this partner at its current level.
                break;
            }
        }
    }

    //阵容成员：装备的属性，主武器(0)与副武器(1)的属性只加到各自一侧
    public void InitData(PartnerNumberInfo numberinfo)
    {
        for (int i = 0; i < numberinfo.equip.Count; i++)
        {
            // Equipment slot 0 feeds the main-hand side, slot 1 the off-hand side, and every later
            // slot the shared total.
            Dictionary<int, float> target = i == 0 ? attr_mainWeapon : (i == 1 ? attr_viceWeapon : attr);
            List<MagicAttrInfo> list = numberinfo.equip[i].passiveAttr;
            for (int j = 0; j < list.Count; j++)
            {
                Add(target, (int)list[j].key, list[j].value);
            }
        }
    }

    public float GetAttrValue(E_ATTRIBUTE_TYPE type)
    {
        return Get(attr, (int)type);
    }

    /// <summary>
    /// Whether either weapon gives attribute index, so the main and off-hand values may differ.
    /// </summary>
    public bool CheckDifferenceAttr(int index)
    {
        return attr_mainWeapon.ContainsKey(index) || attr_viceWeapon.ContainsKey(index);
    }

    public float GetDifferenceAttr(int index, bool isMain)
    {
        // For example, with shared 100, main weapon 20 and off-hand 5, the main side reads 120 and
        // the off-hand side 105. An id that neither weapon gives reads the shared value on both
        // sides.
        return Get(attr, index) + Get(isMain ? attr_mainWeapon : attr_viceWeapon, index);
    }

    public void Clear()
    {
        attr.Clear();
        attr_mainWeapon.Clear();
        attr_viceWeapon.Clear();
        buff_main.Clear();
        buff_vice.Clear();
        buff_shared.Clear();
    }

    public void Dispose()
    {
        Clear();
    }

    private static void AddAttris(Dictionary<int, float> target, ConfigAttriInt[] attris)
    {
        if (attris == null)
            return;
        for (int i = 0; i < attris.Length; i++)
        {
            Add(target, attris[i].attrtype, attris[i].value);
        }
    }

    private static void AddBuffs(List<int> target, int[] buffs)
    {
        if (buffs == null)
            return;
        for (int i = 0; i < buffs.Length; i++)
        {
            // Ids of 0 or below are skipped; duplicates are kept.
            if (buffs[i] > 0)
                target.Add(buffs[i]);
        }
    }

    private static void Add(Dictionary<int, float> target, int key, float value)
    {
        float old;
        // TryGetValue leaves old at 0 for a new key, so adding 10 and then 5 to an id gives 15.
        target.TryGetValue(key, out old);
        target[key] = old + value;
    }

    private static float Get(Dictionary<int, float> source, int key)
    {
        float value;
        // A key that was never added reads 0.
        source.TryGetValue(key, out value);
        return value;
    }
}
