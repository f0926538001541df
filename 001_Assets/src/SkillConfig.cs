using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Row of the SkillConfig table, keyed by Id. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class SkillConfig
{
    public int Id;
    public float coefficient_atk;

    private static string[] cacheStr;

    public static Dictionary<int, SkillConfig> m_dic = null;
    public static Dictionary<int, SkillConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<SkillConfig>("SkillConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static SkillConfig Get(int mKey)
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
        coefficient_atk = bReader.ReadSingle();
    }
}
