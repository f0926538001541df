/*
 * Holds wash-group config records and loads them into a static dictionary keyed by ID from a
 * binary text asset. The asset holds a string table followed by records. WashSkillGroup elements
 * are stored either as table indexes or as -2 followed by the string inline, and Read must mirror
 * Write's field order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;
using UnityEngine;

[Serializable]
public class Equipwashgroup : IGameConfig
{
    /// <summary>
    /// Cache keyed by ID. It stays null until the asset is found, and each access to dic retries
    /// the load until then.
    /// </summary>
    public static Dictionary<int, Equipwashgroup> m_dic = null;

    public int ID;

    public int Grouptype;

    public string[] WashSkillGroup;

    /// <summary>
    /// Table Read resolves indexes against. It is assigned only when the table count is above zero.
    /// </summary>
    private static string[] cacheStr;

    /// <summary>
    /// Reads the string table, then the records. A duplicate ID replaces the earlier record, and a
    /// missing asset leaves the getter returning null.
    /// </summary>
    public static Dictionary<int, Equipwashgroup> dic
    {
        get
        {
            if (Equipwashgroup.m_dic == null)
            {
                TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("Equipwashgroup");
                if (textAsset != null)
                {
                    Stream stream = new MemoryStream(textAsset.bytes);
                    BinaryReader binaryReader = new BinaryReader(stream);
                    int count = binaryReader.ReadInt32();
                    if (count > 0)
                    {
                        Equipwashgroup.cacheStr = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            Equipwashgroup.cacheStr[i] = binaryReader.ReadString();
                        }
                    }
                    count = binaryReader.ReadInt32();
                    Equipwashgroup.m_dic = new Dictionary<int, Equipwashgroup>(count);
                    for (int i = 0; i < count; i++)
                    {
                        Equipwashgroup equipwashgroup = new Equipwashgroup();
                        equipwashgroup.Read(binaryReader);
                        Equipwashgroup.m_dic[equipwashgroup.ID] = equipwashgroup;
                    }
                    binaryReader.Close();
                    stream.Close();
                    stream.Dispose();
                    binaryReader = null;
                    stream = null;
                    textAsset = null;
                }
            }
            return Equipwashgroup.m_dic;
        }
    }

    /// <summary>
    /// CSV route that fills and returns a new dictionary through CSVReader.Read2, without touching
    /// m_dic.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dictionary = new Dictionary<object, object>();
        Type type = Type.GetType("Equipwashgroup");
        string[][] arrayByCSV = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(type, arrayByCSV, dictionary);
        return dictionary;
    }

    /// <summary>
    /// Returns the record for mKey, or null when the asset is missing or the key is absent.
    /// </summary>
    public static Equipwashgroup Get(int mKey)
    {
        if (Equipwashgroup.dic != null && Equipwashgroup.dic.ContainsKey(mKey))
        {
            return Equipwashgroup.dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Adds each non-empty WashSkillGroup element not already in result. ID and Grouptype are
    /// numbers and are not collected.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        int lenWashSkillGroup = (this.WashSkillGroup != null) ? this.WashSkillGroup.Length : 0;
        if (lenWashSkillGroup > 0)
        {
            for (int i = 0; i < lenWashSkillGroup; i++)
            {
                if (!string.IsNullOrEmpty(this.WashSkillGroup[i]) && !result.Contains(this.WashSkillGroup[i]))
                {
                    result.Add(this.WashSkillGroup[i]);
                }
            }
        }
    }

    /// <summary>
    /// Writes ID, Grouptype, the array length, and then for each element its index in result, or -2
    /// followed by the string.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(this.ID);
        bWriter.Write(this.Grouptype);
        int lenWashSkillGroup = (this.WashSkillGroup != null) ? this.WashSkillGroup.Length : 0;
        bWriter.Write(lenWashSkillGroup);
        if (lenWashSkillGroup > 0)
        {
            for (int i = 0; i < lenWashSkillGroup; i++)
            {
                int index = result.IndexOf(this.WashSkillGroup[i]);
                if (index >= 0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.WashSkillGroup[i]);
                }
            }
        }
    }

    /// <summary>
    /// Reverses Write. A length of zero leaves WashSkillGroup null.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int len = 0;
        int index = 0;
        this.ID = bReader.ReadInt32();
        this.Grouptype = bReader.ReadInt32();
        len = bReader.ReadInt32();
        if (len > 0)
        {
            this.WashSkillGroup = new string[len];
            for (int i = 0; i < len; i++)
            {
                // Example: with cacheStr ["a"], the stream 0, -2, "b" fills {"a","b"}. A -1 leaves
                // the element null.
                index = bReader.ReadInt32();
                if (index == -2)
                {
                    this.WashSkillGroup[i] = bReader.ReadString();
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    this.WashSkillGroup[i] = Equipwashgroup.cacheStr[index];
                }
            }
        }
    }
}
