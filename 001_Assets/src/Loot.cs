/// <summary>
/// A drop; LootType says which config table its id belongs to.
/// </summary>
public class Loot
{
    public enum LootType
    {
        LootMoney = 1,          // Money
        LootItem = 2,           // Item
        LootEquip = 3,          // Equip
        LootDiamond = 4,        // DiamondConfig
        LootFateGuardEquip = 5, // FateGuardConfig
    }
}
