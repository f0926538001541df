using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Row of the TriggerConfig table (the open conditions of a frame's sub-functions), keyed by id =
/// frame id * 100 + function id. conditiontype 1 needs the role level conditionvalue, 2 the dungeon
/// conditionvalue, 10 the frame conditionvalue open; conditiontips and conditiontips2 are the
/// language keys of the locked tips. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class TriggerConfig
{
    public int id;
    public int conditiontype;
    public int conditionvalue;
    public string conditiontips;
    public string conditiontips2;

    private static string[] cacheStr;

    public static Dictionary<int, TriggerConfig> m_dic = null;
    public static Dictionary<int, TriggerConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<TriggerConfig>("TriggerConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static TriggerConfig Get(int mKey)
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
        conditiontype = bReader.ReadInt32();
        conditionvalue = bReader.ReadInt32();
        // A tip left empty reads as "", which is what the users test for.
        conditiontips = ConfigBinary.ReadString(bReader, cacheStr) ?? string.Empty;
        conditiontips2 = ConfigBinary.ReadString(bReader, cacheStr) ?? string.Empty;
    }
}
