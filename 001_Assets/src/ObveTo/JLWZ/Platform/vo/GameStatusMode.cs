/*
 * Game states that are reported, with string data, through IMpassport.StatisticsGameStatus.
 */
namespace ObveTo.JLWZ.Platform.vo
{
    /// <summary>
    /// 游戏状态
    /// </summary>
    public enum GameStatusMode
    {
        InitSuccess = 0,
        LoginSuccess = 1,
        CreateRoleSuccess = 2,
        LogOutSuccess = 3,
        UserLevelUp = 4,

        MainUIShow = 5,
        ApplicationPause = 6,
        ApplicationResume = 7,

        /// <summary>
        /// Has no explicit value, so it takes 8, one past ApplicationResume.
        /// </summary>
        NewLeaderEnd
    }
}
