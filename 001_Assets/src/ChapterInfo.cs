using System.Collections.Generic;

/// <summary>
/// A chapter with its dungeons and the player's state in it. A chapter opens when the role level
/// reaches its limit; its first dungeon then opens, and each passed dungeon opens the next.
/// </summary>
public class ChapterInfo
{
	public int m_ChapterID;
	public int m_ChapterType;
	public int m_LimitLevel;
	public bool m_IsOpen;
	public bool m_IsNew;
	public Chapter m_Config;
	public Dictionary<int, FuBenInfo> dic_FuBens = new Dictionary<int, FuBenInfo>();

	public ChapterInfo()
	{
	}

	public ChapterInfo(int chapterID)
	{
		m_ChapterID = chapterID;
		m_Config = new Chapter(chapterID);
		m_ChapterType = m_Config.Type;
		m_LimitLevel = m_Config.LimitLevel;
		for (int i = 0; i < m_Config.FuBenIds.Count; i++)
		{
			int id = m_Config.FuBenIds[i];
			dic_FuBens[id] = new FuBenInfo(QuestMapConfig.Get(id), i + 1);
		}
	}

	/// <summary>
	/// null when the dungeon is not in this chapter.
	/// </summary>
	public FuBenInfo GetFuben(int id)
	{
		FuBenInfo info;
		dic_FuBens.TryGetValue(id, out info);
		return info;
	}
}
