/// <summary>
/// Slots of UnitData.ModelID after the avatar: main weapon 1, off-hand weapon 2.
/// </summary>
public enum WEAPON_INDEX
{
    MAIN_WEAPON_INDEX = 1,
    AFF_WEAPON_INDEX = 2,
}
