/// <summary>
/// The kinds of money; a drop of type 3 names one of these as its id.
/// </summary>
public enum MONEY_TYPE
{
    MT_GOLD = 1,
    MT_DIAMOND = 2,
    MT_ENERGY = 3,
    MT_ARENACOIN = 4,
    MT_HONOR = 5,
    MT_TOWERCOIN = 6,
    MT_PVPHONOR = 7,
    MT_BOSSRUSHCOIN = 8,
    MT_MULPVECOIN = 9,
    MT_CONTRIBUTION = 10,
    MT_JJCTICKET = 11,
    MT_SWEEPENERGY = 12,
    MT_BOSSKEY = 13,
}
