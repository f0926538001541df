/*
 * Holds entry into the main city until the first server replies have arrived. Init subscribes to
 * ET_RECEIVESERVERDATA, records the reply ID (majorCmd * 1000 + minorCmd) of each request it waits
 * for, and sends the requests. Some requests are sent without a recorded ID and are not waited on.
 * Each ID that MessageDispatchBase raises removes one matching entry, and when the list empties
 * the handler closes the entry check, loads scene 1 and unsubscribes. GetAll and LeastMessage tell
 * callers whether it is still waiting, and on which IDs.
 */
using Assets.Scripts.Manager.network;
using Assets.Scripts.UINodesManager;
using SimpleFramework;
using SimpleFramework.Manager;
using System;
using System.Collections.Generic;
using System.Text;

namespace Assets.Scripts.Manager.func
{

	/// <summary>
	/// 玩家进入主城检测,需要接收服务进入主城的消息。如背包，布阵，技能ID等
	/// </summary>
	public class CheckEnterMaincityScene
	{
        /// <summary>
        /// 监听数据列表
        /// </summary>
        private List<uint> MessageList = new List<uint>();

        public CheckEnterMaincityScene()
        {
        }

        public void Init()
        {
            // Drops IDs left from an earlier Init call.
            MessageList.Clear();

            //监听数据消息
            EventMgr.Instance.AddEventListener<uint>(EVENT_TYPE.ET_RECEIVESERVERDATA, OnReceiveServerData);

            Message mMessage;
            GetEquipBagInfoReq mEquipReq = new GetEquipBagInfoReq();
            mMessage = new GetEquipBagInfoRes();
            // The Res instance is created only to read its command numbers, and the ID is recorded
            // before its request is sent.
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mEquipReq);

            GodheadInfoReq mGodheadReq = new GodheadInfoReq();
            mMessage = new GodheadInfoRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mGodheadReq);

            GodheadEquipInfoReq mFairyEquipReq = new GodheadEquipInfoReq();
            mMessage = new GodheadEquipInfoRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mFairyEquipReq);

            GetBagInfoReq mBag = new GetBagInfoReq();
            mMessage = new GetBagInfoRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mBag);

            GetPartnerTeamReq mTeamReq = new GetPartnerTeamReq();
            mMessage=new GetPartnerTeamRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mTeamReq);

            GemStonesBagReq mGemBag = new GemStonesBagReq();
            mMessage = new GemStonesBagRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mGemBag);

            // The requests from here through the title request record no ID, so entry does not
            // wait for their replies.
            GetGuildApplysReq mApplyReq = new GetGuildApplysReq();
            LuaHelper.GetNetManager.SendMessage(mApplyReq);

            GuildInfoReq mMyGuildReq = new GuildInfoReq();
            LuaHelper.GetNetManager.SendMessage(mMyGuildReq);

            FateCUTInfoReq mfateReq = new FateCUTInfoReq();
            LuaHelper.GetNetManager.SendMessage(mfateReq);

            CharmInfoReq mCharmBag = new CharmInfoReq();
            LuaHelper.GetNetManager.SendMessage(mCharmBag);

            PVPplayerInfoReq mPvpPlayerInfoReq = new PVPplayerInfoReq();
            LuaHelper.GetNetManager.SendMessage(mPvpPlayerInfoReq);

            BossRushInfoReq mAttackBossInfoReq = new BossRushInfoReq();
            LuaHelper.GetNetManager.SendMessage(mAttackBossInfoReq);

            TitleInfoReq mTitleBag = new TitleInfoReq();
            LuaHelper.GetNetManager.SendMessage(mTitleBag);

            mMessage = new FriendListRes();
            // This request goes through FriendManager, but its reply ID is still recorded and
            // waited on.
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetFriendManager.SendFriendListReq((uint)FriendManager.E_RELITAIONTYPE.FRIEND);

            PartnerPassiveReq mPassivityReq = new PartnerPassiveReq();
            mMessage = new PartnerPassiveRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            LuaHelper.GetNetManager.SendMessage(mPassivityReq);

            //聊天
            DataManager.GetChatManager.LoginIM(
                AppConst.serverID.ToString() + "_" + LuaHelper.GetDataManager.PlayerId.ToString());
            // The chat room is set to the server ID right after the chat login above; neither step
            // adds an ID to wait on.
            DataManager.GetChatManager.SetRoomID_INIT(AppConst.serverID.ToString());

            //伙伴信息
            mMessage = new PartnersBagRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetPartnerManager.SendPartnersBagReq();

            mMessage = new FashionArmorBagRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetPlayerEquipManager.FashionArmorBagRequest();

            mMessage = new MountsInfoRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetPlayerEquipManager.SendMountsInfoReqReq();

            mMessage = new FateGuardBagRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetPlayerEquipManager.FateGuardBagReq();


            mMessage = new PlayerDumpInfoRes();
            AddMessageListner((mMessage.majorCmd * 1000) + mMessage.minorCmd);
            DataManager.GetDancerManager.PlayerDumpInfoReq();
        }

        public void Dispose()
        {
            EventMgr.Instance.RemoveEventListener<uint>(EVENT_TYPE.ET_RECEIVESERVERDATA, OnReceiveServerData);
        }

        /// <summary>
        /// 消息队列是否为空
        /// </summary>
        public bool GetAll
        {
            // True once every recorded reply has arrived, and also when nothing was recorded.
            get { return MessageList.Count > 0 ? false : true; }
        }

        /// <summary>
        /// 获取还在监听的消息
        /// </summary>
        public string LeastMessage
        {
            get
            {
                StringBuilder str = new StringBuilder();

                // Joins the pending IDs with commas; for example, IDs 3001 and 5002 give
                // "3001,5002".
                for (int i = 0; i < MessageList.Count; i++)
                {
                    if (i > 0)
                    {
                        str.Append(",");
                    }

                    str.Append(MessageList[i]);
                }

                return str.ToString();
            }
        }

        private void AddMessageListner(uint messageID)
        {
            LogManager.Debug.Log("ADD >>" + messageID);
            MessageList.Add(messageID);
        }

        private void OnReceiveServerData(CoreEvent<uint> e)
        {
            LogManager.Debug.Log("receive >>" + e.Data);
            // IDs that were never recorded, or have already arrived, are ignored. List.Remove
            // drops only one entry, so an ID recorded twice needs two replies.
            if (MessageList.Contains(e.Data))
            {
                MessageList.Remove(e.Data);
                LogManager.Debug.Log("Message Count >>" + MessageList.Count);
                if (MessageList.Count <= 0)
                {
                    // Runs only when the last pending ID is removed; Dispose then unsubscribes, so
                    // later replies no longer reach this handler.
                    DataManager.Instance.CloseEntryCityCheck();
                    LuaHelper.GetSceneManager.LoadScene(1, true);
                    Dispose();
                }
            }
        }
	}
}
