/*
 * Holds one quest dialogue row from the binary asset "QuestDialogueConfig" in a static dictionary
 * keyed by id, reached through Get. The dic getter loads the table on demand by passing Load the
 * private Read and an id selector. Export runs CollectStr to list the ten string-based fields,
 * then Write emits all nineteen fields. Read consumes them in the same order, so these three
 * methods must change together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the QuestDialogueConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class QuestDialogueConfig : IGameConfig
{
    public int id;
    public int TeamId;
    public int RankId;
    public int Type;
    public string Head;
    public string CGName;
    public string Name;
    public string Dialogue;
    public string[] Loot;
    /// <summary>
    /// Holds a QuestDialogTriggerC value stored as an int: 0 is None and 1 is GoToTargetXYZ.
    /// </summary>
    public int TriggerC;
    public string TriggerV;
    public int Delay;
    public int ModelID;
    public int ModelPro;
    public string ActionFolder;
    public string Action;
    public string IsRight;
    public string Tag;
    public int IsInOrder;

    /// <summary>
    /// Shared by all rows: Load receives it by ref, and every ReadString and ReadStrings call in
    /// Read is given it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, QuestDialogueConfig> m_dic = null;
    public static Dictionary<int, QuestDialogueConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<QuestDialogueConfig>("QuestDialogueConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null for an unknown id or for a table that failed to load, so callers must handle a
    /// missing dialogue.
    /// </summary>
    public static QuestDialogueConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(QuestDialogueConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Lists every string and string-array field that Write sends with result, in Write's order.
    /// The nine int fields have nothing to add.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, Head);
        ConfigBinary.Collect(result, CGName);
        ConfigBinary.Collect(result, Name);
        ConfigBinary.Collect(result, Dialogue);
        ConfigBinary.Collect(result, Loot);
        ConfigBinary.Collect(result, TriggerV);
        ConfigBinary.Collect(result, ActionFolder);
        ConfigBinary.Collect(result, Action);
        ConfigBinary.Collect(result, IsRight);
        ConfigBinary.Collect(result, Tag);
    }

    /// <summary>
    /// Loot is the only array and goes through WriteStrings, while the other strings use
    /// WriteString. Read must mirror this exactly, or every field after a mismatch is misread.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(TeamId);
        bWriter.Write(RankId);
        bWriter.Write(Type);
        ConfigBinary.WriteString(bWriter, result, Head);
        ConfigBinary.WriteString(bWriter, result, CGName);
        ConfigBinary.WriteString(bWriter, result, Name);
        ConfigBinary.WriteString(bWriter, result, Dialogue);
        ConfigBinary.WriteStrings(bWriter, result, Loot);
        bWriter.Write(TriggerC);
        ConfigBinary.WriteString(bWriter, result, TriggerV);
        bWriter.Write(Delay);
        bWriter.Write(ModelID);
        bWriter.Write(ModelPro);
        ConfigBinary.WriteString(bWriter, result, ActionFolder);
        ConfigBinary.WriteString(bWriter, result, Action);
        ConfigBinary.WriteString(bWriter, result, IsRight);
        ConfigBinary.WriteString(bWriter, result, Tag);
        bWriter.Write(IsInOrder);
    }

    /// <summary>
    /// Private, so rows are built only through Load's lambda. TriggerC comes back as a raw int and
    /// is not checked against QuestDialogTriggerC.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        TeamId = bReader.ReadInt32();
        RankId = bReader.ReadInt32();
        Type = bReader.ReadInt32();
        Head = ConfigBinary.ReadString(bReader, cacheStr);
        CGName = ConfigBinary.ReadString(bReader, cacheStr);
        Name = ConfigBinary.ReadString(bReader, cacheStr);
        Dialogue = ConfigBinary.ReadString(bReader, cacheStr);
        Loot = ConfigBinary.ReadStrings(bReader, cacheStr);
        TriggerC = bReader.ReadInt32();
        TriggerV = ConfigBinary.ReadString(bReader, cacheStr);
        Delay = bReader.ReadInt32();
        ModelID = bReader.ReadInt32();
        ModelPro = bReader.ReadInt32();
        ActionFolder = ConfigBinary.ReadString(bReader, cacheStr);
        Action = ConfigBinary.ReadString(bReader, cacheStr);
        IsRight = ConfigBinary.ReadString(bReader, cacheStr);
        Tag = ConfigBinary.ReadString(bReader, cacheStr);
        IsInOrder = bReader.ReadInt32();
    }
}
