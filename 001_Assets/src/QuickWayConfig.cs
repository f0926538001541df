/*
 * Holds one row of a table of thirteen integer values keyed by Level, plus the static table that
 * dic loads lazily from a binary asset. Each record is thirteen int32 fields, 52 bytes, written by
 * Write and read back by Read in the same order. The loader still reads a string-table count, and
 * any strings that follow it, before the records, although no field of this row refers to them.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

[Serializable]
public class QuickWayConfig : IGameConfig
{
    /// <summary>
    /// 等级
    /// </summary>
    public int Level;
    /// <summary>
    /// 战力（缺少的战力）
    /// </summary>
    public int BP;
    /// <summary>
    /// 角色技能
    /// </summary>
    public int Role_Skill;
    /// <summary>
    /// 纹章品质（缺少的品质数）
    /// </summary>
    public int Badge_Quality;
    /// <summary>
    /// 纹章等级
    /// </summary>
    public int Badge_Level;
    /// <summary>
    /// 装备品质（缺少的品质数）
    /// </summary>
    public int Equip_Quality;
    /// <summary>
    /// 装备等级
    /// </summary>
    public int Equip_Level;
    /// <summary>
    /// 装备武魂等级
    /// </summary>
    public int Equip_Emblem;
    /// <summary>
    /// 装备宝石等级
    /// </summary>
    public int Equip_Gem;
    /// <summary>
    /// 伙伴品质
    /// </summary>
    public int Partner_Quality;
    /// <summary>
    /// 伙伴等级
    /// </summary>
    public int Partner_Level;
    /// <summary>
    /// 伙伴星级
    /// </summary>
    public int Partner_Star;
    /// <summary>
    /// 伙伴技能
    /// </summary>
    public int Partner_Skill;
    private static string[] cacheStr;
    /// <summary>
    /// Keyed by Level, so two rows with the same Level leave only the later one.
    /// </summary>
    static public Dictionary<int, QuickWayConfig> m_dic = null;
    #region IGameConfig_dic
    static public Dictionary<int, QuickWayConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                // A null asset leaves m_dic null, and Get then returns null for every level.
                TextAsset srcTextAsset = TSingle<ConfigManager>.Instance.GetTextAsset("QuickWayConfig");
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
                    m_dic = new Dictionary<int, QuickWayConfig>(length);
                    for (int i = 0; i < length; i++)
                    {
                        QuickWayConfig temp = new QuickWayConfig();
                        temp.Read(bReader);
                        // Level is the first field Read fills, so it is already set when the
                        // record is stored under it.
                        m_dic[temp.Level] = temp;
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
        Type t = Type.GetType("QuickWayConfig");
        string[][] b = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, b, d);
        return d;
    }
    #endregion

    #region IGameConfig
    static public QuickWayConfig Get(int mKey)
    {
        // Returns null for a level with no row, including levels between listed ones; no nearest
        // match is looked up.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }
    #endregion

    #region IGameConfig2
    /// <summary>
    /// No field is a string, so nothing is added and Write ignores the list.
    /// </summary>
    public void CollectStr(List<string> result)
    {
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // Each call emits exactly 52 bytes. Adding or reordering a field here without the same
        // change in Read misaligns every later record.
        bWriter.Write(Level);
        bWriter.Write(BP);
        bWriter.Write(Role_Skill);
        bWriter.Write(Badge_Quality);
        bWriter.Write(Badge_Level);
        bWriter.Write(Equip_Quality);
        bWriter.Write(Equip_Level);
        bWriter.Write(Equip_Emblem);
        bWriter.Write(Equip_Gem);
        bWriter.Write(Partner_Quality);
        bWriter.Write(Partner_Level);
        bWriter.Write(Partner_Star);
        bWriter.Write(Partner_Skill);
    }
    private void Read(BinaryReader bReader)
    {
        int temp = 0;//读数组的时候需要
        int indexString = 0;//读字符串用

        // Read takes the thirteen integers in Write's order; for example, a record starting 10,
        // 3000 gives Level 10 and BP 3000.
        Level = bReader.ReadInt32();
        BP = bReader.ReadInt32();
        Role_Skill = bReader.ReadInt32();
        Badge_Quality = bReader.ReadInt32();
        Badge_Level = bReader.ReadInt32();
        Equip_Quality = bReader.ReadInt32();
        Equip_Level = bReader.ReadInt32();
        Equip_Emblem = bReader.ReadInt32();
        Equip_Gem = bReader.ReadInt32();
        Partner_Quality = bReader.ReadInt32();
        Partner_Level = bReader.ReadInt32();
        Partner_Star = bReader.ReadInt32();
        Partner_Skill = bReader.ReadInt32();
    }
    #endregion
}
