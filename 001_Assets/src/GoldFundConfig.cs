/*
 * Loads fund rows keyed by Id, each with four integers and a Text string, from the binary asset
 * "GoldFundConfig" on first access to dic; Get is the lookup entry point and returns null when the
 * asset or key is missing. The string table at the head of the asset goes into cacheStr, and Read
 * maps Text's code back through it. CollectStr and Write form the encoding side: the list
 * CollectStr fills supplies the indexes Write emits.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GoldFundConfig : IGameConfig
{
    public int Id;
    public int Level;
    public int Bonus;
    public int Type;
    public string Text;
    public static Dictionary<int, GoldFundConfig> m_dic = null;
    public static Dictionary<int, GoldFundConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GoldFundConfig");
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
                    m_dic = new Dictionary<int, GoldFundConfig>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GoldFundConfig instance = new GoldFundConfig();
                        instance.Read(reader);
                        // A repeated Id keeps the last row read.
                        m_dic[instance.Id] = instance;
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
        // Qualified with System because inside this class the simple name Type refers to the int
        // field.
        System.Type t = System.Type.GetType("GoldFundConfig");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GoldFundConfig Get(int mKey)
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
        // Only Text is collected; the four integers are written directly.
        if (!string.IsNullOrEmpty(this.Text) && !result.Contains(this.Text))
        {
            result.Add(this.Text);
        }
    }

    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(Level);
        bWriter.Write(Bonus);
        bWriter.Write(Type);
        // Null or empty Text is written as -1 and reads back as null.
        if (string.IsNullOrEmpty(this.Text) || (!string.IsNullOrEmpty(this.Text) && this.Text.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // With result ["x","y"], Text "y" is written as 1; Text absent from the list is
            // written as -2 followed by the text.
            int temp = result.IndexOf(this.Text);

            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.Text);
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
        Id = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        Bonus = bReader.ReadInt32();
        Type = bReader.ReadInt32();
        // count here is the string code, and the three cases below mirror Write's.
        count = bReader.ReadInt32();
        if (count == -2)
        {
            Text = bReader.ReadString();
        }
        else if (count != -1)
        {
            // Indexes the table filled by the dic getter; a code past its end throws.
            Text = cacheStr[count];
        }
    }
}
