namespace SimpleFramework.Manager
{
    /// <summary>
    /// 符文条目。Lua creates it with New() and reads or sets no members through the wrap.
    /// </summary>
    public class RuneItem
    {
        public RuneItem()
        {
        }
    }
}
