using System.Collections.Generic;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// One run-business trip: seconds left, seconds to wait before loading, and the goods it brings.
    /// </summary>
    public class RunBusiness
    {
        public int m_leveltime;
        public int m_waitload;
        public List<DropItem> m_items = new List<DropItem>();
    }
}
