/*
 * Holds star-up rows keyed by ID and loads them lazily from a binary text asset named
 * "GodheadStarUp". The dic getter reads a string table, then a row count, then five 32-bit
 * integers per row through Read, and Get looks rows up through dic. Write emits the same five
 * integers in the same order Read consumes them, so the two must change together. dic_Serialize is
 * a separate path that parses CSV text and hands the rows and this type to CSVReader.Read2.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GodheadStarUp : IGameConfig
{
    public int ID;
    public int GodheadID;
    public int Star;
    public int LevelLimit;
    public int NeedNumber;
    /// <summary>
    /// Stays null until the first dic access finds the asset; if the asset is missing it stays null
    /// and every later access tries to load it again.
    /// </summary>
    public static Dictionary<int, GodheadStarUp> m_dic = null;
    public static Dictionary<int, GodheadStarUp> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GodheadStarUp");
                if (textAsset != null)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                    // The string table is consumed even though this type has no string fields, so
                    // that the reader is positioned at the row count.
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
                    m_dic = new Dictionary<int, GodheadStarUp>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GodheadStarUp instance = new GodheadStarUp();
                        instance.Read(reader);
                        // A later row with the same ID replaces an earlier one.
                        m_dic[instance.ID] = instance;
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
        Type t = Type.GetType("GodheadStarUp");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GodheadStarUp Get(int mKey)
    {
        // Returns null both when the asset could not be loaded and when the key is absent.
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

    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(ID);
        bWriter.Write(GodheadID);
        bWriter.Write(Star);
        bWriter.Write(LevelLimit);
        bWriter.Write(NeedNumber);
    }

    private void Read(System.IO.BinaryReader bReader)
    {
        ID = bReader.ReadInt32();
        GodheadID = bReader.ReadInt32();
        Star = bReader.ReadInt32();
        LevelLimit = bReader.ReadInt32();
        NeedNumber = bReader.ReadInt32();
    }
}
