using System.Collections.Generic;

/// <summary>
/// A chapter (副本系列) as QuestMapConfig describes it: the rows sharing one SubType, in id order.
/// </summary>
public class Chapter
{
	public int Id;
	public int Type;
	/// <summary>
	/// The lowest LimitLevel among the chapter's dungeons.
	/// </summary>
	public int LimitLevel;
	/// <summary>
	/// The chapter's dungeon ids in id order; a dungeon's index is its position here plus one.
	/// </summary>
	public List<int> FuBenIds = new List<int>();

	public Chapter(int id)
	{
		Id = id;
		List<QuestMapConfig> rows = new List<QuestMapConfig>();
		foreach (QuestMapConfig row in QuestMapConfig.dic.Values)
		{
			if (row.SubType == id)
			{
				rows.Add(row);
			}
		}
		rows.Sort((a, b) => a.Id.CompareTo(b.Id));
		for (int i = 0; i < rows.Count; i++)
		{
			if (i == 0 || rows[i].LimitLevel < LimitLevel)
			{
				LimitLevel = rows[i].LimitLevel;
			}
			Type = rows[i].Type;
			FuBenIds.Add(rows[i].Id);
		}
	}
}
