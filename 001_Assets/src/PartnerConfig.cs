/*
 * Holds one partner row loaded from the binary asset "PartnerConfig" and keeps all rows in a
 * static dictionary keyed by id, reached through Get. The dic getter hands Load a lambda that
 * calls the private Read, plus a selector that picks id, so Get only ever sees rows that Load
 * produced. On the export side, CollectStr gathers a row's strings into a list, and Write then
 * emits every field along with that list. Read must consume the fields in exactly the same
 * sequence, so a field added to any one of Write, Read or CollectStr needs the matching change in
 * the other two.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the PartnerConfig table, keyed by id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class PartnerConfig : IGameConfig
{
    /// <summary>
    /// Key of the row in dic, taken by the selector row =&gt; row.id that the getter passes to
    /// Load.
    /// </summary>
    public int id;
    public int DisplayID;
    public int PartnerCharacter;
    public int BeginStar;
    public int PartnerTpye;
    public int[] SkillId;
    public int SkillAIGroup;
    public string AgainGet;
    public string OpenNeedChip;
    public int IsShow;
    public string Distance;
    public string[] AttributeTransfer;
    public int[] PassiveBuff;
    public string PartnerTpyeIcon;
    public int field;
    public int AttackDistance;
    public float Scale;
    public int IsHitAnim;
    public int IsHitFlyAnim;
    public int IsHitDisplace;
    public int mMoveMusic;
    public float ShowModelSize;
    public float[] ShowModelPlace;
    public float[] CameraPos;
    public float[] CameraRot;
    public string head;
    public string AppearEffect;
    public string BeginName;
    public string Description;
    public int ShowAction;
    public int[] CameraBackground;

    /// <summary>
    /// Shared by every row of the table: it is passed by ref to Load and handed to each ReadString
    /// and ReadStrings call in Read.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, PartnerConfig> m_dic = null;
    public static Dictionary<int, PartnerConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<PartnerConfig>("PartnerConfig", ref cacheStr, (row, br) => row.Read(br), row => row.id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null both when the key is absent and when the table could not be loaded. When dic is
    /// null, the &amp;&amp; stops at the first check, so a failed load is retried once per call.
    /// </summary>
    public static PartnerConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Parses the CSV text into rows of cells and lets the CSVReader singleton fill a fresh
    /// dictionary for this type. This method itself neither reads this instance's fields nor
    /// assigns m_dic.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(PartnerConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Adds each string and string-array field that Write passes along with result, in the order
    /// Write visits them. The int and float fields have nothing to collect.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, AgainGet);
        ConfigBinary.Collect(result, OpenNeedChip);
        ConfigBinary.Collect(result, Distance);
        ConfigBinary.Collect(result, AttributeTransfer);
        ConfigBinary.Collect(result, PartnerTpyeIcon);
        ConfigBinary.Collect(result, head);
        ConfigBinary.Collect(result, AppearEffect);
        ConfigBinary.Collect(result, BeginName);
        ConfigBinary.Collect(result, Description);
    }

    /// <summary>
    /// Ints and floats are written through BinaryWriter as four-byte values, arrays through the
    /// ConfigBinary helpers, and strings together with result. Read takes the same 31 fields in
    /// this order, so moving or dropping one line here shifts every later field on load.
    /// </summary>
    public void Write(BinaryWriter bWriter, List<string> result)
    {
        bWriter.Write(id);
        bWriter.Write(DisplayID);
        bWriter.Write(PartnerCharacter);
        bWriter.Write(BeginStar);
        bWriter.Write(PartnerTpye);
        ConfigBinary.WriteInts(bWriter, SkillId);
        bWriter.Write(SkillAIGroup);
        ConfigBinary.WriteString(bWriter, result, AgainGet);
        ConfigBinary.WriteString(bWriter, result, OpenNeedChip);
        bWriter.Write(IsShow);
        ConfigBinary.WriteString(bWriter, result, Distance);
        ConfigBinary.WriteStrings(bWriter, result, AttributeTransfer);
        ConfigBinary.WriteInts(bWriter, PassiveBuff);
        ConfigBinary.WriteString(bWriter, result, PartnerTpyeIcon);
        bWriter.Write(field);
        bWriter.Write(AttackDistance);
        bWriter.Write(Scale);
        bWriter.Write(IsHitAnim);
        bWriter.Write(IsHitFlyAnim);
        bWriter.Write(IsHitDisplace);
        bWriter.Write(mMoveMusic);
        bWriter.Write(ShowModelSize);
        ConfigBinary.WriteFloats(bWriter, ShowModelPlace);
        ConfigBinary.WriteFloats(bWriter, CameraPos);
        ConfigBinary.WriteFloats(bWriter, CameraRot);
        ConfigBinary.WriteString(bWriter, result, head);
        ConfigBinary.WriteString(bWriter, result, AppearEffect);
        ConfigBinary.WriteString(bWriter, result, BeginName);
        ConfigBinary.WriteString(bWriter, result, Description);
        bWriter.Write(ShowAction);
        ConfigBinary.WriteInts(bWriter, CameraBackground);
    }

    /// <summary>
    /// Private, so rows come in only through the lambda the dic getter gives Load. Each ReadInt32
    /// and ReadSingle mirrors one int or float write above.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        id = bReader.ReadInt32();
        DisplayID = bReader.ReadInt32();
        PartnerCharacter = bReader.ReadInt32();
        BeginStar = bReader.ReadInt32();
        PartnerTpye = bReader.ReadInt32();
        SkillId = ConfigBinary.ReadInts(bReader);
        SkillAIGroup = bReader.ReadInt32();
        AgainGet = ConfigBinary.ReadString(bReader, cacheStr);
        OpenNeedChip = ConfigBinary.ReadString(bReader, cacheStr);
        IsShow = bReader.ReadInt32();
        Distance = ConfigBinary.ReadString(bReader, cacheStr);
        AttributeTransfer = ConfigBinary.ReadStrings(bReader, cacheStr);
        PassiveBuff = ConfigBinary.ReadInts(bReader);
        PartnerTpyeIcon = ConfigBinary.ReadString(bReader, cacheStr);
        field = bReader.ReadInt32();
        AttackDistance = bReader.ReadInt32();
        Scale = bReader.ReadSingle();
        IsHitAnim = bReader.ReadInt32();
        IsHitFlyAnim = bReader.ReadInt32();
        IsHitDisplace = bReader.ReadInt32();
        mMoveMusic = bReader.ReadInt32();
        ShowModelSize = bReader.ReadSingle();
        ShowModelPlace = ConfigBinary.ReadFloats(bReader);
        CameraPos = ConfigBinary.ReadFloats(bReader);
        CameraRot = ConfigBinary.ReadFloats(bReader);
        head = ConfigBinary.ReadString(bReader, cacheStr);
        AppearEffect = ConfigBinary.ReadString(bReader, cacheStr);
        BeginName = ConfigBinary.ReadString(bReader, cacheStr);
        Description = ConfigBinary.ReadString(bReader, cacheStr);
        ShowAction = bReader.ReadInt32();
        CameraBackground = ConfigBinary.ReadInts(bReader);
    }
}
