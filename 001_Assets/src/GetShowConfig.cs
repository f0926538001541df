/*
 * Loads integer rows, each with an Id and a Type, from a binary text asset into a static
 * dictionary the first time it is accessed, and serves lookups by Id. The asset holds a string
 * table, then a row count, then each row; Write produces a row and Read consumes it in the same
 * field order. dic_Serialize turns CSV text into rows through the shared CSV reader instead.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GetShowConfig : IGameConfig
{
    public int Id;
    public int Type;
    /// <summary>
    /// String table read from the head of the asset; rows of this class hold only integers, so
    /// nothing here looks it up.
    /// </summary>
    private static string[] cacheStr = null;

    #region flag

    public static Dictionary<int, GetShowConfig> m_dic = null;
    public static Dictionary<int, GetShowConfig> dic
    {
        get
        {
            // Loading happens once; if the asset is absent m_dic stays null, so every later access
            // tries again and Get returns null.
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GetShowConfig");
              if (text != null)
                {
                Stream memstr = new MemoryStream(text.bytes);
                BinaryReader reader = new BinaryReader(memstr);
                int strcount = reader.ReadInt32();
                if(strcount > 0)
                {
                    cacheStr = new string[strcount];
                    for(int i=0;i < strcount;i++)
                    {
                        cacheStr[i] = reader.ReadString();
                    }
                }
                int count = reader.ReadInt32();
                m_dic = new Dictionary<int, GetShowConfig>(count);
                for(int i=0;i < count;i++)
                {
                    GetShowConfig temp = new GetShowConfig();
                    temp.Read(reader);
                    // A repeated Id overwrites the earlier row, so the last row in the file wins.
                    m_dic[temp.Id] = temp;
                }
                reader.Close();
                memstr.Close();
                memstr.Dispose();
                reader = null;
                memstr = null;
                text = null;
               }
            }
            return m_dic;
        }
    }
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> result = new Dictionary<object, object>();
        System.Type t = System.Type.GetType("GetShowConfig");
        string[][] temps = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, temps, result);
        return result;
    }

    public static GetShowConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
            return dic[mKey];
        return null;
    }

    /// <summary>
    /// Adds nothing, because the record has no string fields.
    /// </summary>
    public void CollectStr(List<string> result)
    {

    }
    /// <summary>
    /// Must mirror Read exactly: two Int32 values, 8 bytes per row.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(Type);
    }
    #endregion

    void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Type = bReader.ReadInt32();
    }

}
