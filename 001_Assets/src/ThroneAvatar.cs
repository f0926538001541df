using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The avatar model of a character; its rendering and animation belong to the engine.
/// </summary>
public class ThroneAvatar : MonoBehaviour
{
    /// <summary>
    /// The body model.
    /// </summary>
    public GameObject BodyGO;

    /// <summary>
    /// The weapons worn: for each weapon, the model objects it is made of.
    /// </summary>
    public List<List<GameObject>> RealWeaponGO = new List<List<GameObject>>();

    /// <summary>
    /// Idle clips standing and riding.
    /// </summary>
    public AnimationClip mDefaultIdleAnimationClip;
    public AnimationClip mMountIdleAnimationClip;

    public AnimationClip GetMountIdle
    {
        get { return mMountIdleAnimationClip; }
    }

    /// <summary>
    /// Called when the scenes change. The avatars here keep no shared models or clips of their own
    /// (models come from the resource manager, cleared beside this), so there is nothing to drop.
    /// </summary>
    public static void CleanCache()
    {
    }
}
