/*
 * Holds one item row plus the class-wide dictionary from id to row, which ConfigBinary.Load fills
 * lazily from a binary asset. Load uses Read to decode each row and uses cacheStr as the string
 * source. On the export side, CollectStr and Write are run over a row with the shared result list.
 * The ten string fields are the only ones that pass through result; the ten plain ints and the use
 * array are written directly. Read mirrors Write field by field, because nothing in the stream
 * labels the values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the Item table (物品), keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class Item : IGameConfig
{
    public int id;
    public string name;
    public int type;
    public int subtype;
    public string typename;
    public int quality;
    public int level;
    public int overlay;
    public string[] effect;
    public int piececompose;
    public int itemunitnum;
    public string describe;
    public string icon;
    public string[] itemdropsources;
    public int item_costweight;
    public string dropeffect_Folder;
    public string dropeffect_Assets;
    public string[] costforuse;
    public string[] sell;
    public int[] use;
    public int buy;

    /// <summary>
    /// Static and shared by every Item row; it is assigned through the ref in Load and then passed
    /// to each string read in Read.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, Item> m_dic = null;
    public static Dictionary<int, Item> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                // A lambda is needed because Read is private. Rows are keyed by id, so a later row
                // with the same id is handled however Load treats duplicates.
                m_dic = ConfigBinary.Load<Item>("Item", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static Item Get(int mKey)
    {
        // Returns null for an unknown id or when the asset could not be loaded, so callers must
        // check the result.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        // Parses CSV text into rows of cells and lets the CSVReader singleton fill a fresh
        // dictionary for the Item type. This instance's own fields take no part.
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(Item), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // Visits the same ten string fields, in the same order, that Write passes with result. A
        // new string field must be added here as well as to Write and Read.
        ConfigBinary.Collect(result, name);
        ConfigBinary.Collect(result, typename);
        ConfigBinary.Collect(result, effect);
        ConfigBinary.Collect(result, describe);
        ConfigBinary.Collect(result, icon);
        ConfigBinary.Collect(result, itemdropsources);
        ConfigBinary.Collect(result, dropeffect_Folder);
        ConfigBinary.Collect(result, dropeffect_Assets);
        ConfigBinary.Collect(result, costforuse);
        ConfigBinary.Collect(result, sell);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // BinaryWriter.Write(int) emits four little-endian bytes, which ReadInt32 reads back, so
        // every row begins with its id in its first four bytes.
        bWriter.Write(id);
        ConfigBinary.WriteString(bWriter, result, name);
        bWriter.Write(type);
        bWriter.Write(subtype);
        ConfigBinary.WriteString(bWriter, result, typename);
        bWriter.Write(quality);
        bWriter.Write(level);
        bWriter.Write(overlay);
        ConfigBinary.WriteStrings(bWriter, result, effect);
        bWriter.Write(piececompose);
        bWriter.Write(itemunitnum);
        ConfigBinary.WriteString(bWriter, result, describe);
        ConfigBinary.WriteString(bWriter, result, icon);
        ConfigBinary.WriteStrings(bWriter, result, itemdropsources);
        bWriter.Write(item_costweight);
        ConfigBinary.WriteString(bWriter, result, dropeffect_Folder);
        ConfigBinary.WriteString(bWriter, result, dropeffect_Assets);
        ConfigBinary.WriteStrings(bWriter, result, costforuse);
        ConfigBinary.WriteStrings(bWriter, result, sell);
        // use is the only integer array, so it is written without result.
        ConfigBinary.WriteInts(bWriter, use);
        bWriter.Write(buy);
    }

    private void Read(BinaryReader bReader)
    {
        // The reads must keep Write's order. Swapping type and subtype here, for example, would
        // silently give each row the other's value, since both are four-byte ints.
        id = bReader.ReadInt32();
        name = ConfigBinary.ReadString(bReader, cacheStr);
        type = bReader.ReadInt32();
        subtype = bReader.ReadInt32();
        typename = ConfigBinary.ReadString(bReader, cacheStr);
        quality = bReader.ReadInt32();
        level = bReader.ReadInt32();
        overlay = bReader.ReadInt32();
        effect = ConfigBinary.ReadStrings(bReader, cacheStr);
        piececompose = bReader.ReadInt32();
        itemunitnum = bReader.ReadInt32();
        describe = ConfigBinary.ReadString(bReader, cacheStr);
        icon = ConfigBinary.ReadString(bReader, cacheStr);
        itemdropsources = ConfigBinary.ReadStrings(bReader, cacheStr);
        item_costweight = bReader.ReadInt32();
        dropeffect_Folder = ConfigBinary.ReadString(bReader, cacheStr);
        dropeffect_Assets = ConfigBinary.ReadString(bReader, cacheStr);
        costforuse = ConfigBinary.ReadStrings(bReader, cacheStr);
        sell = ConfigBinary.ReadStrings(bReader, cacheStr);
        use = ConfigBinary.ReadInts(bReader);
        buy = bReader.ReadInt32();
    }
}
