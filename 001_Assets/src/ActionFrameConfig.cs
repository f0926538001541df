/*
 * Plain serializable data holder with public fields and an empty constructor, and no loading
 * logic.
 */
using Assets.Scripts.Config;
using System;
using UnityEngine;

[Serializable]
public class ActionFrameConfig
{
    public int mId;
    public int[] mInterval;
    public string mName;
    public int mClear;
    public int mWeaponType;
    public int mGhost;
    public ActionFrameConfig()
    {
    }
}
