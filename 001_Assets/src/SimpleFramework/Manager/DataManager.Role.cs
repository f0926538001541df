namespace SimpleFramework.Manager {
    /// <summary>
    /// The player's roles as battle data.
    /// </summary>
    public partial class DataManager
    {
        private static RoleData mOldRoleData;

        /// <summary>
        /// The leading role of the current team.
        /// </summary>
        public static RoleData GetRole()
        {
            return new RoleData(Instance.CurrTeamIndex, 0);
        }

        /// <summary>
        /// The role as SetOldRoleData last kept it, to compare with after a change.
        /// </summary>
        public static RoleData OldRoleData()
        {
            return mOldRoleData;
        }

        public static void SetOldRoleData()
        {
            mOldRoleData = GetRole();
        }

        public static RoleData GetRoleData(int teamIndex, int roleIndex)
        {
            return new RoleData(teamIndex, roleIndex);
        }

        public bool BattleModeIsCity()
        {
            return BattleSystem.Mode == BattleMode.CITY;
        }
    }
}
