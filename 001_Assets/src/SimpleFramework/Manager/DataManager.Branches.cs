/*
 * Sets up DataManager's data branches. Ten branch managers are each created and given Init here,
 * while the team copy, team number and invite managers are taken from their types' Instance
 * properties. InitBranches runs at the end of InitManager, which Awake calls.
 */
using Assets.Scripts.Manager.databranch;

namespace SimpleFramework.Manager {
    /// <summary>
    /// The data branches DataManager hands out: created and started with the other managers.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// Each field is assigned anew on every call, so calling InitManager again replaces the
        /// branches already held.
        /// </summary>
        private void InitBranches()
        {
            mEquipSkillGiftManager = new Data_EquipSkillGiftManager();
            mEquipSkillGiftManager.Init();
            mMainInterfaceManager = new Data_MainInterfaceManager();
            mMainInterfaceManager.Init();
            mPlayerEquipGridManager = new Data_PlayerEquipGridManager();
            mPlayerEquipGridManager.Init();
            mEquipFrameManager = new Data_EquipFrameManager();
            mEquipFrameManager.Init();
            mMissionDialogueManager = new Data_QuestDialogueManager();
            mMissionDialogueManager.Init();
            mMulGateManager = new Data_MulGateManager();
            mMulGateManager.Init();
            mArenaManager = new Data_ArenaManager();
            mArenaManager.Init();
            mMoudleOpenManager = new Data_MoudleOpenManager();
            mMoudleOpenManager.Init();
            mSweepManager = new Data_SweepManager();
            mSweepManager.Init();
            mFeastMgr = new Data_FeastManager();
            mFeastMgr.Init();
            // These three are not created or given Init here; each comes from its type's Instance.
            mTeamCopyManager = Data_TeamCopyMgr.Instance;
            mTeamCopyNumberMgr = Data_TeamCopyNumberMgr.Instance;
            mBeenInviteMgr = Data_BeenInviteMgr.Instance;
        }
    }
}
