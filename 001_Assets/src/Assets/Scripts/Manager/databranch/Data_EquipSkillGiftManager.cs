using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using SimpleFramework;
using SimpleFramework.Manager;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 天赋技能: the gift tree's skills (GiftTreeConfig, one row per node and level) with the
	/// levels and slots the server reports, and their upgrades. An upgrade of several skills is
	/// queued and sent one request at a time, each after the previous answer.
	/// </summary>
	public class Data_EquipSkillGiftManager : IDataBranch
	{
		public const uint TYPE_ACTIVE = 1;
		public const uint TYPE_PASSIVE = 2;

		/// <summary>
		/// Answers to the upgrades sent from the queue, in order.
		/// </summary>
		public List<EquipGiftUpRes> ress = new List<EquipGiftUpRes>();

		/// <summary>
		/// Upgrades not yet sent.
		/// </summary>
		public Queue<SendStruct_RoleSkill> sendStructs = new Queue<SendStruct_RoleSkill>();

		/// <summary>
		/// Language key of why the last upgrade check failed.
		/// </summary>
		public string cantUpTip = string.Empty;

		/// <summary>
		/// Set when the server grants more passive slots than are in use.
		/// </summary>
		public bool HaveNewPassiveSlot;

		private Dictionary<uint, SkillGift> mSkillGifts = new Dictionary<uint, SkillGift>();

		private bool mWaitAnswer;

		/// <summary>
		/// Every skill of the gift tree, read from GiftTreeConfig on first use.
		/// </summary>
		public Dictionary<uint, SkillGift> dic_skillGiftInfo
		{
			get
			{
				if (mSkillGifts.Count == 0)
				{
					InitSkillGiftData();
				}
				return mSkillGifts;
			}
		}

		public bool needUpdate
		{
			get { return sendStructs.Count > 0 && !mWaitAnswer; }
		}

		public static GiftTreeConfig FindConfig(int subid, int level)
		{
			foreach (GiftTreeConfig config in GiftTreeConfig.dic.Values)
			{
				if (config.subid == subid && config.giftlv == level)
				{
					return config;
				}
			}
			return null;
		}

		public void Init()
		{
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_EquipGiftUpRes, this, "OnEquipGiftUpRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_SetGiftTreeRes, this, "OnSetGiftTreeRes");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_ResetPassiveSkillRes, this, "OnResetPassiveSkillRes");
		}

		/// <summary>
		/// One unlearned skill per gift tree node, with its highest configured level.
		/// </summary>
		public void InitSkillGiftData()
		{
			mSkillGifts.Clear();
			foreach (GiftTreeConfig config in GiftTreeConfig.dic.Values)
			{
				SkillGift gift;
				if (!mSkillGifts.TryGetValue((uint)config.subid, out gift))
				{
					gift = new SkillGift();
					gift.subid = (uint)config.subid;
					gift.type = (uint)config.type;
					gift.tree = config.tree;
					mSkillGifts[gift.subid] = gift;
				}
				if (config.giftlv > gift.maxLevel)
				{
					gift.maxLevel = config.giftlv;
				}
			}
		}

		/// <summary>
		/// The server's skills (levels, slots and use) replace what was known.
		/// </summary>
		public void SyncSkillData(List<PlayerGiftInfo> infos)
		{
			for (int i = 0; i < infos.Count; i++)
			{
				SkillGift gift = GetSkillDataBySubid((int)infos[i].subid);
				if (gift != null)
				{
					gift.level = infos[i].level;
					gift.isuse = infos[i].isuse == 1;
					gift.index = infos[i].index;
				}
			}
		}

		/// <summary>
		/// Back to every skill unlearned.
		/// </summary>
		public void InitRoleSkillInfo()
		{
			foreach (SkillGift gift in dic_skillGiftInfo.Values)
			{
				gift.level = 0;
				gift.isuse = false;
				gift.index = 0;
			}
		}

		public void SendSetGiftTreeReq(uint subid, uint oprType, uint index, uint free)
		{
			SetGiftTreeReq req = new SetGiftTreeReq();
			req.subid = subid;
			req.oprType = oprType;
			req.index = index;
			req.free = free;
			LuaHelper.GetNetManager.SendMessage(req);
		}

		/// <summary>
		/// isfree 1 resets for free, 2 pays gold.
		/// </summary>
		public void SendResetPassiveSkillReq(uint isfree)
		{
			ResetPassiveSkillReq req = new ResetPassiveSkillReq();
			req.isfree = isfree;
			LuaHelper.GetNetManager.SendMessage(req);
		}

		public void SendEquipGiftUpReq(uint subid, uint level, uint oprType)
		{
			EquipGiftUpReq req = new EquipGiftUpReq();
			req.subid = subid;
			req.level = level;
			req.oprType = oprType;
			mWaitAnswer = true;
			LuaHelper.GetNetManager.SendMessage(req);
		}

		private void OnEquipGiftUpRes(byte[] data)
		{
			EquipGiftUpRes res = new EquipGiftUpRes();
			res.Read(new CReadStream(data));
			mWaitAnswer = false;
			ress.Add(res);
			if (res.ret == 1)
			{
				SetSkillData((int)res.subid, (int)res.level);
			}
			else
			{
				sendStructs.Clear();
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_EquipGiftUpRes, res);
		}

		/// <summary>
		/// oprType 1 puts the skill in slot index, any other takes it out.
		/// </summary>
		private void OnSetGiftTreeRes(byte[] data)
		{
			SetGiftTreeRes res = new SetGiftTreeRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1)
			{
				SkillGift gift = GetSkillDataBySubid((int)res.subid);
				if (gift != null)
				{
					SetSkillDataInfo((int)res.subid, (int)gift.level, (int)res.index, res.oprType == 1);
				}
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_SetGiftTreeRes, res);
		}

		private void OnResetPassiveSkillRes(byte[] data)
		{
			ResetPassiveSkillRes res = new ResetPassiveSkillRes();
			res.Read(new CReadStream(data));
			if (res.ret == 1)
			{
				ResetPassiveSkill();
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_ResetPassiveSkillRes, res);
		}

		public void SetSkillData(int subid, int level)
		{
			SkillGift gift = GetSkillDataBySubid(subid);
			if (gift != null)
			{
				gift.level = (uint)level;
			}
		}

		public void SetSkillDataInfo(int subid, int level, int index, bool isuse)
		{
			SkillGift gift = GetSkillDataBySubid(subid);
			if (gift != null)
			{
				gift.level = (uint)level;
				gift.index = (uint)index;
				gift.isuse = isuse;
			}
		}

		public SkillGift GetSkillDataBySubid(int subid)
		{
			SkillGift gift;
			dic_skillGiftInfo.TryGetValue((uint)subid, out gift);
			return gift;
		}

		public SkillGift[] GetSkillGiftInfo()
		{
			return dic_skillGiftInfo.Values.ToArray();
		}

		public List<SkillGift> GetSkillInfoByType(int type)
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == type).OrderBy(gift => gift.subid).ToList();
		}

		public LuaTable GetRoleSkillDataByType_luatable(int type)
		{
			LuaTable table = LuaScriptMgr.Instance.NewTable();
			List<SkillGift> gifts = GetSkillInfoByType(type);
			for (int i = 0; i < gifts.Count; i++)
			{
				table.RawSet(i + 1, gifts[i]);
			}
			return table;
		}

		/// <summary>
		/// The skills of the type in use, by slot.
		/// </summary>
		public Dictionary<uint, SkillGift> GetSkillSortByType(int type)
		{
			Dictionary<uint, SkillGift> slots = new Dictionary<uint, SkillGift>();
			foreach (SkillGift gift in dic_skillGiftInfo.Values)
			{
				if (gift.type == type && gift.isuse)
				{
					slots[gift.index] = gift;
				}
			}
			return slots;
		}

		public bool SkillSlotIsOwnKey(Dictionary<uint, SkillGift> slots, uint index)
		{
			return slots.ContainsKey(index);
		}

		/// <summary>
		/// Whether a learned passive skill is not in use while a new passive slot is free.
		/// </summary>
		public bool HaveEmptyPassiveSlot()
		{
			return HaveNewPassiveSlot && dic_skillGiftInfo.Values.Any(gift => gift.type == TYPE_PASSIVE && gift.level > 0 && !gift.isuse);
		}

		/// <summary>
		/// Learned skills of the type in the tree that are not in use, to choose from.
		/// </summary>
		public List<SkillGift> GetSkillOptionalByType(int type, int tree)
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == type && gift.tree == tree && gift.level > 0 && !gift.isuse).OrderBy(gift => gift.subid).ToList();
		}

		/// <summary>
		/// Passive skills of the tree learned to at least the level.
		/// </summary>
		public List<SkillGift> GetSkillPassiveByTree(int tree, int level)
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == TYPE_PASSIVE && gift.tree == tree && gift.level >= level).OrderBy(gift => gift.subid).ToList();
		}

		/// <summary>
		/// Points spent in the tree on skills of the type: the sum of their levels.
		/// </summary>
		public int GetUsedPointByType(int type, int tree)
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == type && gift.tree == tree).Sum(gift => (int)gift.level);
		}

		/// <summary>
		/// Every passive skill back to unlearned and out of its slot.
		/// </summary>
		public void ResetPassiveSkill()
		{
			foreach (SkillGift gift in dic_skillGiftInfo.Values)
			{
				if (gift.type == TYPE_PASSIVE)
				{
					gift.level = 0;
					gift.isuse = false;
					gift.index = 0;
				}
			}
		}

		/// <summary>
		/// Levels learned over all skills.
		/// </summary>
		public int GetAllUnLockSkillLevel()
		{
			return dic_skillGiftInfo.Values.Sum(gift => (int)gift.level);
		}

		public List<SkillGift> GetActiveSkillsOnUse()
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == TYPE_ACTIVE && gift.isuse).OrderBy(gift => gift.index).ToList();
		}

		public List<SkillGift> GetPassiveSkillsOnUse()
		{
			return dic_skillGiftInfo.Values.Where(gift => gift.type == TYPE_PASSIVE && gift.isuse).OrderBy(gift => gift.index).ToList();
		}

		/// <summary>
		/// Queues an upgrade of every skill of the type that can go up a level now; false, with
		/// cantUpTip set, when none can. sendAll sends each to its highest reachable level.
		/// </summary>
		public bool UpgradeAllSkill(uint type, bool sendAll)
		{
			sendStructs.Clear();
			ress.Clear();
			foreach (SkillGift gift in dic_skillGiftInfo.Values.Where(g => g.type == type).OrderBy(g => g.subid))
			{
				int level = (int)gift.level;
				while (level < gift.maxLevel && CanLearn(gift, level + 1))
				{
					level++;
					if (!sendAll)
					{
						break;
					}
				}
				if (level > gift.level)
				{
					SendStruct_RoleSkill send = new SendStruct_RoleSkill();
					send.subid = gift.subid;
					send.level = (uint)level;
					send.oprType = type;
					sendStructs.Enqueue(send);
				}
			}
			return sendStructs.Count > 0;
		}

		/// <summary>
		/// Whether the skill may reach the level: the role level and the points spent in its tree
		/// meet the level's row, and the skills before it have been learned.
		/// </summary>
		private bool CanLearn(SkillGift gift, int level)
		{
			GiftTreeConfig config = FindConfig((int)gift.subid, level);
			if (config == null)
			{
				cantUpTip = "skill_maxlevel";
				return false;
			}
			if (config.limitlv > DataManager.Instance.RoleLevel)
			{
				cantUpTip = "skill_levellimit";
				return false;
			}
			if (GetUsedPointByType((int)gift.type, gift.tree) < config.needPrePoints)
			{
				cantUpTip = "skill_needprepoints";
				return false;
			}
			if (config.preposeskill != null)
			{
				for (int i = 0; i < config.preposeskill.Length; i++)
				{
					SkillGift pre = GetSkillDataBySubid(config.preposeskill[i]);
					if (config.preposeskill[i] != 0 && (pre == null || pre.level == 0))
					{
						cantUpTip = "skill_needpreskill";
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Whether the skill's first level can be learned now.
		/// </summary>
		public bool CheckIsUnLock(int subid)
		{
			SkillGift gift = GetSkillDataBySubid(subid);
			return gift != null && (gift.level > 0 || CanLearn(gift, 1));
		}

		public bool IsSkillMaxLevel(int subid, int level, int type)
		{
			SkillGift gift = GetSkillDataBySubid(subid);
			return gift == null || gift.type != type || level >= gift.maxLevel;
		}

		public GiftTreeConfig GetGiftTreeConfig(int subid, int level)
		{
			return FindConfig(subid, level);
		}

		/// <summary>
		/// Whether the skill can go up a level now.
		/// </summary>
		public bool GetRedPointData(SkillGift gift)
		{
			return gift.level < gift.maxLevel && CanLearn(gift, (int)gift.level + 1);
		}

		/// <summary>
		/// Whether a skill of the tree can go up a level.
		/// </summary>
		public bool GetRedPointInfo(int tree)
		{
			return dic_skillGiftInfo.Values.Any(gift => gift.tree == tree && GetRedPointData(gift));
		}

		public bool GetRedPointInfo_Type(int type)
		{
			return dic_skillGiftInfo.Values.Any(gift => gift.type == type && GetRedPointData(gift));
		}

		public bool GetSkillFuncRedPoint()
		{
			return GetRedPointInfo_Type((int)TYPE_ACTIVE) || GetRedPointInfo_Type((int)TYPE_PASSIVE) || HaveEmptyPassiveSlot();
		}

		/// <summary>
		/// The skills in use as the fight takes them: each one's skill (originalskill) at its level.
		/// A new list each call.
		/// </summary>
		public List<SkillSimpleInfo> GetSkillSimpleInfoInCludeAll()
		{
			List<SkillSimpleInfo> list = new List<SkillSimpleInfo>();
			foreach (SkillGift gift in GetActiveSkillsOnUse().Concat(GetPassiveSkillsOnUse()))
			{
				GiftTreeConfig config = gift.Config;
				if (gift.level > 0 && config != null && config.originalskill != null && config.originalskill.Length > 0)
				{
					SkillSimpleInfo info = new SkillSimpleInfo();
					info.type = gift.type;
					info.id = (uint)config.originalskill[0];
					list.Add(info);
				}
			}
			return list;
		}

		/// <summary>
		/// The buffs the passive skills in use give: their skills (originalskill) at their levels.
		/// </summary>
		public List<int> GetPassiveSkillBuffIds()
		{
			List<int> ids = new List<int>();
			foreach (SkillGift gift in GetPassiveSkillsOnUse())
			{
				GiftTreeConfig config = gift.Config;
				if (gift.level > 0 && config != null && config.originalskill != null)
				{
					ids.AddRange(config.originalskill.Where(id => id != 0));
				}
			}
			return ids;
		}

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
			sendStructs.Clear();
			ress.Clear();
			mWaitAnswer = false;
			HaveNewPassiveSlot = false;
			InitRoleSkillInfo();
		}

		public void Destroy()
		{
		}

		/// <summary>
		/// Sends the next queued upgrade once the previous one has been answered.
		/// </summary>
		public void Update()
		{
			if (needUpdate)
			{
				SendStruct_RoleSkill send = sendStructs.Dequeue();
				SendEquipGiftUpReq(send.subid, send.level, send.oprType);
			}
		}
	}
}
