/*
 * Holds rows of a binary config table and a static map from Id to row that is filled on first use.
 * The dic getter hands ConfigBinary.Load the shared string cache by reference, a lambda that fills
 * a row through Read and a lambda that picks Id as the key. Get is the lookup for callers and
 * returns null for an unknown Id or an unloaded table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config.vo;

/// <summary>
/// Row of the DiamondConfig table, keyed by Id. Load-only: rows come from the packed asset alone.
/// </summary>
[Serializable]
public class DiamondConfig
{
    public int Id;
    public string Name;
    public int Type;
    public int SubType;
    public int Quality;
    public int Position;
    public int Gemlevel;
    public ConfigAttriInt[] Attribute;
    public int NextComposeId;
    public string Icon;
    public string describe;
    public int item_costweight;
    public string dropeffect_Folder;
    public string dropeffect_Assets;
    public int Grade;
    public string Sell;
    public string[] GetWay;

    /// <summary>
    /// Shared by every row: it is passed by ref to Load and to each string read in Read, so all
    /// strings of the table resolve through one array.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, DiamondConfig> m_dic = null;
    public static Dictionary<int, DiamondConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<DiamondConfig>("DiamondConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static DiamondConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Fields are read in exactly this order; reordering or skipping one shifts every later value,
    /// since each read starts where the last one stopped.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Name = ConfigBinary.ReadString(bReader, cacheStr);
        Type = bReader.ReadInt32();
        SubType = bReader.ReadInt32();
        Quality = bReader.ReadInt32();
        Position = bReader.ReadInt32();
        Gemlevel = bReader.ReadInt32();
        Attribute = ConfigBinary.ReadAttris(bReader);
        NextComposeId = bReader.ReadInt32();
        Icon = ConfigBinary.ReadString(bReader, cacheStr);
        describe = ConfigBinary.ReadString(bReader, cacheStr);
        item_costweight = bReader.ReadInt32();
        dropeffect_Folder = ConfigBinary.ReadString(bReader, cacheStr);
        dropeffect_Assets = ConfigBinary.ReadString(bReader, cacheStr);
        Grade = bReader.ReadInt32();
        Sell = ConfigBinary.ReadString(bReader, cacheStr);
        GetWay = ConfigBinary.ReadStrings(bReader, cacheStr);
    }
}
