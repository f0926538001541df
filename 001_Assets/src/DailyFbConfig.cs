/*
 * Holds one table row and moves it between three forms: CSV text, which dic_Serialize parses
 * through CSVReader; a binary stream, written by Write and read back by Read; and an id-keyed
 * dictionary, which dic builds by handing Read to ConfigBinary.Load. Int fields go straight onto
 * the stream. Strings and arrays pass through ConfigBinary, with the list result when writing and
 * the static cacheStr when reading. CollectStr feeds all seven string and string-array fields into
 * that kind of list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the DailyFbConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class DailyFbConfig : IGameConfig
{
    public int id;
    public int ChapterID;
    public int Level;
    public string Name;
    public int[] Gates;
    public string[] pos;
    public int DoubleRate;
    public string OutPut;
    public string[] OutPutGroup;
    public string ChapterDescribe;
    public string ChapterIcon;
    public string ChapterTitleIcon;

    /// <summary>
    /// Shared by every row of this class. Load receives it by ref, and each Read passes it to the
    /// ConfigBinary string readers.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, DailyFbConfig> m_dic = null;
    public static Dictionary<int, DailyFbConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                // Read is private, so this lambda is the only path by which Load fills a row.
                m_dic = ConfigBinary.Load<DailyFbConfig>("DailyFbConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    public static DailyFbConfig Get(int mKey)
    {
        // Returns null both for an id that is not in the table and when the table could not be
        // loaded, so callers must check the result.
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
        TSingle<CSVReader>.Instance.Read2(typeof(DailyFbConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, Name);
        ConfigBinary.Collect(result, pos);
        ConfigBinary.Collect(result, OutPut);
        ConfigBinary.Collect(result, OutPutGroup);
        ConfigBinary.Collect(result, ChapterDescribe);
        ConfigBinary.Collect(result, ChapterIcon);
        ConfigBinary.Collect(result, ChapterTitleIcon);
    }

    /// <summary>
    /// A field added here must also be added to Read at the same place. The first three ints take
    /// bytes 0 to 11, and any shift makes every later field read from the wrong offset.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(ChapterID);
        bWriter.Write(Level);
        ConfigBinary.WriteString(bWriter, result, Name);
        ConfigBinary.WriteInts(bWriter, Gates);
        ConfigBinary.WriteStrings(bWriter, result, pos);
        bWriter.Write(DoubleRate);
        ConfigBinary.WriteString(bWriter, result, OutPut);
        ConfigBinary.WriteStrings(bWriter, result, OutPutGroup);
        ConfigBinary.WriteString(bWriter, result, ChapterDescribe);
        ConfigBinary.WriteString(bWriter, result, ChapterIcon);
        ConfigBinary.WriteString(bWriter, result, ChapterTitleIcon);
    }

    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        ChapterID = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        Name = ConfigBinary.ReadString(bReader, cacheStr);
        Gates = ConfigBinary.ReadInts(bReader);
        pos = ConfigBinary.ReadStrings(bReader, cacheStr);
        DoubleRate = bReader.ReadInt32();
        OutPut = ConfigBinary.ReadString(bReader, cacheStr);
        OutPutGroup = ConfigBinary.ReadStrings(bReader, cacheStr);
        ChapterDescribe = ConfigBinary.ReadString(bReader, cacheStr);
        ChapterIcon = ConfigBinary.ReadString(bReader, cacheStr);
        ChapterTitleIcon = ConfigBinary.ReadString(bReader, cacheStr);
    }
}
