/*
 * Decodes a table of rows keyed by Id from a binary text asset; the rows hold ints, floats, int
 * and float arrays, attribute triples and two strings. As in the other config tables, the dic
 * getter reads a shared string table and then calls Read for each row, and Get looks rows up by
 * key. Arrays are stored as an int32 count followed by their elements, and a count of zero leaves
 * the field null. String fields use the index scheme: -1 for none, -2 for inline text, otherwise
 * an index into the string table.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

/// <summary>
/// Unlike the neighbouring tables, this class decodes only; its fields are filled by Read.
/// </summary>
[System.Serializable]
public class MonsterConfig
{
	public int Id;
	public int[] SceneID;
	public string Name;
	public int Level;
	public int Phyle;
	public int Class;
	public int DisplayID;
	public float Scale;
	public int field;
	public int attackrange;
	public int Speed;
	public int AI_ID;
	public int[] loot_ID;
	public int[] SkillID;
	public ConfigAttriInt[] BaseAttribute;
	public int[] PassiveBuff;
	public int IsHitAnim;
	public int IsHitFlyAnim;
	public int IsHitDisplace;
	public int mBossCameraID;
	public int mBloodNum;
	public string mAppearEffect;
	public int mAppearMusic;
	public int mMoveMusic;
	public int monster_costweight;
	public string monster_head;
	public float[] CameraPos;
	public float[] CameraRot;
	public float[] ShowModelPlace;
	public float ShowModelSize;
	public float[] CharacterBox;
	public int calleddelete;
	public int IsHitDisplaceByNPC;

    /// <summary>
    /// String table for the two string fields, shared by all rows and loaded before them.
    /// </summary>
    private static string[] cacheStr = null;

    public static Dictionary<int, MonsterConfig> m_dic = null;
    public static Dictionary<int, MonsterConfig> dic
    {
        get
        {
            // The load runs on first access; a null asset leaves m_dic null, so the next access
            // retries.
            if (m_dic == null)
            {
                TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("MonsterConfig");
                if (text != null)
                {
                    Stream s = new MemoryStream(text.bytes);
                    BinaryReader br = new BinaryReader(s);
    
                    int nStr = br.ReadInt32();
                    if (nStr > 0)
                    {
                        cacheStr = new string[nStr];
                        for (int i = 0; i < nStr; i++)
                        {
                            cacheStr[i] = br.ReadString();
                        }
                    }
    
                    int n = br.ReadInt32();
                    m_dic = new Dictionary<int, MonsterConfig>(n);
                    for (int i = 0; i < n; i++)
                    {
                        MonsterConfig item = new MonsterConfig();
                        item.Read(br);
                        // Keyed by Id; a repeated Id keeps the last row read.
                        m_dic[item.Id] = item;
                    }
                    br.Close();
                    s.Close();
                    s.Dispose();
                    br = null;
                    s = null;
                    text = null;
                }
            }

            return m_dic;
        }
    }

    /// <summary>
    /// Returns the row for mKey, or null when it is missing or the table failed to load.
    /// </summary>
    public static MonsterConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }

        return null;
    }

    /// <summary>
    /// Reads fields in the fixed binary order, which is not the declaration order above. Any
    /// reordering here shifts every later field and corrupts the rest of the stream.
    /// </summary>
    void Read(BinaryReader bReader)
    {
        int nIndex = 0;
        int nValue = 0;
        Id = bReader.ReadInt32();
        Level = bReader.ReadInt32();
        Phyle = bReader.ReadInt32();
        Class = bReader.ReadInt32();
        DisplayID = bReader.ReadInt32();
        // Floats are read as 4-byte IEEE singles, in the same position an int would occupy.
        Scale = bReader.ReadSingle();
        field = bReader.ReadInt32();
        attackrange = bReader.ReadInt32();
        Speed = bReader.ReadInt32();
        AI_ID = bReader.ReadInt32();
        // Example: a count of 3 followed by 7, 8, 9 gives loot_ID [7, 8, 9]; a count of 0 reads
        // nothing further and leaves loot_ID null.
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            loot_ID = new int[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                loot_ID[i] = bReader.ReadInt32();
            }
        }
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            SkillID = new int[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                SkillID[i] = bReader.ReadInt32();
            }
        }
        // Each attribute entry carries its own int32 count of values. A count of 0 or less leaves
        // that slot null and reads no values.
        nIndex = bReader.ReadInt32();
        int m_BaseAttributeCount = nIndex;
        if (m_BaseAttributeCount > 0)
        {
            BaseAttribute = new ConfigAttriInt[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                nValue = bReader.ReadInt32();
                if (nValue > 0)
                {
                    BaseAttribute[i] = new ConfigAttriInt();
                    for (int j = 0; j < nValue; j++)
                    {
                        // Positions 0, 1 and 2 read type, attrtype and value in turn. Example: a
                        // per-entry count of 2 reads type and attrtype, and value is not assigned.
                        if (j == 0)
                        {
                            BaseAttribute[i].type = bReader.ReadInt32();
                        }
                        else if (j == 1)
                        {
                            BaseAttribute[i].attrtype = bReader.ReadInt32();
                        }
                        else if (j == 2)
                        {
                            BaseAttribute[i].value = bReader.ReadInt32();
                        }
                    }
                }
            }
        }
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            PassiveBuff = new int[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                PassiveBuff[i] = bReader.ReadInt32();
            }
        }
        IsHitAnim = bReader.ReadInt32();
        IsHitFlyAnim = bReader.ReadInt32();
        IsHitDisplace = bReader.ReadInt32();
        mBossCameraID = bReader.ReadInt32();
        mBloodNum = bReader.ReadInt32();
        // mAppearEffect uses the string index scheme: -2 reads inline text, -1 leaves the field
        // null, and any other value indexes cacheStr.
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            mAppearEffect = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            mAppearEffect = cacheStr[nIndex];
        }
        mAppearMusic = bReader.ReadInt32();
        mMoveMusic = bReader.ReadInt32();
        monster_costweight = bReader.ReadInt32();
        nIndex = bReader.ReadInt32();
        if (nIndex == -2)
        {
            monster_head = bReader.ReadString();
        }
        else if (nIndex != -1)
        {
            monster_head = cacheStr[nIndex];
        }
        // The float arrays each start with their own count; a count of 0 leaves the field null.
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            CameraPos = new float[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                CameraPos[i] = bReader.ReadSingle();
            }
        }
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            CameraRot = new float[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                CameraRot[i] = bReader.ReadSingle();
            }
        }
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            ShowModelPlace = new float[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                ShowModelPlace[i] = bReader.ReadSingle();
            }
        }
        // A single float sits between the ShowModelPlace and CharacterBox arrays, so it must be
        // read in this position.
        ShowModelSize = bReader.ReadSingle();
        nIndex = bReader.ReadInt32();
        if (nIndex > 0)
        {
            CharacterBox = new float[nIndex];
            for (int i = 0; i < nIndex; i++)
            {
                CharacterBox[i] = bReader.ReadSingle();
            }
        }
        calleddelete = bReader.ReadInt32();
        IsHitDisplaceByNPC = bReader.ReadInt32();
    }
}
