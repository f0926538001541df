namespace SimpleFramework.Manager
{
    /// <summary>
    /// Money of one kind (a MONEY_TYPE) named by a drop string: the amount asked for and how much the
    /// player holds.
    /// </summary>
    public class MoneyData
    {
        public int type;
        public int count;
        public int have;

        public bool IsEnough
        {
            get { return have >= count; }
        }
    }
}
