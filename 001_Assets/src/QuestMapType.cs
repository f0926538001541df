/// <summary>
/// QuestMapConfig.Type: 1 is a story dungeon (剧情副本), 2 a daily one (日常).
/// </summary>
public enum QuestMapType
{
	QMT_USUAL = 1,
	QMT_UNIQUE = 2,
}
