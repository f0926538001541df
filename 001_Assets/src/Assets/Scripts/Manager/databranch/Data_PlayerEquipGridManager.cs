using System.Collections.Generic;
using System.Linq;
using SimpleFramework;
using SimpleFramework.Manager;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 玩家装备格子: the equipment grids (level, stage and gems, from the server), the equipment worn
	/// in each slot (EnumEquipType), and the role and weapons of the partner team in use (the teams
	/// DataManager keeps).
	/// </summary>
	public class Data_PlayerEquipGridManager : IDataBranch
	{
		private Dictionary<int, EquipGridInfo> mGrids = new Dictionary<int, EquipGridInfo>();

		private Dictionary<int, BagEquipInfo> mEquips = new Dictionary<int, BagEquipInfo>();

		public bool needUpdate
		{
			get { return false; }
		}

		public void Init()
		{
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_EquipGridUpNotify, this, "InitData");
		}

		/// <summary>
		/// The server's grids (EquipGridUpNotify bytes).
		/// </summary>
		public void InitData(byte[] data)
		{
			EquipGridUpNotify notify = new EquipGridUpNotify();
			notify.Read(new CReadStream(data));
			for (int i = 0; i < notify.equipGrids.Count; i++)
			{
				UpdateEquipGrid(notify.equipGrids[i]);
			}
		}

		public void UpdateEquipGrid(EquipGridInfo grid)
		{
			mGrids[(int)grid.index] = grid;
		}

		/// <summary>
		/// The equipment worn in its slot (solt).
		/// </summary>
		public void UpdateGridEquipInfo(EquipInfo info)
		{
			mEquips[(int)info.solt] = new BagEquipInfo(info);
		}

		public EquipGridInfo GetEquipGridByIndex(int index)
		{
			EquipGridInfo grid;
			mGrids.TryGetValue(index, out grid);
			return grid;
		}

		public EquipGridComposeInfo GetGridComposeInfoByIndex(int index)
		{
			EquipGridComposeInfo info = new EquipGridComposeInfo();
			info.GridInfo = GetEquipGridByIndex(index);
			info.GridEquipInfo = GetEquipByEquipType(index);
			if (info.GridInfo != null)
			{
				info.GridGemAddition = info.GridInfo.gems.Select(gem => new BagStoneInfo(gem).Level).ToArray();
			}
			return info;
		}

		public BagEquipInfo GetEquipByEquipType(int type)
		{
			BagEquipInfo info;
			mEquips.TryGetValue(type, out info);
			return info;
		}

		/// <summary>
		/// 0 when the slot is empty.
		/// </summary>
		public int GetEquipUIDByEquipType(int type)
		{
			BagEquipInfo info = GetEquipByEquipType(type);
			return info == null ? 0 : (int)info.equipInfo.uid;
		}

		/// <summary>
		/// Levels of all grids together.
		/// </summary>
		public int GetAllEquipGridLevel()
		{
			return mGrids.Values.Sum(grid => (int)grid.level);
		}

		/// <summary>
		/// Gems set in all grids together.
		/// </summary>
		public int GetEquipGridGadAllOpenNum()
		{
			return mGrids.Values.Sum(grid => grid.gems.Count);
		}

		/// <summary>
		/// Levels of the gems set in all grids together.
		/// </summary>
		public int GetEquipGridValueAllOpen()
		{
			return mGrids.Values.Sum(grid => grid.gems.Sum(gem => new BagStoneInfo(gem).Level));
		}

		/// <summary>
		/// Stages (quality) of all grids together.
		/// </summary>
		public int GetAllEquipStoreRatio()
		{
			return mGrids.Values.Sum(grid => (int)grid.quality);
		}

		/// <summary>
		/// Levels of the equipment worn together.
		/// </summary>
		public int GetAllBadgeLevel()
		{
			return mEquips.Values.Sum(equip => (int)equip.equipInfo.level);
		}

		/// <summary>
		/// Stars of the equipment worn together.
		/// </summary>
		public int GetAllBadgeGrade()
		{
			return mEquips.Values.Sum(equip => (int)equip.equipInfo.star);
		}

		/// <summary>
		/// Item quality of the equipment worn together.
		/// </summary>
		public int GetAllBadgeQualityRatio()
		{
			return mEquips.Values.Sum(equip => equip.Quality);
		}

		/// <summary>
		/// Star progress (starExp) of the equipment worn together.
		/// </summary>
		public int GetAllEquipGrateRatio()
		{
			return mEquips.Values.Sum(equip => (int)equip.equipInfo.starExp);
		}

		/// <summary>
		/// Whether at least count pieces worn have reached the level.
		/// </summary>
		public bool EquipToLevel(int level, int count)
		{
			return EquipToLevelCount(level) >= count;
		}

		public int EquipToLevelCount(int level)
		{
			return mEquips.Values.Count(equip => equip.equipInfo.level >= level);
		}

		/// <summary>
		/// null when the server has sent no team of that index.
		/// </summary>
		public PartnerTeamInfo GetTeamInfo(int index)
		{
			return DataManager.Instance.GetTeamInfo(index);
		}

		/// <summary>
		/// The role leading the team in use.
		/// </summary>
		private PartnerNumberInfo CurrentRole
		{
			get { return DataManager.GetMemberInfo(DataManager.Instance.CurrTeamIndex, 0); }
		}

		public RoleAttrConfig CurrentRoleAttr
		{
			get { return CurrentRole == null ? null : RoleAttrConfig.Get((int)CurrentRole.id); }
		}

		/// <summary>
		/// The role's class (RoleAttrConfig.classtype).
		/// </summary>
		public int Job
		{
			get { return CurrentRoleAttr == null ? 0 : CurrentRoleAttr.classtype; }
		}

		public int CurrentModelID
		{
			get { return CurrentRoleAttr == null ? 0 : CurrentRoleAttr.Resourceid; }
		}

		public int CurrentMainWeaponModelID
		{
			get { return WeaponOf(0); }
		}

		public int CurrentDeputyWeaponModelID
		{
			get { return WeaponOf(1); }
		}

		private int WeaponOf(int slot)
		{
			PartnerNumberInfo role = CurrentRole;
			return role == null || role.equip.Count <= slot ? 0 : (int)role.equip[slot].itemId;
		}

		/// <summary>
		/// The role's default weapon (RoleAttrConfig.defaultweapon).
		/// </summary>
		public int ShowWeaponIdDefault()
		{
			return CurrentRoleAttr == null ? 0 : CurrentRoleAttr.defaultweapon;
		}

		/// <summary>
		/// The main weapon in use, or the default one without it.
		/// </summary>
		public int ShowWeaponId()
		{
			int weapon = CurrentMainWeaponModelID;
			return weapon != 0 ? weapon : ShowWeaponIdDefault();
		}

		public string GetJobIcon()
		{
			return CurrentRoleAttr == null ? string.Empty : CurrentRoleAttr.classicon;
		}

		public void Clear()
		{
			mGrids.Clear();
			mEquips.Clear();
		}

		public void Destroy()
		{
		}

		public void Update()
		{
		}
	}
}
