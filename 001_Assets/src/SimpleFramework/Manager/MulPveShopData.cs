namespace SimpleFramework.Manager
{
    /// <summary>
    /// The team-PVE coin shop's entries.
    /// </summary>
    public class MulPveShopData
    {
        public MulPveShopSigleData[] arrayshopdata;

        public MulPveShopData()
        {
        }
    }
}
