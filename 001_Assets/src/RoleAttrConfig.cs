/*
 * Loads role attribute records from a binary config asset into a static dictionary keyed by Id,
 * built once on the first dic access. The getter first reads a shared string table into cacheStr,
 * then has each record decode itself through Read, whose string fields may refer into that table
 * by index. Get wraps the dictionary and returns null for an unknown Id or a missing asset.
 */
using Assets.Scripts.Config;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System;

[Serializable]
public class RoleAttrConfig
{
	public int Id;
	public string Name;
	public int Resourceid;
	public int Default;
	public string Iconid;
	public string Iconid3;
	public int Phyle;
	public int defaultweapon;
	public int mainweapontype;
	public int subweapontype;
	public int classtype;
	public string classname;
	public string classicon;
	public string classicon2;
	/// <summary>
	/// CharacterActionID through Skill_Passive stay null when their stored length is zero or less.
	/// </summary>
	public int[] CharacterActionID;
	public int[] DeputyCharacterActionID;
	public int[] Skill_Main;
	public int[] Skill_Vice;
	public int[] Skill_Career;
	public int[] Skill_Secret;
	public int[] Skill_Passive;
	public string DefineEquip;
	/// <summary>
	/// Jagged rows; a row whose stored length is zero or less stays null, so callers must check
	/// each row as well as the outer array.
	/// </summary>
	public int[][] DefaultSkill;
    public static Dictionary<int, RoleAttrConfig> m_dic = null;

    public static Dictionary<int, RoleAttrConfig> dic
    {
        get
        {
            if (m_dic == null)
            {
                TextAsset _binary = TSingle<ConfigManager>.Instance.GetTextAsset("RoleAttrConfig");

                if (_binary != null)
                {
                    Stream ms = new MemoryStream(_binary.bytes);
                    BinaryReader br = new BinaryReader(ms);
                    // The string table has to be read before any record, since Read resolves
                    // string indexes against cacheStr; a count of zero leaves cacheStr as it was.
                    int len = br.ReadInt32();
                    if (len > 0)
                    {
                        cacheStr = new string[len];
                        for (int i = 0; i < len; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
                    len = br.ReadInt32();
                    m_dic = new Dictionary<int, RoleAttrConfig>(len);
                    for (int i = 0; i < len; i++)
                    {
                        RoleAttrConfig config = new RoleAttrConfig();
                        config.Read(br);
                        // A repeated Id keeps the last record read.
                        m_dic[config.Id] = config;
                    }
                    // Closing the BinaryReader also closes the MemoryStream beneath it.
                    br.Close();
                    ms.Close();
                    ms.Dispose();
                    br = null;
                    ms = null;
                    _binary = null;
                }
            }

            return m_dic;
        }
    }

    /// <summary>
    /// Goes through dic, so the first call triggers loading of the asset.
    /// </summary>
    public static RoleAttrConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Fields are read in a fixed order that must match the byte layout of the asset; reading one
    /// field too many or too few shifts every later field and record.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        int outlen = 0;
        int len = 0;
        this.Id = bReader.ReadInt32();
        // Each string field starts with an int code: -2 means the string follows inline, -1 means
        // the field stays null, and any other value indexes cacheStr, so a code of 3 takes
        // cacheStr[3].
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.Name = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.Name = cacheStr[outlen];
        }
        this.Resourceid = bReader.ReadInt32();
        this.Default = bReader.ReadInt32();
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.Iconid = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.Iconid = cacheStr[outlen];
        }
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.Iconid3 = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.Iconid3 = cacheStr[outlen];
        }
        this.Phyle = bReader.ReadInt32();
        this.defaultweapon = bReader.ReadInt32();
        this.mainweapontype = bReader.ReadInt32();
        this.subweapontype = bReader.ReadInt32();
        this.classtype = bReader.ReadInt32();
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.classname = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.classname = cacheStr[outlen];
        }
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.classicon = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.classicon = cacheStr[outlen];
        }
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.classicon2 = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.classicon2 = cacheStr[outlen];
        }
        // Each int array is a length prefix followed by that many Int32 values; for a length of 4,
        // sixteen bytes follow.
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.CharacterActionID = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.CharacterActionID[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.DeputyCharacterActionID = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.DeputyCharacterActionID[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.Skill_Main = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.Skill_Main[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.Skill_Vice = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.Skill_Vice[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.Skill_Career = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.Skill_Career[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.Skill_Secret = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.Skill_Secret[n] = bReader.ReadInt32();
            }
        }
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.Skill_Passive = new int[len];
            for (int n = 0; n < len; n++)
            {
                 this.Skill_Passive[n] = bReader.ReadInt32();
            }
        }
        // DefineEquip uses the same string code as Name.
        outlen = bReader.ReadInt32();
        if (outlen == -2) 
        {
            this.DefineEquip = bReader.ReadString( );
        }
        else if(outlen != -1)
        {
            this.DefineEquip = cacheStr[outlen];
        }
        // An outer row count, then per row its own length and values; with an outer count of 2 and
        // rows of length 3 and 0, DefaultSkill[0] gets three ints and DefaultSkill[1] stays null.
        len = bReader.ReadInt32();
        if (len > 0) 
        {
            this.DefaultSkill = new int[len][];
            for (int n = 0; n < len; n++)
    	    {
                outlen = bReader.ReadInt32();            
                if (outlen > 0)
                {
                    int[] skillRow = new int[outlen];
                    for (int i = 0; i < outlen; i++)
                    {		
                        skillRow[i] = bReader.ReadInt32();
                    }
                    this.DefaultSkill[n] = skillRow;		
                }

    	    }
        }
    }

    /// <summary>
    /// Shared by all records and set by the dic getter; Read depends on it being filled first.
    /// </summary>
    private static string[] cacheStr;
}
