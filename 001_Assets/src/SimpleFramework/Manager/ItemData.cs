namespace SimpleFramework.Manager
{
    /// <summary>
    /// An item named by a drop string: its drop type, item id, the count asked for and how many the
    /// player holds.
    /// </summary>
    public class ItemData
    {
        public int type;
        public int id;
        public int count;
        public int have;

        public bool IsEnough
        {
            get { return have >= count; }
        }
    }
}
