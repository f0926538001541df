using System.Collections.Generic;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 羁绊buffs: the bond tips shown for the current team; cleared on every scene load.
    /// </summary>
    public class DiffTipsMgr
    {
        public List<string> TipsData = new List<string>();

        public void ClearTipsData()
        {
            TipsData.Clear();
        }
    }
}
