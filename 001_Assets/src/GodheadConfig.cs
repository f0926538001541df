/*
 * Describes a godhead item keyed by GodheadID and loads every row lazily from a binary text asset
 * into a static dictionary. A row has integer stats, skill and model id lists, eight float arrays,
 * several single strings and two string lists. Writing takes two steps: CollectStr adds each row's
 * distinct strings to one shared list, then Write emits the fields in a fixed order, replacing
 * strings with their index in that list when it can. Read expects exactly that order and turns
 * indices back into strings through cacheStr, the string table at the head of the asset. Any
 * change to one field list must be made to Write, Read and CollectStr together.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Assets.Scripts.Config;
using Assets.Scripts.Config.vo;

[System.Serializable]
public class GodheadConfig : IGameConfig
{
    public int GodheadID;
    public int InitialStar;
    public int[] SkillID;
    public int GroupID;
    public int Quality;
    public int GodheadType;
    public int CanWear;
    public int CanRaise;
    public string Godheadname;
    public string Godheadicon;
    public int[] modelid;
    public string tips;
    public float[] swordmodelconfig;
    public float[] boxmodelconfig;
    public float[] bowmodelconfig;
    public float[] jademodelconfig;
    public float[] daggermodelconfig;
    public float[] chainmanmodelconfig;
    public float[] crossbowmodelconfig;
    public float[] chainwomanmodelconfig;
    public string ActionPath;
    public string[] Action;
    public int InitExp;
    public string[] GetWay;
    /// <summary>
    /// String table shared by all rows and filled before any row is read; the indices stored by
    /// Write point into it.
    /// </summary>
    private static string[] cacheStr = null;

    #region flag

    public static Dictionary<int, GodheadConfig> m_dic = null;
    public static Dictionary<int, GodheadConfig> dic
    {
        get
        {
            // Built only on the first successful load; while the asset is missing, m_dic stays
            // null and each access tries again.
            if (m_dic == null)
            {
                UnityEngine.TextAsset text = TSingle<ConfigManager>.Instance.GetTextAsset("GodheadConfig");
              if (text != null)
                {
                Stream memstr = new MemoryStream(text.bytes);
                BinaryReader reader = new BinaryReader(memstr);
                // With a count of zero or less no strings are read and cacheStr keeps its earlier
                // value.
                int strcount = reader.ReadInt32();
                if(strcount > 0)
                {
                    cacheStr = new string[strcount];
                    for(int i=0;i < strcount;i++)
                    {
                        cacheStr[i] = reader.ReadString();
                    }
                }
                int count = reader.ReadInt32();
                m_dic = new Dictionary<int, GodheadConfig>(count);
                for(int i=0;i < count;i++)
                {
                    GodheadConfig temp = new GodheadConfig();
                    temp.Read(reader);
                    // Rows are keyed by GodheadID, and a later row with the same id replaces the
                    // earlier one.
                    m_dic[temp.GodheadID] = temp;
                }
                reader.Close();
                memstr.Close();
                memstr.Dispose();
                reader = null;
                memstr = null;
                text = null;
               }
            }
            return m_dic;
        }
    }
    /// <summary>
    /// Resolves this class by name, parses the CSV text into rows of cells and lets the shared CSV
    /// reader fill result with the parsed records.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> result = new Dictionary<object, object>();
        Type t = Type.GetType("GodheadConfig");
        string[][] temps = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(t, temps, result);
        return result;
    }

    /// <summary>
    /// Gives null for an unknown id, and also when the asset could not be loaded.
    /// </summary>
    public static GodheadConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
            return dic[mKey];
        return null;
    }

    /// <summary>
    /// Collects the single string fields first and then the Action and GetWay entries, skipping
    /// empty values and values already present, so each string appears in the list at most once.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        if(!string.IsNullOrEmpty(Godheadname) && !result.Contains(Godheadname))
        {
            result.Add(Godheadname);
        }
        if(!string.IsNullOrEmpty(Godheadicon) && !result.Contains(Godheadicon))
        {
            result.Add(Godheadicon);
        }
        if(!string.IsNullOrEmpty(tips) && !result.Contains(tips))
        {
            result.Add(tips);
        }
        if(!string.IsNullOrEmpty(ActionPath) && !result.Contains(ActionPath))
        {
            result.Add(ActionPath);
        }
        int length = Action == null ? 0 : Action.Length;
        if(length > 0)
        {
            for(int i=0;i < length;i++)
            {
                if(!string.IsNullOrEmpty(Action[i]) && !result.Contains(Action[i]))
                {
                    result.Add(Action[i]);
                }
            }
        }
        length = GetWay == null ? 0 : GetWay.Length;
        if(length > 0)
        {
            for(int i=0;i < length;i++)
            {
                if(!string.IsNullOrEmpty(GetWay[i]) && !result.Contains(GetWay[i]))
                {
                    result.Add(GetWay[i]);
                }
            }
        }
    }
    /// <summary>
    /// The field order here is the binary layout; Read consumes the same fields in the same order
    /// and types, and a mismatch shifts every later field.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(GodheadID);
        bWriter.Write(InitialStar);
        int tempLength = 0;
        // An integer array is written as its Int32 length followed by each item; null counts as
        // length 0.
        tempLength = SkillID == null ? 0 : SkillID.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(SkillID[i]);
            }
        }
        bWriter.Write(GroupID);
        bWriter.Write(Quality);
        bWriter.Write(GodheadType);
        bWriter.Write(CanWear);
        bWriter.Write(CanRaise);
        // A null or empty string is written as the tag -1, which Read takes as "leave the field
        // null".
        if (string.IsNullOrEmpty(Godheadname) || (!string.IsNullOrEmpty(Godheadname) && Godheadname.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            // Example: if Godheadname is at position 5 in result, only 5 is written; a name not in
            // the list is written as -2 followed by the string itself.
            int tempIndex = result.IndexOf(Godheadname);
            if (tempIndex >= 0)
            {
               bWriter.Write(tempIndex);
            }
            else
            {
               bWriter.Write(-2);
               bWriter.Write(Godheadname);
            }
        }
        if (string.IsNullOrEmpty(Godheadicon) || (!string.IsNullOrEmpty(Godheadicon) && Godheadicon.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int tempIndex = result.IndexOf(Godheadicon);
            if (tempIndex >= 0)
            {
               bWriter.Write(tempIndex);
            }
            else
            {
               bWriter.Write(-2);
               bWriter.Write(Godheadicon);
            }
        }
        // modelid goes between Godheadicon and tips, and Read keeps the same place.
        tempLength = modelid == null ? 0 : modelid.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(modelid[i]);
            }
        }
        if (string.IsNullOrEmpty(tips) || (!string.IsNullOrEmpty(tips) && tips.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int tempIndex = result.IndexOf(tips);
            if (tempIndex >= 0)
            {
               bWriter.Write(tempIndex);
            }
            else
            {
               bWriter.Write(-2);
               bWriter.Write(tips);
            }
        }
        // Float arrays use the same length prefix, with each item taking 4 bytes as a
        // single-precision value.
        tempLength = swordmodelconfig == null ? 0 : swordmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(swordmodelconfig[i]);
            }
        }
        tempLength = boxmodelconfig == null ? 0 : boxmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(boxmodelconfig[i]);
            }
        }
        tempLength = bowmodelconfig == null ? 0 : bowmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(bowmodelconfig[i]);
            }
        }
        tempLength = jademodelconfig == null ? 0 : jademodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(jademodelconfig[i]);
            }
        }
        tempLength = daggermodelconfig == null ? 0 : daggermodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(daggermodelconfig[i]);
            }
        }
        tempLength = chainmanmodelconfig == null ? 0 : chainmanmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(chainmanmodelconfig[i]);
            }
        }
        tempLength = crossbowmodelconfig == null ? 0 : crossbowmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(crossbowmodelconfig[i]);
            }
        }
        tempLength = chainwomanmodelconfig == null ? 0 : chainwomanmodelconfig.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                bWriter.Write(chainwomanmodelconfig[i]);
            }
        }
        // ActionPath uses the same -1 / -2 / index encoding as the other single strings.
        if (string.IsNullOrEmpty(ActionPath) || (!string.IsNullOrEmpty(ActionPath) && ActionPath.Length == 0))
        {
            bWriter.Write(-1);
        }
        else
        {
            int tempIndex = result.IndexOf(ActionPath);
            if (tempIndex >= 0)
            {
               bWriter.Write(tempIndex);
            }
            else
            {
               bWriter.Write(-2);
               bWriter.Write(ActionPath);
            }
        }
        // Array entries are looked up by position in result like the single strings, but have no
        // -1 branch of their own.
        tempLength = Action == null ? 0 : Action.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                int tempIndex = result.IndexOf(Action[i]);
                if (tempIndex >= 0)
                {
                   bWriter.Write(tempIndex);
                }
                else
                {
                   bWriter.Write(-2);
                   bWriter.Write(Action[i]);
                }
            }
        }
        // InitExp sits between the Action and GetWay lists in the layout.
        bWriter.Write(InitExp);
        tempLength = GetWay == null ? 0 : GetWay.Length;
        bWriter.Write(tempLength);
        if (tempLength > 0)
        {
            for (int i = 0; i < tempLength; i++)
            {
                int tempIndex = result.IndexOf(GetWay[i]);
                if (tempIndex >= 0)
                {
                   bWriter.Write(tempIndex);
                }
                else
                {
                   bWriter.Write(-2);
                   bWriter.Write(GetWay[i]);
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Fields the stream marks as absent are not assigned, so they keep their defaults: null for
    /// strings and arrays.
    /// </summary>
    void Read(BinaryReader bReader)
    {
        int datalen = 0;
        int tempint = 0;
        GodheadID = bReader.ReadInt32();
        InitialStar = bReader.ReadInt32();
        datalen = bReader.ReadInt32();
        // A length of 0 leaves the array null rather than empty, so empty and null arrays both
        // read back as null.
        if (datalen > 0)
        {
        SkillID = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            SkillID[i] = bReader.ReadInt32();
        }
        }

        GroupID = bReader.ReadInt32();
        Quality = bReader.ReadInt32();
        GodheadType = bReader.ReadInt32();
        CanWear = bReader.ReadInt32();
        CanRaise = bReader.ReadInt32();
        // The tag decides the source: -2 reads an inline string, -1 leaves the field null, and any
        // other value indexes cacheStr.
        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            Godheadname = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            // An index only gives the right string if the table at the head of the asset is in the
            // same order as the list passed to Write.
            Godheadname = cacheStr[tempint];
        }
        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            Godheadicon = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            Godheadicon = cacheStr[tempint];
        }
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        modelid = new int[datalen];
        for (int i = 0; i < datalen; i++)
        {
            modelid[i] = bReader.ReadInt32();
        }
        }

        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            tips = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            tips = cacheStr[tempint];
        }
        // The eight float arrays are read with ReadSingle, matching the 4-byte values Write emits,
        // and in the same weapon order.
        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        swordmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            swordmodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        boxmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            boxmodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        bowmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            bowmodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        jademodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            jademodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        daggermodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            daggermodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        chainmanmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            chainmanmodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        crossbowmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            crossbowmodelconfig[i] = bReader.ReadSingle();
        }
        }

        datalen = bReader.ReadInt32();
        if (datalen > 0)
        {
        chainwomanmodelconfig = new float[datalen];
        for (int i = 0; i < datalen; i++)
        {
            chainwomanmodelconfig[i] = bReader.ReadSingle();
        }
        }

        tempint = bReader.ReadInt32();
        if (tempint == -2)
        {
            ActionPath = bReader.ReadString();
        }
        else if(tempint == -1)
        {
        }
        else
        {
            ActionPath = cacheStr[tempint];
        }
        // Each Action entry carries its own tag; -1 skips to the next entry and leaves that slot
        // null.
        datalen = bReader.ReadInt32();
        if(datalen > 0)
        {
        Action = new string[datalen];
        for (int i = 0; i < datalen; i++)
        {
            tempint = bReader.ReadInt32();
            // Example: tag 2 sets the entry to cacheStr[2]; tag -2 reads the string that follows
            // directly.
            if (tempint == -2)
            {
                 Action[i] = bReader.ReadString();
            }
            else if(tempint == -1)
            {
                continue;
            }
            else
            {
                Action[i] = cacheStr[tempint];
            }
        }
        }
        // Read after the Action list and before GetWay, to match Write.
        InitExp = bReader.ReadInt32();
        datalen = bReader.ReadInt32();
        if(datalen > 0)
        {
        GetWay = new string[datalen];
        for (int i = 0; i < datalen; i++)
        {
            // GetWay entries use the same per-entry tag as Action.
            tempint = bReader.ReadInt32();
            if (tempint == -2)
            {
                 GetWay[i] = bReader.ReadString();
            }
            else if(tempint == -1)
            {
                continue;
            }
            else
            {
                GetWay[i] = cacheStr[tempint];
            }
        }
        }
    }

}
