/*
 * Holds the TowerConfig rows and gives them two load paths. The dic property loads them once from
 * the packed binary through ConfigBinary, while dic_Serialize builds a dictionary from CSV text.
 * On the write side, CollectStr gathers the three string-array columns into a shared list and
 * Write emits each row with that list. Read mirrors Write and resolves its strings through
 * cacheStr, which Load receives by ref.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the TowerConfig table, keyed by floor. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class TowerConfig : IGameConfig
{
    public int floor;
    public int gate;
    public int mapid;
    public string[] indexid;
    public int[] boss;
    public string[] gateprize;
    public int[] floorprize;
    public int[] fristprize;
    public int[] time;
    public string[] RecommendBattlePoint;

    /// <summary>
    /// Shared by all rows: Load gets it by ref, and each row's Read passes it to ReadStrings.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, TowerConfig> m_dic = null;
    public static Dictionary<int, TowerConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<TowerConfig>("TowerConfig", ref cacheStr, (row, br) => row.Read(br), row => row.floor);
            }
            return m_dic;
        }
    }

    public static TowerConfig Get(int mKey)
    {
        // A null table and an absent floor both give null; for example, Get(0) is null unless some
        // row has floor 0.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        // Read2 fills dicTemp from the parsed cells using TowerConfig's type; keys and values come
        // back typed as object.
        TSingle<CSVReader>.Instance.Read2(typeof(TowerConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // Only the string[] columns are collected; the int arrays are written without the shared
        // list.
        ConfigBinary.Collect(result, indexid);
        ConfigBinary.Collect(result, gateprize);
        ConfigBinary.Collect(result, RecommendBattlePoint);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(floor);
        bWriter.Write(gate);
        bWriter.Write(mapid);
        ConfigBinary.WriteStrings(bWriter, result, indexid);
        ConfigBinary.WriteInts(bWriter, boss);
        ConfigBinary.WriteStrings(bWriter, result, gateprize);
        ConfigBinary.WriteInts(bWriter, floorprize);
        ConfigBinary.WriteInts(bWriter, fristprize);
        ConfigBinary.WriteInts(bWriter, time);
        ConfigBinary.WriteStrings(bWriter, result, RecommendBattlePoint);
    }

    private void Read(BinaryReader bReader)
    {
        floor = bReader.ReadInt32();
        gate = bReader.ReadInt32();
        mapid = bReader.ReadInt32();
        indexid = ConfigBinary.ReadStrings(bReader, cacheStr);
        boss = ConfigBinary.ReadInts(bReader);
        gateprize = ConfigBinary.ReadStrings(bReader, cacheStr);
        floorprize = ConfigBinary.ReadInts(bReader);
        fristprize = ConfigBinary.ReadInts(bReader);
        time = ConfigBinary.ReadInts(bReader);
        RecommendBattlePoint = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
