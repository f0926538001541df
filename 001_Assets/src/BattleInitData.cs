/*
 * Carries the battle mode and map id for a battle.
 */
using Assets.Scripts.Battle;
using UnityEngine;
public class BattleInitData
{
    public  BattleMode Mode;
    public int MapID;
}
