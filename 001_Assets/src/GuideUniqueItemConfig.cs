/*
 * Holds five integer reward-id arrays per id and loads all rows lazily from a binary text asset
 * into a static dictionary keyed by id. The loader reads a leading string table into cacheStr,
 * then a row count, then the rows through Read. This row has no string fields, so the table is
 * only read to move past it. Write encodes each array as a length followed by its elements, in the
 * order Read expects. CollectStr adds nothing because there are no strings to collect.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;

[System.Serializable]
public class GuideUniqueItemConfig : IGameConfig {
    /// <summary>
    /// Row key; when the asset contains duplicate ids, only the last of those rows is kept.
    /// </summary>
    public int id; 
    public int[] rewardid_100;
    public int[] rewardid_200;
    public int[] rewardid_300;
    public int[] rewardid_400;
    public int[] rewardid_0;


	/// <summary>
	/// Null until the first successful load. A missing asset leaves it null, and Get then returns
	/// null.
	/// </summary>
	public static Dictionary<int, GuideUniqueItemConfig> m_dic = null;
    public static Dictionary<int, GuideUniqueItemConfig> dic
	{
		get 
		{
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuideUniqueItemConfig");
                if (config != null)
                {
                    Stream stream = new MemoryStream(config.bytes);
                    BinaryReader br = new BinaryReader(stream);
                    // The header string table is read even though no field of this row refers to
                    // it, because the rows start only after it.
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
					m_dic = new Dictionary<int, GuideUniqueItemConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuideUniqueItemConfig vo = new GuideUniqueItemConfig();
                        vo.Read(br);
                        m_dic[vo.id] = vo;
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

    /// <summary>
    /// Parses CSV text into cells and lets CSVReader.Read2 fill a fresh dictionary for this type,
    /// without touching the static cache.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
		Dictionary<object, object> dict = new Dictionary<object, object>();
		System.Type t = System.Type.GetType("GuideUniqueItemConfig");
        string[][] temp =CsvHelperParse.GetArrayByCSV(text);
		TSingle<CSVReader>.Instance.Read2(t, temp, dict);
		return dict;
    }
	//获取到所有唯一Key信息  
	public static GuideUniqueItemConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    /// <summary>
    /// Filled by the dic getter; Read never consults it for this row type.
    /// </summary>
    static string[] cacheStr;

    /// <summary>
    /// Empty because the row holds only ints.
    /// </summary>
    public void CollectStr(List<string> result)
    {
    }

    /// <summary>
    /// Each array goes out as an int length followed by that many ints. A null array is written as
    /// length 0, so Read cannot tell null from empty. Example: rewardid_200 = {7, 9} writes 2, 7,
    /// 9.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {

        bWriter.Write(this.id);
        int rewardid_100_length = this.rewardid_100 == null?0:this.rewardid_100.Length; 
        bWriter.Write(rewardid_100_length);
        if(rewardid_100_length>0)
        {
            for (int i = 0;i<rewardid_100_length;i++)
            {

                 bWriter.Write(this.rewardid_100[i]);
            }
        }

        int rewardid_200_length = this.rewardid_200 == null?0:this.rewardid_200.Length; 
        bWriter.Write(rewardid_200_length);
        if(rewardid_200_length>0)
        {
            for (int i = 0;i<rewardid_200_length;i++)
            {

                 bWriter.Write(this.rewardid_200[i]);
            }
        }

        int rewardid_300_length = this.rewardid_300 == null?0:this.rewardid_300.Length; 
        bWriter.Write(rewardid_300_length);
        if(rewardid_300_length>0)
        {
            for (int i = 0;i<rewardid_300_length;i++)
            {

                 bWriter.Write(this.rewardid_300[i]);
            }
        }

        int rewardid_400_length = this.rewardid_400 == null?0:this.rewardid_400.Length; 
        bWriter.Write(rewardid_400_length);
        if(rewardid_400_length>0)
        {
            for (int i = 0;i<rewardid_400_length;i++)
            {

                 bWriter.Write(this.rewardid_400[i]);
            }
        }

        int rewardid_0_length = this.rewardid_0 == null?0:this.rewardid_0.Length; 
        bWriter.Write(rewardid_0_length);
        if(rewardid_0_length>0)
        {
            for (int i = 0;i<rewardid_0_length;i++)
            {

                 bWriter.Write(this.rewardid_0[i]);
            }
        }
    }

    /// <summary>
    /// Mirrors Write's order of id and then the five arrays. A length of zero or less allocates
    /// nothing and leaves the array null, so callers must handle null arrays.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        this.id = bReader.ReadInt32();
        int rewardid_100_length = 0;
        rewardid_100_length = bReader.ReadInt32();
        if (rewardid_100_length>0)
        {
            this.rewardid_100 = new int[rewardid_100_length];
	        for (int i = 0; i < rewardid_100_length;i++)
	        {

		    this.rewardid_100[i] = bReader.ReadInt32();
	        }
        }
        int rewardid_200_length = 0;
        rewardid_200_length = bReader.ReadInt32();
        if (rewardid_200_length>0)
        {
            this.rewardid_200 = new int[rewardid_200_length];
	        for (int i = 0; i < rewardid_200_length;i++)
	        {

		    this.rewardid_200[i] = bReader.ReadInt32();
	        }
        }
        int rewardid_300_length = 0;
        rewardid_300_length = bReader.ReadInt32();
        if (rewardid_300_length>0)
        {
            this.rewardid_300 = new int[rewardid_300_length];
	        for (int i = 0; i < rewardid_300_length;i++)
	        {

		    this.rewardid_300[i] = bReader.ReadInt32();
	        }
        }
        int rewardid_400_length = 0;
        rewardid_400_length = bReader.ReadInt32();
        if (rewardid_400_length>0)
        {
            this.rewardid_400 = new int[rewardid_400_length];
	        for (int i = 0; i < rewardid_400_length;i++)
	        {

		    this.rewardid_400[i] = bReader.ReadInt32();
	        }
        }
        int rewardid_0_length = 0;
        rewardid_0_length = bReader.ReadInt32();
        if (rewardid_0_length>0)
        {
            this.rewardid_0 = new int[rewardid_0_length];
	        for (int i = 0; i < rewardid_0_length;i++)
	        {

		    this.rewardid_0[i] = bReader.ReadInt32();
	        }
        }
    }
}
