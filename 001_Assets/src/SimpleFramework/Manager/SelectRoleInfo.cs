/*
 * Holds another player's details as the chat server sent them. The second constructor copies them
 * out of a ChaterInfoRes: the player's numbers are cast to int, and each equipped item becomes a
 * WeaponSimpleInfo with its item id and, when present, its grid level.
 */
using System.Collections.Generic;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 查看的玩家信息, filled from the chat server's answer about another player.
    /// </summary>
    public class SelectRoleInfo
    {
        public string roleName;
        public int level;
        public int playerId;
        public int vipLevel;
        public int photoId;
        public WeaponSimpleInfo[] equitInfo;
        public bool isFriend;
        public int fight;
        public bool isline;

        /// <summary>
        /// Leaves every field at its default, so equitInfo is null here rather than empty.
        /// </summary>
        public SelectRoleInfo()
        {
        }

        public SelectRoleInfo(ChaterInfoRes res)
        {
            FindPlayerAttrInfo info = res.playerInfo;
            PlayerSimpleInfo player = info.playerInfo;
            roleName = player.playerName;
            level = (int)player.level;
            playerId = (int)player.playerId;
            vipLevel = (int)player.vipLevel;
            photoId = (int)player.photoId;
            fight = (int)player.fight;
            // Only a flag of exactly 1 counts as a friend; any other value reads as false.
            isFriend = info.isFriend == 1;
            List<WeaponSimpleInfo> weapons = new List<WeaponSimpleInfo>();
            for (int i = 0; i < info.equips.Count; i++)
            {
                WeaponSimpleInfo weapon = new WeaponSimpleInfo();
                weapon.weaponId = info.equips[i].itemId;
                // An equip without equipGrids keeps the weaponLevel a new WeaponSimpleInfo starts
                // with.
                if (info.equips[i].equipGrids != null)
                {
                    weapon.weaponLevel = info.equips[i].equipGrids.level;
                }
                weapons.Add(weapon);
            }
            // One entry per equip, in the answer's order; no equips gives an empty array, not
            // null.
            equitInfo = weapons.ToArray();
        }
    }
}
