/// <summary>
/// How a monster's drops are decided, numbered as QuestMapConfig.LootType: 1 reads the table's
/// values, 2 drops at random.
/// </summary>
public enum NpcDropType
{
	TABLE = 1,
	RANDOM = 2,
}
