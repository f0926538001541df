using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Row of the Equip table (weapons and gear), keyed by id: the weapon's skills and type, and its
/// drop effect. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class Equip
{
    public int id;
    public int weapontype;          // 武器类型 0..13，RoleData 按它记普攻段数
    public int[] attackskill;       // 普通攻击技能
    public int roll;                // 翻滚技能
    public int specialskill;        // 特殊技能
    public int exskill;             // 替换技能
    public string dropeffect_Folder;
    public string dropeffect_Assets;

    private static string[] cacheStr;

    public static Dictionary<int, Equip> m_dic = null;
    public static Dictionary<int, Equip> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<Equip>("Equip", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static Equip Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        weapontype = bReader.ReadInt32();
        attackskill = ConfigBinary.ReadInts(bReader);
        roll = bReader.ReadInt32();
        specialskill = bReader.ReadInt32();
        exskill = bReader.ReadInt32();
        dropeffect_Folder = ConfigBinary.ReadString(bReader, cacheStr);
        dropeffect_Assets = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
