/// <summary>
/// One dungeon (副本) of a chapter: its config row, its place in the chapter and the player's
/// progress in it.
/// </summary>
public class FuBenInfo
{
	public int m_FuBenID;
	public int m_ChapterID;
	/// <summary>
	/// One-based position in the chapter.
	/// </summary>
	public int m_Index;
	public QuestMapConfig m_Config;
	public bool m_IsOpen;
	public bool m_IsPass;
	public int m_Star;

	public FuBenInfo(QuestMapConfig config, int index)
	{
		m_Config = config;
		m_FuBenID = config.Id;
		m_ChapterID = config.SubType;
		m_Index = index;
	}
}
