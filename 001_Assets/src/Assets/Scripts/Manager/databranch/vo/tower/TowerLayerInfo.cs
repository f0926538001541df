/*
 * Builds one tower layer's chapters from TowerConfig and the player's progress, and answers
 * queries about them. InitData clears the object, loads the layer's config and creates one
 * TowerChapterInfo per gate. It marks each chapter passed, challengeable or locked by comparing
 * its 1-based chapterID with SubID. HavePass, GetCurChapter and the enemy getters all read that
 * SubID and chapter list, so they only give results after an InitData call that found a config;
 * otherwise IsExsit is false and the list is empty.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Manager.databranch.vo.tower
{
	/// <summary>
	/// 试练塔每层的信息，包含章节列表、层数、开启的章节数等
	/// </summary>
	public class TowerLayerInfo
	{
        /// <summary>
        /// 层数
        /// </summary>
        public uint Layer;

        /// <summary>
        /// 当前开启的章节序数
        /// </summary>
        public int SubID;
        /// <summary>
        /// 该层的章节总数
        /// </summary>
        private uint GateNum;

        /// <summary>
        /// 该层是否存在
        /// </summary>
        private bool mIsExit;

        /// <summary>
        /// 每日最佳排行奖励
        /// </summary>
        private TowerDayAward mDayAward = new TowerDayAward();

        /// <summary>
        /// 章节信息列表
        /// </summary>
        private List<TowerChapterInfo> mChapters = new List<TowerChapterInfo>();

        public TowerLayerInfo() { }

		/// <summary>
		/// 初始化通天塔每层的数据
		/// </summary>
		/// <param name="curLayer">当前打到的层数，超过章节数则为层数+1</param>
		/// <param name="curSubId">当前打到的章节小ID，超过章节数则为0</param>
		public void InitData(uint curLayer, int curSubId)
		{
			Clear();
			TowerConfig mTowerData = TowerConfig.Get((int)curLayer);
			if (mTowerData != null)
			{
				mIsExit = true;
				Layer = curLayer;
				// SubID is the 1-based chapter to play next. Example: curSubId 2 with 5 gates
				// gives SubID 3, so chapters 1–2 are passed, chapter 3 is challengeable and
				// chapters 4–5 are locked.
				SubID = curSubId + 1;
                mDayAward.InitData(curLayer);
                GateNum = (uint)mTowerData.gate;
				//判断当前层下的章节数量
				for (uint i = 0; i < GateNum; i++)
				{
					TowerChapterInfo mInfo = new TowerChapterInfo();

					mInfo.chapterID = i + 1;
					mInfo.layerID = curLayer;
					//判断开启状态
					if (mInfo.chapterID < SubID)
					{
						mInfo.CanChallenge = false;
						mInfo.IsPass = true;
					}
					else if (mInfo.chapterID == SubID)
					{
						mInfo.CanChallenge = true;
						mInfo.IsPass = false;
					}
					else
					{
						mInfo.CanChallenge = false;
						mInfo.IsPass = false;
					}
					//地图ID
					mInfo.mapID = mTowerData.mapid;
					//获取该章节的boss
					int[] mBoss = mTowerData.boss;
					// The boss, wave and time arrays are indexed by i and must hold at least
					// GateNum entries. When one is short, the error is logged and bossID keeps its
					// default, SetEnemy gets null, or MaxTime falls back to 60.
					if (mBoss.Length >= GateNum)
					{
						mInfo.bossID = mBoss[i];
					}
					else
					{
						LogManager.Debug.LogError("boss展示ID长度小于小关卡的数量");
					}
					//获取该章节的怪物波数
					string[] mMoster = mTowerData.indexid;
					if (mMoster.Length >= GateNum)
					{
						mInfo.SetEnemy(mMoster[i]);
					}
					else
					{
						LogManager.Debug.LogError("没有设置该小关卡的怪物波数" + mInfo.chapterID);
						mInfo.SetEnemy(null);
					}
					//获取该章节的干掉时间
					int[] mChapterTimes = mTowerData.time;
					if (mChapterTimes.Length >= GateNum)
					{
						mInfo.MaxTime = mChapterTimes[i];
					}
					else
					{
						LogManager.Debug.LogError("挑战时间没有设置正确！" + mInfo.chapterID);
						mInfo.MaxTime = 60;
					}

					mChapters.Add(mInfo);
				}
			}
		}

        public void InitData(uint curLayer)
        {
            Clear();
            TowerConfig mTowerData = TowerConfig.Get((int)curLayer);
            if (mTowerData != null)
            {
                // Passing gate + 1 makes SubID equal gate + 2 (7 for 5 gates), so every chapter is
                // marked passed and none challengeable; UpdateCurLayer relies on this when it
                // falls back to a lower layer.
                InitData(curLayer, mTowerData.gate + 1);
            }
        }

        /// <summary>
        /// 该层是否存在
        /// </summary>
        public bool IsExsit
        {
            get { return mIsExit; }
        }

        /// <summary>
        /// 该层是否已经通关
        /// </summary>
        public bool HavePass
        {
            get
            {
                // True only when the last chapter exists and is passed. Example with 5 gates:
                // SubID 6 marks chapter 5 passed, so this is true; SubID 5 leaves chapter 5
                // challengeable, so it is false.
                if (GateNum > 0 && GateNum <= SubID && GetChapter((int)GateNum).IsPass)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 最大章节数量
        /// </summary>
        public uint MaxGate
        {
            get { return GateNum; }
        }

		/// <summary>
		/// 每日排行奖励
		/// </summary>
		public TowerDayAward DayAward {
			get { return mDayAward;}
		}

		public TowerChapterInfo[] ChapterInfos{
			// Returns a new array on each call, but the chapter objects inside are the same ones
			// held in the list.
			get { return mChapters.ToArray();}
		}

        /// <summary>
        /// 根据章节ID获取对应的章节信息类
        /// </summary>
        /// <param name="chapterID"></param>
        /// <returns></returns>
        public TowerChapterInfo GetChapter(int chapterID)
        {
            // Linear search by chapterID; returns null when nothing matches, for example 0 or a
            // value above GateNum.
            for (int i = 0, max = mChapters.Count; i < max; i++)
            {
                if (mChapters[i].chapterID == chapterID)
                {
                    return mChapters[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 获取地图ID
        /// </summary>
        /// <param name="chapterID"></param>
        /// <returns></returns>
        public int GetChapterMap(int chapterID)
        {
            TowerChapterInfo mChapter = GetChapter(chapterID);
            if (mChapter != null)
            {
                return mChapter.mapID;
            }

            return -1;
        }

        /// <summary>
        /// 获取当前章节
        /// </summary>
        /// <returns></returns>
        public TowerChapterInfo GetCurChapter()
        {
            return GetChapter(SubID);
        }

        /// <summary>
        /// 获取当前章节的怪物
        /// </summary>
        /// <returns></returns>
        public int[] GetCurChapterEnemy()
        {
            TowerChapterInfo mChapter = GetCurChapter();
            if (mChapter != null)
            {
                return mChapter.EnemyIndexs;
            }
            // When SubID is past the last chapter, as after the one-argument InitData, no chapter
            // matches and an empty array is returned instead of null.
            return new int[] { };
        }

        /// <summary>
        /// 获取该层从当前章节之后的怪物
        /// </summary>
        /// <returns></returns>
        public int[] GetEnemyFromCurChapter()
        {
            List<int> enemyList = new List<int>();
            for (int i = 0, max = mChapters.Count; i < max; i++)
            {
                // Collects the waves of the current chapter and every later one, in list order;
                // passed chapters are skipped and null wave arrays are ignored.
                if (mChapters[i].chapterID >= SubID)
                {
                    int[] enemyArray = mChapters[i].EnemyIndexs;
                    if (enemyArray != null)
                    {
                        for (int j = 0, jmax = enemyArray.Length; j < jmax; j++)
                        {
                            enemyList.Add(enemyArray[j]);
                        }
                    }
                }
            }
            return enemyList.ToArray();
        }

        public void Clear()
        {          
            mChapters.Clear();
			mDayAward.Clear ();
            Layer = 0;
            SubID = 0;
            GateNum = 0;
            mIsExit = false;
        }
	}
}
