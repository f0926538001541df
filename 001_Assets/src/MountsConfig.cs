/*
 * Describes one mount row and, on first use of dic, reads all rows from the "MountsConfig" binary
 * asset into a static table keyed by id. This class only reads: it has no CSV import, CollectStr
 * or Write. The asset starts with a string table that goes into cacheStr, then a record count,
 * then records that Read decodes field by field in a fixed order. Text fields are Int32 markers
 * resolved against cacheStr, arrays are a count followed by elements, and attribute lists nest a
 * per-element count.
 */
using CSVHelperExp;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Assets.Scripts.Config;

[System.Serializable]
public class MountsConfig
{	
	/// <summary>
	/// ID	
	/// </summary>
	public int id;								
	/// <summary>
	/// 坐骑资源包	
	/// </summary>
	public string ModelFolder;					
	/// <summary>
	/// 坐骑模型	
	/// </summary>
	public string Model;						
	/// <summary>
	/// 坐骑角色	
	/// </summary>
	public int MountCharacter;					
	/// <summary>
	/// 初始星级	
	/// </summary>
	public int BeginStar;						
	/// <summary>
	/// 坐骑类型	
	/// </summary>
	public int MountTpye;						
	/// <summary>
	/// 升阶消耗道具	
	/// </summary>
	public string ConsumeItem;					
	/// <summary>
	/// 再次获得	
	/// </summary>
	public string AgainGet;						
	/// <summary>
	/// 解锁增加的属性	
	/// </summary>
	public Assets.Scripts.Config.vo.ConfigAttriInt[] OpenAttr;			
	/// <summary>
	/// 使用增加的属性	
	/// </summary>
	public Assets.Scripts.Config.vo.ConfigAttriInt[] RideAttr;			
	/// <summary>
	/// 坐骑移速加成	
	/// </summary>
	public int MountSpeed;						
	/// <summary>
	/// 坐骑类型图标	
	/// </summary>
	public string MountTpyeIcon;				
	/// <summary>
	/// 上坐骑放大	
	/// </summary>
	public float Scale;							
	/// <summary>
	/// 界面展示放大	
	/// </summary>
	public float ShowModelSize;					
	/// <summary>
	/// 坐骑位置偏移	
	/// </summary>
	public float[] ShowModelPlace;				
	/// <summary>
	/// 角色位置偏移	
	/// </summary>
	public string head;							
	/// <summary>
	/// 出现特效	
	/// </summary>
	public string AppearEffect;					
	/// <summary>
	/// 坐骑名称	
	/// </summary>
	public string BeginName;					
	/// <summary>
	/// 坐骑描述	
	/// </summary>
	public string Description;					
	/// <summary>
	/// 动作资源包	
	/// </summary>
	public string ActionFolder;					
	/// <summary>
	/// 骑乘动作	
	/// </summary>
	public string RideAction;					
	/// <summary>
	/// 移动动作	
	/// </summary>
	public string RunAction;					
	/// <summary>
	/// 战斗动作	
	/// </summary>
	public string InteractiveAction;			
	/// <summary>
	/// 动作资源包	
	/// </summary>
	public string RoleFolder;					
	/// <summary>
	/// 待机动作	
	/// </summary>
	public string[] RoleIdle;					
	/// <summary>
	/// 移动动作	
	/// </summary>
	public string[] RoleRun;					
	/// <summary>
	/// 骑乘角度	
	/// </summary>
	public float[] Angle;						
	/// <summary>
	/// 移动音效	
	/// </summary>
	public int MoveSound;						
	/// <summary>
	/// 坐骑移动音效播放延时	
	/// </summary>
	public float mMoveSoundDelay;				
	/// <summary>
	/// 摄像机参数	
	/// </summary>
	public int[] CameraBackground;				
	/// <summary>
	/// Filled from the asset header before any record is read. Read resolves every non-negative
	/// string marker against it, so it must be loaded first and must be long enough for the largest
	/// index used.
	/// </summary>
	private static string[] cacheStr;

	public static Dictionary<int, MountsConfig> m_dic = null;
	/// <summary>
	/// Lazy load that runs only while m_dic is null. A missing asset leaves m_dic null, so the
	/// getter returns null and retries on the next access. When ids repeat, the last record read is
	/// kept.
	/// </summary>
	public static Dictionary<int, MountsConfig> dic 
	{ 
		get
		{             
			if (m_dic == null)
			{              
				TextAsset tmpDateAsset = TSingle<ConfigManager>.Instance.GetTextAsset("MountsConfig");
				if (tmpDateAsset != null)
				{					
					Stream tmpDateStream = new System.IO.MemoryStream(tmpDateAsset.bytes);
					BinaryReader tmpBinaryReader = new BinaryReader (tmpDateStream);
					int tmpIntCount = tmpBinaryReader.ReadInt32 ();
					if (tmpIntCount > 0) {
						cacheStr = new string[tmpIntCount];
						for (int i = 0; i < tmpIntCount; i++) {							
							cacheStr [i] = tmpBinaryReader.ReadString ();
						}
					}
					tmpIntCount = tmpBinaryReader.ReadInt32 ();
					m_dic = new Dictionary<int, MountsConfig> (tmpIntCount);
					for (int i = 0; i < tmpIntCount; i++) {
						MountsConfig tmpData = new MountsConfig ();
						tmpData.Read (tmpBinaryReader);
						m_dic [tmpData.id] = tmpData;
					}
					tmpBinaryReader.Close ();
					tmpDateStream.Close ();
					tmpDateStream.Dispose ();
					tmpBinaryReader = null;
					tmpDateStream = null;
					tmpDateAsset = null;
				}	
			}				
			return m_dic ;
		}
	}
	/// <summary>
	/// Returns null when the table is unavailable or lacks mKey; each use of dic goes through the
	/// getter, which loads only once.
	/// </summary>
	public static MountsConfig Get(int mKey)
	{
		if (dic != null && dic.ContainsKey(mKey))
		{   
			return dic[mKey];
		}
		else if (mKey > 0)
		{	
		}
		return null;
	}

