/*
 * Pairs a battle mode with a map id.
 */
using Assets.Scripts.Battle;
using UnityEngine;
public class MapType
{
    public BattleMode mType;
    public int mMapId;
}
