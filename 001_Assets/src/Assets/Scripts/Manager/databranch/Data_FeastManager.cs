/*
 * Keeps the client's feast state and handles the server's feast messages. Init registers one
 * handler per message id. Each handler parses the byte payload with CReadStream and rebroadcasts
 * the parsed object through EventMgr under the same id. An apply notice resets FeastVO and leads
 * to a start request, either at once on reconnect or through a confirm dialog; the start response
 * then calls StartFeast, which fills FeastVO with the feast uid, the partner, and the seat,
 * look-at and camera vectors taken from FeastConfig. An end response calls EndFeast, which tells
 * MainCityManager and clears FeastVO; IsFeastPlayerID and GetTargetId read that same cache.
 */
using com.st.Dump;
using System;
using SimpleFramework;
using SimpleFramework.Manager;
using Assets.Scripts.Manager.databranch.vo;

namespace Assets.Scripts.Manager.databranch
{
	public class Data_FeastManager:IDataBranch
	{
		//当前宴会状态
		private eFastType _feastType;

		/// <summary>
		/// Shared cache of the current feast; a feastUid of 0 means no feast, and IsFeastPlayerID
		/// and both dialog callbacks test for that.
		/// </summary>
		public FeastCacheVO FeastVO = new FeastCacheVO();

		//被邀请时携带信息
		public PlayerFeastInvitationNotify ByInvitationInfo = new PlayerFeastInvitationNotify ();

		public eFastType feastType
		{
			get
			{
				return _feastType;
			}

			set
			{
				_feastType = value;
			}
		}


