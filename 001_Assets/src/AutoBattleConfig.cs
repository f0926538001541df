using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Row of the AutoBattleConfig table, keyed by mID. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class AutoBattleConfig
{
    public int mID;
    public int mAItype;
    public int mWeapon;
    public int mAction_Type;
    public int mIndex;
    public int[][] mWeight;

    private static string[] cacheStr;

    public static Dictionary<int, AutoBattleConfig> m_dic = null;
    public static Dictionary<int, AutoBattleConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<AutoBattleConfig>("AutoBattleConfig", ref cacheStr, (row, br) => row.Read(br), row => row.mID);
            }
            return m_dic;
        }
    }

    public static AutoBattleConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private void Read(BinaryReader bReader)
    {
        mID = bReader.ReadInt32();
        mAItype = bReader.ReadInt32();
        mWeapon = bReader.ReadInt32();
        mAction_Type = bReader.ReadInt32();
        mIndex = bReader.ReadInt32();
        mWeight = ConfigBinary.ReadIntArrays(bReader);
    }
}
