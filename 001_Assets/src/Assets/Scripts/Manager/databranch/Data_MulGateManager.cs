/*
 * Supplies the single-player and team gate lists from MulGateConfig, plus red-dot flags for gate
 * entry frames. Each list is filtered by Type, sorted by Sequnce, cached on the first request and
 * handed out as a new array. Clear drops the cache, so the next request rebuilds it. A red dot
 * needs both the owning manager's own flag and the module unlock check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Scripts.Manager.databranch
{
    public class Data_MulGateManager : IDataBranch
    {
        /// <summary>
        /// Caches for the Type 1 and Type 2 entries; null means not built yet.
        /// </summary>
        private List<MulGateConfig> listSingle, listTeam;
        public MulGateConfig[] GetListSingle()
        {
            if (listSingle == null)
            {
                listSingle = MulGateConfig.dic.Values.Where(info => info.Type == 1).ToList().OrderBy(info => info.Sequnce).ToList();
            }
            // ToArray returns a new array, so reordering the result leaves the cached list
            // untouched.
            return listSingle.ToArray();
        }
        public MulGateConfig[] GetListTeam()
        {
            if (listTeam == null)
            {
                listTeam = MulGateConfig.dic.Values.Where(info => info.Type == 2).ToList().OrderBy(info => info.Sequnce).ToList();
            }
            return listTeam.ToArray();
        }
        /// <summary>
        /// True if ID_BOSSWANTED_FRAME, ID_ARENA_FRAME or ID_TOWER_FRAME shows a red dot;
        /// ID_PVP_FRAME is not part of this check.
        /// </summary>
        public bool MulGateRedSingle()
        {
            return GetRedPointSingle((int)ID_FRAME.ID_BOSSWANTED_FRAME) || GetRedPointSingle((int)ID_FRAME.ID_ARENA_FRAME) || GetRedPointSingle((int)ID_FRAME.ID_TOWER_FRAME);
        }
        /// <summary>
        /// 获取该副本玩法是否有红点
        /// </summary>
        /// <param name="sequence">玩法ID</param>
        /// <returns></returns>
        public bool GetRedPointSingle(int sequence)
        {
            // A frame shows a red dot only when its manager reports one and the frame is unlocked;
            // frames not listed here always give false.
            switch (sequence)
            {
                case (int)ID_FRAME.ID_ARENA_FRAME: return SimpleFramework.Manager.DataManager.GetPVPArenaManager.isJJCRedPoint() && CheckOpen(sequence);
                case (int)ID_FRAME.ID_BOSSWANTED_FRAME: return SimpleFramework.Manager.DataManager.GetBossWantedManager.IsHaveRedPoint() && CheckOpen(sequence);
                case (int)ID_FRAME.ID_PVP_FRAME: return SimpleFramework.Manager.DataManager.GetPVPArenaManager.IsHaveRedPoint() && CheckOpen(sequence);
                case (int)ID_FRAME.ID_TOWER_FRAME: return SimpleFramework.Manager.DataManager.GetTowerManager.IsHaveRedPoint() && CheckOpen(sequence);
            }
            return false;
        }
        /// <summary>
        /// Passes function id 0, so the trigger entry read is frameId * 100.
        /// </summary>
        public bool CheckOpen(int frameId)
        {
            return SimpleFramework.Manager.DataManager.GetMoudleOpenManager.CheckFrameFuncOpen(frameId, 0);
        }

        public void Init()
        {
        }

        /// <summary>
        /// Dropping both caches makes the next Get call rebuild from the current config.
        /// </summary>
        public void Clear()
        {
            listSingle = null;
            listTeam = null;
        }
        void Start()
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
            get { return false; }
        }
    }
}
