/*
 * Holds one map row and loads every row, once, from the MapConfig binary asset into a static
 * dictionary keyed by mId. The asset starts with a string table that the dic getter reads into the
 * static cacheStr, followed by a record count and the records, each of which Read decodes. String
 * fields use the same markers as the other tables: -2 for inline text, -1 for null, and otherwise
 * an index into cacheStr. This class only reads; it has no CSV or write path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Scripts.Config.vo;

[Serializable]
public class MapConfig
{
    public int mId;
    public string mMapName;
    public string mPath;
    public string mMapData;
    public int[] musicid;
    public int mMapType;
    public int mBattleCameraType;
    public float[] mStartPoint;
    public float[] mStartPointRotation;
    public float[] mEndPoint;
    public float[] mVictoryPoint;
    public float[][] mGuidePoint;
    public ConfigAttriInt[] MonsterGroup;
	public int HitType;
    public int mSkillCamera;
    public int mBossCamera;
    public int mStartCamera;
    public int mPossCamera;
    public int mWinCamera;
    public int mStartCameraID;
    public int mWinCameraID;
    public int mPossCameraID;
    public int mBossCameraID;
    public int[] EventID;
    public string Animation;
    public int[] mBeforeBuff;



	#region 缓存加载的Dictionary和list
	/// <summary>
	/// Null until a load succeeds; if the asset is missing, dic returns null and later calls retry
	/// the load.
	/// </summary>
	public static Dictionary<int, MapConfig> m_dic = null;
	public static Dictionary<int, MapConfig> dic
	{
		get
		{
			if (m_dic == null)
			{
				TextAsset textAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MapConfig");
				if (textAsset != null)
				{
					System.IO.Stream stream = new System.IO.MemoryStream(textAsset.bytes);
					System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
					int cacheCount = br.ReadInt32();
					if (cacheCount > 0)
					{
						cacheStr = new string[cacheCount];
						for (int i = 0; i < cacheCount; i++)
						{
							cacheStr[i] = br.ReadString();
						}
					}
					int count = br.ReadInt32();
					m_dic = new Dictionary<int, MapConfig>(count);
					for (int loop = 0; loop < count; loop++)
					{
						MapConfig tempVO = new MapConfig();
						tempVO.Read(br);
						// A repeated mId overwrites the earlier row, so the dictionary can end up
						// with fewer than count entries.
						m_dic[tempVO.mId] = tempVO;
					}


					br.Close();
					stream.Close();
					stream.Dispose();
					br = null;
					stream = null;
					textAsset = null;
				}
			}
			return m_dic;
		}
	}

	/// <summary>
	/// Returns null when the table did not load or when the id is absent.
	/// </summary>
	public static MapConfig Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{
			return dic[mKey];
		}
		return null;
	}
	#endregion
	/// <summary>
	/// Shared string table for all rows; it must be filled before Read, and it stays unchanged when
	/// the asset's table count is 0.
	/// </summary>
	static string[] cacheStr;

	/// <summary>
	/// Fields are read strictly in declaration order, so any change to the asset layout must change
	/// this sequence to match. An array length of 0 or less leaves that array null.
	/// </summary>
	void Read(BinaryReader bReader)
	{
		int StrID = 0;
		mId= bReader.ReadInt32();
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			mMapName = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			mMapName = null;
		}
		else
		{
			mMapName= cacheStr[StrID];
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			mPath = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			mPath = null;
		}
		else
		{
			mPath= cacheStr[StrID];
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			mMapData = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			mMapData = null;
		}
		else
		{
			mMapData= cacheStr[StrID];
		}
		int musicid_length = bReader.ReadInt32();
		if (musicid_length > 0)
		{
			musicid = new int[musicid_length];
			for (int loop = 0; loop < musicid_length; loop++)
			{
				musicid[loop] = bReader.ReadInt32();
			}
		}
		mMapType= bReader.ReadInt32();
		mBattleCameraType= bReader.ReadInt32();
		int mStartPoint_length = bReader.ReadInt32();
		if (mStartPoint_length > 0)
		{
			mStartPoint = new float[mStartPoint_length];
			for (int loop = 0; loop < mStartPoint_length; loop++)
			{
				mStartPoint[loop] = bReader.ReadSingle();
			}
		}
		int mStartPointRotation_length = bReader.ReadInt32();
		if (mStartPointRotation_length > 0)
		{
			mStartPointRotation = new float[mStartPointRotation_length];
			for (int loop = 0; loop < mStartPointRotation_length; loop++)
			{
				mStartPointRotation[loop] = bReader.ReadSingle();
			}
		}
		int mEndPoint_length = bReader.ReadInt32();
		if (mEndPoint_length > 0)
		{
			mEndPoint = new float[mEndPoint_length];
			for (int loop = 0; loop < mEndPoint_length; loop++)
			{
				mEndPoint[loop] = bReader.ReadSingle();
			}
		}
		int mVictoryPoint_length = bReader.ReadInt32();
		if (mVictoryPoint_length > 0)
		{
			mVictoryPoint = new float[mVictoryPoint_length];
			for (int loop = 0; loop < mVictoryPoint_length; loop++)
			{
				mVictoryPoint[loop] = bReader.ReadSingle();
			}
		}
		// Jagged array: an outer length, then each row's own length and its floats. A row of
		// length 0 stays null; for example, outer 2, then [3: 1,2,3] and [0], gives mGuidePoint[0]
		// = {1,2,3} and mGuidePoint[1] = null.
		int mGuidePoint_length = bReader.ReadInt32();
		if (mGuidePoint_length > 0)
		{
			mGuidePoint = new float[mGuidePoint_length][];
			for (int loop = 0; loop < mGuidePoint_length; loop++)
			{
				int mGuidePoint_length_1 = bReader.ReadInt32();
				if (mGuidePoint_length_1 > 0)
				{
					float[] mGuidePoint_subarray = new float[mGuidePoint_length_1];
					for (int loop2 = 0; loop2 < mGuidePoint_length_1; loop2++)
					{
						mGuidePoint_subarray[loop2] = bReader.ReadSingle();
					}
					mGuidePoint[loop] = mGuidePoint_subarray;
				}
			}
		}
		// Each group is stored as a length and its ints, taken in order as type, attrtype and
		// value, and a group of length 0 stays null. For example, length 2 with values 5 and 7
		// sets type 5 and attrtype 7 and leaves value untouched.
		int MonsterGroup_length = bReader.ReadInt32();
		if (MonsterGroup_length > 0)
		{
			MonsterGroup = new ConfigAttriInt[MonsterGroup_length];
			for (int loop = 0; loop < MonsterGroup_length; loop++)
			{
				int MonsterGroup_length_1 = bReader.ReadInt32();
				if (MonsterGroup_length_1 > 0)
				{
					MonsterGroup[loop] = new ConfigAttriInt();
					for (int loop2 = 0; loop2 < MonsterGroup_length_1; loop2++)
					{
						if (loop2 == 0)
						{
							MonsterGroup[loop].type = bReader.ReadInt32();
						}
						else if (loop2 == 1)
						{
							MonsterGroup[loop].attrtype = bReader.ReadInt32();
						}
						else if (loop2 == 2)
						{
							MonsterGroup[loop].value = bReader.ReadInt32();
						}
					}
				}
			}
		}
		HitType= bReader.ReadInt32();
		mSkillCamera= bReader.ReadInt32();
		mBossCamera= bReader.ReadInt32();
		mStartCamera= bReader.ReadInt32();
		mPossCamera= bReader.ReadInt32();
		mWinCamera= bReader.ReadInt32();
		mStartCameraID= bReader.ReadInt32();
		mWinCameraID= bReader.ReadInt32();
		mPossCameraID= bReader.ReadInt32();
		mBossCameraID= bReader.ReadInt32();
		int EventID_length = bReader.ReadInt32();
		if (EventID_length > 0)
		{
			EventID = new int[EventID_length];
			for (int loop = 0; loop < EventID_length; loop++)
			{
				EventID[loop] = bReader.ReadInt32();
			}
		}
		StrID= bReader.ReadInt32();
		if (StrID == -2)
		{
			Animation = bReader.ReadString();
		}
		else if (StrID == -1)
		{
			Animation = null;
		}
		else
		{
			Animation= cacheStr[StrID];
		}
		int mBeforeBuff_length = bReader.ReadInt32();
		if (mBeforeBuff_length > 0)
		{
			mBeforeBuff = new int[mBeforeBuff_length];
			for (int loop = 0; loop < mBeforeBuff_length; loop++)
			{
				mBeforeBuff[loop] = bReader.ReadInt32();
			}
		}
		
	}
}
