/*
 * Holds the tower panel state received from the server: best layer and chapter, the claimed
 * first-clear award layer, and a TowerLayerInfo for the current layer. InitData clears everything,
 * resolves the current layer first and then works out the first-clear award, because the award
 * rules read the current layer and whether it has been cleared.
 */
using SimpleFramework.Manager;

namespace Assets.Scripts.Manager.databranch.vo.tower
{
	/// <summary>
	/// 通天塔面板的信息，记录了最大层，最大章节，当前可领首通奖励层数
	/// </summary>
	public class TowerPanelInfo
	{
        /// <summary>
        /// 最大层
        /// </summary>
        public uint maxLayer;

        /// <summary>
        /// 最大章节
        /// </summary>
        public uint maxSubId;


        /// <summary>
        /// 可领首通奖励层数
        /// </summary>
        public uint reward;

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        public bool HaveInit = false;

        /// <summary>
        /// 记录了当前层的具体章节信息
        /// </summary>
        private TowerLayerInfo mCurLayerInfo = new TowerLayerInfo();

        /// <summary>
        /// 首通奖励
        /// </summary>
        private TowerFristAward mFirstAwards = new TowerFristAward();

        public TowerPanelInfo() { }

        public TowerFristAward FirstAward { get { return mFirstAwards; } }

		public uint curLayer{
			get {
				return mCurLayerInfo.Layer;
			}
		}

        public bool HaveNextLayer {
            get
            {
                // True when a config exists for the layer after the current one.
                TowerConfig  mNextLayer = TowerConfig.Get((int)curLayer + 1);
                if (mNextLayer!=null)
                {
                    return true;
                }

                return false;
            }
        }

		/// <summary>
		/// 初始化通天塔的信息
		/// </summary>
		/// <param name="res"></param>
		public void InitData(ClimbTowerInfoRes res)
		{
			Clear();
			HaveInit = true;
			maxLayer = res.maxLayer;
			maxSubId = res.maxSubId;
			// Must run before UpdateReward, which reads curLayer and CurLayerInfo.HavePass.
			UpdateCurLayer(res.curLayer, res.curSubId);
			UpdateReward(res.reward);
		}

        public void UpdateReward(uint getrewards)
        {
            reward = getrewards;
            // Example with curLayer 5: reward 3 offers layer 4 as claimable; reward 4 offers layer
            // 5, claimable only once layer 5 is cleared; reward 5 or more shows layer reward as
            // already claimed.
            if (reward < curLayer)
            {
                mFirstAwards.InitData(reward + 1);
                if (mFirstAwards.Layer == curLayer)
                {
                    mFirstAwards.CanGet = false;
                    if (mCurLayerInfo.HavePass)
                    {
                        mFirstAwards.CanGet = true;
                    }
                }
                else
                {
                    mFirstAwards.CanGet = true;
                }
                mFirstAwards.IsGet = false;
            }
            else
            {
                mFirstAwards.InitData(reward);
                mFirstAwards.IsGet = true;
                mFirstAwards.CanGet = false;
            }

            if (!mFirstAwards.CanGet)
            {
                // This red-point call is made only when the shown award cannot be claimed.
                DataManager.GetMainInterfaceManager.SetFuncRedPointState((int)eRedPointType.TowerFirstThrough);
            }
        }

		public void UpdateCurLayer(uint currentLayer,uint currentSubID){
			mCurLayerInfo.InitData(currentLayer, (int)currentSubID);
			// If the reported layer has no config, steps down one layer at a time, loading each
			// with every chapter marked passed, until one exists or layer 0 is reached.
			while (!mCurLayerInfo.IsExsit) {
				if (currentLayer <= 0) {
					break;
				}
				
				currentLayer--;
				mCurLayerInfo.InitData (currentLayer);
			}
		}

        /// <summary>
        /// 当前层数的具体信息
        /// </summary>
        public TowerLayerInfo CurLayerInfo { get { return mCurLayerInfo; } }

        public void Clear()
        {
            mFirstAwards.Clear();
            mCurLayerInfo.Clear();
            maxLayer = 0;
            maxSubId = 0;
            reward = 0;
            HaveInit = false;
        }
	}
}