	/// <summary>
	/// Must consume bytes in exactly the order the asset was written, because reading one field out
	/// of turn shifts every later field. The tmpIntTitle local is reused as a marker and as an
	/// array count, and count as a per-element marker or value count.
	/// </summary>
	private void Read(BinaryReader bReader)
	{		
		
		int tmpIntTitle = 0;
		int count = 0;
		id = bReader.ReadInt32 ();
		
		// String marker: -2 means a length-prefixed string follows, -1 leaves ModelFolder null,
		// and any other value is an index into cacheStr. For example, 3 yields cacheStr[3].
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			ModelFolder = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			ModelFolder = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			Model = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			Model = cacheStr [tmpIntTitle];
		}
		MountCharacter = bReader.ReadInt32 ();
		BeginStar = bReader.ReadInt32 ();
		MountTpye = bReader.ReadInt32 ();
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			ConsumeItem = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			ConsumeItem = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			AgainGet = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			AgainGet = cacheStr [tmpIntTitle];
		}
		// Attribute list: an outer count, then for each element its own value count. An element
		// whose count is 0 or less stays null and reads nothing more.
		tmpIntTitle = bReader.ReadInt32 ();
		if(tmpIntTitle > 0){
			OpenAttr = new Assets.Scripts.Config.vo.ConfigAttriInt[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if(count > 0){
					OpenAttr[i] = new Assets.Scripts.Config.vo.ConfigAttriInt();
					for(int j = 0; j < count; j++)
					{
						// Values fill type, attrtype and value in this order, so an element stored
						// with count 2 reads two ints and leaves value as constructed.
						if(j == 0){
							OpenAttr[i].type = bReader.ReadInt32();
						} else if(j == 1){
							OpenAttr[i].attrtype = bReader.ReadInt32();
						} else if(j == 2){
							OpenAttr[i].value = bReader.ReadInt32();
						}
					}
				}
			}
		}
		// Same nested layout as OpenAttr: outer count, per-element count, then up to three ints.
		tmpIntTitle = bReader.ReadInt32 ();
		if(tmpIntTitle > 0){
			RideAttr = new Assets.Scripts.Config.vo.ConfigAttriInt[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if(count > 0){
					RideAttr[i] = new Assets.Scripts.Config.vo.ConfigAttriInt();
					for(int j = 0; j < count; j++)
					{
						if(j == 0){
							RideAttr[i].type = bReader.ReadInt32();
						} else if(j == 1){
							RideAttr[i].attrtype = bReader.ReadInt32();
						} else if(j == 2){
							RideAttr[i].value = bReader.ReadInt32();
						}
					}
				}
			}
		}
		MountSpeed = bReader.ReadInt32 ();
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			MountTpyeIcon = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			MountTpyeIcon = cacheStr [tmpIntTitle];
		}
		// Scale and ShowModelSize are stored directly as 4-byte floats, not behind markers.
		Scale = bReader.ReadSingle ();
		ShowModelSize = bReader.ReadSingle ();
		// Float list: a count, then that many singles. A count of 0 leaves ShowModelPlace null
		// rather than empty, as with the other arrays here.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			ShowModelPlace = new float[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				ShowModelPlace[i] = bReader.ReadSingle ();
			}
		}
		
		// head is stored as a string marker, like the other text fields.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			head = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			head = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			AppearEffect = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			AppearEffect = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			BeginName = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			BeginName = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			Description = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			Description = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			ActionFolder = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			ActionFolder = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			RideAction = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			RideAction = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			RunAction = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			RunAction = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			InteractiveAction = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			InteractiveAction = cacheStr [tmpIntTitle];
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle == -2) {
			RoleFolder = bReader.ReadString ();
		} else if (tmpIntTitle == -1) {
		} else {
			RoleFolder = cacheStr [tmpIntTitle];
		}
		
		// String arrays use the same per-element markers as single text fields, so a -1 entry
		// leaves one null slot inside an otherwise filled array.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			RoleIdle = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if (count == -2) {
					RoleIdle[i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					RoleIdle[i] = cacheStr [count];
				}
			}
		}
		
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			RoleRun = new string[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				count = bReader.ReadInt32 ();
				if (count == -2) {
					RoleRun[i] = bReader.ReadString ();
				} else if (count == -1) {
				} else {
					RoleRun[i] = cacheStr [count];
				}
			}
		}
		// Angle uses the same count-then-singles layout as ShowModelPlace.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			Angle = new float[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				Angle[i] = bReader.ReadSingle ();
			}
		}
		MoveSound = bReader.ReadInt32 ();
		// mMoveSoundDelay is read as a float, while MoveSound just before it is an int.
		mMoveSoundDelay = bReader.ReadSingle ();
		// CameraBackground is the last field; the next bytes belong to the following record's id.
		tmpIntTitle = bReader.ReadInt32 ();
		if (tmpIntTitle > 0) {
			CameraBackground = new int[tmpIntTitle];
			for(int i = 0; i < tmpIntTitle; i++)
			{
				CameraBackground[i] = bReader.ReadInt32 ();
			}
		}
	}

}
