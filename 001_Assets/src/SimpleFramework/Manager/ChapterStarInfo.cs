/*
 * Plain pair of current and total star counts; assigning it copies both fields.
 */
namespace SimpleFramework.Manager
{
    public struct ChapterStarInfo
    {
        public int CurrentStars;
        public int TotalStars;
    }
}
