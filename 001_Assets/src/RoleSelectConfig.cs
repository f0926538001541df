/*
 * Holds one row of the role-selection table and a static map of all rows keyed by Id, loaded
 * lazily. The dic getter calls ConfigBinary.Load with the asset name, a reference to the shared
 * cacheStr, a lambda that fills each row through Read, and a lambda that gives its key. Write and
 * CollectStr emit a row into a binary stream. dic_Serialize turns CSV text into an untyped
 * dictionary through CSVReader. When a field is added, Read, Write and CollectStr must all change
 * together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the RoleSelectConfig table, keyed by Id. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class RoleSelectConfig : IGameConfig
{
    public int Id;
    public int mRoleId;
    public string mName;
    public string[] mModelAction;
    public string[] mCameraAction;
    public string[] mMainEffectPath;
    public string[] mSecEffectPath;
    public string[] mMainWeaponPath;
    public string[] mSecWeaponPath;
    public string mCreatCharacter;
    public string[] mPos;
    public string mCharacterName;
    public string mCharacterType;
    public string mCharacterWeapon;
    public string mCharacterWeapon2;
    public string mCharacterDifficult;
    public int mStar;
    public string[] Icon;
    public string[] IconName;
    public int[] WeaponSound;

    /// <summary>
    /// Shared by all rows. It is passed by reference to ConfigBinary.Load and then given to every
    /// ReadString and ReadStrings call in Read, so string fields are read against whatever that
    /// load left in it.
    /// </summary>
    private static string[] cacheStr;

    public static Dictionary<int, RoleSelectConfig> m_dic = null;
    public static Dictionary<int, RoleSelectConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                m_dic = ConfigBinary.Load<RoleSelectConfig>("RoleSelectConfig", ref cacheStr, (row, br) => row.Read(br), row => row.Id);
            }
            return m_dic;
        }
    }

    /// <summary>
    /// Returns null both for an unknown key and when the asset could not be loaded. For example,
    /// Get(7) with no row of Id 7 gives null instead of throwing.
    /// </summary>
    public static RoleSelectConfig Get(int mKey)
    {
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    /// <summary>
    /// Parses the CSV text into rows of cells, then lets CSVReader.Read2 fill a new untyped
    /// dictionary for this type. The table built by dic is not touched.
    /// </summary>
    public Dictionary<object, object> dic_Serialize(string text)
    {
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(RoleSelectConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    /// <summary>
    /// Gathers every string and string-array field in the same order Write emits them. The int
    /// fields and WeaponSound are skipped because Write writes them without the string list.
    /// </summary>
    public void CollectStr(List<string> result)
    {
        ConfigBinary.Collect(result, mName);
        ConfigBinary.Collect(result, mModelAction);
        ConfigBinary.Collect(result, mCameraAction);
        ConfigBinary.Collect(result, mMainEffectPath);
        ConfigBinary.Collect(result, mSecEffectPath);
        ConfigBinary.Collect(result, mMainWeaponPath);
        ConfigBinary.Collect(result, mSecWeaponPath);
        ConfigBinary.Collect(result, mCreatCharacter);
        ConfigBinary.Collect(result, mPos);
        ConfigBinary.Collect(result, mCharacterName);
        ConfigBinary.Collect(result, mCharacterType);
        ConfigBinary.Collect(result, mCharacterWeapon);
        ConfigBinary.Collect(result, mCharacterWeapon2);
        ConfigBinary.Collect(result, mCharacterDifficult);
        ConfigBinary.Collect(result, Icon);
        ConfigBinary.Collect(result, IconName);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // Ints go out as raw four-byte values through BinaryWriter, and Read takes them back with
        // ReadInt32. mStar sits between mCharacterDifficult and Icon; moving it here without
        // moving it in Read would shift every later field.
        bWriter.Write(Id);
        bWriter.Write(mRoleId);
        ConfigBinary.WriteString(bWriter, result, mName);
        ConfigBinary.WriteStrings(bWriter, result, mModelAction);
        ConfigBinary.WriteStrings(bWriter, result, mCameraAction);
        ConfigBinary.WriteStrings(bWriter, result, mMainEffectPath);
        ConfigBinary.WriteStrings(bWriter, result, mSecEffectPath);
        ConfigBinary.WriteStrings(bWriter, result, mMainWeaponPath);
        ConfigBinary.WriteStrings(bWriter, result, mSecWeaponPath);
        ConfigBinary.WriteString(bWriter, result, mCreatCharacter);
        ConfigBinary.WriteStrings(bWriter, result, mPos);
        ConfigBinary.WriteString(bWriter, result, mCharacterName);
        ConfigBinary.WriteString(bWriter, result, mCharacterType);
        ConfigBinary.WriteString(bWriter, result, mCharacterWeapon);
        ConfigBinary.WriteString(bWriter, result, mCharacterWeapon2);
        ConfigBinary.WriteString(bWriter, result, mCharacterDifficult);
        bWriter.Write(mStar);
        ConfigBinary.WriteStrings(bWriter, result, Icon);
        ConfigBinary.WriteStrings(bWriter, result, IconName);
        ConfigBinary.WriteInts(bWriter, WeaponSound);
    }

    /// <summary>
    /// Reached only through the lambda in dic, once per row while ConfigBinary.Load walks the
    /// asset. It reads in exactly Write's order.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        Id = bReader.ReadInt32();
        mRoleId = bReader.ReadInt32();
        mName = ConfigBinary.ReadString(bReader, cacheStr);
        mModelAction = ConfigBinary.ReadStrings(bReader, cacheStr);
        mCameraAction = ConfigBinary.ReadStrings(bReader, cacheStr);
        mMainEffectPath = ConfigBinary.ReadStrings(bReader, cacheStr);
        mSecEffectPath = ConfigBinary.ReadStrings(bReader, cacheStr);
        mMainWeaponPath = ConfigBinary.ReadStrings(bReader, cacheStr);
        mSecWeaponPath = ConfigBinary.ReadStrings(bReader, cacheStr);
        mCreatCharacter = ConfigBinary.ReadString(bReader, cacheStr);
        mPos = ConfigBinary.ReadStrings(bReader, cacheStr);
        mCharacterName = ConfigBinary.ReadString(bReader, cacheStr);
        mCharacterType = ConfigBinary.ReadString(bReader, cacheStr);
        mCharacterWeapon = ConfigBinary.ReadString(bReader, cacheStr);
        mCharacterWeapon2 = ConfigBinary.ReadString(bReader, cacheStr);
        mCharacterDifficult = ConfigBinary.ReadString(bReader, cacheStr);
        mStar = bReader.ReadInt32();
        Icon = ConfigBinary.ReadStrings(bReader, cacheStr);
        IconName = ConfigBinary.ReadStrings(bReader, cacheStr);
        WeaponSound = ConfigBinary.ReadInts(bReader);
    }
}
