/*
 * Two argument holders for effects. PlayEffectArg fills its drop-effect folder and asset name from
 * the config entry that matches the loot type and id. PlayBackBloodEffectArg starts with a fixed
 * cure-effect path.
 */
using UnityEngine;

public class PlayEffectArg
{
    //掉落物品名字用于打击感
    public int itemId;
    public int itemType;
    public int num;
    public Vector3 pos;
    public Unit target;
    public GameObject mGo;
    public string resFolder = string.Empty;
    public string resName = string.Empty;

    public PlayEffectArg(int mId, int mType)
    {

        // An id of 0 returns early, leaving itemId and itemType at 0 and both resource strings
        // empty.
        if (mId == 0) return;
        itemId = mId;
        itemType = mType;
        // A type that matches none of the branches also keeps the empty resource strings.
        if (mType == (int)Loot.LootType.LootMoney)
        {
            Money mMoney = Money.dic[mId];
            resFolder = mMoney.dropeffect_folder;
            resName = mMoney.dropeffect_assets;
        }
        else if (mType == (int)Loot.LootType.LootItem)
        {
            Item mItem = Item.dic[mId];
            resFolder = mItem.dropeffect_Folder;
            resName = mItem.dropeffect_Assets;
        }
        else if (mType == (int)Loot.LootType.LootEquip)
        {
            Equip mEquip = Equip.Get(mId);
            // The equip branch is the only one that checks for a missing entry. A null result
            // keeps the empty strings.
            if (mEquip != null)
            {
                resFolder = mEquip.dropeffect_Folder;
                resName = mEquip.dropeffect_Assets;
            }
        }
        else if (mType == (int)Loot.LootType.LootDiamond)
        {
            DiamondConfig mDiamond = DiamondConfig.dic[mId];
            resFolder = mDiamond.dropeffect_Folder;
            resName = mDiamond.dropeffect_Assets;

        }
        else if (mType == (int)Loot.LootType.LootFateGuardEquip)
        {
            FateGuardConfig mGuardConfig = FateGuardConfig.dic[mId];
            resFolder = mGuardConfig.dropeffect_Folder;
            resName = mGuardConfig.dropeffect_Assets;

        }

    }
}


public class PlayBackBloodEffectArg
{
    public float m_time;
    public Vector3 m_pos;

    public GameObject mGo;

    public float percent;
    public string resFolder = string.Empty;
    public string resName = string.Empty;
    public PlayBackBloodEffectArg()
    {

        // These are only defaults: the fields are public and can be replaced after construction.
        resFolder = "Effect/Other/Debris";

        resName = "HP_Cure001";
    }
}
