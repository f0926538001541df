/// <summary>
/// A monster of the map (boss, crystal and summons included); its row is MonsterConfig(Data.ID).
/// </summary>
public class Monster : Unit
{
}
