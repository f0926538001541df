/*
 * Holds shop entries keyed by id with a reward string and a price string, loaded lazily from the
 * binary asset "GodsTrialShopConfig" through dic, which reads the string table into cacheStr
 * before the rows. Each string field is encoded as one integer: -1 for null or empty, an index
 * into the shared string list, or -2 followed by the text. CollectStr gathers the distinct
 * non-empty strings that Write then looks up, and Read reverses the encoding field by field in the
 * same order.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GodsTrialShopConfig : IGameConfig
{
    public int id;
    public string reward;
    public string price;
    public static Dictionary<int, GodsTrialShopConfig> m_dic = null;
    public static Dictionary<int, GodsTrialShopConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GodsTrialShopConfig");
                if (textAsset != null)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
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
                    m_dic = new Dictionary<int, GodsTrialShopConfig>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GodsTrialShopConfig instance = new GodsTrialShopConfig();
                        instance.Read(reader);
                        // A repeated id keeps the last row read.
                        m_dic[instance.id] = instance;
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
        Type t = Type.GetType("GodsTrialShopConfig");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GodsTrialShopConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private static string[] cacheStr;

    public void CollectStr(List<string> result)
    {
        // Null and empty strings are skipped because Write encodes them as -1 without a lookup.
        if (!string.IsNullOrEmpty(this.reward) && !result.Contains(this.reward))
        {
            result.Add(this.reward);
        }
        if (!string.IsNullOrEmpty(this.price) && !result.Contains(this.price))
        {
            result.Add(this.price);
        }
    }

    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        // Null or empty gives -1, which Read turns back into a null field, so an empty reward
        // reads back as null.
        if (string.IsNullOrEmpty(this.reward) || (!string.IsNullOrEmpty(this.reward) && this.reward.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // Example: with result ["10","gold"], a reward of "gold" is written as 1 and read as
            // cacheStr[1]; a reward missing from the list is written as -2 followed by the text.
            int temp = result.IndexOf(this.reward);

            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.reward);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        if (string.IsNullOrEmpty(this.price) || (!string.IsNullOrEmpty(this.price) && this.price.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.price);

            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.price);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
    }

    private void Read(System.IO.BinaryReader bReader)
    {
        int count = 0;
        id = bReader.ReadInt32();
        // The variable named count holds the string code here, not a length.
        count = bReader.ReadInt32();
        if (count == -2)
        {
            reward = bReader.ReadString();
        }
        else if (count != -1)
        {
            // Any code other than -1 and -2 must be a valid index into cacheStr, which the dic
            // getter filled before this row.
            reward = cacheStr[count];
        }
        count = bReader.ReadInt32();
        // price uses the same three-way decoding as reward.
        if (count == -2)
        {
            price = bReader.ReadString();
        }
        else if (count != -1)
        {
            price = cacheStr[count];
        }
    }
}
