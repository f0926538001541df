using Assets.Scripts.Manager.func;

namespace SimpleFramework.Manager {
    /// <summary>
    /// Entering the main city: once the player's record is in, the entry check asks the server for
    /// what the city needs and loads it when every answer has come.
    /// </summary>
    public partial class DataManager
    {
        private CheckEnterMaincityScene mEntryCityCheck;

        /// <summary>
        /// Runs once the player's record is in, to fetch what entering the city needs.
        /// </summary>
        private void OnRoleDataInit()
        {
            CloseEntryCityCheck();
            mEntryCityCheck = new CheckEnterMaincityScene();
            mEntryCityCheck.Init();
        }

        /// <summary>
        /// Drops the entry check; it stops listening.
        /// </summary>
        public void CloseEntryCityCheck()
        {
            if (mEntryCityCheck != null)
            {
                mEntryCityCheck.Dispose();
                mEntryCityCheck = null;
            }
        }
    }
}
