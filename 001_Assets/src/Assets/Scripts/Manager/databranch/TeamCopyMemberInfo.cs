/*
 * Per-member record of public fields covering names, ids, level, appearance, flags and an array of
 * weapon records, with no behaviour of its own.
 */
namespace Assets.Scripts.Manager.databranch
{
    public class TeamCopyMemberInfo
    {
        public int BP;
        public int help;
        public string Icon_Name;
        public bool IsDefaultWeapon;
        public bool isCaptain;
        public bool IsMe;
        public int jobTitleID;
        public int level;
        public int ModelID;
        public string Name;
        public int photoId;
        public int PlayerId;
        public int ready;
        public int roleId;
        public int serverId;
        public int vipLevel;
        /// <summary>
        /// Nothing here assigns this array, so it stays null until a caller sets it.
        /// </summary>
        public WeaponSimpleInfo[] Weapons;
        public int weaponModelId;
    }
}
