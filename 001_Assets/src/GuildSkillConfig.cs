/*
 * Holds a skill row with ids, level, cost, a string array, an attribute array and two strings,
 * loaded lazily from a binary text asset into a static dictionary keyed by Id. The dic getter
 * reads the leading string table into cacheStr, then the row count, and decodes each row through
 * Read. Get wraps the dictionary with a null-safe lookup. Strings arrive as a table index, as -2
 * plus inline text, or as -1 for null.
 */
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;  
using CSVHelperExp;
using Assets.Scripts.UI;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GuildSkillConfig  {
    public int Id; 
    public int SkillId; 
    public int SkillLevel; 
    public int NeedGold; 
    public string[] NeedGongxian;
    public ConfigAttriInt[] Attr;
    public string SkillName; 
    public string SkillIcon; 


	/// <summary>
	/// Null until the first successful load; a missing asset leaves it null.
	/// </summary>
	public static Dictionary<int, GuildSkillConfig> m_dic = null;
    public static Dictionary<int, GuildSkillConfig> dic
	{
		get 
		{
			if (m_dic == null)
            {
                UnityEngine.TextAsset config = TSingle<ConfigManager>.Instance.GetTextAsset("GuildSkillConfig");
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
					m_dic = new Dictionary<int, GuildSkillConfig>(count);
					for (int i = 0; i < count; i++)
					{
						GuildSkillConfig vo = new GuildSkillConfig();
                        vo.Read(br);
                        // A repeated Id overwrites the earlier row.
                        m_dic[vo.Id] = vo;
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

	//获取到所有唯一Key信息  
	public static GuildSkillConfig Get(int mKey){
		if(dic!=null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}

    static string[] cacheStr;



    /// <summary>
    /// Decodes one row; every read must match the asset's layout, or later rows are read from
    /// shifted offsets.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int index = 0;
        int reason = 0;

        this.Id = bReader.ReadInt32();
        this.SkillId = bReader.ReadInt32();
        this.SkillLevel = bReader.ReadInt32();
        this.NeedGold = bReader.ReadInt32();
        int NeedGongxian_length = 0;
        NeedGongxian_length = bReader.ReadInt32();
        // Each NeedGongxian element has its own marker; a non-positive length leaves the array
        // null.
        if (NeedGongxian_length>0)
        {
            this.NeedGongxian = new string[NeedGongxian_length];
	        for (int i = 0; i < NeedGongxian_length;i++)
	        {
                reason  = bReader.ReadInt32();
                if (reason == -2)
                {
                    this.NeedGongxian[i] = bReader.ReadString();
                }
                else if (reason == -1)
                {
                }
                else
                {
	                this.NeedGongxian[i] = cacheStr[reason];
                }
	        }
        }
        // Attr is stored as a count, then for each element a sub-length and up to three ints, in
        // the order type, attrtype, value.
        int Attr_length = 0;
        Attr_length = bReader.ReadInt32();
        if (Attr_length>0)
        {
            this.Attr = new ConfigAttriInt[Attr_length];
	        for (int i = 0; i < Attr_length;i++)
	        {
                // A sub-length of zero or less leaves this element null. Example: sub-length 3
                // followed by 1, 4, 100 gives type 1, attrtype 4 and value 100.
                int sublength  = bReader.ReadInt32();
                if(sublength>0)
                {
                    this.Attr[i]= new ConfigAttriInt();
                    for(int j=0;j<sublength;j++)
	                {
                        // The position j selects the target field, so the ints must appear in this
                        // order.
                        if(j==0)
                        {
                            this.Attr[i].type  = bReader.ReadInt32();
                        }
                        if(j==1)
                        {
                            this.Attr[i].attrtype  = bReader.ReadInt32();
                        }
                        if(j==2)
                        {
                            this.Attr[i].value  = bReader.ReadInt32();
                        }
                    }
                }

	        }
        }
        // The two name strings follow the attribute block, each as a single marker.
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.SkillName = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.SkillName = cacheStr[index];
        }
        index = bReader.ReadInt32();
        if (index == -2)
        {
            this.SkillIcon = bReader.ReadString();
        }
        else if (index == -1)
        {
        }
        else
        {
            this.SkillIcon = cacheStr[index];
        }
    }
}
