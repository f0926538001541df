/*
 * Holds one row of a table keyed by Id, with a type code, an integer list GetWayId and IsTrigger,
 * and caches the full table statically after the first use of dic. The loader reads past a string
 * table, then reads each record through Read, which mirrors Write field for field. No field is a
 * string, so CollectStr adds nothing and the list passed to Write goes unused.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class QuickWayFrameConfig : IGameConfig
{
    /// <summary>
    /// id
    /// </summary>
    public int Id;
    /// <summary>
    /// 类型
    /// </summary>
    public int Type;
    /// <summary>
    /// 获取方法
    /// </summary>
    public Int32[] GetWayId;
    /// <summary>
    /// 引导类型
    /// </summary>
    public int IsTrigger;
    private static string[] cacheStr;
    /// <summary>
    /// Filled once by dic; a later record with a duplicate Id replaces the earlier one.
    /// </summary>
    static public Dictionary<int, QuickWayFrameConfig> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, QuickWayFrameConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("QuickWayFrameConfig");
                if (srcTextAsset != null)
                {
                    System.IO.Stream stream = new MemoryStream(srcTextAsset.bytes);
                    BinaryReader bReader = new BinaryReader(stream);
                    int length = bReader.ReadInt32();
                    if (length > 0)
                    {
                        cacheStr = new string[length];
                        for (int i = 0; i < length; i++)
                        {
                            cacheStr[i] = bReader.ReadString();
                        }
                    }
                    length = bReader.ReadInt32();
                    m_dic = new Dictionary<int, QuickWayFrameConfig>(length);
                    for (int i = 0; i < length; i++)
                    {
                        QuickWayFrameConfig temp = new QuickWayFrameConfig();
                        temp.Read(bReader);
                        m_dic[temp.Id] = temp;
                    }
                    bReader.Close();
                    stream.Close();
                    stream.Dispose();
                    bReader = null;
                    stream = null;
                    srcTextAsset = null;
                }
            }
            return m_dic;
        }
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> d = new Dictionary<object, object>();
        // System.Type is spelled out because inside this class the bare name Type means the int
        // field Type.
        System.Type t = System.Type.GetType("QuickWayFrameConfig");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public QuickWayFrameConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }
    #endregion

    #region IGameConfig2
    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(Type);
        // Writes a length prefix, then the elements; a null array writes 0. For example, {3, 7}
        // writes 2, 3, 7 as three int32 values.
        int __lengthGetWayId = (GetWayId == null) ? 0 : GetWayId.Length;
        bWriter.Write(__lengthGetWayId);
        if (__lengthGetWayId > 0)
        {
            for (int i = 0; i < __lengthGetWayId; i++)
            {
                bWriter.Write(GetWayId[i]);
            }
        }
        // IsTrigger follows the array, so Read reaches it only after consuming every element.
        bWriter.Write(IsTrigger);
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        Id = bReader.ReadInt32();
        Type = bReader.ReadInt32();
        // A length of 0 leaves GetWayId null rather than an empty array.
        temp = bReader.ReadInt32();
        if (temp > 0)
        {
            GetWayId = new Int32[temp];
            for (int i = 0; i < temp; i++)
            {
                GetWayId[i] = bReader.ReadInt32();
            }
        }
        IsTrigger = bReader.ReadInt32();
    }
    #endregion
}
