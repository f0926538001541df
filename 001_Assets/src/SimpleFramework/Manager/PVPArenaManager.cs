using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// PVP竞技场: the player's PVP record from the server, the opponents of the fight being loaded,
    /// and the arena red points.
    /// </summary>
    public class PVPArenaManager
    {
        public PVPplayerInfoRes PlayerInfo;
        /// <summary>
        /// The opponent of a PVP fight and of an arena (JJC) fight.
        /// </summary>
        public DungeonsPlayerInfo m_pvpFightPlayerInfo = new DungeonsPlayerInfo();
        public JJCPlayerFightInfo JJCPlayerFight = new JJCPlayerFightInfo();
        /// <summary>
        /// Set when the opponent has finished loading the fight.
        /// </summary>
        public bool IsOtherLoadOver;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(WorldMessageCommand.MAX_CMD * 1000 + PVPplayerInfoRes.MIN_CMD, this, "OnPVPplayerInfoRes");
        }

        public void OtherLoadOver()
        {
            IsOtherLoadOver = true;
        }

        /// <summary>
        /// True while a last-season rank reward or a weekly reward waits to be taken.
        /// </summary>
        public bool IsHaveRedPoint()
        {
            if (PlayerInfo == null)
            {
                return false;
            }
            return (PlayerInfo.lastRank > 0 && PlayerInfo.getLastRankAward == 0)
                || (PlayerInfo.lastweekScore > 0 && PlayerInfo.getweekAward == 0);
        }

        /// <summary>
        /// True while the player has an arena ticket to challenge with.
        /// </summary>
        public bool isJJCRedPoint()
        {
            return DataManager.Instance.JJCTicket > 0;
        }

        private void OnPVPplayerInfoRes(byte[] data)
        {
            PVPplayerInfoRes res = new PVPplayerInfoRes();
            res.Read(new CReadStream(data));
            PlayerInfo = res;
        }
    }
}
