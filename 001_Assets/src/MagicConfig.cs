/*
 * Holds one row of the magic table and the table as a whole, a dictionary from mID to row that
 * fills itself from a binary asset on first access. Rows are filled two ways: dic_Serialize parses
 * CSV text through CSVReader.Read2, while the binary path pairs Write with Read, field for field,
 * in the same order and with the same types. In the binary form, strings go through a string list.
 * CollectStr gathers the string fields that Write passes to WriteString and WriteStrings along
 * with that list, and Read resolves them against cacheStr, the array ConfigBinary.Load receives by
 * reference. A new field has to be added to Write and Read at the same position, and to CollectStr
 * as well if it is a string field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Config;

/// <summary>
/// Row of the MagicConfig table, keyed by mID. Write and Read visit the fields in the same order.
/// </summary>
[Serializable]
public class MagicConfig : IGameConfig
{
    /// <summary>
    /// mID is the key of the row in m_dic. Load's key selector in dic reads it.
    /// </summary>
    public int mID;
    public string mDes;
    public string mEffectFolder;
    public string[] mVisualEffect;
    public string[] mVisualMount;
    public int mIsWorldEffect;
    public int mMoveType;
    public float[] mSelfPosition;
    public float[] mTargetPosition;
    public float mTargetPositionTime;
    public int mIsFly;
    public string mBulletFolder;
    public string[] mBallisticVEffect;
    public int[] mBallType;
    public string[] mBallPoint;
    public string[] mBallPointOffset;
    public string[] mBallCanDisplay;
    public int[] mBallDistanceMax;
    public int[] mBallTime;
    public float[] mBallRotation;
    public float[] mBallRotationY;
    public int mBallMaxAttack;
    public int mBallMusic;
    public int[] mObjVEffect;
    public string[] mRandomRange;
    public int[] mObjPosition;
    public string[] mObjPositionOffset;
    public int mCameraType;
    public float[] mCameraValue;
    public int mCameraEaseType;
    public float mCameraTime;
    public float mCameraLastTime;
    public int mCameraBackEaseType;
    public float mCameraBackTime;
    public float mMotionBlur;
    public float mMotionTime;
    public int mIsPassiveCamera;
    public int mStopFrameSpeed;
    public int mStopFrameTime;
    public int[] mSound;
    public int mCharSound;
    public int[] mBeatenSound;
    public int mCharBeatenSound;
    public int mCloseUpCamera;
    public string mBeatenFolder;
    public string mBeatenEffect;
    public string mBeatenEffectMount;
    public int mTimeScale;

    /// <summary>
    /// cacheStr is shared by all rows. ConfigBinary.Load gets it by reference, and Read passes it
    /// to every ReadString and ReadStrings call.
    /// </summary>
    private static string[] cacheStr;

    /// <summary>
    /// m_dic is public and static, so code outside the dic getter can replace or clear it. Leaving
    /// it null makes the next dic access run Load again.
    /// </summary>
    public static Dictionary<int, MagicConfig> m_dic = null;
    public static Dictionary<int, MagicConfig> dic
    {
        get
        {
            // Loads on first use; a missing asset leaves m_dic null and the next use tries again.
            if (m_dic == null)
            {
                // The first lambda hands each new row and the reader to the private Read, and row
                // => row.mID picks the row's key.
                m_dic = ConfigBinary.Load<MagicConfig>("MagicConfig", ref cacheStr, (row, br) => row.Read(br), row => row.mID);
            }
            return m_dic;
        }
    }

    public static MagicConfig Get(int mKey)
    {
        // Each use of dic repeats the null check, so while the asset is missing every Get call
        // tries a load and returns null. Get(999) also returns null when no row has mID 999.
        if (dic != null && dic.ContainsKey(mKey))
        {
            return dic[mKey];
        }
        return null;
    }

    public Dictionary<object, object> dic_Serialize(string text)
    {
        // A new dictionary is built on every call. GetArrayByCSV splits the text into a grid of
        // cells, then Read2 fills dicTemp with rows built for the MagicConfig type.
        Dictionary<object, object> dicTemp = new Dictionary<object, object>();
        string[][] valuesArray = CSVHelperExp.CsvHelperParse.GetArrayByCSV(text);
        TSingle<CSVReader>.Instance.Read2(typeof(MagicConfig), valuesArray, dicTemp);
        return dicTemp;
    }

    public void CollectStr(List<string> result)
    {
        // These 14 string and string-array fields are exactly the ones Write passes to WriteString
        // or WriteStrings with the same result list, so keep this list in step with those calls.
        ConfigBinary.Collect(result, mDes);
        ConfigBinary.Collect(result, mEffectFolder);
        ConfigBinary.Collect(result, mVisualEffect);
        ConfigBinary.Collect(result, mVisualMount);
        ConfigBinary.Collect(result, mBulletFolder);
        ConfigBinary.Collect(result, mBallisticVEffect);
        ConfigBinary.Collect(result, mBallPoint);
        ConfigBinary.Collect(result, mBallPointOffset);
        ConfigBinary.Collect(result, mBallCanDisplay);
        ConfigBinary.Collect(result, mRandomRange);
        ConfigBinary.Collect(result, mObjPositionOffset);
        ConfigBinary.Collect(result, mBeatenFolder);
        ConfigBinary.Collect(result, mBeatenEffect);
        ConfigBinary.Collect(result, mBeatenEffectMount);
    }

    public void Write(BinaryWriter bWriter, List<string> result)
    {
        // mID comes first as a 4-byte int, matching the ReadInt32 at the start of Read.
        bWriter.Write(mID);
        ConfigBinary.WriteString(bWriter, result, mDes);
        ConfigBinary.WriteString(bWriter, result, mEffectFolder);
        ConfigBinary.WriteStrings(bWriter, result, mVisualEffect);
        ConfigBinary.WriteStrings(bWriter, result, mVisualMount);
        bWriter.Write(mIsWorldEffect);
        bWriter.Write(mMoveType);
        // Arrays go through ConfigBinary helpers, and Read calls the matching ReadFloats, ReadInts
        // or ReadStrings at the same position. Swapping two lines in only one of the methods
        // shifts every later field.
        ConfigBinary.WriteFloats(bWriter, mSelfPosition);
        ConfigBinary.WriteFloats(bWriter, mTargetPosition);
        // BinaryWriter.Write(float) writes 4 bytes here, and Read uses ReadSingle at the same
        // spot. Changing this field to int would need ReadInt32 there instead.
        bWriter.Write(mTargetPositionTime);
        bWriter.Write(mIsFly);
        ConfigBinary.WriteString(bWriter, result, mBulletFolder);
        ConfigBinary.WriteStrings(bWriter, result, mBallisticVEffect);
        ConfigBinary.WriteInts(bWriter, mBallType);
        ConfigBinary.WriteStrings(bWriter, result, mBallPoint);
        ConfigBinary.WriteStrings(bWriter, result, mBallPointOffset);
        ConfigBinary.WriteStrings(bWriter, result, mBallCanDisplay);
        ConfigBinary.WriteInts(bWriter, mBallDistanceMax);
        ConfigBinary.WriteInts(bWriter, mBallTime);
        ConfigBinary.WriteFloats(bWriter, mBallRotation);
        ConfigBinary.WriteFloats(bWriter, mBallRotationY);
        bWriter.Write(mBallMaxAttack);
        bWriter.Write(mBallMusic);
        ConfigBinary.WriteInts(bWriter, mObjVEffect);
        ConfigBinary.WriteStrings(bWriter, result, mRandomRange);
        ConfigBinary.WriteInts(bWriter, mObjPosition);
        ConfigBinary.WriteStrings(bWriter, result, mObjPositionOffset);
        bWriter.Write(mCameraType);
        ConfigBinary.WriteFloats(bWriter, mCameraValue);
        bWriter.Write(mCameraEaseType);
        bWriter.Write(mCameraTime);
        bWriter.Write(mCameraLastTime);
        bWriter.Write(mCameraBackEaseType);
        bWriter.Write(mCameraBackTime);
        bWriter.Write(mMotionBlur);
        bWriter.Write(mMotionTime);
        bWriter.Write(mIsPassiveCamera);
        bWriter.Write(mStopFrameSpeed);
        bWriter.Write(mStopFrameTime);
        ConfigBinary.WriteInts(bWriter, mSound);
        bWriter.Write(mCharSound);
        ConfigBinary.WriteInts(bWriter, mBeatenSound);
        bWriter.Write(mCharBeatenSound);
        bWriter.Write(mCloseUpCamera);
        ConfigBinary.WriteString(bWriter, result, mBeatenFolder);
        ConfigBinary.WriteString(bWriter, result, mBeatenEffect);
        ConfigBinary.WriteString(bWriter, result, mBeatenEffectMount);
        // mTimeScale is the last field, and Read ends by reading it back with ReadInt32, so new
        // fields go after it in both methods.
        bWriter.Write(mTimeScale);
    }

    /// <summary>
    /// Read is private and is called only from the lambda in dic, so it runs inside
    /// ConfigBinary.Load and resolves strings through cacheStr as Load leaves it.
    /// </summary>
    private void Read(BinaryReader bReader)
    {
        mID = bReader.ReadInt32();
        // String fields are taken from cacheStr rather than read as inline text; this is the
        // counterpart of WriteString receiving the result list.
        mDes = ConfigBinary.ReadString(bReader, cacheStr);
        mEffectFolder = ConfigBinary.ReadString(bReader, cacheStr);
        mVisualEffect = ConfigBinary.ReadStrings(bReader, cacheStr);
        mVisualMount = ConfigBinary.ReadStrings(bReader, cacheStr);
        mIsWorldEffect = bReader.ReadInt32();
        mMoveType = bReader.ReadInt32();
        mSelfPosition = ConfigBinary.ReadFloats(bReader);
        mTargetPosition = ConfigBinary.ReadFloats(bReader);
        mTargetPositionTime = bReader.ReadSingle();
        mIsFly = bReader.ReadInt32();
        mBulletFolder = ConfigBinary.ReadString(bReader, cacheStr);
        mBallisticVEffect = ConfigBinary.ReadStrings(bReader, cacheStr);
        mBallType = ConfigBinary.ReadInts(bReader);
        mBallPoint = ConfigBinary.ReadStrings(bReader, cacheStr);
        mBallPointOffset = ConfigBinary.ReadStrings(bReader, cacheStr);
        mBallCanDisplay = ConfigBinary.ReadStrings(bReader, cacheStr);
        mBallDistanceMax = ConfigBinary.ReadInts(bReader);
        mBallTime = ConfigBinary.ReadInts(bReader);
        mBallRotation = ConfigBinary.ReadFloats(bReader);
        mBallRotationY = ConfigBinary.ReadFloats(bReader);
        mBallMaxAttack = bReader.ReadInt32();
        mBallMusic = bReader.ReadInt32();
        mObjVEffect = ConfigBinary.ReadInts(bReader);
        mRandomRange = ConfigBinary.ReadStrings(bReader, cacheStr);
        mObjPosition = ConfigBinary.ReadInts(bReader);
        mObjPositionOffset = ConfigBinary.ReadStrings(bReader, cacheStr);
        mCameraType = bReader.ReadInt32();
        mCameraValue = ConfigBinary.ReadFloats(bReader);
        mCameraEaseType = bReader.ReadInt32();
        // mCameraTime, mCameraLastTime, mCameraBackTime, mMotionBlur and mMotionTime are singles,
        // matching their float writes. The ease-type fields between them are ints.
        mCameraTime = bReader.ReadSingle();
        mCameraLastTime = bReader.ReadSingle();
        mCameraBackEaseType = bReader.ReadInt32();
        mCameraBackTime = bReader.ReadSingle();
        mMotionBlur = bReader.ReadSingle();
        mMotionTime = bReader.ReadSingle();
        mIsPassiveCamera = bReader.ReadInt32();
        mStopFrameSpeed = bReader.ReadInt32();
        mStopFrameTime = bReader.ReadInt32();
        mSound = ConfigBinary.ReadInts(bReader);
        mCharSound = bReader.ReadInt32();
        mBeatenSound = ConfigBinary.ReadInts(bReader);
        mCharBeatenSound = bReader.ReadInt32();
        mCloseUpCamera = bReader.ReadInt32();
        mBeatenFolder = ConfigBinary.ReadString(bReader, cacheStr);
        mBeatenEffect = ConfigBinary.ReadString(bReader, cacheStr);
        mBeatenEffectMount = ConfigBinary.ReadString(bReader, cacheStr);
        mTimeScale = bReader.ReadInt32();
    }
}
