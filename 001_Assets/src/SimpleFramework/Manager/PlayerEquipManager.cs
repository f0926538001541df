/*
 * Asks the game server for three bags (fashion armours, mounts and fate guards), each with its own
 * request method and its own handler registered in Init. Each answer replaces the matching fields
 * outright, so the lists hold whatever the latest answer held and stay empty until one arrives.
 */
using System.Collections.Generic;
using VellavanCore;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// 玩家装备管理器: asks for the player's fashion armours, mounts and fate guards and keeps them.
    /// </summary>
    public class PlayerEquipManager
    {
        public List<uint> FashionArmors = new List<uint>();
        public uint CurFashionArmor;
        public List<uint> Mounts = new List<uint>();
        public uint CurMounts;
        public List<FateGuardInfo> FateGuards = new List<FateGuardInfo>();

        public void Init()
        {
            // Each opType is the major command times 1000 plus the message's minor id. Handlers
            // are passed by name, so renaming one of the On methods means changing its string here
            // too.
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + FashionArmorBagRes.MIN_CMD, this, "OnFashionArmorBagRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + MountsInfoRes.MIN_CMD, this, "OnMountsInfoRes");
            LuaHelper.GetNetManager.RegisterNetWorkEvent(PlayerInfoCommand.MAX_CMD * 1000 + FateGuardBagRes.MIN_CMD, this, "OnFateGuardBagRes");
        }

        public void FashionArmorBagRequest()
        {
            LuaHelper.GetNetManager.SendMessage(new FashionArmorBagReq());
        }

        public void SendMountsInfoReqReq()
        {
            LuaHelper.GetNetManager.SendMessage(new MountsInfoReq());
        }

        public void FateGuardBagReq()
        {
            LuaHelper.GetNetManager.SendMessage(new FateGuardBagReq());
        }

        private void OnFashionArmorBagRes(byte[] data)
        {
            FashionArmorBagRes res = new FashionArmorBagRes();
            res.Read(new CReadStream(data));
            // The field takes the answer's list itself and drops the earlier one; mounts and fate
            // guards below work the same way.
            FashionArmors = res.fashionArmors;
            CurFashionArmor = res.curFashionArmor;
        }

        private void OnMountsInfoRes(byte[] data)
        {
            MountsInfoRes res = new MountsInfoRes();
            res.Read(new CReadStream(data));
            Mounts = res.mounts;
            CurMounts = res.curMounts;
        }

        private void OnFateGuardBagRes(byte[] data)
        {
            FateGuardBagRes res = new FateGuardBagRes();
            res.Read(new CReadStream(data));
            FateGuards = res.fateGuards;
        }
    }
}
