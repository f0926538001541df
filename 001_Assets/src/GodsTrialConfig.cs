/*
 * Describes trial stages keyed by id, each with five integers, two string arrays and three integer
 * arrays, and loads them lazily from the binary asset "GodsTrialConfig". The dic getter first
 * reads a shared string table into cacheStr, then the rows, and each Read resolves a string entry
 * either as an index into that table or as an inline string. CollectStr adds each row's distinct
 * non-empty strings to a shared list, and Write encodes each string as its position in that list,
 * so the list given to Write must be in the same order as the table the reader loads. Read and
 * Write must walk the fields in the same order.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GodsTrialConfig : IGameConfig
{
    public int id;
    public int floor;
    public int gate;
    public int round;
    public int mapid;
    public string[] indexid;
    public int[] boss;
    public int[] time;
    public int[] bp;
    public string[] pool;
    /// <summary>
    /// Null until a successful load; a missing asset leaves it null, so later accesses retry the
    /// load.
    /// </summary>
    public static Dictionary<int, GodsTrialConfig> m_dic = null;
    public static Dictionary<int, GodsTrialConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GodsTrialConfig");
                if (textAsset != null)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                    int stringsCount = reader.ReadInt32();
                    if (stringsCount > 0)
                    {
                        // Read indexes this array, so it must be filled before any row is read;
                        // when the table count is 0 it is not assigned here.
                        cacheStr = new string[stringsCount];
                        for (int i = 0; i < stringsCount; ++i)
                        {
                            cacheStr[i] = reader.ReadString();
                        }
                    }
                    int count = reader.ReadInt32();
                    m_dic = new Dictionary<int, GodsTrialConfig>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GodsTrialConfig instance = new GodsTrialConfig();
                        instance.Read(reader);
                        // A repeated id keeps the last row read.
                        m_dic[instance.id] = instance;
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
        // The bare name resolves because the class is declared without a namespace; an unresolved
        // name would give null.
        Type t = Type.GetType("GodsTrialConfig");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GodsTrialConfig Get(int mKey)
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
        // A null array contributes nothing; null or empty entries are skipped and strings already
        // in the list are not added again, so each string gets one slot.
        int length = this.indexid == null ? 0 : this.indexid.Length;
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                if (!string.IsNullOrEmpty(this.indexid[i]) && !result.Contains(this.indexid[i]))
                {
                    result.Add(this.indexid[i]);
                }
            }
        }
        length = this.pool == null ? 0 : this.pool.Length;
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                if (!string.IsNullOrEmpty(this.pool[i]) && !result.Contains(this.pool[i]))
                {
                    result.Add(this.pool[i]);
                }
            }
        }
    }

    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(floor);
        bWriter.Write(gate);
        bWriter.Write(round);
        bWriter.Write(mapid);
        // Each array is written as its length followed by its elements; a null array is written as
        // length 0.
        int length = this.indexid == null ? 0 : this.indexid.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                // Example: with result ["a","b"], entry "b" is written as 1 and read back as
                // cacheStr[1]; an entry not in the list, such as an empty string, is written as -2
                // followed by the inline text.
                int temp = result.IndexOf(this.indexid[i]);

                if (temp < 0)
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.indexid[i]);
                }
                else
                {
                    bWriter.Write(temp);
                }
            }
        }
        length = this.boss == null ? 0 : this.boss.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                bWriter.Write(this.boss[i]);
            }
        }
        length = this.time == null ? 0 : this.time.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                bWriter.Write(this.time[i]);
            }
        }
        length = this.bp == null ? 0 : this.bp.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                bWriter.Write(this.bp[i]);
            }
        }
        length = this.pool == null ? 0 : this.pool.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                int temp = result.IndexOf(this.pool[i]);

                if (temp < 0)
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.pool[i]);
                }
                else
                {
                    bWriter.Write(temp);
                }
            }
        }
    }

    private void Read(System.IO.BinaryReader bReader)
    {
        int count = 0;
        int k = 0;
        id = bReader.ReadInt32();
        floor = bReader.ReadInt32();
        gate = bReader.ReadInt32();
        round = bReader.ReadInt32();
        mapid = bReader.ReadInt32();
        count = bReader.ReadInt32();
        // A stored count of 0 leaves the array null rather than empty, so a row written with an
        // empty array reads back with null.
        if (count > 0)
        {
            indexid = new string[count];
            for (int i = 0; i < count; ++i)
            {
                k = bReader.ReadInt32();
                // -2 means the string follows inline; -1 leaves the slot null; any other value
                // indexes cacheStr.
                if (k == -2)
                {
                    indexid[i] = bReader.ReadString();
                }
                else if (k != -1)
                {
                    indexid[i] = cacheStr[k];
                }
            }
        }
        // Integer arrays carry no string codes: the count is followed directly by that many 32-bit
        // values.
        count = bReader.ReadInt32();
        if (count > 0)
        {
            boss = new int[count];
            for (int i = 0; i < count; ++i)
            {
                boss[i] = bReader.ReadInt32();
            }
        }
        count = bReader.ReadInt32();
        if (count > 0)
        {
            time = new int[count];
            for (int i = 0; i < count; ++i)
            {
                time[i] = bReader.ReadInt32();
            }
        }
        count = bReader.ReadInt32();
        if (count > 0)
        {
            bp = new int[count];
            for (int i = 0; i < count; ++i)
            {
                bp[i] = bReader.ReadInt32();
            }
        }
        // pool uses the same index-or-inline string encoding as indexid.
        count = bReader.ReadInt32();
        if (count > 0)
        {
            pool = new string[count];
            for (int i = 0; i < count; ++i)
            {
                k = bReader.ReadInt32();
                if (k == -2)
                {
                    pool[i] = bReader.ReadString();
                }
                else if (k != -1)
                {
                    pool[i] = cacheStr[k];
                }
            }
        }
    }
}
