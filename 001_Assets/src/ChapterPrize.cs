/// <summary>
/// A chapter's star-box rewards: how many stages of it have been taken (ChapterRewards.rewards).
/// </summary>
public class ChapterPrize
{
	public int chapterId;
	public int rewards;

	public ChapterPrize(int chapterId)
	{
		this.chapterId = chapterId;
	}
}
