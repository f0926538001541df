/*
 * Holds one row of a table made of ints, floats and one int array. It moves the row between CSV
 * text (dic_Serialize), a binary stream (Write and Read) and an Id-keyed dictionary that the dic
 * property loads through ConfigBinary.Load. The row has no string fields, so CollectStr has
 * nothing to gather, and Read never needs cacheStr.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the DanceConfig table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class DanceConfig : IGameConfig
{
    public int Id;
    public int Minx;
    public int Maxx;
    public int Minz;
    public int Maxz;
    public int Y;
    public int Disdance;
    public int Line;
    public int Row;
    public float CameraY;
    public float CameraZ;
    public float CameraX;
    public float Direction1;
    public float Direction2;
    public float Disdanceadjust;
    public int[] DanceBgm;

    /// <summary>
    /// Passed by ref to Load, but no field of this row reads from it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, DanceConfig> m_dic = null;
    public static Dictionary<int, DanceConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<DanceConfig>("DanceConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static DanceConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Builds a fresh dictionary on each call and leaves this row untouched.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(DanceConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
    }

    /// <summary>
    /// The fixed part is 9 ints and 6 floats at 4 bytes each, 60 bytes in all, before DanceBgm.
    /// CameraY comes before CameraZ and CameraX, and Read must keep that same order.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(Minx);
        bWriter.Write(Maxx);
        bWriter.Write(Minz);
        bWriter.Write(Maxz);
        bWriter.Write(Y);
        bWriter.Write(Disdance);
        bWriter.Write(Line);
        bWriter.Write(Row);
        bWriter.Write(CameraY);
        bWriter.Write(CameraZ);
        bWriter.Write(CameraX);
        bWriter.Write(Direction1);
        bWriter.Write(Direction2);
        bWriter.Write(Disdanceadjust);
        ConfigBinary.WriteInts(bWriter, DanceBgm);
    }

    /// <summary>
    /// Floats come back with ReadSingle, which matches the 4-byte Write(float) overload. Reading
    /// one as Int32 would give its raw bits instead.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Minx = bReader.ReadInt32();
        Maxx = bReader.ReadInt32();
        Minz = bReader.ReadInt32();
        Maxz = bReader.ReadInt32();
        Y = bReader.ReadInt32();
        Disdance = bReader.ReadInt32();
        Line = bReader.ReadInt32();
        Row = bReader.ReadInt32();
        CameraY = bReader.ReadSingle();
        CameraZ = bReader.ReadSingle();
        CameraX = bReader.ReadSingle();
        Direction1 = bReader.ReadSingle();
        Direction2 = bReader.ReadSingle();
        Disdanceadjust = bReader.ReadSingle();
        DanceBgm = ConfigBinary.ReadInts(bReader);
    }
}
