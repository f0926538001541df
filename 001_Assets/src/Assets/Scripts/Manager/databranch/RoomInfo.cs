/*
 * Mutable room record with no behaviour of its own, holding room settings, counts, identifiers, a
 * member array and a nested room summary.
 */
namespace Assets.Scripts.Manager.databranch
{
    public class RoomInfo
    {
        public string CaptainName;
        public int CostEnergy;
        public string Description;
        public bool is_Room_owner;
        public int LimitLevel;
        public int MapId;
        public int MapMode;
        public int MapType;
        public int MaxLevel;
        public TeamCopyMemberInfo[] Members;
        public string Name;
        public int PassWord;
        public int PlayerCount;
        public int RoomId;
        public MulDungeonSimpleInfo room;
        public ulong roomUid;
        /// <summary>
        /// The constructor is empty, so strings and Members start null, numbers start at zero and
        /// flags start false until a caller fills them.
        /// </summary>
        public RoomInfo()
        {
        }
    }
}
