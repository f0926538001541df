/*
 * Tracks which game modules are unlocked, using a 32-bit mask that the server pushes, and answers
 * unlock and tip queries for UI frames. Init registers onNotifyMoudleFun, which passes each mask
 * to InitOpenFunc. The first call builds one record per module and two frame indexes from
 * ModuleOpenCondition; every call then refreshes each record's isopen flag and returns the modules
 * that just opened and need an announcement. The unlock check, the tip builders and
 * UpdateModuleOpen all read those records and indexes, so their answers follow the last mask
 * received. Clear empties the tables, so the next mask rebuilds them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Assets.Scripts.Manager.databranch.vo;

namespace Assets.Scripts.Manager.databranch
{
    public class Data_MoudleOpenManager : IDataBranch
    {
        /// <summary>
        /// Module records keyed by condition id, filled once from ModuleOpenCondition and
        /// afterwards only updated in place; funcID i + 1 matches bit i of the server mask.
        /// </summary>
        private Dictionary<int, OpenFuncVO> openFuncVos = new Dictionary<int, OpenFuncVO>();

        /// <summary>
        /// Module ids newly opened by the last mask that ask for an announcement; replaced on every
        /// notification and passed on to the module-open frame.
        /// </summary>
        private List<int> change;
        public List<int> HasMoudleOpen
        {
            get { return change; }
            set { change = value; }
        }
        /// <summary>
        /// Ids listed as closed in the server's last notification; TabNeedClose searches this list.
        /// </summary>
        private List<uint> closeFun;


        //按照panelid归类界面本身
        private Dictionary<int, List<int>> ContainConditions = new Dictionary<int, List<int>>();
        //因为升级引起的推送激活界面
        private List<int> OpenFrameIDs = new List<int>();

        /// <summary>
        /// Maps a frame (a condition's FrameId2) to the first condition id that gates it; a later
        /// condition naming the same frame is ignored. PanelIsOpen, GetConditionByFrameID and the
        /// type 10 tips resolve frames through this map.
        /// </summary>
        private Dictionary<int, int> FrameToOpenID = new Dictionary<int, int>();

        public void Init()
        {
            SimpleFramework.LuaHelper.GetNetManager.RegisterNetWorkEvent(NetMsgDefine.E_LoginCommand_NotifyMoudleFun, this, "onNotifyMoudleFun");
        }

        /// <summary>
        /// Decodes the notification and refreshes the unlock state. Only in city mode does it open
        /// the module-open frame with the ids to announce; in any other mode those ids stay in
        /// HasMoudleOpen and no frame is opened here.
        /// </summary>
        private void onNotifyMoudleFun(byte[] data)
        {
            NotifyMoudleFun msg = new NotifyMoudleFun();
            CReadStream reader = new CReadStream(data);
            msg.Read(reader);
            change = InitOpenFunc((int)msg.funBitMap);
            closeFun = msg.closeFun.ToList<uint>();

            if (BattleSystem.Mode == BattleMode.CITY && change.Count > 0)
            {
                SimpleFramework.Manager.UIManager.Instance.OpenFrame(ID_FRAME.ID_MODULEOPEN_FRAME, new object[] { change.ToArray() });
            }
        }

        /// <summary>
        /// Appends openid to the list kept for frameid. Frame ids of zero or below are skipped, and
        /// an id already in the list is not added twice.
        /// </summary>
        private void AddContainerCondition(int frameid, int openid)
        {
            if (frameid > 0)
            {
                List<int> list;
                if (ContainConditions.TryGetValue(frameid, out list))
                {
                    if (!list.Contains(openid))
                    {
                        list.Add(openid);
                    }
                }
                else
                {
                    list = new List<int>();
                    list.Add(openid);
                    ContainConditions.Add(frameid, list);
                }
            }
        }

        public void Update()
        {

        }
        public bool needUpdate
        {
            get { return false; }
        }

        /// <summary>
        /// True when the server's last close list holds this id.
        /// </summary>
        public bool TabNeedClose(uint idFromGameServer)
        {
            return closeFun.Contains(idFromGameServer);
        }

        /// <summary>
        /// Shows or hides each UI part gated by a condition registered under this frame through
        /// FrameId, matching that condition's current isopen; ids with no record are skipped.
        /// </summary>
        public void UpdateModuleOpen(int frameID)
        {
            List<int> openidlist;
            if (ContainConditions.TryGetValue(frameID, out openidlist))
            {
                int count = openidlist.Count;
                for (int i = 0; i < count; i++)
                {
                    OpenFuncVO conditions = GetCondition(openidlist[i]);
                    if (conditions != null)
                    {
                        SetComponentStatus(conditions.Path, conditions.isopen);
                    }
                }
            }
        }

        private readonly string componentPath = "UIRoot/UI_Parent/";
        /// <summary>
        /// Looks the object up by its path under UIRoot/UI_Parent/. An empty path or an object that
        /// cannot be found changes nothing, and SetActive is called only when the state actually
        /// differs.
        /// </summary>
        private void SetComponentStatus(string path, bool isOpen)
        {
            if (!String.IsNullOrEmpty(path))
            {
                StringBuilder strb = new StringBuilder();
                strb.Append(componentPath);
                strb.Append(path);
                UnityEngine.GameObject target = UnityEngine.GameObject.Find(strb.ToString());
                if (target != null)
                {
                    if (target.activeSelf != isOpen)
                    {
                        target.SetActive(isOpen);
                    }
                }
            }
        }

        /// <summary>
        /// Type 1 unlocks once the role level reaches the configured value, and type 10 defers to
        /// PanelIsOpen on the frame named in the value; any other type gives false.
        /// </summary>
        public bool CheckFrameFuncOpen(int frameId, int functionId)
        {
            bool result = false;
            // Trigger key packs frame and function, e.g. frame 12 with function 3 reads entry
            // 1203.
            int frameid = frameId * 100 + functionId;
            TriggerConfig config = TriggerConfig.dic[frameid];
            int conditiontype = config.conditiontype;
            int conditionvalue = config.conditionvalue;
            switch (conditiontype)
            {
                case 1:
                    if (conditionvalue <= SimpleFramework.Manager.DataManager.Instance.RoleLevel)
                    {
                        result = true;
                    }
                    break;
                case 10:
                    result = PanelIsOpen(conditionvalue);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Builds the tip from the conditiontips2 key; it stays empty when that key is empty or the
        /// type is not 1, 2 or 10.
        /// </summary>
        public string CheckFrameFuncTipShow(int frameId, int functionId)
        {
            string result = String.Empty;
            int frameid = frameId * 100 + functionId;
            TriggerConfig config = TriggerConfig.dic[frameid];
            int conditiontype = config.conditiontype;
            int conditionvalue = config.conditionvalue;
            if (config.conditiontips2 == String.Empty)
            {
                return result;
            }
            switch (conditiontype)
            {
                case 1:
                    result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips2), conditionvalue);
                    break;
                case 2:
                    QuestMapConfig questMapConfig = QuestMapConfig.Get(conditionvalue);
                    if (questMapConfig != null)
                    {
                        SimpleFramework.Manager.DungeonInformation info = SimpleFramework.Manager.DataManager.GetDungeonInformation(conditionvalue);
                        // Dungeon label joins chapter and index with a dash, e.g. chapter 3,
                        // dungeon 5 gives "3-5".
                        string toName = info.chapterID.ToString() + "-" + info.dungIndex.ToString();
                        result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips2),
                            toName, LanguageManager.Instance.GetKey(questMapConfig.Name));
                    }
                    else
                    {
                        result = "fuben id can not find " + conditionvalue;
                    }
                    break;
                // Type 10 means the frame in the value is itself gated by another condition, so
                // the tip describes that condition's own target: by level for type 1, by dungeon
                // for type 2. A frame with no gating condition leaves the tip empty.
                case 10:
                    int id;
                    if (FrameToOpenID.TryGetValue(conditionvalue, out id))
                    {
                        int nexttype = openFuncVos[id].GetTarget.conditiontype;
                        int nextvalue = openFuncVos[id].GetTarget.conditionvalue;
                        // Default text built from the raw value, which is kept when the target
                        // type is neither 1 nor 2.
                        result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips2), nextvalue);
                        if (nexttype == 1)
                        {
                            result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips2), nextvalue);
                        }
                        else if (nexttype == 2)
                        {
                            QuestMapConfig nextMapConfig = QuestMapConfig.Get(nextvalue);
                            if (nextMapConfig != null)
                            {
                                SimpleFramework.Manager.DungeonInformation info = SimpleFramework.Manager.DataManager.GetDungeonInformation(nextvalue);
                                string toName = info.chapterID.ToString() + "-" + info.dungIndex.ToString();
                                result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips2),
                                    toName, LanguageManager.Instance.GetKey(nextMapConfig.Name));
                            }
                            else
                            {
                                result = "fuben id can not find " + nextvalue;
                            }
                        }
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Works like CheckFrameFuncTipShow but reads the conditiontips key. The empty-key check
        /// applies only to types 1 and 2, and type 10 takes the gating record's own GetTips text.
        /// </summary>
        public string CheckFrameFuncTipPop(int frameId, int functionId)
        {
            string result = string.Empty;
            int frameid = frameId * 100 + functionId;
            TriggerConfig config = TriggerConfig.dic[frameid];
            int conditiontype = config.conditiontype;
            int conditionvalue = config.conditionvalue;
            switch (conditiontype)
            {
                case 1:
                    if (config.conditiontips == string.Empty)
                    {
                        return result;
                    }
                    result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips), conditionvalue);
                    break;
                case 2:
                    if (config.conditiontips == string.Empty)
                    {
                        return result;
                    }
                    QuestMapConfig questMapConfig = QuestMapConfig.Get(conditionvalue);
                    if (questMapConfig != null)
                    {
                        SimpleFramework.Manager.DungeonInformation info = SimpleFramework.Manager.DataManager.GetDungeonInformation(conditionvalue);
                        string toName = info.chapterID.ToString() + "-" + info.dungIndex.ToString();
                        result = string.Format(LanguageManager.Instance.GetKey(config.conditiontips),
                            toName, LanguageManager.Instance.GetKey(questMapConfig.Name));
                    }
                    else
                    {
                        result = "fuben id can not find " + conditionvalue;
                    }
                    break;
                case 10:
                    int id;
                    if (FrameToOpenID.TryGetValue(conditionvalue, out id))
                    {
                        result = openFuncVos[id].GetTips();
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// True when some condition names this frame as its FrameId2.
        /// </summary>
        public bool IsContainPanel(int frameID)
        {
            if (FrameToOpenID.ContainsKey(frameID))
            {
                return true;
            }

            return false;
        }

        

        /// <summary>
        /// A frame counts as open if an unlock ever queued it for auto-open, or if no condition
        /// gates it at all. A gated frame is open only while its record exists with isopen set.
        /// </summary>
        public bool PanelIsOpen(int frameID)
        {
            bool result = false;
            if (OpenFrameIDs.Contains(frameID))
            {
                result = true;//出现过推送
            }
            else if (IsContainPanel(frameID))
            {
                int openid;
                if (FrameToOpenID.TryGetValue(frameID, out openid))
                {
                    OpenFuncVO conditions = GetCondition(openid);
                    if (conditions != null && conditions.isopen)
                    {
                        result = true;//达成条件
                    }
                }
                else
                {
                    result = true;//玩家入口，无任何限制解锁
                }
            }
            else
            {
                result = true;//策划忘记配置也不要限制
            }


            return result;

        }

        /// <summary>
        /// 开放条件列表handle
        /// </summary>
        /// <param name="openValue">gameServer发来的实际值</param>
        /// <returns>有开放条件需要飘字显示</returns>
        public List<int> InitOpenFunc(int openValue)
        {
            // Tables are built only while openFuncVos is empty, that is on the first mask or after
            // Clear; later masks reuse them.
            if (openFuncVos.Count == 0)
            {
                foreach (ModuleOpenCondition oc in ModuleOpenCondition.dic.Values)
                {
                    openFuncVos.Add(oc.id, new OpenFuncVO(oc));
                    this.AddContainerCondition(oc.FrameId, oc.id);
                    // Only the first condition naming a given FrameId2 is kept, so each frame maps
                    // to a single gating condition id.
                    if (oc.FrameId2 > 0 && !FrameToOpenID.ContainsKey(oc.FrameId2))
                    {
                        FrameToOpenID.Add(oc.FrameId2, oc.id);
                    }
                }
            }

            List<int> result = new List<int>();
            int moveValue = 1;//32位掩码

            // Bit i maps to module id i + 1. E.g. openValue 5 (binary 101) marks ids 1 and 3 open
            // and every other id from 2 to 32 that has a record closed. At i = 31 the mask is the
            // sign bit, which the & still picks out.
            for (int i = 0; i < 32; i++)
            {
                int resultValue = moveValue & openValue;

                int funcID = i + 1;
                OpenFuncVO vo;
                if (openFuncVos.TryGetValue(funcID, out vo))
                {
                    bool isOpen = resultValue != 0;
                    // Only a change from closed to open counts. It queues an announcement if the
                    // record asks for one and stores the auto-open frame once; PanelIsOpen then
                    // treats that frame as open until Clear.
                    if (isOpen && vo.isopen != isOpen)
                    {
                        if (vo.NeedAnnounce)
                        {
                            result.Add(funcID);
                        }
                        if (vo.AutoOpenFrameID > 0)
                        {
                            if (!OpenFrameIDs.Contains(vo.AutoOpenFrameID))
                            {
                                OpenFrameIDs.Add(vo.AutoOpenFrameID);
                            }
                        }
                    }

                    // Every module covered by the mask is overwritten on each mask, so a cleared bit
                    // locks it again.
                    vo.isopen = isOpen;
                }

                moveValue <<= 1;
            }


            return result;
        }

        /// <summary>
        /// Returns the record for a condition id, or null when none exists.
        /// </summary>
        public OpenFuncVO GetCondition(int id)
        {
            OpenFuncVO result;
            if (openFuncVos.TryGetValue(id, out result))
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Resolves a frame to its gating condition through FrameToOpenID; returns null for a frame
        /// that no condition gates.
        /// </summary>
        public OpenFuncVO GetConditionByFrameID(int frameid)
        {
            int id;
            if (FrameToOpenID.TryGetValue(frameid, out id))
            {
                return GetCondition(id);
            }

            return null;
        }

        /// <summary>
        /// Empties the four tables but keeps HasMoudleOpen and the close list; the next mask
        /// rebuilds the records from ModuleOpenCondition.
        /// </summary>
        public void Clear()
        {
            openFuncVos.Clear();
            ContainConditions.Clear();
            OpenFrameIDs.Clear();
            FrameToOpenID.Clear();
        }

        /// <summary>
        /// Drops the references to the three dictionaries.
        /// </summary>
        public void Destroy()
        {
            openFuncVos = null;
            ContainConditions = null;
            FrameToOpenID = null;
        }
    }
}
