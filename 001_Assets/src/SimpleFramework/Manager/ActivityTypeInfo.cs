namespace SimpleFramework.Manager
{
    /// <summary>
    /// One activity of DataManager.ActivityTypeList: its Activity_ID and its reward state (0 taken, 1
    /// can be taken, 2 cannot be taken yet).
    /// </summary>
    public class ActivityTypeInfo
    {
        public const int ID_DAILY_SIGN = 1;
        public const int STATE_CAN_RECEIVE = 1;

        public int id;
        public int state;
    }
}
