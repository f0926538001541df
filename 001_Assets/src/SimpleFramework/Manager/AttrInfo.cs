using Assets.Scripts.Config.vo;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// One attribute for display: its type, id, value, name, and the buff it comes with.
    /// </summary>
    public class AttrInfo
    {
        public int AttrType;
        public int AttributeID;
        public string AttributeName;
        public int AttributeValue;
        public string BuffName;
        public string BuffInfo;

        /// <summary>
        /// The attribute of a config entry taken count times (e.g. once per level).
        /// </summary>
        public static AttrInfo GetAttrInfo(ConfigAttriInt attr, int count)
        {
            AttrInfo info = new AttrInfo();
            info.AttrType = attr.type;
            info.AttributeID = attr.attrtype;
            info.AttributeValue = attr.value * count;
            return info;
        }
    }
}
