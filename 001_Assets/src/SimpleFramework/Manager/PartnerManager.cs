/*
 * Asks the game server for the partner bag and keeps its answer: Init registers the handler,
 * SendPartnersBagReq sends the request, and OnPartnersBagRes replaces both fields with what
 * arrives.
 */
using System.Collections.Generic;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 伙伴: asks for the partner bag and keeps the partners it holds.
    /// </summary>
    public class PartnerManager
    {
        public List<PartnerInfo> Partners = new List<PartnerInfo>();
        public uint CurPartnerId;

        public void Init()
        {
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + PartnersBagRes.MIN_CMD, this, "OnPartnersBagRes");
        }

        public void SendPartnersBagReq()
        {
            LuaHelper.GetNetManager.SendMessage(new PartnersBagReq());
        }

        private void OnPartnersBagRes(byte[] data)
        {
            PartnersBagRes res = new PartnersBagRes();
            res.Read(new CReadStream(data));
            // Replaces rather than merges: the list held is the answer's own list, and the earlier
            // one is dropped.
            Partners = res.partners;
            CurPartnerId = res.curPartnerId;
        }
    }
}
