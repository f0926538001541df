/*
 * Holds a row keyed by level with map, boss and time ints and two string arrays, loaded lazily
 * from a binary text asset into a static dictionary. The loader reads the leading string table
 * into cacheStr, then the row count, then each row through Read. Each string array is stored as a
 * length followed by one marker per element: a table index, or -2 followed by the text. CollectStr
 * gathers the distinct non-empty elements so that Write can replace them with their list
 * positions.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;

[System.Serializable]
public class GuildBossConfig : IGameConfig {
    public int level; 
    public int map; 
    public int boss; 
    public int time; 
    public string[] estate;
    public string[] reward;


	/// <summary>
	/// Null until the first successful load of the asset.
	/// </summary>
	public static Dictionary<int, GuildBossConfig> m_dic = null;
    public static Dictionary<int, GuildBossConfig> dic
	{
		get 
		{
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuildBossConfig");
                if (config != null)
                {
                    Stream stream = new MemoryStream(config.bytes);
                    BinaryReader br = new BinaryReader(stream);
                    int count = br.ReadInt32();// 总数
                    if (count > 0)
                    {
                        cacheStr = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    count = br.ReadInt32();
					m_dic = new Dictionary<int, GuildBossConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuildBossConfig vo = new GuildBossConfig();
                        vo.Read(br);
                        // The key is level, not a separate id; rows that share a level overwrite
                        // each other.
                        m_dic[vo.level] = vo;
					}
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

    public Dictionary<object, object> dic_Serialize(string text)
    {
		Dictionary<object, object> dict = new Dictionary<object, object>();
		System.Type t = System.Type.GetType("GuildBossConfig");
        string[][] temp =CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(t, temp, dict);
		return dict;
    }
	//获取到所有唯一Key信息  
	public static GuildBossConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    /// <summary>
    /// Header string table that Read uses to resolve element markers of estate and reward.
    /// </summary>
    static string[] cacheStr;

    /// <summary>
    /// Walks estate, then reward, adding each non-empty element not already present. Null arrays
    /// contribute nothing.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        int estate_length = this.estate == null?0:this.estate.Length;
        if (estate_length > 0)
        {
	        for (int i = 0; i < estate_length; i++)
            {
                if(!string.IsNullOrEmpty(this.estate[i])&& !result.Contains(this.estate[i]))
                {
                    result.Add(this.estate[i]);
                }
            }
        }
        int reward_length = this.reward == null?0:this.reward.Length;
        if (reward_length > 0)
        {
	        for (int i = 0; i < reward_length; i++)
            {
                if(!string.IsNullOrEmpty(this.reward[i])&& !result.Contains(this.reward[i]))
                {
                    result.Add(this.reward[i]);
                }
            }
        }
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {

        bWriter.Write(this.level);
        bWriter.Write(this.map);
        bWriter.Write(this.boss);
        bWriter.Write(this.time);
        // A null estate is written as length 0. Each element is then written as its position in
        // result when found, otherwise as -2 followed by the text.
        int estate_length = this.estate == null?0:this.estate.Length;
        bWriter.Write(estate_length);
        if (estate_length > 0)
	        for (int i = 0; i < estate_length; i++)
            {
                // Example: with result = ["p","q"], estate = {"q","z"} writes 2, then 1, then -2
                // and "z".
                int index = result.IndexOf(this.estate[i]);
                if(index>=0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.estate[i]);
                }
            }
        // reward uses the same length-then-markers layout and follows estate directly.
        int reward_length = this.reward == null?0:this.reward.Length;
        bWriter.Write(reward_length);
        if (reward_length > 0)
	        for (int i = 0; i < reward_length; i++)
            {
                int index = result.IndexOf(this.reward[i]);
                if(index>=0)
                {
                    bWriter.Write(index);
                }
                else
                {
                    bWriter.Write(-2);
                    bWriter.Write(this.reward[i]);
                }
            }
    }

    /// <summary>
    /// Mirrors Write. For each array it reads a length, then one marker per element: -2 is inline
    /// text, -1 is a null element, and other values go through cacheStr. A non-positive length
    /// leaves the array null.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        // Holds the current element's marker; both arrays share it.
        int reason = 0;

        this.level = bReader.ReadInt32();
        this.map = bReader.ReadInt32();
        this.boss = bReader.ReadInt32();
        this.time = bReader.ReadInt32();
        int estate_length = 0;
        estate_length = bReader.ReadInt32();
        if (estate_length>0)
        {
            this.estate = new string[estate_length];
	        for (int i = 0; i < estate_length;i++)
	        {
                // Each element carries its own marker, so inline and table-backed strings can mix
                // within one array.
                reason  = bReader.ReadInt32();
                if (reason == -2)
                {
                    this.estate[i] = bReader.ReadString();
                }
                else if (reason == -1)
                {
                }
                else
                {
	                this.estate[i] = cacheStr[reason];
                }
	        }
        }
        int reward_length = 0;
        reward_length = bReader.ReadInt32();
        if (reward_length>0)
        {
            this.reward = new string[reward_length];
	        for (int i = 0; i < reward_length;i++)
	        {
                reason  = bReader.ReadInt32();
                if (reason == -2)
                {
                    this.reward[i] = bReader.ReadString();
                }
                else if (reason == -1)
                {
                }
                else
                {
	                this.reward[i] = cacheStr[reason];
                }
	        }
        }
    }
}
