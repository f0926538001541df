using System.Collections.Generic;
using Assets.Scripts.Manager.databranch;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 每日副本信息: the daily dungeons shown and the challenges left today.
    /// </summary>
    public class DailyDungeonManager
    {
        public List<DailyDungeonDataCell> Cells = new List<DailyDungeonDataCell>();

        /// <summary>
        /// The daily challenges still left, as DataManager keeps them.
        /// </summary>
        public int ChallengeTimes_Left
        {
            get { return DataManager.Instance.DailyDungeonChallenge_Remain; }
        }
    }
}
