using System.Collections.Generic;

/// <summary>
/// A player's fighter (the local player, a teammate or an opponent).
/// </summary>
public class Fighter : Unit
{
    /// <summary>
    /// Attack skills queued to be cast next.
    /// </summary>
    public List<int> AttackSkillIDList = new List<int>();

    /// <summary>
    /// Set once the server confirms the death (the fighter may lie at 0 HP before that).
    /// </summary>
    public bool RealDead = false;

    /// <summary>
    /// The fighter's avatar model on its object.
    /// </summary>
    public ThroneAvatar Avatar
    {
        get { return GetComponent<ThroneAvatar>(); }
    }
}
