using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 爬塔: the player's tower progress from the server.
    /// </summary>
    public class TowerManager
    {
        public ClimbTowerInfoRes TowerInfo;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PVEDungeosCommand.MAX_CMD * 1000 + ClimbTowerInfoRes.MIN_CMD, this, "OnClimbTowerInfoRes");
        }

        /// <summary>
        /// True while a tower reward waits to be taken.
        /// </summary>
        public bool IsHaveRedPoint()
        {
            return TowerInfo != null && TowerInfo.reward > 0;
        }

        private void OnClimbTowerInfoRes(byte[] data)
        {
            ClimbTowerInfoRes res = new ClimbTowerInfoRes();
            res.Read(new CReadStream(data));
            TowerInfo = res;
        }
    }
}
