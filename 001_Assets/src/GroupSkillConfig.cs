/*
 * Loads group-skill rows keyed by mIndex from the binary asset "GroupSkillConfig" the first time
 * dic is read, and Get returns a row or null when the asset or key is missing. Each row is six
 * 32-bit integers, and Write and Read use the same order, so adding or moving a field means
 * changing both. CollectStr adds nothing because the row has no strings.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GroupSkillConfig : IGameConfig
{
    public int mIndex;
    public int mSkillID;
    public int mType1;
    public int mType2;
    public int mLevel;
    public int mIsOnly;
    public static Dictionary<int, GroupSkillConfig> m_dic = null;
    public static Dictionary<int, GroupSkillConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GroupSkillConfig");
                if (textAsset != null)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                    // The string table is still read so the reader reaches the row count; Read
                    // never uses it for this type.
                    int stringsCount = reader.ReadInt32();
                    if (stringsCount > 0)
                    {
                        cacheStr = new string[stringsCount];
                        for (int i = 0; i < stringsCount; ++i)
                        {
                            cacheStr[i] = reader.ReadString();
                        }
                    }
                    int count = reader.ReadInt32();
                    // Capacity comes from the stored row count.
                    m_dic = new Dictionary<int, GroupSkillConfig>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GroupSkillConfig instance = new GroupSkillConfig();
                        instance.Read(reader);
                        // The key is mIndex, not mSkillID; a repeated mIndex keeps the last row
                        // read.
                        m_dic[instance.mIndex] = instance;
                    }
                    reader.Close();
                    stream.Close();
                    stream.Dispose();
                    reader = null;
                    stream = null;
                    textAsset = null;
                }
            }
            return m_dic;
        }
    }
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> ret = new Dictionary<object, object>();
        Type t = Type.GetType("GroupSkillConfig");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GroupSkillConfig Get(int mKey)
    {
        // If the asset is missing, each of these accesses to dic tries to load it again.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private static string[] cacheStr;

    public void CollectStr(List<string> result)
    {
    }

    /// <summary>
    /// Writes no string codes; it must match Read field for field.
    /// </summary>
    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(mIndex);
        bWriter.Write(mSkillID);
        bWriter.Write(mType1);
        bWriter.Write(mType2);
        bWriter.Write(mLevel);
        bWriter.Write(mIsOnly);
    }

    private void Read(System.IO.BinaryReader bReader)
    {
        mIndex = bReader.ReadInt32();
        mSkillID = bReader.ReadInt32();
        mType1 = bReader.ReadInt32();
        mType2 = bReader.ReadInt32();
        mLevel = bReader.ReadInt32();
        mIsOnly = bReader.ReadInt32();
    }
}
