/*
 * Describes guide steps keyed by id with many integer switches, nine single strings and a loot
 * string array, loaded lazily from the binary asset "GuideConfig" the first time dic is read. The
 * getter reads a string table into cacheStr, then the row count, then each row through Read, which
 * resolves every string field from an integer code: -1 for null, -2 for inline text, otherwise an
 * index into cacheStr. CollectStr gathers the distinct non-empty strings of a row into a shared
 * list, and Write emits each string as its position in that list, so the list passed to Write must
 * line up with the table the reader loads. Read and Write interleave strings and integers in one
 * fixed order that both must keep.
 */
using Assets.Scripts.Config;
using System;
using System.Collections.Generic;

[Serializable]
public class GuideConfig : IGameConfig
{
    public int id;
    public int moduleid;
    public int stepcount;
    public string condition_online;
    public string condition_process;
    public int aistate;
    public int roleskillstate;
    public int weaponskillstate;
    public int weaponskillstate2;
    public int weaponskillstate3;
    public int changeskillstate;
    public int rollskillstate;
    public int autobtn;
    public int skillstate;
    public int backtocity;
    public int openguidecharcter;
    public string guidedescribe;
    public int soundid;
    public string videoname;
    public int openguideeffect;
    public string effectpos;
    public int delay;
    public string classchange;
    public string poschangevalue;
    public string tipsvalue;
    public string effecttips;
    public int texturealpha;
    public string[] loot;
    public int condition_guideover;
    public int closeguidecharcter;
    public int teachserver;
    public int nextguideid;
    public int online_firstguideid;
    public int battlefaildnext;
    public int forcetonextid;
    /// <summary>
    /// Null until a load succeeds; a missing asset leaves it null and every later access retries.
    /// </summary>
    public static Dictionary<int, GuideConfig> m_dic = null;
    public static Dictionary<int, GuideConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                UnityEngine.TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("GuideConfig");
                if (textAsset != null)
                {
                    System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
                    // Counts and codes are 32-bit little-endian integers as BinaryReader.ReadInt32
                    // reads them; strings use the length-prefixed form of ReadString.
                    System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);
                    int stringsCount = reader.ReadInt32();
                    if (stringsCount > 0)
                    {
                        // Read indexes this array, so it must be filled before any row; with a
                        // table count of 0 it is not assigned here.
                        cacheStr = new string[stringsCount];
                        for (int i = 0; i < stringsCount; ++i)
                        {
                            cacheStr[i] = reader.ReadString();
                        }
                    }
                    int count = reader.ReadInt32();
                    // Capacity comes from the stored row count.
                    m_dic = new Dictionary<int, GuideConfig>(count);
                    for (int i = 0; i < count; ++i)
                    {
                        GuideConfig instance = new GuideConfig();
                        instance.Read(reader);
                        // A repeated id keeps the last row read.
                        m_dic[instance.id] = instance;
                    }
                    // Closing the reader also closes the underlying MemoryStream.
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
        Type t = Type.GetType("GuideConfig");
        string[][] array = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        // Parses the CSV text into rows of cells and passes them with this type to
        // CSVReader.Read2, together with ret, which is returned afterwards.
        TSingle<CSVReader>.Instance.Read2(t, array, ret);
        return ret;
    }

    public static GuideConfig Get(int mKey)
    {
        // Returns null for a missing key and also when the asset is absent; in that case each
        // access to dic here retries the load.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    private static string[] cacheStr;

    public void CollectStr(List<string> result)
    {
        // Each non-empty string field and loot entry is added once; a string shared by several
        // fields or rows occupies a single slot, and the list keeps insertion order, which gives
        // Write its indexes.
        if (!string.IsNullOrEmpty(this.condition_online) && !result.Contains(this.condition_online))
        {
            result.Add(this.condition_online);
        }
        if (!string.IsNullOrEmpty(this.condition_process) && !result.Contains(this.condition_process))
        {
            result.Add(this.condition_process);
        }
        if (!string.IsNullOrEmpty(this.guidedescribe) && !result.Contains(this.guidedescribe))
        {
            result.Add(this.guidedescribe);
        }
        if (!string.IsNullOrEmpty(this.videoname) && !result.Contains(this.videoname))
        {
            result.Add(this.videoname);
        }
        if (!string.IsNullOrEmpty(this.effectpos) && !result.Contains(this.effectpos))
        {
            result.Add(this.effectpos);
        }
        if (!string.IsNullOrEmpty(this.classchange) && !result.Contains(this.classchange))
        {
            result.Add(this.classchange);
        }
        if (!string.IsNullOrEmpty(this.poschangevalue) && !result.Contains(this.poschangevalue))
        {
            result.Add(this.poschangevalue);
        }
        if (!string.IsNullOrEmpty(this.tipsvalue) && !result.Contains(this.tipsvalue))
        {
            result.Add(this.tipsvalue);
        }
        if (!string.IsNullOrEmpty(this.effecttips) && !result.Contains(this.effecttips))
        {
            result.Add(this.effecttips);
        }
        // A null loot array adds nothing.
        int length = this.loot == null ? 0 : this.loot.Length;
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                if (!string.IsNullOrEmpty(this.loot[i]) && !result.Contains(this.loot[i]))
                {
                    result.Add(this.loot[i]);
                }
            }
        }
    }

    public void Write(System.IO.BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(moduleid);
        bWriter.Write(stepcount);
        // Null or empty gives -1, which Read leaves as a null field, so an empty condition_online
        // reads back as null, not as an empty string.
        if (string.IsNullOrEmpty(this.condition_online) || (!string.IsNullOrEmpty(this.condition_online) && this.condition_online.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // Example: if result begins ["a","b","c"] and condition_online is "c", the code
            // written is 2 and Read gets cacheStr[2]; a string missing from the list is written as
            // -2 and then inline.
            int temp = result.IndexOf(this.condition_online);

            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.condition_online);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // Each remaining single string field repeats this -1, index or -2 encoding at its own
        // position in the row.
        if (string.IsNullOrEmpty(this.condition_process) || (!string.IsNullOrEmpty(this.condition_process) && this.condition_process.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.condition_process);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.condition_process);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // The eleven integer switches sit between condition_process and guidedescribe; Read
        // expects them at this exact position.
        bWriter.Write(aistate);
        bWriter.Write(roleskillstate);
        bWriter.Write(weaponskillstate);
        bWriter.Write(weaponskillstate2);
        bWriter.Write(weaponskillstate3);
        bWriter.Write(changeskillstate);
        bWriter.Write(rollskillstate);
        bWriter.Write(autobtn);
        bWriter.Write(skillstate);
        bWriter.Write(backtocity);
        bWriter.Write(openguidecharcter);
        if (string.IsNullOrEmpty(this.guidedescribe) || (!string.IsNullOrEmpty(this.guidedescribe) && this.guidedescribe.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.guidedescribe);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.guidedescribe);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // soundid sits between guidedescribe and videoname.
        bWriter.Write(soundid);
        if (string.IsNullOrEmpty(this.videoname) || (!string.IsNullOrEmpty(this.videoname) && this.videoname.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.videoname);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.videoname);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // openguideeffect sits between videoname and effectpos.
        bWriter.Write(openguideeffect);
        if (string.IsNullOrEmpty(this.effectpos) || (!string.IsNullOrEmpty(this.effectpos) && this.effectpos.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.effectpos);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.effectpos);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // delay falls between effectpos and classchange; classchange, poschangevalue, tipsvalue
        // and effecttips then follow back to back.
        bWriter.Write(delay);
        if (string.IsNullOrEmpty(this.classchange) || (!string.IsNullOrEmpty(this.classchange) && this.classchange.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.classchange);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.classchange);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        if (string.IsNullOrEmpty(this.poschangevalue) || (!string.IsNullOrEmpty(this.poschangevalue) && this.poschangevalue.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.poschangevalue);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.poschangevalue);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        if (string.IsNullOrEmpty(this.tipsvalue) || (!string.IsNullOrEmpty(this.tipsvalue) && this.tipsvalue.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.tipsvalue);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.tipsvalue);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        if (string.IsNullOrEmpty(this.effecttips) || (!string.IsNullOrEmpty(this.effecttips) && this.effecttips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int temp = result.IndexOf(this.effecttips);
            
            if (temp < 0)
            {
                bWriter.Write(-2);
                bWriter.Write(this.effecttips);
            }
            else
            {
                bWriter.Write(temp);
            }
        }
        // texturealpha comes right before the loot length.
        bWriter.Write(texturealpha);
        // loot is written as its length, then one code per entry; an entry has no -1 case, so an
        // empty entry is not in the list and goes out as -2 with empty text.
        int length = this.loot == null ? 0 : this.loot.Length;
        bWriter.Write(length);
        if (length > 0)
        {
            for (int i = 0; i < length; ++i)
            {
                int temp = result.IndexOf(this.loot[i]);

                if (temp < 0)
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.loot[i]);
                }
                else
                {
                    bWriter.Write(temp);
                }
            }
        }
        // The seven trailing integers close the row; the next row's id follows directly.
        bWriter.Write(condition_guideover);
        bWriter.Write(closeguidecharcter);
        bWriter.Write(teachserver);
        bWriter.Write(nextguideid);
        bWriter.Write(online_firstguideid);
        bWriter.Write(battlefaildnext);
        bWriter.Write(forcetonextid);
    }

    private void Read(System.IO.BinaryReader bReader)
    {
        // count holds string codes and the loot length in turn; k holds each loot entry's code.
        int count = 0;
        int k = 0;
        id = bReader.ReadInt32();
        moduleid = bReader.ReadInt32();
        stepcount = bReader.ReadInt32();
        // -2 reads the inline text, -1 leaves the field null, and anything else indexes cacheStr,
        // which the dic getter filled before this row.
        count = bReader.ReadInt32();
        if (count == -2)
        {
            condition_online = bReader.ReadString();
        }
        else if (count != -1)
        {
            condition_online = cacheStr[count];
        }
        count = bReader.ReadInt32();
        if (count == -2)
        {
            condition_process = bReader.ReadString();
        }
        else if (count != -1)
        {
            condition_process = cacheStr[count];
        }
        // The eleven integers are read in the order Write emitted them.
        aistate = bReader.ReadInt32();
        roleskillstate = bReader.ReadInt32();
        weaponskillstate = bReader.ReadInt32();
        weaponskillstate2 = bReader.ReadInt32();
        weaponskillstate3 = bReader.ReadInt32();
        changeskillstate = bReader.ReadInt32();
        rollskillstate = bReader.ReadInt32();
        autobtn = bReader.ReadInt32();
        skillstate = bReader.ReadInt32();
        backtocity = bReader.ReadInt32();
        openguidecharcter = bReader.ReadInt32();
        count = bReader.ReadInt32();
        if (count == -2)
        {
            guidedescribe = bReader.ReadString();
        }
        else if (count != -1)
        {
            guidedescribe = cacheStr[count];
        }
        // soundid is read between guidedescribe and videoname, as written.
        soundid = bReader.ReadInt32();
        count = bReader.ReadInt32();
        if (count == -2)
        {
            videoname = bReader.ReadString();
        }
        else if (count != -1)
        {
            videoname = cacheStr[count];
        }
        // openguideeffect is read between videoname and effectpos.
        openguideeffect = bReader.ReadInt32();
        count = bReader.ReadInt32();
        if (count == -2)
        {
            effectpos = bReader.ReadString();
        }
        else if (count != -1)
        {
            effectpos = cacheStr[count];
        }
        // delay is read between effectpos and classchange, matching Write.
        delay = bReader.ReadInt32();
        count = bReader.ReadInt32();
        if (count == -2)
        {
            classchange = bReader.ReadString();
        }
        else if (count != -1)
        {
            classchange = cacheStr[count];
        }
        // poschangevalue, tipsvalue and effecttips are read back to back with no integers between
        // them, as Write emitted them.
        count = bReader.ReadInt32();
        if (count == -2)
        {
            poschangevalue = bReader.ReadString();
        }
        else if (count != -1)
        {
            poschangevalue = cacheStr[count];
        }
        count = bReader.ReadInt32();
        if (count == -2)
        {
            tipsvalue = bReader.ReadString();
        }
        else if (count != -1)
        {
            tipsvalue = cacheStr[count];
        }
        count = bReader.ReadInt32();
        if (count == -2)
        {
            effecttips = bReader.ReadString();
        }
        else if (count != -1)
        {
            effecttips = cacheStr[count];
        }
        // texturealpha is the last integer before the loot length.
        texturealpha = bReader.ReadInt32();
        // A loot count of 0 leaves loot null, so a row written with an empty loot array reads back
        // with null.
        count = bReader.ReadInt32();
        if (count > 0)
        {
            loot = new string[count];
            for (int i = 0; i < count; ++i)
            {
                // Per-entry codes use the same -2, -1 and index cases as the single fields; a -1
                // leaves that slot null.
                k = bReader.ReadInt32();
                if (k == -2)
                {
                    loot[i] = bReader.ReadString();
                }
                else if (k != -1)
                {
                    loot[i] = cacheStr[k];
                }
            }
        }
        // The remaining seven integers; reading stops here so the stream is at the start of the
        // next row.
        condition_guideover = bReader.ReadInt32();
        closeguidecharcter = bReader.ReadInt32();
        teachserver = bReader.ReadInt32();
        nextguideid = bReader.ReadInt32();
        online_firstguideid = bReader.ReadInt32();
        battlefaildnext = bReader.ReadInt32();
        forcetonextid = bReader.ReadInt32();
    }
}
