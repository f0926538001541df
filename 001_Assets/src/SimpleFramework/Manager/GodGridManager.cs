namespace SimpleFramework.Manager
{
    /// <summary>
    /// 神格背包: which weapon models a role shows.
    /// </summary>
    public class GodGridManager
    {
        /// <summary>
        /// The model of the weapon at a slot (0 main, 1 off-hand) of the equipment given; the role's
        /// default main weapon when that slot is empty, and 0 for an empty off-hand.
        /// </summary>
        public int GetModelId(int roleId, WeaponSimpleInfo[] equip, int slot)
        {
            if (equip != null && slot < equip.Length && equip[slot].weaponId != 0)
            {
                return (int)equip[slot].weaponId;
            }
            RoleAttrConfig config = RoleAttrConfig.Get(roleId);
            return slot == 0 && config != null ? config.defaultweapon : 0;
        }
    }
}
