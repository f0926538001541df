using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config.vo;

/// <summary>
/// Row of the EquipGridLevelUp table, keyed by Id. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class EquipGridLevelUp
{
    public int Id;
    public int index;
    public int Level;
    public int Precondition;
    public int LevelMinus;
    public int limitlv;
    public string[] LevelUpCost;
    public ConfigAttriInt[] Equipmentupdateamount;

    private static string[] cacheStr;

    public static Dictionary<int, EquipGridLevelUp> m_dic = null;
    public static Dictionary<int, EquipGridLevelUp> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<EquipGridLevelUp>("EquipGridLevelUp", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static EquipGridLevelUp Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        index = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        Precondition = bReader.ReadInt32();
        LevelMinus = bReader.ReadInt32();
        limitlv = bReader.ReadInt32();
        LevelUpCost = ConfigBinary.ReadStrings(bReader, cacheStr);
        Equipmentupdateamount = ConfigBinary.ReadAttris(bReader);
    }
}
