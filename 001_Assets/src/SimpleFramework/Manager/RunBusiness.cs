using System.Collections.Generic;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 跑商信息: time left on the run, the loading wait and the goods it brings back.
    /// </summary>
    public class RunBusiness
    {
        public int m_leveltime;
        public int m_waitload;
        public List<DropItem> m_items = new List<DropItem>();

        public RunBusiness()
        {
        }
    }
}