		public void Init()
		{
			// Each string names a private handler below that takes the raw byte[] payload, so
			// these strings must match the method names.
			LuaHelper.GetNetManager.RegisterNetWorkEvent (NetMsgDefine.E_FriendMessageCommand_PlayerFeastInfoRes, this, "OnPlayerFeastInfoReq");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastInvitationRes, this, "OnPlayerFeastInvitationReq");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastStartRes, this, "OnPlayerFeastStartReq");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastEndRes, this, "OnPlayerFeastEndReq");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastInvitationNotify, this, "OnPlayerFeastInvitationNotify");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastApplyNotify, this, "OnPlayerFeastApplyNotify");
			LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_FriendMessageCommand_PlayerFeastRefuseNotify, this, "OnPlayerFeastRefuseNotify");

		}

		public void Clear()
		{
		}

		public void Destroy()
		{
		}

		public void Update()
		{
		}

		public bool needUpdate
		{
			get
			{
				return false;
			}
		}

		//得到邀请人信息
		public PlayerFeastInvitationNotify GetByInvitationInfo()
		{
			return ByInvitationInfo;
		}

		public int GetTargetId()
		{
			return FeastVO.targetId;
		}

		public bool IsFeastPlayerID(int playerID)
		{
			// With no active feast every id gives false; during a feast both the partner and the
			// local player count.
			if (FeastVO.feastUid > 0)
			{
				if (FeastVO.targetId == playerID || playerID == DataManager.Instance.PlayerId)
				{
					return true;
				}
			}

			return false;
		}

		#region 宴会信息用于客户端UI显示

		//宴会信息响应
		private void OnPlayerFeastInfoReq(byte[] data)
		{
			// Same pattern as every handler here: parse the payload, then rebroadcast the typed
			// object under the same message id.
			PlayerFeastInfoRes rev= new PlayerFeastInfoRes();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastInfoRes, rev);
		}

		//邀请请求
		private void OnPlayerFeastInvitationReq(byte[] data)
		{
			PlayerFeastInvitationRes rev = new PlayerFeastInvitationRes();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastInvitationRes, rev);
		}

		#endregion

		#region 开始宴会
		public void CsPlayerFeastStartReq(uint type, bool isCreateNewDeskId = true)
		{
			// Hidden again at the end of OnPlayerFeastStartReq, on success and on failure.
			GameLoadMgr.Instance.ShowLoad(true);
			PlayerFeastStartReq StartReq = new PlayerFeastStartReq();
			StartReq.feastType = type;
			StartReq.deskId = 1;
			LuaHelper.GetNetManager.SendMessage(StartReq);
		}

		private void OnPlayerFeastStartReq(byte[] data)
		{
			// Turned back on by OnPlayerFeastEndReq.
			LuaHelper.GetUIManager.SetEasyState(false);
			PlayerFeastStartRes rev = new PlayerFeastStartRes();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastStartRes, rev);
			// A ret of 1 takes the success path; any other value goes to the error toast.
			if (rev.ret == 1u)
			{
				//开始宴会后，才能清除 邀请信息
				if (DataManager.GetBeenInviteMgr.IsByInvite)
				{
					DataManager.GetBeenInviteMgr.IsByInvite = false;
					DataManager.GetBeenInviteMgr.ClearInviteTable();
				}
				// Time left until the server's end time, e.g. endTime 1000 and ClientUTC 940 give
				// 60, which is passed to the reward frame.
				long EndTime = (long)rev.endTime - Util.ClientUTC;
				// When the reward frame is already open, StartFeast is skipped, so a repeated
				// start response does not reseat the characters.
				if (!UIManager.Instance.FrameActive((int)ID_FRAME.ID_FEAST_REWARD_FRAME))
				{
					UIManager.Instance.OpenFrame(ID_FRAME.ID_FEAST_REWARD_FRAME, new object[] { EndTime, true});
					StartFeast(rev.feastType, rev.feastUid, (int)rev.targetId);
				}
			}
			else
			{
				Util.ShowErrorToast(rev.ret,"Start Failed");
			}
			GameLoadMgr.Instance.ShowLoad(false);
		}
		#endregion

        #region 结束宴会
		private void OnPlayerFeastEndReq(byte[] data)
		{
			PlayerFeastEndRes rev = new PlayerFeastEndRes();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastEndRes, rev);

			// Clears FeastVO, so a dialog button pressed afterwards finds feastUid 0.
			EndFeast();

			LuaHelper.GetUIManager.SetEasyState(true);
		}
		#endregion

		#region 接受到邀请
		//邀请人信息
		private void OnPlayerFeastInvitationNotify(byte[] data)
		{
			PlayerFeastInvitationNotify rev = new PlayerFeastInvitationNotify();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastInvitationNotify, rev);

			// Only these two fields are copied into the kept instance.
			ByInvitationInfo.invitationPlayer = rev.invitationPlayer;
			ByInvitationInfo.rewardCount = rev.rewardCount;

		}
		#endregion

		#region 投送宴会数据
		private void OnPlayerFeastApplyNotify(byte[] data)
		{
			PlayerFeastApplyNotify rev = new PlayerFeastApplyNotify();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);

			// The cache is reset and refilled before ret is checked, so a failed notice still
			// leaves its feastUid and resID here.
			FeastVO.Clear();
			FeastVO.feastUid = rev.feastUid;
			FeastVO.resID = rev.resID;

			if (rev.ret == 1u)
			{
				EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastApplyNotify, rev);
				//清除被邀请数据
				Data_BeenInviteMgr.Instance.FeastTableRemove(rev.targetPlayer.playerId);

				// On success there are three cases: a reconnect resends the start request at once;
				// a resID other than the local player only shows a toast; when resID is the local
				// player, the player is asked in the main city and declined without asking
				// elsewhere.
				if (rev.isReconnect == 1)
				{
					//重联宴会开启宴会
					CsPlayerFeastStartReq(rev.feastType, false);
				}
				else if (rev.resID != DataManager.Instance.PlayerId)
				{
					Util.ShowToast(LuaHelper.GetLanguageManager.GetKey("badge_inlaysuccess"));
				}
				else
				{
					//如果在主城
					if (BattleSystem.Mode == BattleMode.CITY)
					{
						MessageFrameArg arg = new MessageFrameArg();
						arg.m_type = 0;
						arg.m_title = DataManager.GetNameFromLangTable("common_tips");
                        arg.m_content = string.Format(LuaHelper.GetLanguageManager.GetKey("dancer_invite_applynotify"), rev.targetPlayer.playerName);
						arg.m_btn_ok_text = LuaHelper.GetLanguageManager.GetKey("common_ok");
						arg.m_btn_cancel_text = LuaHelper.GetLanguageManager.GetKey("common_no");
						arg.m_btn_count = 2;
						CallBack ok = new CallBack();
						ok.mObj = this;
						ok.method = "onBtnOkClick";
						arg.m_ok = ok;
						CallBack cancel = new CallBack();
						cancel.mObj = this;
						cancel.method = "onBtnCancelClick";
						arg.m_cancel = cancel;
						LuaHelper.GetUIManager.OpenMessageFrame(arg);
					}
					else
					{
						// Outside the main city this declines without a dialog by sending an end
						// request.
						onBtnCancelClick();
					}
				}
			}
			else
			{
				// On failure the entry removed is the player recorded as agreed in
				// Data_BeenInviteMgr.
				Data_BeenInviteMgr.Instance.FeastTableRemove(Data_BeenInviteMgr.Instance.AgreeFeastPlayerId);
				Util.ShowErrorToast(rev.ret,"Apply  Failed");
			}
		}

		private void onBtnOkClick()
		{
			// The feast may have ended while the dialog was open; in that case a toast is shown
			// and no start request is sent.
			if (FeastVO != null && FeastVO.feastUid != 0)
			{
				// Returns to the city before sending the start request.
				UIManager.Instance.Back2City();
				CsPlayerFeastStartReq(2);
			}
			else
			{
				Util.ShowToast(LuaHelper.GetLanguageManager.GetKey("dancer_havecancelwait"));
			}

		}

		private void onBtnCancelClick()
		{
			// Sends the end request only while a feast uid is held; the end response handler then
			// calls EndFeast.
			if (FeastVO != null && FeastVO.feastUid != 0)
			{
				PlayerFeastEndReq EndReq = new PlayerFeastEndReq();
				LuaHelper.GetNetManager.SendMessage(EndReq);
			}
		}
		#endregion

		#region 拒绝宴会

		private void OnPlayerFeastRefuseNotify(byte[] data)
		{
			PlayerFeastRefuseNotify rev = new PlayerFeastRefuseNotify();
			VellavanCore.CReadStream stream = new VellavanCore.CReadStream(data);
			rev.Read(stream);
			EventMgr.Instance.BrocastEvent((int)NetMsgDefine.E_FriendMessageCommand_PlayerFeastRefuseNotify, rev);
			// A missing name shows no toast, though the event is still broadcast.
			if (!string.IsNullOrEmpty(rev.playerName))
			{
				Util.ShowToast(string.Format(LanguageManager.Instance.GetKey("dancer_refuse"),rev.playerName));
			}
		}
		#endregion

		public void EndFeast()
		{
			MainCityManager.Instance.EndFeast();
			// Clear resets only the ids, so the position and camera vectors stay until the next
			// InitFeastPointVO.
			FeastVO.Clear();
		}


		#region 主城参数据
		/// <summary>
		/// Maps any feast uid to a desk id from 1 to the table count, so both players derive the
		/// same desk from the shared uid.
		/// </summary>
		public SelectFeastMianCityVo GetDeskInfo(int feastUid)
		{
			// Double modulo keeps the result non-negative even for negative input; with 4 entries,
			// -5 gives ((-1)+4)%4+1 = 4 and 6 gives 3. The table must not be empty.
			int id = ((feastUid % FeastConfig.dic.Count) + FeastConfig.dic.Count) % FeastConfig.dic.Count + 1;
			SelectFeastMianCityVo vo = null;
			// Returns null when the computed id is missing, and InitFeastPointVO reads the result
			// unchecked, so the table needs keys 1 to Count.
			if (FeastConfig.dic.ContainsKey(id))
			{
				FeastConfig config = FeastConfig.dic[id];
				vo = new SelectFeastMianCityVo();
				vo.deskId = id;
				// Each config array is read at indices 0 to 2, so each needs at least three
				// entries.
				vo.Pos_1 = new UnityEngine.Vector3(config.Pos1[0], config.Pos1[1], config.Pos1[2]);
				vo.Pos_2 = new UnityEngine.Vector3(config.Pos2[0], config.Pos2[1], config.Pos2[2]);
				vo.LookAt_1 = new UnityEngine.Vector3(config.lookAt1[0], config.lookAt1[1], config.lookAt1[2]);
				vo.LookAt_2 = new UnityEngine.Vector3(config.lookAt2[0], config.lookAt2[1], config.lookAt2[2]);
				vo.CameraPos = new UnityEngine.Vector3(config.CameraPos[0], config.CameraPos[1], config.CameraPos[2]);
				vo.CameraRotate = new UnityEngine.Vector3(config.CameraRotate[0], config.CameraRotate[1], config.CameraRotate[2]);
			}
			return vo;
		}

		#endregion

		public void StartFeast(uint type, ulong dump_Uid, int target_Id)
		{
			feastType = (eFastType)type;

			// Init leaves resID as set by the apply notice, except that a Single feast overwrites
			// it with the local player, which seats that player at Pos_1. InitFeastPointVO fills
			// the cache before MainCityManager places the characters.
			FeastVO.Init(dump_Uid, target_Id);

			//单人宴会时
			if (feastType == eFastType.Single)
			{
				//更新 resid
				FeastVO.resID = (uint)DataManager.Instance.PlayerId;
			}
			
			//得到座位相信位置角度信息
			InitFeastPointVO();
			//角色就位,开启宴会
			MainCityManager.Instance.StartFeastPosition(feastType);
		}

		//得到座位相信位置角度信息
		private void InitFeastPointVO()
		{
			// The ulong uid is cast to int, which can go negative; GetDeskInfo's modulo still
			// gives a valid id.
			SelectFeastMianCityVo vo = GetDeskInfo((int)FeastVO.feastUid);
			FeastVO.SetDeskId(vo.deskId);
			// The player matching resID takes seat 1 and its look-at; the other side takes seat 2,
			// so the two clients get mirrored views.
			if (FeastVO.resID == DataManager.Instance.PlayerId)
			{
				FeastVO.LookAt_Me = vo.LookAt_1;
				FeastVO.LookAt_Other = vo.LookAt_2;
				FeastVO.MemberLocation_Me = vo.Pos_1;
				FeastVO.MemberLocation_Other = vo.Pos_2;
			}
			else
			{
				FeastVO.LookAt_Me = vo.LookAt_2;
				FeastVO.LookAt_Other = vo.LookAt_1;
				FeastVO.MemberLocation_Me = vo.Pos_2;
				FeastVO.MemberLocation_Other = vo.Pos_1;
			}
			FeastVO.CameraLocation = vo.CameraPos;
			// Unity converts the Vector3 to this Vector2 field implicitly, dropping z.
			FeastVO.CameraRotate =vo.CameraRotate;
		}


	}


	public class FeastCacheVO
	{
		/// <summary>
		/// 0 means no feast.
		/// </summary>
		public ulong feastUid;

		public int deskId = 0;//位置信息

		public int targetId = 0;//被邀请玩

		//上座位置
		public UnityEngine.Vector3 MemberLocation_Me;

		public UnityEngine.Vector3 MemberLocation_Other;

		public UnityEngine.Vector3 LookAt_Me;

		public UnityEngine.Vector3 LookAt_Other;

		public UnityEngine.Vector3 CameraLocation;

		public UnityEngine.Vector2 CameraRotate;

		public uint resID;//发起宴会玩家ID

		public void Clear()
		{
			this.feastUid = 0;
			this.targetId = 0;
			this.deskId = 0;
			this.resID = 0;
		}

		/// <summary>
		/// Leaves resID and deskId alone; StartFeast and InitFeastPointVO set those afterwards.
		/// </summary>
		public void Init(ulong dump_Uid,int target_Id)
		{
			this.feastUid = dump_Uid;
			this.targetId = target_Id;
		}

		public void SetDeskId(int id)
		{
			this.deskId = id;
		}
	}
}
