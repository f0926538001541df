/*
 * Describes one character action with its effect and sound cues, and loads the whole table once
 * from a binary asset into a static dictionary keyed by Id. Strings are not written inline.
 * CollectStr first gathers every string and string-array field into a shared list, Write then
 * encodes those fields against that list, and Read decodes them against cacheStr. dic_Serialize is
 * a separate path that builds rows from CSV text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the CharacterActionConfig table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class CharacterActionConfig : IGameConfig
{
    public int Id;
    public string Folder;
    public string Action;
    public string[] Effect;
    public string[] Effect_Mount;
    public int[] Effect_TimePoint;
    public int[] Sound;
    public int[] Sound_TimePoint;
    public string ScreenEffect;
    public int ScreenEffect_TimePoint;

    /// <summary>
    /// Shared by all rows and set by Load through ref; Read resolves each string field against it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, CharacterActionConfig> m_dic = null;
    public static Dictionary<int, CharacterActionConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<CharacterActionConfig>("CharacterActionConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null both when the table failed to load and when the key is absent, so callers must
    /// check the result before use.
    /// </summary>
    public static CharacterActionConfig Get(int mKey)
    {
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
        TSingle<CSVReader>.Instance.Read2(typeof(CharacterActionConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Lists exactly the string-typed fields. A new string field must be added here as well as to
    /// Write and Read, in step with them.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, Folder);
        ConfigBinary.Collect(result, Action);
        ConfigBinary.Collect(result, Effect);
        ConfigBinary.Collect(result, Effect_Mount);
        ConfigBinary.Collect(result, ScreenEffect);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        ConfigBinary.WriteString(bWriter, result, Folder);
        ConfigBinary.WriteString(bWriter, result, Action);
        ConfigBinary.WriteStrings(bWriter, result, Effect);
        ConfigBinary.WriteStrings(bWriter, result, Effect_Mount);
        // The three int arrays and the trailing int carry no text, so they are written directly
        // rather than through the string list.
        ConfigBinary.WriteInts(bWriter, Effect_TimePoint);
        ConfigBinary.WriteInts(bWriter, Sound);
        ConfigBinary.WriteInts(bWriter, Sound_TimePoint);
        ConfigBinary.WriteString(bWriter, result, ScreenEffect);
        bWriter.Write(ScreenEffect_TimePoint);
    }

    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        Folder = ConfigBinary.ReadString(bReader, cacheStr);
        Action = ConfigBinary.ReadString(bReader, cacheStr);
        Effect = ConfigBinary.ReadStrings(bReader, cacheStr);
        Effect_Mount = ConfigBinary.ReadStrings(bReader, cacheStr);
        Effect_TimePoint = ConfigBinary.ReadInts(bReader);
        Sound = ConfigBinary.ReadInts(bReader);
        Sound_TimePoint = ConfigBinary.ReadInts(bReader);
        ScreenEffect = ConfigBinary.ReadString(bReader, cacheStr);
        ScreenEffect_TimePoint = bReader.ReadInt32();
    }
}
