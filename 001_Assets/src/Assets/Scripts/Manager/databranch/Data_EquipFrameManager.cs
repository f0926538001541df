using System.Collections.Generic;
using System.Linq;
using SimpleFramework;
using SimpleFramework.Manager;
using UnityEngine;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 装备界面: the equipment frame's working lists (bag gems, gems being placed, bag equipment,
	/// equipment chosen for melting and what melting gave), grid upgrades and gems sent to the
	/// server, forging (ForgeList) and the frame's red points.
	/// </summary>
	public class Data_EquipFrameManager : IDataBranch
	{
		/// <summary>
		/// Tags of the frame's red points: grid upgrade, gems, forging.
		/// </summary>
		public const int TAG_LEVELUP = 0;
		public const int TAG_GEM = 1;
		public const int TAG_FORGE = 2;

		/// <summary>
		/// Equipment slots that have a grid (EnumEquipType 0 to 5).
		/// </summary>
		private const int GRID_COUNT = 6;

		/// <summary>
		/// Grid upgrades sent and not yet answered.
		/// </summary>
		public int UpMessageCount;

		/// <summary>
		/// Language key of why the last upgrade check failed.
		/// </summary>
		public string cantUpTip = string.Empty;

		private bool mIsInMelt;

		private List<BagStoneInfo> mBagStones = new List<BagStoneInfo>();
		private List<BagStoneInfo> mTemplateStones = new List<BagStoneInfo>();
		private List<BagStoneInfo> mStoneGrid = new List<BagStoneInfo>();
		private List<AddItems> mMeltShowItems = new List<AddItems>();
		private List<BagEquipInfo> mBagEquips = new List<BagEquipInfo>();
		private List<BagEquipInfo> mMeltEquips = new List<BagEquipInfo>();
		private Dictionary<int, List<ForgeList>> mForge = new Dictionary<int, List<ForgeList>>();
		private Dictionary<int, bool> mEmblemStates = new Dictionary<int, bool>();

		public bool m_isInMelt
		{
			get { return mIsInMelt; }
		}

		public bool needUpdate
		{
			get { return false; }
		}

		public void Init()
		{
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_GemStonesBagRes, this, "OnGemStonesBagRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_EquipGridUpRes, this, "OnEquipGridUpRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_GemStonesInlayRes, this, "OnGemStonesInlayRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_GemStonesComposeRes, this, "OnGemStonesComposeRes");
		}

		#region 宝石
		private void OnGemStonesBagRes(byte[] data)
		{
			GemStonesBagRes res = new GemStonesBagRes();
			res.Read(new CReadStream(data));
			mBagStones = res.GemStones.Select(gem => new BagStoneInfo(gem)).ToList();
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_GemStonesBagRes, res);
		}

		private void OnGemStonesInlayRes(byte[] data)
		{
			GemStonesInlayRes res = new GemStonesInlayRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1 && res.equip != null)
			{
				DataManager.GetPlayerEquipGridManager.UpdateEquipGrid(res.equip);
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_GemStonesInlayRes, res);
		}

		private void OnGemStonesComposeRes(byte[] data)
		{
			GemStonesComposeRes res = new GemStonesComposeRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1 && res.equip != null)
			{
				DataManager.GetPlayerEquipGridManager.UpdateEquipGrid(res.equip);
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_GemStonesComposeRes, res);
		}

		public BagStoneInfo MakeBagStoneInfo(GemInfo gem)
		{
			return new BagStoneInfo(gem);
		}

		public BagStoneInfo[] GetBagStoneList()
		{
			return mBagStones.ToArray();
		}

		public int GetBagStoneCount(int itemId)
		{
			return mBagStones.Where(stone => stone.gemInfo.itemId == itemId).Sum(stone => (int)stone.gemInfo.count);
		}

		/// <summary>
		/// The bag's gems of one kind (GemInfo.itemType).
		/// </summary>
		public BagStoneInfo[] GetBagStoneInfoByIndex(int itemType)
		{
			return mBagStones.Where(stone => stone.gemInfo.itemType == itemType).ToArray();
		}

		/// <summary>
		/// A working copy of the bag's gems, which placing gems in a grid then counts down.
		/// </summary>
		public void GetTemplateStoneList()
		{
			mTemplateStones = mBagStones.Select(stone => MakeBagStoneInfo(CopyGem(stone.gemInfo))).ToList();
		}

		private static GemInfo CopyGem(GemInfo gem)
		{
			GemInfo copy = new GemInfo();
			copy.uid = gem.uid;
			copy.itemType = gem.itemType;
			copy.itemId = gem.itemId;
			copy.count = gem.count;
			copy.solt = gem.solt;
			return copy;
		}

		/// <summary>
		/// Adds count (negative to take) to the working copy's gems of the item; none left removes
		/// the entry.
		/// </summary>
		public void UpdateStoneList(int itemId, int count)
		{
			BagStoneInfo stone = mTemplateStones.FirstOrDefault(s => s.gemInfo.itemId == itemId);
			if (stone == null)
			{
				return;
			}
			int left = (int)stone.gemInfo.count + count;
			if (left <= 0)
			{
				mTemplateStones.Remove(stone);
			}
			else
			{
				stone.gemInfo.count = (uint)left;
			}
		}

		public void ClearStoneGridList()
		{
			mStoneGrid.Clear();
		}

		public void UpdateStoneGridList(BagStoneInfo stone)
		{
			mStoneGrid.Add(stone);
		}

		public BagStoneInfo[] GetStoneGridTemplateData()
		{
			return mStoneGrid.ToArray();
		}

		/// <summary>
		/// One gem goes from the working copy into the grid being filled.
		/// </summary>
		public void UpdateTemplateBagStoneListAndGridStoneList(BagStoneInfo stone)
		{
			UpdateStoneList((int)stone.gemInfo.itemId, -1);
			UpdateStoneGridList(stone);
		}

		/// <summary>
		/// The slot of the grid's gem of that kind at least that level; -1 when none.
		/// </summary>
		public int JudgeGridIsOwnTheType(EquipGridInfo grid, int itemType, int level)
		{
			GemInfo gem = grid.gems.FirstOrDefault(g => g.itemType == itemType && new BagStoneInfo(g).Level >= level);
			return gem == null ? -1 : (int)gem.solt;
		}

		/// <summary>
		/// The first gem slot of the grid that holds no gem.
		/// </summary>
		public int GetStoneGridIndex(EquipGridInfo grid)
		{
			int slot = 0;
			while (grid.gems.Any(g => g.solt == slot))
			{
				slot++;
			}
			return slot;
		}

		/// <summary>
		/// A gem can go in when the grid holds equipment and the bag holds a gem.
		/// </summary>
		public bool JudegeIfCanInLayStone(EquipGridComposeInfo info)
		{
			return info.GridInfo != null && info.GridEquipInfo != null && mBagStones.Count > 0;
		}

		public GemInfo[] GetGridStonesData(EquipGridInfo grid)
		{
			return grid.gems.ToArray();
		}

		public int[] GetGemLevelByIndex(int index)
		{
			EquipGridInfo grid = DataManager.GetPlayerEquipGridManager.GetEquipGridByIndex(index);
			return grid == null ? new int[0] : grid.gems.Select(gem => new BagStoneInfo(gem).Level).ToArray();
		}

		public bool IsGemActiveRed(int itemType)
		{
			return mBagStones.Any(stone => stone.gemInfo.itemType == itemType);
		}

		/// <summary>
		/// The bag holds need more gems like this one, enough to compose it up.
		/// </summary>
		public bool IsGemComposeRed(GemInfo gem, int need)
		{
			return need > 0 && GetBagStoneCount((int)gem.itemId) >= need;
		}

		public bool IsEquipGridGemActiveRed(EquipGridInfo grid)
		{
			return grid.gems.Count == 0 ? mBagStones.Count > 0 : grid.gems.Any(gem => IsGemActiveRed((int)gem.itemType));
		}

		public bool IsEquipGridGemComposeRed(EquipGridInfo grid)
		{
			return grid.gems.Any(gem => IsGemComposeRed(gem, 1));
		}

		public bool IsEquipGemRed()
		{
			return GetTagState(TAG_GEM);
		}

		/// <summary>
		/// The Item levels of all gems set in the grids together.
		/// </summary>
		public int GetAllGridStoneFight()
		{
			return DataManager.GetPlayerEquipGridManager.GetEquipGridValueAllOpen();
		}
		#endregion

		#region 格子升级
		public EquipGridComposeInfo[] GetEquipGridInfo()
		{
			EquipGridComposeInfo[] infos = new EquipGridComposeInfo[GRID_COUNT];
			for (int i = 0; i < GRID_COUNT; i++)
			{
				infos[i] = DataManager.GetPlayerEquipGridManager.GetGridComposeInfoByIndex(i);
			}
			return infos;
		}

		public EquipGridLevelUp GetEquipGridLevelUpConfig(int index, int level)
		{
			return EquipGridLevelUp.dic.Values.FirstOrDefault(config => config.index == index && config.Level == level);
		}

		/// <summary>
		/// The role level the grid's level needs; 0 without a row.
		/// </summary>
		public int GetLimitLevel(int index, int level)
		{
			EquipGridLevelUp config = GetEquipGridLevelUpConfig(index, level);
			return config == null ? 0 : config.limitlv;
		}

		public EquipGridStageUp GetEquipGridStageUpConfig(int index, int stage)
		{
			return EquipGridStageUp.dic.Values.FirstOrDefault(config => config.index == index && config.Stage == stage);
		}

		/// <summary>
		/// Whether grid index can go up one level (oprType 1) or stage (2) now: its next row exists,
		/// the role level reaches it and its cost is held; cantUpTip says why not.
		/// </summary>
		private bool CanUp(int index, bool stage)
		{
			EquipGridInfo grid = DataManager.GetPlayerEquipGridManager.GetEquipGridByIndex(index);
			int limit;
			string[] cost;
			if (stage)
			{
				EquipGridStageUp config = GetEquipGridStageUpConfig(index, grid == null ? 1 : (int)grid.quality + 1);
				if (config == null)
				{
					cantUpTip = "equip_stagemax";
					return false;
				}
				limit = config.limitlv;
				cost = config.StageUpCost;
			}
			else
			{
				EquipGridLevelUp config = GetEquipGridLevelUpConfig(index, grid == null ? 1 : (int)grid.level + 1);
				if (config == null)
				{
					cantUpTip = "equip_levelmax";
					return false;
				}
				limit = config.limitlv;
				cost = config.LevelUpCost;
			}
			if (limit > DataManager.Instance.RoleLevel)
			{
				cantUpTip = "equip_levellimit";
				return false;
			}
			if (cost != null && !IsMaterialFull(cost))
			{
				cantUpTip = "equip_materialnotenough";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends a level (or, with stage, a stage) upgrade for every grid that can take one now;
		/// false, with cantUpTip set, when none can.
		/// </summary>
		public bool UpgradeAllEquip(bool stage)
		{
			bool sent = false;
			for (int i = 0; i < GRID_COUNT; i++)
			{
				if (CanUp(i, stage))
				{
					EquipGridInfo grid = DataManager.GetPlayerEquipGridManager.GetEquipGridByIndex(i);
					uint next = grid == null ? 1 : (stage ? grid.quality : grid.level) + 1;
					SendEquipGridUpReq((uint)i, stage ? 2u : 1u, next);
					sent = true;
				}
			}
			return sent;
		}

		public void SendEquipGridUpReq(uint index, uint oprType, uint level)
		{
			EquipGridUpReq req = new EquipGridUpReq();
			req.index = index;
			req.oprType = oprType;
			req.level = level;
			UpMessageCount++;
			LuaHelper.GetNetManager.SendMessage(req);
		}

		private void OnEquipGridUpRes(byte[] data)
		{
			EquipGridUpRes res = new EquipGridUpRes();
			res.Read(new CReadStream(data));
			if (UpMessageCount > 0)
			{
				UpMessageCount--;
			}
			if (res.ret == 1 && res.equipGrids != null)
			{
				DataManager.GetPlayerEquipGridManager.UpdateEquipGrid(res.equipGrids);
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_EquipGridUpRes, res);
		}

		/// <summary>
		/// The equipment's washed (洗练) attributes.
		/// </summary>
		public MagicAttrInfo[] GetWashSkillData(EquipInfo info)
		{
			return info.passiveAttr.ToArray();
		}

		public RoleAttrRate GetRoleAttrRate(int id)
		{
			return RoleAttrRate.Get(id);
		}
		#endregion

		#region 锻造
		/// <summary>
		/// ForgeList rows grouped by equipment type (subId); read on first use when not called.
		/// </summary>
		public void InitEquipForgeInfo()
		{
			mForge.Clear();
			foreach (ForgeList row in ForgeList.dic.Values.OrderBy(r => r.id))
			{
				List<ForgeList> list;
				if (!mForge.TryGetValue(row.subId, out list))
				{
					list = new List<ForgeList>();
					mForge[row.subId] = list;
				}
				list.Add(row);
			}
		}

		public ForgeList[] GetForgeInfoByEquipType(int type)
		{
			if (mForge.Count == 0)
			{
				InitEquipForgeInfo();
			}
			List<ForgeList> list;
			return mForge.TryGetValue(type, out list) ? list.ToArray() : new ForgeList[0];
		}

		/// <summary>
		/// A forge can be made when the role level reaches it and the player holds its main
		/// material (mainId).
		/// </summary>
		public bool GetForgeItemRed(ForgeList forge)
		{
			return forge.level <= DataManager.Instance.RoleLevel && DataManager.GetMaterialCount(0, forge.mainId) > 0;
		}

		public int GetEquipForgeCount()
		{
			if (mForge.Count == 0)
			{
				InitEquipForgeInfo();
			}
			return mForge.Values.Sum(list => list.Count(GetForgeItemRed));
		}

		public bool GetForgeTagRed()
		{
			return GetEquipForgeCount() > 0;
		}

		/// <summary>
		/// Whether the player holds every cost ("type;id;count").
		/// </summary>
		public bool IsMaterialFull(string[] costs)
		{
			return costs.All(cost => string.IsNullOrEmpty(cost) || DataManager.IsMaterialEnough(cost));
		}

		/// <summary>
		/// Whether the player holds the money cost ("type;kind;count").
		/// </summary>
		public bool IsMoneyFull(string cost)
		{
			MoneyData money = DataManager.GetMoneyData(cost);
			return money.have >= money.count;
		}

		/// <summary>
		/// A render-texture stage named name under parent for the forge's model.
		/// </summary>
		public AvatarRenderTextureScript CreateForgeScene(GameObject parent, string name)
		{
			GameObject stage = new GameObject(name);
			stage.transform.parent = parent.transform;
			return stage.AddComponent<AvatarRenderTextureScript>();
		}
		#endregion

		#region 熔炼
		public void SetMeltState(bool inMelt)
		{
			mIsInMelt = inMelt;
		}

		public void ClearMeltShowList()
		{
			mMeltShowItems.Clear();
		}

		public void SetItemsToShowList(AddItems items)
		{
			mMeltShowItems.Add(items);
		}

		public AddItems[] GetMeltShowItems()
		{
			return mMeltShowItems.ToArray();
		}

		public void AddBagEquipList(BagEquipInfo info)
		{
			mBagEquips.Add(info);
		}

		/// <summary>
		/// Removes the bag equipment with that uid.
		/// </summary>
		public void RemoveBagEquipList(int uid)
		{
			mBagEquips.RemoveAll(info => (int)info.equipInfo.uid == uid);
		}

		public void ClearBagEquipList()
		{
			mBagEquips.Clear();
		}

		/// <summary>
		/// The bag list sorted by quality, best first with highQualityFirst.
		/// </summary>
		public BagEquipInfo[] SetBagEquipToList(bool highQualityFirst)
		{
			mBagEquips = highQualityFirst ? mBagEquips.OrderByDescending(info => info.Quality).ToList() : mBagEquips.OrderBy(info => info.Quality).ToList();
			return mBagEquips.ToArray();
		}

		/// <summary>
		/// The bag list made of the player's equipment with these uids.
		/// </summary>
		public BagEquipInfo[] _SetBagEquipToList(int[] uids)
		{
			mBagEquips.Clear();
			for (int i = 0; i < uids.Length; i++)
			{
				EquipInfo info = DataManager.Instance.GetEquipInfoByUid(uids[i]);
				if (info != null)
				{
					mBagEquips.Add(new BagEquipInfo(info));
				}
			}
			return mBagEquips.ToArray();
		}

		public void ClearMeltEquipIcon()
		{
			mMeltEquips.Clear();
		}

		public void AddMeltEquipIconList(BagEquipInfo info)
		{
			mMeltEquips.Add(info);
		}

		public BagEquipInfo[] GetMeltEquipIconList()
		{
			return mMeltEquips.ToArray();
		}

		/// <summary>
		/// Takes the equipment with that uid out of the melt selection.
		/// </summary>
		public void RemoveMeltEquipGridIcon(int uid)
		{
			mMeltEquips.RemoveAll(info => (int)info.equipInfo.uid == uid);
		}

		/// <summary>
		/// Selects the equipment for melting, or unselects it when selected; returns how many are
		/// selected.
		/// </summary>
		public int UpdateBagEquipListAndMeltEquip(BagEquipInfo info)
		{
			if (mMeltEquips.Any(e => e.equipInfo.uid == info.equipInfo.uid))
			{
				RemoveMeltEquipGridIcon((int)info.equipInfo.uid);
			}
			else
			{
				AddMeltEquipIconList(info);
			}
			return mMeltEquips.Count;
		}

		/// <summary>
		/// The equipment has been melted: it leaves the bag list and the selection.
		/// </summary>
		public void _UpdateBagEquipListAndMeltEquip(BagEquipInfo info)
		{
			RemoveBagEquipList((int)info.equipInfo.uid);
			RemoveMeltEquipGridIcon((int)info.equipInfo.uid);
		}

		/// <summary>
		/// Whether the melt selection holds orange (Legendary) or better equipment.
		/// </summary>
		public bool IsHaveOrangleQuality()
		{
			return mMeltEquips.Any(info => info.Quality >= (int)ItemQuality.Legendary);
		}

		/// <summary>
		/// Whether the bag equipment with these uids holds orange (Legendary) or better.
		/// </summary>
		public bool IsHaveOrangleQuality(int[] uids)
		{
			return mBagEquips.Any(info => uids.Contains((int)info.equipInfo.uid) && info.Quality >= (int)ItemQuality.Legendary);
		}

		public BagEquipInfo[] GetEquipInfoByQuality(int[] qualities)
		{
			return mBagEquips.Where(info => qualities.Contains(info.Quality)).ToArray();
		}

		/// <summary>
		/// Selects every bag equipment of these qualities for melting; returns how many are
		/// selected.
		/// </summary>
		public int GetFastMeltData(int[] qualities)
		{
			ClearMeltEquipIcon();
			mMeltEquips.AddRange(GetEquipInfoByQuality(qualities));
			return mMeltEquips.Count;
		}

		/// <summary>
		/// Moves the melted icon onto the target.
		/// </summary>
		public void MeltIconMove(GameObject icon, GameObject target)
		{
			iTween.MoveTo(icon, iTween.Hash("position", target.transform.position, "time", 0.5f, "easeType", iTween.EaseType.linear));
		}
		#endregion

		#region 红点
		/// <summary>
		/// Each grid's emblem (level-up) red point from what it can take now.
		/// </summary>
		public void InitRedPoint()
		{
			for (int i = 0; i < GRID_COUNT; i++)
			{
				mEmblemStates[i] = CanUp(i, false) || CanUp(i, true);
			}
		}

		public void SetemblemState(int index, bool state)
		{
			mEmblemStates[index] = state;
		}

		public bool GetGridRepPointInfo(int index, int tag)
		{
			switch (tag)
			{
				case TAG_LEVELUP:
					bool state;
					return mEmblemStates.TryGetValue(index, out state) && state;
				case TAG_GEM:
					EquipGridInfo grid = DataManager.GetPlayerEquipGridManager.GetEquipGridByIndex(index);
					return grid != null && (IsEquipGridGemActiveRed(grid) || IsEquipGridGemComposeRed(grid));
				case TAG_FORGE:
					return GetForgeInfoByEquipType(index).Any(GetForgeItemRed);
			}
			return false;
		}

		public bool GetTagState(int tag)
		{
			for (int i = 0; i < GRID_COUNT; i++)
			{
				if (GetGridRepPointInfo(i, tag))
				{
					return true;
				}
			}
			return false;
		}

		public bool GetEquipRepoint()
		{
			return GetTagState(TAG_LEVELUP) || GetTagState(TAG_GEM) || GetTagState(TAG_FORGE);
		}
		#endregion

		public void LogColor(string msg)
		{
			LogManager.Debug.Log("<color=yellow>" + msg + "</color>");
		}

		public void Tip(string key)
		{
			Util.ShowToast(LanguageManager.Instance.GetKey(key));
		}

		public void Clear()
		{
			UpMessageCount = 0;
			mIsInMelt = false;
			mBagStones.Clear();
			mTemplateStones.Clear();
			mStoneGrid.Clear();
			mMeltShowItems.Clear();
			mBagEquips.Clear();
			mMeltEquips.Clear();
			mEmblemStates.Clear();
		}

		public void Destroy()
		{
		}

		public void Update()
		{
		}
	}
}
