namespace Assets.Scripts.Config.vo
{
    /// <summary>
    /// One attribute entry of a config row: its type, attribute type and value, filled in that
    /// order from the packed asset.
    /// </summary>
    public class ConfigAttriInt
    {
        public int type;
        public int attrtype;
        public int value;
    }
}
