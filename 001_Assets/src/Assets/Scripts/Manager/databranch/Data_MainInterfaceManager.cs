using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using SimpleFramework;
using UnityEngine;

namespace Assets.Scripts.Manager.databranch
{
	/// <summary>
	/// 主界面数据: the main interface's buttons (MainInterfaceConfig, grouped by Grid and placed by
	/// Position) and the red points the server sends by function (RedIconNotify).
	/// </summary>
	public class Data_MainInterfaceManager : IDataBranch
	{
		public List<MainInterfaceConfig> list_mainInterfaceConfig = new List<MainInterfaceConfig>();

		/// <summary>
		/// The server's red icons by type; isIcon 1 shows the point.
		/// </summary>
		public Dictionary<int, RedIconInfo> dic_redPoint = new Dictionary<int, RedIconInfo>();

		public bool NeedRefreshChat;

		public void SetNeedRefreshChat(bool need)
		{
			NeedRefreshChat = need;
		}

		public bool GetNeedRefreshChat()
		{
			return NeedRefreshChat;
		}

		public void Init()
		{
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_PlayerInfoCommand_RedIconNotify, this, "OnRedIconNotify");
		}

		/// <summary>
		/// The buttons, read from MainInterfaceConfig on first use.
		/// </summary>
		private List<MainInterfaceConfig> Configs
		{
			get
			{
				if (list_mainInterfaceConfig.Count == 0)
				{
					list_mainInterfaceConfig = MainInterfaceConfig.dic.Values.OrderBy(config => config.Id).ToList();
				}
				return list_mainInterfaceConfig;
			}
		}

		private void OnRedIconNotify(byte[] data)
		{
			RedIconNotify notify = new RedIconNotify();
			notify.Read(new CReadStream(data));
			for (int i = 0; i < notify.redIcons.Count; i++)
			{
				dic_redPoint[(int)notify.redIcons[i].type] = notify.redIcons[i];
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_RedIconNotify, notify);
		}

		public bool HaveRedPointByServer(int type)
		{
			RedIconInfo info;
			return dic_redPoint.TryGetValue(type, out info) && info.isIcon == 1;
		}

		/// <summary>
		/// Whether a button of the Grid group shows a red point; a button's red icon type is its
		/// config Id.
		/// </summary>
		public bool GetBtnRedPointbyType(int type)
		{
			return Configs.Any(config => config.Grid == type && HaveRedPointByServer(config.Id));
		}

		/// <summary>
		/// The buttons of the Grid group, by Position, as a Lua list (1..n).
		/// </summary>
		public LuaTable GetMainInterfaceConfigByType(int type)
		{
			LuaTable table = LuaScriptMgr.Instance.NewTable();
			List<MainInterfaceConfig> configs = Configs.Where(config => config.Grid == type).OrderBy(config => config.Position).ToList();
			for (int i = 0; i < configs.Count; i++)
			{
				table.RawSet(i + 1, configs[i]);
			}
			return table;
		}

		/// <summary>
		/// The function's red point has been dealt with on the client: it goes out, and Lua is told
		/// to redraw.
		/// </summary>
		public void SetFuncRedPointState(int type)
		{
			RedIconInfo info;
			if (dic_redPoint.TryGetValue(type, out info))
			{
				info.isIcon = 0;
			}
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_PlayerInfoCommand_RedIconNotify, type);
		}

		/// <summary>
		/// Moves the button onto the target's place.
		/// </summary>
		public void BtnAnim(GameObject btn, GameObject target)
		{
			iTween.MoveTo(btn, iTween.Hash("position", target.transform.position, "time", 0.3f, "easeType", iTween.EaseType.linear));
		}

		/// <summary>
		/// Walks the player in the main city, as MainCityManager.MoveTo.
		/// </summary>
		public void MainCityMoveTo(string name, float x, float y, float z, string tip, int id, string module, string func, params object[] args)
		{
			MainCityManager.Instance.MoveTo(name, x, y, z, tip, id, module, func, args);
		}

		public void ClickNpc(string npcName)
		{
			MainCityManager.Instance.NpcCityClick(npcName);
		}

		public void Clear()
		{
			dic_redPoint.Clear();
			NeedRefreshChat = false;
		}

		public void Destroy()
		{
		}

		public void Update()
		{
		}

		public bool needUpdate
		{
			get { return false; }
		}
	}
}
