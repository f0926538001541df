using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the NPCbubble table, keyed by ID: a speech bubble an NPC shows (its text by language key),
/// on which side, for how long, how often and whether it repeats.
/// </summary>
[Serializable]
public class NPCbubble : IGameConfig
{
    public int ID;
    public string NPC;
    public int IsRight;
    public int Duration;
    public int Type;
    public int Interval;
    public string LanguageKey;
    public int IsLoop;

    private static string[] cacheStr;

    public static Dictionary<int, NPCbubble> m_dic = null;
    public static Dictionary<int, NPCbubble> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<NPCbubble>("NPCbubble", ref cacheStr, (row, br) => row.Read(br), row => row.ID);
            }
            return m_dic;
        }
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(NPCbubble), valuesArray, dicTemp);
        return dicTemp;
    }

    public static NPCbubble Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, NPC);
        ConfigBinary.Collect(result, LanguageKey);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(ID);
        ConfigBinary.WriteString(bWriter, result, NPC);
        bWriter.Write(IsRight);
        bWriter.Write(Duration);
        bWriter.Write(Type);
        bWriter.Write(Interval);
        ConfigBinary.WriteString(bWriter, result, LanguageKey);
        bWriter.Write(IsLoop);
    }

    private void Read(BinaryReader bReader)
    {
        ID = bReader.ReadInt32();
        NPC = ConfigBinary.ReadString(bReader, cacheStr);
        IsRight = bReader.ReadInt32();
        Duration = bReader.ReadInt32();
        Type = bReader.ReadInt32();
        Interval = bReader.ReadInt32();
        LanguageKey = ConfigBinary.ReadString(bReader, cacheStr);
        IsLoop = bReader.ReadInt32();
    }
}
