/*
 * Runs quest story dialogues: the dialogue table is indexed by NPC tag and by team, and the
 * current quest's teams are tested against a trigger condition before the quest dialog frame is
 * opened with the chosen team id. LoadModelPrefabs fills the model, animation and texture caches
 * asynchronously, counts outstanding requests in m_LoadCount and runs the caller's function when
 * the count reaches zero. ShowModel must run only after that load, because it reads those caches
 * by key. Execute ends a dialogue: it runs the stored finish callback, restores the tutorial
 * camera and battle UI, and destroys the spawned models. Clear and Dispose also empty the caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LuaInterface;
using UnityEngine;
using DG.Tweening;
using SimpleFramework;
using SimpleFramework.Manager;
using Assets.Scripts.Games.Skill;
using Assets.Scripts.Games;
namespace Assets.Scripts.Manager.databranch
{
    /// <summary>
    /// QuestDialogue对话管理器（Manager）
    /// </summary>
    public class Data_QuestDialogueManager : IDataBranch
    {
        /// <summary>
        /// 转职STORY
        /// </summary>
        public List<QuestDialogueConfig> JobTitleDialogueConfigs = new List<QuestDialogueConfig>();
        /// <summary>
        /// 是否对话中
        /// </summary>
        private bool m_isQuestDialoguing;

        /// <summary>
        /// QuestDialog lua获取是否对话中
        /// </summary>
        public bool IsQuestDialoguing
        {
            get { return m_isQuestDialoguing; }
        }

        /// <summary>
        /// Records whether a tutorial was active when the dialogue started, so Execute turns the
        /// tutorial camera back on only in that case.
        /// </summary>
        private bool m_HasTutorial = false; 

        /// <summary>
        /// Finish callback taken from ConditionCheck. Execute invokes it once and then clears it;
        /// Clear drops it without invoking it.
        /// </summary>
        private System.Action callBack = null;
        /// <summary>
        /// 缓存相同对话配置
        /// </summary>
        Dictionary<int, List<QuestDialogueConfig>> m_DicConfig;
        /// <summary>
        /// 模型
        /// </summary>
        Dictionary<int, UnityEngine.Object> m_ModelBundle;
        /// <summary>
        /// 动画
        /// </summary>
        Dictionary<string, UnityEngine.AnimationClip> m_ActionBundle;
        /// <summary>
        /// 特效贴图
        /// </summary>
        Dictionary<string, UnityEngine.Texture> m_TextureBundle;
        // 对话NPC标记-剧情模块ID
        Dictionary<string, int> m_TalkTagTeam;

        /// <summary>
        /// 加载计数器
        /// </summary>
        int m_LoadCount = 0;

        /// <summary>
        /// 释放资源列表Model
        /// </summary>
        Dictionary<int, GameObject> m_Model;
       

        /// <summary>
        /// 资源加载回调代理
        /// </summary>
        delegate void ResLoadCallBack(params object[] param);
        /// <summary>
        /// 释放资源列表Action
        /// </summary>
        Dictionary<string, AnimationClip> m_Animation;
        /// <summary>
        /// Holds only the components that ShowModel had to add itself. Execute and Dispose dispose
        /// these components and empty the list.
        /// </summary>
        List<AvatarRenderTextureScript> m_AvatarRenderTextureScript;
        /// <summary>
        /// 缓存相同剧情对话ID的条数
        /// </summary>
        Dictionary<int, int> m_TeamID_Length = new Dictionary<int, int>();

        #region 初始化
        /// <summary>
        /// Must run before any other member, because it creates every cache except m_TeamID_Length
        /// and builds the tag index from the loaded dialogue table.
        /// </summary>
        public void Init()
        {
           
            m_DicConfig = new Dictionary<int, List<QuestDialogueConfig>>();
            m_ModelBundle = new Dictionary<int, UnityEngine.Object>();
            m_ActionBundle = new Dictionary<string, AnimationClip>();
            m_TextureBundle = new Dictionary<string, Texture>();
            m_TalkTagTeam = new Dictionary<string, int>();

            m_LoadCount = 0;

            m_Model = new Dictionary<int, GameObject>();
            m_Animation = new Dictionary<string, AnimationClip>();
            m_AvatarRenderTextureScript = new List<AvatarRenderTextureScript>();

            SetJobDialogueData();
            //读表初始化
            this.InitTalkTagTeam();
        }
        #endregion
        #region 设置自定义转职STORY
        /// <summary>
        /// Builds four lines that differ only in their Dialogue key. Each uses model 301 on the
        /// left side (IsRight "0") playing tj_idle from a single action folder. The lines are
        /// appended without clearing the list, so a second call leaves eight entries.
        /// </summary>
        public void SetJobDialogueData()
        {
            QuestDialogueConfig questDialogueConfig1 = new QuestDialogueConfig();
            questDialogueConfig1.Name = "quest_dialoguename_4";
            questDialogueConfig1.Dialogue = "jobtitle_dialogue_master";
            questDialogueConfig1.ModelID = 301;
            questDialogueConfig1.ModelPro = 10000;
            questDialogueConfig1.ActionFolder = "model/monster/blacksmith";
            questDialogueConfig1.Action = "tj_idle";
            questDialogueConfig1.IsRight = "0";
            this.JobTitleDialogueConfigs.Add(questDialogueConfig1);
            QuestDialogueConfig questDialogueConfig2 = new QuestDialogueConfig();
            questDialogueConfig2.Name = "quest_dialoguename_4";
            questDialogueConfig2.Dialogue = "jobtitle_dialogue_bp";
            questDialogueConfig2.ModelID = 301;
            questDialogueConfig2.ModelPro = 10000;
            questDialogueConfig2.ActionFolder = "model/monster/blacksmith";
            questDialogueConfig2.Action = "tj_idle";
            questDialogueConfig2.IsRight = "0";
            this.JobTitleDialogueConfigs.Add(questDialogueConfig2);
            QuestDialogueConfig questDialogueConfig3 = new QuestDialogueConfig();
            questDialogueConfig3.Name = "quest_dialoguename_4";
            questDialogueConfig3.Dialogue = "jobtitle_dialogue_ok";
            questDialogueConfig3.ModelID = 301;
            questDialogueConfig3.ModelPro = 10000;
            questDialogueConfig3.ActionFolder = "model/monster/blacksmith";
            questDialogueConfig3.Action = "tj_idle";
            questDialogueConfig3.IsRight = "0";
            this.JobTitleDialogueConfigs.Add(questDialogueConfig3);
            QuestDialogueConfig questDialogueConfig4 = new QuestDialogueConfig();
            questDialogueConfig4.Name = "quest_dialoguename_4";
            questDialogueConfig4.Dialogue = "jobtitle_dialogue_level";
            questDialogueConfig4.ModelID = 301;
            questDialogueConfig4.ModelPro = 10000;
            questDialogueConfig4.ActionFolder = "model/monster/blacksmith";
            questDialogueConfig4.Action = "tj_idle";
            questDialogueConfig4.IsRight = "0";
            this.JobTitleDialogueConfigs.Add(questDialogueConfig4);
        }
        #endregion

        #region 初始化对话标记-剧情模块
        /// <summary>
        /// 初始化对话标记-剧情模块
        /// </summary>
        private void InitTalkTagTeam()
        {
            // Takes a snapshot of the table values so the loop can index them by position.
            var lst = QuestDialogueConfig.dic.Values.ToList();

            for (int i = 0; i < lst.Count; i++)
            {
                QuestDialogueConfig info = lst[i];

                int teamid = info.TeamId;
                // The first tag seen wins, and later entries with the same Tag are ignored. Which
                // entry comes first depends on dictionary enumeration order.
                if (!string.IsNullOrEmpty(info.Tag) && !m_TalkTagTeam.ContainsKey(info.Tag))
                {
                    m_TalkTagTeam[info.Tag] = teamid;
                }
            }
        }
        #endregion

        #region 根据对话标记查找模块的对话标记
        /// <summary>
        /// 根据对话标记查找模块的对话标记
        /// </summary>
        /// <param name="tagName">线头标记</param>
        /// <returns>剧情模块</returns>
        private int GetTalkTagTeamId(string tagName)
        {
            // A return of -1 means no team. TriggerNpcTalk then opens nothing.
            int teamid = -1;
            if (!string.IsNullOrEmpty(tagName) && m_TalkTagTeam.ContainsKey(tagName))
            {
                teamid = m_TalkTagTeam[tagName];
            }
            return teamid;
        }
        #endregion

        #region 获取对话配置信息
        /// <summary>
        /// 获取对话配置信息
        /// </summary>
        /// <param name="TeamID">对话表为了区分剧情的组号</param>
        /// <param name="index">该组顺序</param>
        /// <returns>配置信息</returns>
        public QuestDialogueConfig GetQuestDialogueConfig(int TeamID, int index)
        {
            // On the first request for a team, the whole table is filtered and sorted by RankId.
            // An unknown team caches an empty list. The cached list object is shared, so a caller
            // that edits it changes later lookups.
            if (!m_DicConfig.ContainsKey(TeamID))
            {
                // 查询出所有该组信息
                var lst = QuestDialogueConfig.dic.Values.Where(
                    info => info.TeamId == TeamID
                ).ToList().OrderBy(info =>info.RankId).ToList();

                m_DicConfig[TeamID] = lst;
            }
           
            // index is the zero-based position in the sorted list, not the RankId. For example,
            // RankIds 1, 2 and 3 put rank 1 at index 0. An index at or past Count returns null,
            // and a negative index throws.
            if (index < m_DicConfig[TeamID].Count)
            {
                return m_DicConfig[TeamID][index];
            }
            return null;
        }
        /// <summary>
        /// 获取对话配置信息
        /// </summary>
        /// <param name="TeamID">对话表为了区分剧情的组号</param>
        /// <returns>配置信息</returns>
        public List<QuestDialogueConfig> GetQuestDialogueConfigList(int TeamID)
        {
            // Shares its cache with GetQuestDialogueConfig. An unknown team yields an empty list,
            // never null.
            if (!m_DicConfig.ContainsKey(TeamID))
            {
                var lst = QuestDialogueConfig.dic.Values.Where(
                    info => info.TeamId == TeamID
                ).ToList().OrderBy(info => info.RankId).ToList();
                m_DicConfig[TeamID] = lst;
            }
            return m_DicConfig[TeamID];
        }

        /// <summary>
        /// Counts the table entries that have this TeamId and caches the count separately from
        /// m_DicConfig. For example, three entries for team 5 cache 3. Unknown teams are never
        /// cached, so each call for one rescans the table and returns 0.
        /// </summary>
        public int GetQuestDialogueConfigLength(int TeamID)
        {
            if (m_TeamID_Length.ContainsKey(TeamID) == true)
            {
                return m_TeamID_Length[TeamID];
            }
            foreach (KeyValuePair<int, QuestDialogueConfig> item in QuestDialogueConfig.dic)
            {
                if (item.Value.TeamId == TeamID)
                {
                    if (m_TeamID_Length.ContainsKey(TeamID) == true)
                    {
                        m_TeamID_Length[TeamID] = m_TeamID_Length[TeamID] + 1;
                    }
                    else
                    {
                        m_TeamID_Length[TeamID] = 1;
                    }
                }
            }
            if (m_TeamID_Length.ContainsKey(TeamID) == false)
            {
                return 0; // 无效ID，预防输入错误TeamID
            }
            return m_TeamID_Length[TeamID];
        }
        #endregion

        #region 自动战斗

        /// <summary>
        /// Reading returns a boxed bool, or null while FighterMgr is still preparing. Assigning
        /// anything other than a bool makes the cast throw.
        /// </summary>
        public object AutoBattle
        {
            get
            {
                //还没进入战斗的时候(拿不到BaseAI,取不到状态)
                if (FighterMgr.State == FighterMgrState.prepare) return null;

                bool open = FighterMgr.Instance.AutoBattle;

                // Any tutorial value other than -1 overrides the fighter setting: 1 means on, and
                // any other value means off.
                if (Tutorial.Instance.AutoBattleState != -1)
                { 
                    open = Tutorial.Instance.AutoBattleState == 1;
                }

                return open;
            }
            set
            {
                // The assignment is ignored when no FighterMgr instance exists. The effect is
                // refreshed from the value just stored.
                if (FighterMgr.Instance != null)
                {
                    FighterMgr.Instance.AutoBattle = (bool)value;
                    FighterMgr.Instance.SetShowAutoBattleEffect(FighterMgr.Instance.AutoBattle);   
                }
            }
        }
        #endregion

        #region 使用或禁用玩家的AI

        /// <summary>
        /// Write-only. The bool turns AI and the character controller on or off for each fighter
        /// that has a BaseAI, then passes the same value to SetEasyState. Nothing happens without a
        /// FighterMgr instance.
        /// </summary>
        public object AIEnable
        {
            set
            {
                if (FighterMgr.Instance != null)
                {
                    for (int i = 0; i < FighterMgr.Instance.Fighters.Count; i++)
                    {
                        Unit unit = FighterMgr.Instance.Fighters[i];
                        // Fighters without a BaseAI also keep their character controller state.
                        if (unit != null && unit.BaseAI != null)
                        {
                            unit.BaseAI.SetAIEnable((bool)value);
                            unit.SetCharacterControllerEnable((bool)value);
                        }
                    }
                    UIManager.Instance.SetEasyState((bool)value,false);
                }
            }
        }
        #endregion

        #region 对话触发入口
        /// <summary>
        /// 对话触发入口
        /// </summary>
        /// <param name="npcTag">对话NPC标记</param>
        public void TriggerNpcTalk(string npcTag)
        {
            // Unlike ConditionCheck, this path stores no finish callback, leaves
            // m_isQuestDialoguing unchanged and always turns the tutorial camera off.
            m_HasTutorial = Tutorial.Instance.CheckIsTutorial();
            if (m_HasTutorial)
            {
                Tutorial.Instance.SetCameraStatus(false);
            }

            // The battle frame is hidden before the tag is resolved, so it stays hidden even when
            // no team matches the tag.
            if (BattleFrame.Instance != null && BattleFrame.Instance.gameObject.activeSelf == true)
            {
                BattleFrame.Instance.gameObject.SetActive(false);
            }

            int talkToamId = this.GetTalkTagTeamId(npcTag);

            if (talkToamId != -1)
            {
                // Uses the same object[] shape as the other callbacks. The frame receives the mode
                // "NpcTalk" and the team id.
                loadTalkCallBack(new object[] { talkToamId });
            }
        }

        /// <summary>
        /// args[0] must be a boxed int team id; any other value makes the cast throw.
        /// </summary>
        private void loadTalkCallBack(params object[] args)
        {
            int Nodeid = (int)args[0];
            UIManager.Instance.OpenFrame(ID_FRAME.ID_QUESTDIALOG_FRAME, new object[] { "NpcTalk", Nodeid });
        }

        #region 对话触发判断
        /// <summary>
        /// 对话触发判断
        /// </summary>
        /// <param name="triggerC">触发条件</param>
        /// <param name="triggerV">触发参数</param>
        public bool ConditionCheck(int triggerC = 0, string triggerV = "", System.Action onDialogFinishCallBack = null)
        {
            // A quest in hand takes priority over the current normal quest when choosing which
            // quest's dialogue teams to test.
            int qID = 0;

            if (DataManager.GetQuestManager.GetHandQuest() != null)
            {
                qID = (int)DataManager.GetQuestManager.GetHandQuest().id;
            }
            else
            {
                qID = DataManager.GetQuestManager.GetCurrentNormalQuestId;
            }
            QuestInfoConfig qInfo = QuestInfoConfig.Get(qID);
            if (qInfo == null)
                return false;

            // Teams are tested in array order, and only the first match starts; the remaining
            // teams are not checked.
            if ( qInfo.DialogueTeam_ID != null)
            {
                for (int i = 0; i < qInfo.DialogueTeam_ID.Length; i++)
                {
                    int teamId = qInfo.DialogueTeam_ID[i];

                    bool isTrigger = checkTrigger(teamId, triggerC, triggerV);
                    if (isTrigger)
                    {
                        m_isQuestDialoguing = true;

                        // Kept until Execute runs it. A later trigger replaces it.
                        callBack = onDialogFinishCallBack;

                        m_HasTutorial = Tutorial.Instance.CheckIsTutorial();
                        if (m_HasTutorial)
                        {
                            // The tutorial camera stays on only for the GoToTargetXYZ trigger;
                            // every other trigger turns it off for the dialogue.
                            Tutorial.Instance.SetCameraStatus(triggerC == (int)QuestDialogTriggerC.GoToTargetXYZ);
                        }
                        
                        // Hides the battle frame through the UI manager by frame id, whereas
                        // TriggerNpcTalk and Execute toggle BattleFrame.Instance directly.
                        LuaHelper.GetUIManager.SetFrameActive((int)ID_FRAME.ID_BATTLE_FRAME, false);

                        // Opens the frame with an empty mode string, which sets this path apart
                        // from the "NpcTalk" path.
                        loadCallBack(new object[] { teamId });
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Only the team's entry with RankId 1 defines the trigger, so a team without a rank-1
        /// entry never triggers.
        /// </summary>
        private bool checkTrigger(int teamID, int triggerC, string triggerV)
        {
            QuestDialogueConfig config = null;
            foreach (var item in QuestDialogueConfig.dic)
            {
                if (item.Value.TeamId == teamID)
                {
                    if (item.Value.RankId == 1)
                    {
                        config = item.Value;
                        break;
                    }
                }
            }
            if (config == null)
            {
                return false;
            }

            //判断触发条件
            if (config.TriggerC == triggerC)
            {
                // A null TriggerV accepts any triggerV; otherwise the two strings must be
                // ordinally equal.
                if (config.TriggerV == triggerV ||
                    config.TriggerV == null)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 平滑移动
        /// <summary>
        /// Moves go linearly over movetime seconds with iTween to target's position as read at call
        /// time. The position is a copied Vector3, so later movement of target is not followed.
        /// </summary>
        public void SmoothMove(GameObject go, GameObject target, float movetime, LuaFunction complate_call)
        {
            if (complate_call == null)
            {
                iTween.MoveTo(go, iTween.Hash("easeType", iTween.EaseType.linear,
                         "time", movetime, "Position", target.transform.position));
            }
            else
            {
                // Names OnMoveComplate as the completion method, passes the Lua function as its
                // parameter, and gives this class's full name under call_classname.
                iTween.MoveTo(go, iTween.Hash("easeType", iTween.EaseType.linear,
                    "time", movetime, "Position", target.transform.position,
                     "oncomplete", "OnMoveComplate",
                     "oncompleteparams", complate_call,
                     "call_classname", "Assets.Scripts.Manager.databranch.Data_QuestDialogueManager"));
            }
        }

        /// <summary>
        /// A parameter that is not a LuaFunction, including null, is ignored.
        /// </summary>
        public void OnMoveComplate(System.Object _params ) 
        {
            LuaFunction func = _params as LuaFunction;
            if (func != null)
            {
                func.Call();
            }
        }
        #endregion

        #region 执行
        /// <summary>
        /// The finish callback runs first, before the camera, battle frame and spawned models are
        /// restored or destroyed. The loaded asset caches are kept, and only Dispose clears them.
        /// </summary>
        public void Execute()
        {
            m_isQuestDialoguing = false;

            if (callBack != null)
            {
                callBack.Invoke();
            }
            // Cleared after the call, so a second Execute invokes nothing. If the callback throws,
            // this line is never reached.
            callBack = null;

            if (m_HasTutorial)
            {
                Tutorial.Instance.SetCameraStatus(true);
            }
            if (BattleFrame.Instance != null && BattleFrame.Instance.gameObject.activeSelf == false)
            {
                BattleFrame.Instance.gameObject.SetActive(true);
            }

            // Destroy only schedules removal. Clearing the dictionary afterwards makes ShowModel
            // instantiate fresh copies for the next dialogue.
            Dictionary<int, GameObject>.Enumerator _itrM = m_Model.GetEnumerator();
            while (_itrM.MoveNext())
            {
                GameObject bundle = _itrM.Current.Value;
                if (bundle!= null)
                {
                    GameObject.Destroy(bundle);
                    bundle = null;
                }
            }
            _itrM.Dispose();
            m_Model.Clear();

            Dictionary<string, AnimationClip>.Enumerator _itrA = m_Animation.GetEnumerator();
            while (_itrA.MoveNext())
            {
                AnimationClip bundle = _itrA.Current.Value;
                if (bundle!=null)
                {
                    GameObject.Destroy(bundle);
                    bundle = null;
                }
            }
            _itrA.Dispose();
            m_Animation.Clear();

            // Only the components this manager added are disposed; components that were already on
            // the GameObjects are left alone.
            for (int i = 0; i < m_AvatarRenderTextureScript.Count; i++)
            {
                AvatarRenderTextureScript bundle = m_AvatarRenderTextureScript[i];
                if (bundle != null)
                {
                    bundle.Dispose();
                    bundle = null;
                }
            }
            m_AvatarRenderTextureScript.Clear();
        }
        #endregion

        #endregion

        #region 释放

        /// <summary>
        /// Same as loadTalkCallBack but with an empty mode string. args[0] must be a boxed int.
        /// </summary>
        private void loadCallBack(params object[] args)
        {
            int teamID = (int)args[0];
            UIManager.Instance.OpenFrame(ID_FRAME.ID_QUESTDIALOG_FRAME, new object[] { string.Empty, teamID });
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="config"></param>
        /// <param name="func"></param>
        public void LoadModelPrefabs(QuestDialogueConfig config, LuaFunction func)
        {
            // Wraps the Lua function in the loader's callback shape. The wrapper ignores its
            // parameters and tolerates a null func.
            ResLoadCallBack resLoadCallBack = (param1) =>
            {
                if (func != null)
                {
                    func.Call();
                }
            };
            loadQuestResouces(config, resLoadCallBack);
        }

        /// <summary>
        /// 加载剧情特效资源
        /// </summary>
        /// <param name="questDialogueConfig"></param>
        /// <param name="resLoadCallBack"></param>
        private void loadQuestResouces(QuestDialogueConfig questDialogueConfig, ResLoadCallBack resLoadCallBack)
        {
            // A null config returns silently, so the completion callback, and with it the Lua
            // function, never runs.
            if (questDialogueConfig != null)
            {
                // Counts one request per asset kind, at most three (model, action, texture). Each
                // load callback decrements the count.
                m_LoadCount = 0;
                //1.准备3类临时容器
                Dictionary<int, QuestDialogueConfig> loadBupPath = new Dictionary<int, QuestDialogueConfig>();
                // One builder is reused for every key, and each use clears it first with Remove(0,
                // Length).
                StringBuilder str = new StringBuilder();

                QuestDialogueConfig config = questDialogueConfig;
                //2.筛选要加载的MODEL资源并缓存ID
                if (config.ModelID != 0)//非自身渲染模型
                {
                    // A ModelID of 0 shows the player's own avatar, so no model file is loaded.
                    // Any other id gets a null placeholder that marks the model as pending.
                    m_ModelBundle[config.ModelID] = null;
                    // loadBupPath is keyed by config id, so all three steps write the same single
                    // entry and the request loop below runs once.
                    loadBupPath[config.id] = config;
                    m_LoadCount += 1;
                }
                //3.筛选要加载的ACTION资源并缓存ID
                if (config.ActionFolder != null && config.ActionFolder != string.Empty && config.Action != null && config.Action != string.Empty)
                {
                    str.Remove(0, str.Length);
                    if (config.ModelID == 0)//自身渲染模型
                    {
                        int modelId;
                        if (BattleSystem.Mode == BattleMode.CITY)
                        {
                            // The player comes from MainCityManager in the city and from
                            // FighterMgr elsewhere. The request loop and ShowModel repeat this
                            // choice, and all three must agree so the cache keys match.
                            modelId = MainCityManager.Instance.Player.Data.ModelID[0];
                        }
                        else
                        {
                            modelId = FighterMgr.Instance.GetPlayer.Data.ModelID[0];
                        }
                        EquipMentConfig _onfigA = EquipMentConfig.dic[modelId];
                        // The folder is picked from a semicolon list by the player's equipment
                        // subtype: mSubType 2 takes the second entry, and any other subtype takes
                        // the first. For example, "a;b" with subtype 2 gives folder b and key
                        // "b_idle" for action idle.
                        int modelA = _onfigA.mSubType == 2 ? 1 : 0; 
                        string[] actionFolders = config.ActionFolder.Split(';');
                        string _actionFolder = actionFolders[modelA];
                        str.AppendFormat("{0}_{1}", _actionFolder, config.Action);
                    }
                    else//非自身渲染模型
                    {
                        // Other models use ActionFolder whole, so it must hold a single folder.
                        str.AppendFormat("{0}_{1}", config.ActionFolder, config.Action);
                    }
                    m_ActionBundle[str.ToString()] = null;

                    loadBupPath[config.id] = config;
                    m_LoadCount += 1;
                }
                //4.筛选要加载的纹理资源并缓存ID
                EquipMentConfig e = EquipMentConfig.Get(config.ModelID != 0 ? config.ModelID :
                    (BattleSystem.Mode == BattleMode.CITY ? MainCityManager.Instance.Player.Data.ModelID[0] : FighterMgr.Instance.GetPlayer.Data.ModelID[0]));
                // The texture is counted only when the equipment entry has both a folder and a
                // first texture name.
                if (e != null && e.mTextureFolder != null && e.mTextureFolder != string.Empty &&
                    e.mTexture[0] != null && e.mTexture[0] != string.Empty)
                {
                    str.Remove(0, str.Length);
                    str.AppendFormat("{0}/{1}", e.mTextureFolder, e.mTexture[0]);
                    m_TextureBundle[str.ToString()] = null;

                    loadBupPath[config.id] = config;
                    m_LoadCount += 1;
                }

                //5-1.是否有需要加载的资源
                if (m_LoadCount > 0)
                {
                    // The loading indicator stays visible until isAllLoad sees the count reach
                    // zero.
                    GameLoadMgr.Instance.ShowLoad(true);
                    //5-2.遍历取缓存的内容，并发请求加载        
                    Dictionary<int, QuestDialogueConfig>.Enumerator _itr = loadBupPath.GetEnumerator();
                    while (_itr.MoveNext())
                    {
                        QuestDialogueConfig itemConfig = _itr.Current.Value;

                        //加载模型文件
                        if (itemConfig.ModelID != 0)//排除NPC自身的模型
                        {
                            // Indexed directly, so the ModelID must exist in EquipMentConfig.dic.
                            // The file loaded is the entry's first mAsset.
                            EquipMentConfig equipConfig = EquipMentConfig.dic[itemConfig.ModelID];
                            // Each request carries its cache key and the completion wrapper in
                            // args, which the callbacks read as args[0] and args[1].
                            LuaHelper.GetResManager.AddResourceLoadRequest(equipConfig.mModelFolder,
                                 equipConfig.mAsset[0],true, onLoadModelCallBack, new object[] { itemConfig.ModelID, resLoadCallBack });
                        }
                        //加载动作文件
                        if (itemConfig.ActionFolder != null && itemConfig.ActionFolder != string.Empty &&
                            itemConfig.Action != null && itemConfig.Action != string.Empty)
                        {
                            str.Remove(0, str.Length);
                            if (itemConfig.ModelID == 0)
                            {
                                int modelId;
                                if (BattleSystem.Mode == BattleMode.CITY)
                                {
                                    modelId = MainCityManager.Instance.Player.Data.ModelID[0];
                                }
                                else
                                {
                                    modelId = FighterMgr.Instance.GetPlayer.Data.ModelID[0];
                                }
                                EquipMentConfig _onfigA = EquipMentConfig.dic[modelId];
                                int modelA = _onfigA.mSubType == 2 ? 1 : 0; 
                                string[] actionFolders = itemConfig.ActionFolder.Split(';');
                                string _actionFolder = actionFolders[modelA];
                                str.AppendFormat("{0}_{1}", _actionFolder, itemConfig.Action);
                                // ToString copies the key into args before the builder is reused,
                                // so each callback gets its own string.
                                LuaHelper.GetResManager.AddResourceLoadRequest(_actionFolder,
                                    itemConfig.Action, true, onLoaActionCallBack, new object[] { str.ToString(), resLoadCallBack });
                            }
                            else
                            {
                                str.AppendFormat("{0}_{1}", itemConfig.ActionFolder, itemConfig.Action);
                                LuaHelper.GetResManager.AddResourceLoadRequest(itemConfig.ActionFolder,
                                    itemConfig.Action, true, onLoaActionCallBack, new object[] { str.ToString(), resLoadCallBack });
                            }
                        }
                        EquipMentConfig _config = EquipMentConfig.Get(itemConfig.ModelID != 0 ? itemConfig.ModelID :
                            (BattleSystem.Mode == BattleMode.CITY ? MainCityManager.Instance.Player.Data.ModelID[0] : FighterMgr.Instance.GetPlayer.Data.ModelID[0]));
                        if (_config != null && _config.mTextureFolder != null && _config.mTextureFolder != string.Empty &&
                            _config.mTexture[0] != null && _config.mTexture[0] != string.Empty)
                        {
                            str.Remove(0, str.Length);
                            str.AppendFormat("{0}/{1}", _config.mTextureFolder, _config.mTexture[0]);
                            // Texture requests pass the combined path as the folder with no
                            // separate asset name, and use the same path as the cache key.
                            LuaHelper.GetResManager.AddResourceLoadRequest(str.ToString(),
                                 string.Empty, true, onLoadTextureCallBack, new object[] { str.ToString(), resLoadCallBack });
                        }
                    }
                    _itr.Dispose();
                }
                else
                {
                    // When there is nothing to load, isAllLoad is called directly with the count
                    // already at zero, so completion fires synchronously.
                    isAllLoad(new object[] { 0, resLoadCallBack });
                }
            }
        }

        /// <summary>
        /// 展示模型
        /// </summary>
        /// <param name="config"></param>
        /// <param name="leftGO"></param>
        /// <param name="rightGO"></param>
        public void ShowModel(QuestDialogueConfig config, GameObject leftGO, GameObject rightGO)
        {
            // A line without an action shows no model. Otherwise this method expects
            // LoadModelPrefabs for the same config to have finished, because it reads the caches
            // by key.
            if (config.ActionFolder == null || config.ActionFolder == string.Empty ||
                config.Action == null || config.Action == string.Empty)
            {
                return;
            }

            AvatarRenderTextureScript avatarRenderTextureScript;
            // IsRight "0" places the role on leftGO; any other value, including null, uses
            // rightGO.
            if (config.IsRight == "0")
            {
                avatarRenderTextureScript = leftGO.GetComponent<AvatarRenderTextureScript>();
                // An existing component is reused, and only a newly added one is tracked for
                // disposal.
                if (avatarRenderTextureScript == null)
                {
                    avatarRenderTextureScript = leftGO.AddComponent<AvatarRenderTextureScript>();
                    m_AvatarRenderTextureScript.Add(avatarRenderTextureScript);
                }
            }
            else
            {
                avatarRenderTextureScript = rightGO.GetComponent<AvatarRenderTextureScript>();
                if (avatarRenderTextureScript == null)
                {
                    avatarRenderTextureScript = rightGO.AddComponent<AvatarRenderTextureScript>();
                    m_AvatarRenderTextureScript.Add(avatarRenderTextureScript);
                }
            }

            if (config.ModelID == 0)//NPC自身的模型
            {
                GameObject go;
                // The player clone is cached under key 0 and reused for later lines until Execute
                // or Dispose destroys it.
                if (!m_Model.ContainsKey(config.ModelID))
                {
                    ThroneAvatar throneSvtar = null;
                    if (BattleSystem.Mode == BattleMode.CITY)
                    {
                        // The city path clones the whole player object, while other modes clone
                        // only the avatar body.
                        go = GameObject.Instantiate(MainCityManager.Instance.Player.GO) as GameObject;
                        throneSvtar = MainCityManager.Instance.Player.Avatar;
                    }
                    else
                    {
                        go = GameObject.Instantiate(FighterMgr.Instance.GetPlayer.Avatar.BodyGO) as GameObject;
                        throneSvtar = FighterMgr.Instance.GetPlayer.Avatar;
                    }
                    
                    // Hides the clone's copies of the avatar's real weapons, which are found by
                    // name under the clone.
                    for (int i = 0; i < throneSvtar.RealWeaponGO.Count; i++)
                    {
                        for (int j = 0; j < throneSvtar.RealWeaponGO[i].Count; j++)
                        {
                            string mName = throneSvtar.RealWeaponGO[i][j].name;
                            GameObject mGNew = Util.GetGameObjectByName(mName, go.transform);
                            if (mGNew != null)
                            {
                                mGNew.SetActive(false);
                            }
                        }
                    }
                    // The clone must contain Center and TopOut, because their transforms are read
                    // without a null check before their attachments are destroyed.
                    Transform centerT = Util.GetGameObjectByName("Center", go.transform).transform;
                    for (int j = 0; j < centerT.childCount; j++)
                        GameObject.DestroyImmediate(centerT.GetChild(j).gameObject);

                    Transform topoutT = Util.GetGameObjectByName("TopOut", go.transform).transform;
                    for (int j = 0; j < topoutT.childCount; j++)
                        GameObject.DestroyImmediate(topoutT.GetChild(j).gameObject);

                    // Mount is optional and is removed when present.
                    GameObject mountGo = Util.GetGameObjectByName("Mount", go.transform); ;
                    if (mountGo != null)
                        GameObject.DestroyImmediate(mountGo);

                    Animator animator = go.GetComponentInChildren<Animator>();
                    if (animator != null)
                    {
                        // Maps the avatar's mount-idle clip to its default idle clip through a new
                        // override controller that wraps the existing one, leaving the original
                        // controller unchanged.
                        AnimatorOverrideController nimatorOC = new AnimatorOverrideController();
                        nimatorOC.runtimeAnimatorController = animator.runtimeAnimatorController;
                        nimatorOC[throneSvtar.GetMountIdle] = throneSvtar.mDefaultIdleAnimationClip;
                        animator.runtimeAnimatorController = nimatorOC;
                    }

                    m_Model[config.ModelID] = go;
                    Util.SetGameObjectLayerEx(go, LayerMask.LayerToName(17));
                }
                else
                {
                    go = m_Model[config.ModelID];
                }
                int modelId;
                if (BattleSystem.Mode == BattleMode.CITY)
                {
                     modelId =  MainCityManager.Instance.Player.Data.ModelID[0];
                }
                else
                {
                     modelId =  FighterMgr.Instance.GetPlayer.Data.ModelID[0];
                }
                // Must resolve the same entry as in loadQuestResouces, so that aname matches the
                // key the clip was cached under.
                EquipMentConfig _onfig = EquipMentConfig.Get(modelId);
                int model = _onfig.mSubType == 2 ? 1 : 0; 
                string[] str = config.ActionFolder.Split(';');
                string  actionFolder = str[model];

                string aname = actionFolder + "_" + config.Action;

                EquipMentConfig equipConfig = _onfig;
                if (equipConfig != null && equipConfig.mTextureFolder != null && equipConfig.mTextureFolder != string.Empty &&
                    equipConfig.mTexture[0] != null && equipConfig.mTexture[0] != string.Empty)
                {
                    string tname = equipConfig.mTextureFolder + "/" + equipConfig.mTexture[0];
                    Transform mModel = go.transform.FindChild("model");
                    SkinnedMeshRenderer smr = mModel.GetComponent<SkinnedMeshRenderer>();
                    // Reading material gives this renderer its own material instance, so the
                    // shared material is left untouched. The texture key must already be in
                    // m_TextureBundle.
                    smr.material.mainTexture = m_TextureBundle[tname];
                }
                if (equipConfig.mDialogScale != 0)
                {
                    // mDialogScale is divided by 10000: 5000 gives 0.5 on every axis, and 0 keeps
                    // unit scale.
                    float scale = equipConfig.mDialogScale / 10000.0f;
                    go.transform.localScale = new Vector3(scale,scale,scale);
                }
                else
                {
                    go.transform.localScale = Vector3.one;
                }
                avatarRenderTextureScript.ShowDialogRole(go, m_ActionBundle[aname], "RT_None_0",equipConfig.mDialogPos);
            }
            else//非自身模型
            {
                GameObject go;
                if (!m_Model.ContainsKey(config.ModelID))
                {
                    // The cached asset from onLoadModelCallBack is instantiated once per ModelID
                    // and then reused.
                    go = GameObject.Instantiate(m_ModelBundle[config.ModelID]) as GameObject;

                    NPCTitle title = go.GetComponent<NPCTitle>();
                    if (title != null)
                    {
                        // Removes the NPC title component from the dialogue copy.
                        GameObject.Destroy(title);
                    }

                    m_Model[config.ModelID] = go;
                    Util.SetGameObjectLayerEx(go, LayerMask.LayerToName(17));
                }
                else
                {
                    go = m_Model[config.ModelID];
                }

                // Built the same way as the non-player key in loadQuestResouces.
                string aname = config.ActionFolder + "_" + config.Action;

                EquipMentConfig equipConfig = EquipMentConfig.Get(config.ModelID);
                if (equipConfig != null && equipConfig.mTextureFolder != null && equipConfig.mTextureFolder != string.Empty &&
                    equipConfig.mTexture[0] != null && equipConfig.mTexture[0] != string.Empty)
                {
                    string tname = equipConfig.mTextureFolder + "/" + equipConfig.mTexture[0];
                    Transform mModel = go.transform.FindChild("model");
                    SkinnedMeshRenderer smr = mModel.GetComponent<SkinnedMeshRenderer>();
                    smr.material.mainTexture = m_TextureBundle[tname];
                }
                if (equipConfig.mDialogScale != 0)
                {
                    float scale = equipConfig.mDialogScale / 10000.0f;
                    go.transform.localScale = new Vector3(scale,scale,scale);
                }
                else
                {
                    go.transform.localScale = Vector3.one;
                }
                avatarRenderTextureScript.ShowDialogRole(go, m_ActionBundle[aname], "RT_None_0", equipConfig.mDialogPos);
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            // Unlike Execute, this also drops the loaded assets and team lists, so later dialogues
            // reload and re-query them. The tag index and m_TeamID_Length are kept.
            m_ModelBundle.Clear();
            m_ActionBundle.Clear();
            m_TextureBundle.Clear();
            m_DicConfig.Clear();

            Dictionary<int, GameObject>.Enumerator _itrM = m_Model.GetEnumerator();
            while (_itrM.MoveNext())
            {
                GameObject bundle = _itrM.Current.Value;
                if (bundle != null)
                {
                    GameObject.Destroy(bundle);
                    bundle = null;
                }
            }
            _itrM.Dispose();
            m_Model.Clear();

            Dictionary<string, AnimationClip>.Enumerator _itrA = m_Animation.GetEnumerator();
            while (_itrA.MoveNext())
            {
                AnimationClip bundle = _itrA.Current.Value;
                if (bundle != null)
                {
                    GameObject.Destroy(bundle);
                    bundle = null;
                }
            }
            _itrA.Dispose();
            m_Animation.Clear();

            for (int i = 0; i < m_AvatarRenderTextureScript.Count; i++)
            {
                AvatarRenderTextureScript bundle = m_AvatarRenderTextureScript[i];
                if (bundle != null)
                {
                    bundle.Dispose();
                    bundle = null;
                }
            }
            m_AvatarRenderTextureScript.Clear();
        }

        /// <summary>
        /// 资源model加载完成
        /// </summary>
        /// <param name="bundle"></param>
        /// <param name="args"></param>
        private void onLoadModelCallBack(UnityEngine.Object bundle, string error, object[] args)
        {
            // Counts down whether or not error is set, so completion still fires after a failed
            // request.
            m_ModelBundle[(int)args[0]] = bundle;

            m_LoadCount--;
            isAllLoad(args);
        }
        /// <summary>
        /// 资源动作加载完成
        /// </summary>
        /// <param name="bundle"></param>
        /// <param name="args"></param>
        private void onLoaActionCallBack(UnityEngine.Object bundle, string error, object[] args)
        {
            // The as cast stores null when the loaded asset is not an AnimationClip.
            m_ActionBundle[(string)args[0]] = bundle as AnimationClip;

            m_LoadCount--;
            isAllLoad(args);
        }
        /// <summary>
        /// 资源纹理加载完成
        /// </summary>
        /// <param name="bundle"></param>
        /// <param name="args"></param>
        private void onLoadTextureCallBack(UnityEngine.Object bundle, string error, object[] args)
        {
            // The as cast stores null when the loaded asset is not a Texture.
            m_TextureBundle[(string)args[0]] = bundle as Texture;

            m_LoadCount--;
            isAllLoad(args);
        }

        /// <summary>
        /// 判断是否所有资源都已加载完成
        /// </summary>
        private void isAllLoad(params object[] args)
        {
            // Only the callback that brings the count to zero hides the loader and runs the
            // wrapper stored at args[1]; earlier callbacks do nothing.
            if (m_LoadCount == 0)
            {
                GameLoadMgr.Instance.ShowLoad(false);
                ResLoadCallBack  resLoadCallBack = args[1] as ResLoadCallBack;
                resLoadCallBack();
            }
        }
        #endregion

        #region implemented abstract members of IDataBranch

        /// <summary>
        /// Resets the dialogue state and the length cache, then runs Dispose. The finish callback
        /// is dropped without running. The containers still exist afterwards, so Init is not needed
        /// again.
        /// </summary>
        public void Clear()
        {
            m_isQuestDialoguing = false;
            m_TeamID_Length.Clear();
            callBack = null;

            Dispose();
        }

        public void Destroy()
        {
            
        }

        #endregion    
        public void Update()
        { }

        public bool needUpdate { get { return false; } }
    }
}
