/*
 * Holds one EquipGridStageUp row and the lazily loaded table of these rows, keyed by Id. Rows are
 * read from the packed binary asset, built from CSV text by dic_Serialize, and written back by
 * Write. The StageUpCost strings pass through a shared string list instead of being written
 * inline.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the EquipGridStageUp table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class EquipGridStageUp : IGameConfig
{
    public int Id;
    public int index;
    public int Stage;
    public int Precondition;
    public int limitlv;
    public string[] StageUpCost;
    public int Equipmentupdateamount;

    /// <summary>
    /// This is filled through the ref argument of ConfigBinary.Load, and Read resolves StageUpCost
    /// against it. Read is private and is called only from the Load lambda.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, EquipGridStageUp> m_dic = null;
    public static Dictionary<int, EquipGridStageUp> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<EquipGridStageUp>("EquipGridStageUp", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    public static EquipGridStageUp Get(int mKey)
    {
        // Returns null both when the table failed to load and when the key is absent.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        // Builds a separate dictionary from CSV text and leaves m_dic untouched.
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(EquipGridStageUp), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // Adds this row's StageUpCost strings to result. It is the only string field, so nothing
        // else is collected.
        ConfigBinary.Collect(result, StageUpCost);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(Id);
        bWriter.Write(index);
        bWriter.Write(Stage);
        bWriter.Write(Precondition);
        bWriter.Write(limitlv);
        ConfigBinary.WriteStrings(bWriter, result, StageUpCost);
        // Equipmentupdateamount is a single int here, written last to match its place in Read.
        bWriter.Write(Equipmentupdateamount);
    }

    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        index = bReader.ReadInt32();
        Stage = bReader.ReadInt32();
        Precondition = bReader.ReadInt32();
        limitlv = bReader.ReadInt32();
        StageUpCost = ConfigBinary.ReadStrings(bReader, cacheStr);
        Equipmentupdateamount = bReader.ReadInt32();
    }
}
