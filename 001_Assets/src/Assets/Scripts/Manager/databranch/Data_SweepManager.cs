/*
 * Builds the results shown after sweep runs, keeping running totals until they are cleared. For a
 * chosen entry of CopyManager's sweep list, GetLootItemsInfo merges that entry's drops by type and
 * id. It adds gold to a coin total and folds every other drop into a shared display list. GetExp
 * adds sweep experience to its own total. Init must run first because it creates the display list,
 * and ClearDisPlayInfo resets all three totals. ShowConfirmBtnAgain decides, from the current
 * quest's type and the player's resources, whether another sweep can be offered.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleFramework.Manager;
using Com.Game.Manager;
using System.Linq;

namespace Assets.Scripts.Manager.databranch
{
    public class Data_SweepManager: IDataBranch
    {
        /// <summary>
        /// Gold summed across GetLootItemsInfo calls; read through GetCoinCount.
        /// </summary>
        int mCoinCount;
        /// <summary>
        /// Created only in Init, so GetLootItemsInfo and ClearDisPlayInfo need Init to have run.
        /// </summary>
        List<DisplayItemInfo> mDisPlayItemList;
        int mExp;

        public Data_SweepManager()
        {

        }

        public void Init()
        {
            mExp = 0;
            mCoinCount = 0;
            mDisPlayItemList = new List<DisplayItemInfo>();
        }

        /// <summary>
        /// Adds the drops of sweep entry index to the running totals, so repeating an index counts
        /// its drops again. Example: gold 50, item (1,7)x2 and item (1,7)x3 give coins +50 and one
        /// display entry (1,7) with count 5.
        /// </summary>
        public DisplayItemInfo[] GetLootItemsInfo(int index)
        {
            DisplayItemInfo temp = null;
            // With no sweeps nothing is added, but the current list is still returned.
            if (CopyManager.Instance.SweepCount > 0)
            {
                LootItemBatchInfo lootItemBatch = new LootItemBatchInfo(CopyManager.Instance.mSweepList[index].droplist);
                lootItemBatch.CombineBatchItems();
                foreach (var loot in lootItemBatch.LootItemList)
                {
                    // Gold is drop type 3 with the gold money id and goes to the coin total, not
                    // the list.
                    if (loot.dropType == 3 && loot.dropID == (uint)MONEY_TYPE.MT_GOLD)
                        mCoinCount += (int)loot.count;
                    else
                    {
                        // Matching needs both type and id, so equal ids under different types stay
                        // separate.
                        temp = mDisPlayItemList.Where(obj => obj.type == loot.dropType && obj.id == loot.dropID).FirstOrDefault();
                        if (temp == null)
                        {
                            temp = new DisplayItemInfo();
                            temp.id = loot.dropID;
                            temp.type = loot.dropType;
                            temp.count = loot.count;
                            mDisPlayItemList.Add(temp);
                        }
                        else
                        {
                            temp.count += loot.count;
                        }
                    }
                }
            }

            // A new array, though its entries are the same objects whose counts later calls can
            // still raise.
            return mDisPlayItemList.ToArray();

        }
        public void ClearDisPlayInfo()
        {
            mCoinCount = 0;
            mExp = 0;
            mDisPlayItemList.Clear();
        }
        /// <summary>
        /// The index is not used; each call adds the first SweepExp value again.
        /// </summary>
        public int GetExp(int index)
        {
            mExp += (int)CopyManager.Instance.SweepExp[0];
            return mExp;
        }

        public bool ShowConfirmBtnAgain()
        {
            int sweepCount = CopyManager.Instance.SweepCount;
           
            bool ret = false;
            QuestMapConfig quest = QuestMapConfig.Get(CopyManager.Instance.m_CurrCopyId);
            switch (quest.Type)
            {
                case (int)QuestMapType.QMT_USUAL://剧情
                    // Story maps need the guide flag, energy for the quest's vitality, one sweep
                    // energy and enough boss keys.
                    ret = DataManager.IfActive("FinishUI_GuideOpen") && DataManager.Instance.Energy >= quest.Vitality
                        && DataManager.Instance.SweepEnergy >= 1 && DataManager.Instance.BossKeyCount >= quest.BossVitality;
                    break;
                case (int)QuestMapType.QMT_UNIQUE://日常
                    // Daily maps swap the boss-key check for remaining daily challenges.
                    ret = DataManager.IfActive("FinishUI_GuideOpen") && DataManager.Instance.Energy >= quest.Vitality
                        && DataManager.Instance.SweepEnergy >= 1 && DataManager.GetDailyDungeonManager.ChallengeTimes_Left != 0;
                    break;
                // Other quest types leave the result false.
                default:
                    break;
            }


            return ret;
            
        }

        #region IDataRefress
        public int GetCoinCount
        {
            get
            {
                return mCoinCount;
            }
        }

        public void Update()
        {

        }

        /// <summary>
        /// Always false, which matches the empty Update.
        /// </summary>
        public bool needUpdate
        {
            get
            {
                return false;
            }
        }

        public void Clear()
        {

        }

        public void Destroy()
        {

        }
        #endregion
    }

    public class LootItemBatchInfo
    {
        public List<LootItemInfo> LootItemList = new List<LootItemInfo>();

        /// <summary>
        /// Copies each DropItem into a new LootItemInfo in the same order.
        /// </summary>
        public LootItemBatchInfo(List<DropItem> dropList)
        {
            for (int i = 0; i < dropList.Count; i++)
            {
                LootItemList.Add(new LootItemInfo()
                {
                    dropType = dropList[i].type,
                    dropID = dropList[i].id,
                    count = dropList[i].count
                });
            }
        }

        /// <summary>
        /// Keeps the first entry of each type and id pair, adds later counts onto it and drops the
        /// duplicates, preserving first-appearance order.
        /// </summary>
        public void CombineBatchItems()
        {
            List<LootItemInfo> combinedItems = new List<LootItemInfo>();
            LootItemInfo temp = null;
            for (int i = 0; i < LootItemList.Count; i++)
            {
                temp = combinedItems.Where(obj => obj.dropType == LootItemList[i].dropType && obj.dropID == LootItemList[i].dropID).FirstOrDefault();
                if (temp != null)
                {
                    temp.count += LootItemList[i].count;
                }
                else
                {
                    combinedItems.Add(LootItemList[i]);
                }
            }
            LootItemList = combinedItems;
        }
    }

    public class LootItemInfo
    {
        public uint dropType;
        public uint dropID;
        public uint count;
    }

    public class DisplayItemInfo
    {
        public uint type;
        public uint id;
        public uint count;

    }
}
