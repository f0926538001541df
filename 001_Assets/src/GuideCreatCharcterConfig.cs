/*
 * Holds one row of guide-step settings and loads all rows lazily from a binary text asset into a
 * static dictionary keyed by id. The asset starts with a shared string table, which the loader
 * reads into cacheStr. A row count and the rows follow, and Read decodes each row. Write emits a
 * row in the same field order Read consumes: each string becomes an index into the caller's list,
 * -1 for null or empty, or -2 followed by the inline text. CollectStr gathers the distinct
 * non-empty strings a row contributes to such a list, and Get wraps the dictionary with a
 * null-safe lookup.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;

[System.Serializable]
public class GuideCreatCharcterConfig : IGameConfig {
    /// <summary>
    /// Row key: the loader stores each row under this value, so a later row with the same id
    /// replaces an earlier one.
    /// </summary>
    public int id; 
    public string condition_process;
    public int aistate;
    public int attackstate;
    public int roleskillstate;
    public int weaponskillstate; 
    public int weaponskillstate2; 
    public int weaponskillstate3; 
    public int changeskillstate; 
    public int rollskillstate; 
    public int skillstate; 
    public int openguidecharcter; 
    public string guidedescribe; 
    public int soundid; 
    public string videoname; 
    public int openguideeffect; 
    public string effectpos; 
    public string poschangevalue; 
    public string tipsvalue; 
    public int texturealpha; 
    public string effecttips; 
    public int condition_guideover;
    public int closeguidecharcter;
    public int nextguideid; 


	/// <summary>
	/// Backing cache for dic. It stays null until the asset loads, and if the asset is missing it
	/// stays null so the next access tries again.
	/// </summary>
	public static Dictionary<int, GuideCreatCharcterConfig> m_dic = null;
    public static Dictionary<int, GuideCreatCharcterConfig> dic
	{
		get 
		{
			// Loading happens once, on the first access that finds the asset; afterwards the
			// cached dictionary is returned directly.
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuideCreatCharcterConfig");
                if (config != null)
                {
                    Stream stream = new MemoryStream(config.bytes);
                    BinaryReader br = new BinaryReader(stream);
                    // The asset begins with the string-table size, then that many length-prefixed
                    // strings read by BinaryReader.ReadString.
                    int count = br.ReadInt32();// 总数
                    // With a count of zero, cacheStr is left as it was, so rows in such an asset
                    // can only use the -1 and -2 string markers.
                    if (count > 0)
                    {
                        cacheStr = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    // The second header value is the number of rows; it also presizes the
                    // dictionary.
                    count = br.ReadInt32();
					m_dic = new Dictionary<int, GuideCreatCharcterConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuideCreatCharcterConfig vo = new GuideCreatCharcterConfig();
                        // Read must consume exactly one row's bytes, otherwise every following row
                        // is decoded from the wrong offset.
                        vo.Read(br);
                        m_dic[vo.id] = vo;
					}
                    // The reader and stream are released here; the parsed rows live on in m_dic.
                    br.Close();
                    stream.Close();
                    stream.Dispose();
                    br = null;
                    stream = null;
                    config = null;
                }
			}
			return m_dic;
		}
	}

    /// <summary>
    /// Builds a loosely typed dictionary from CSV text: CsvHelperParse splits the text into rows of
    /// cells, and CSVReader.Read2 fills dict using this type, looked up by name. It does not touch
    /// the static cache.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
		Dictionary<object, object> dict = new Dictionary<object, object>();
		System.Type t = System.Type.GetType("GuideCreatCharcterConfig");
        string[][] temp =CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(t, temp, dict);
		return dict;
    }
	//获取到所有唯一Key信息  
	public static GuideCreatCharcterConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    /// <summary>
    /// String table shared by every row of this class. The dic getter fills it before any row is
    /// read, and Read resolves non-negative markers against it.
    /// </summary>
    static string[] cacheStr;

    /// <summary>
    /// Adds each non-empty string field to result in field order, skipping values already present,
    /// so a string is not listed twice and its position can serve as its index in Write.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if(!string.IsNullOrEmpty(condition_process)&& !result.Contains(condition_process))
        {
            result.Add(condition_process);
        }
        if(!string.IsNullOrEmpty(guidedescribe)&& !result.Contains(guidedescribe))
        {
            result.Add(guidedescribe);
        }
        if(!string.IsNullOrEmpty(videoname)&& !result.Contains(videoname))
        {
            result.Add(videoname);
        }
        if(!string.IsNullOrEmpty(effectpos)&& !result.Contains(effectpos))
        {
            result.Add(effectpos);
        }
        if(!string.IsNullOrEmpty(poschangevalue)&& !result.Contains(poschangevalue))
        {
            result.Add(poschangevalue);
        }
        if(!string.IsNullOrEmpty(tipsvalue)&& !result.Contains(tipsvalue))
        {
            result.Add(tipsvalue);
        }
        if(!string.IsNullOrEmpty(effecttips)&& !result.Contains(effecttips))
        {
            result.Add(effecttips);
        }
    }

    /// <summary>
    /// Writes one row. Ints go out as four-byte values, and each string becomes one int marker: -1
    /// for null or empty, its position in result when found, or -2 followed by the length-prefixed
    /// text. Example: with result = ["a","b"], guidedescribe "b" writes 1, while "c" writes -2 then
    /// "c". The field order here must match Read exactly.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        bWriter.Write(this.id);
        if(string.IsNullOrEmpty(this.condition_process)||(!string.IsNullOrEmpty(this.condition_process)&& condition_process.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.condition_process);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.condition_process);
            }
        }

        // Nine state ints and openguidecharcter follow in a fixed order that Read mirrors field
        // for field.
        bWriter.Write(this.aistate);
        bWriter.Write(this.attackstate);
        bWriter.Write(this.roleskillstate);
        bWriter.Write(this.weaponskillstate);
        bWriter.Write(this.weaponskillstate2);
        bWriter.Write(this.weaponskillstate3);
        bWriter.Write(this.changeskillstate);
        bWriter.Write(this.rollskillstate);
        bWriter.Write(this.skillstate);
        bWriter.Write(this.openguidecharcter);
        if(string.IsNullOrEmpty(this.guidedescribe)||(!string.IsNullOrEmpty(this.guidedescribe)&& guidedescribe.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.guidedescribe);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.guidedescribe);
            }
        }

        bWriter.Write(this.soundid);
        if(string.IsNullOrEmpty(this.videoname)||(!string.IsNullOrEmpty(this.videoname)&& videoname.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.videoname);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.videoname);
            }
        }

        // openguideeffect sits between videoname and effectpos; moving a line here requires the
        // same move in Read.
        bWriter.Write(this.openguideeffect);
        if(string.IsNullOrEmpty(this.effectpos)||(!string.IsNullOrEmpty(this.effectpos)&& effectpos.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.effectpos);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.effectpos);
            }
        }
        // poschangevalue and tipsvalue follow effectpos back to back, with no int between them.
        if(string.IsNullOrEmpty(this.poschangevalue)||(!string.IsNullOrEmpty(this.poschangevalue)&& poschangevalue.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.poschangevalue);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.poschangevalue);
            }
        }
        if(string.IsNullOrEmpty(this.tipsvalue)||(!string.IsNullOrEmpty(this.tipsvalue)&& tipsvalue.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.tipsvalue);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.tipsvalue);
            }
        }

        bWriter.Write(this.texturealpha);
        if(string.IsNullOrEmpty(this.effecttips)||(!string.IsNullOrEmpty(this.effecttips)&& effecttips.Length==0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int index = result.IndexOf(this.effecttips);
            if(index>=0)
            {
                bWriter.Write(index);
            }
            else
            {
                bWriter.Write(-2);
                bWriter.Write(this.effecttips);
            }
        }

        // The three trailing ints end the row; the next row's id starts right after nextguideid.
        bWriter.Write(this.condition_guideover);
        bWriter.Write(this.closeguidecharcter);
        bWriter.Write(this.nextguideid);
    }

    /// <summary>
    /// Decodes one row from the reader's current position, in Write's order. For each string
    /// marker, -2 reads inline text, -1 leaves the field null, and any other value indexes
    /// cacheStr. For example, marker 0 with cacheStr = ["x"] gives "x".
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        // Reused for every string marker in the row.
        int index = 0;

        this.id = bReader.ReadInt32();
        index = bReader.ReadInt32();
        // -2 means the text follows inline rather than coming from the table.
        if (index == -2)
        {
            this.condition_process = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            // The index refers to the header table; a value outside cacheStr throws
            // IndexOutOfRangeException.
            this.condition_process = cacheStr[index];
        }
        this.aistate = bReader.ReadInt32();
        this.attackstate = bReader.ReadInt32();
        this.roleskillstate = bReader.ReadInt32();
        this.weaponskillstate = bReader.ReadInt32();
        this.weaponskillstate2 = bReader.ReadInt32();
        this.weaponskillstate3 = bReader.ReadInt32();
        this.changeskillstate = bReader.ReadInt32();
        this.rollskillstate = bReader.ReadInt32();
        this.skillstate = bReader.ReadInt32();
        this.openguidecharcter = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.guidedescribe = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.guidedescribe = cacheStr[index];
        }
        this.soundid = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.videoname = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.videoname = cacheStr[index];
        }
        this.openguideeffect = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.effectpos = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.effectpos = cacheStr[index];
        }
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.poschangevalue = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.poschangevalue = cacheStr[index];
        }
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.tipsvalue = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.tipsvalue = cacheStr[index];
        }
        this.texturealpha = bReader.ReadInt32();
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.effecttips = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.effecttips = cacheStr[index];
        }
        this.condition_guideover = bReader.ReadInt32();
        this.closeguidecharcter = bReader.ReadInt32();
        this.nextguideid = bReader.ReadInt32();
    }
}
