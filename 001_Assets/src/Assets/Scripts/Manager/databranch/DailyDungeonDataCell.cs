namespace Assets.Scripts.Manager.databranch
{
    /// <summary>
    /// One daily dungeon as the daily-dungeon frame shows it: its id, the times left today and
    /// whether it is open.
    /// </summary>
    public class DailyDungeonDataCell
    {
        public int dungeonId;
        public bool isOpen;
    }
}
