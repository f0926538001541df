/// <summary>
/// The kind of dungeon being played, numbered as QuestMapConfig.Type (1.副本/2.日常/3.特殊任务).
/// </summary>
public enum E_COPY_TYPE
{
	NONE = 0,
	NORMAL = 1,
	DAILY = 2,
	SPECIAL = 3,
}
