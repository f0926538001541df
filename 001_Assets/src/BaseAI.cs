using UnityEngine;

/// <summary>
/// AI of a unit; it acts only while enabled. PlayerAI adds the auto battle switch.
/// </summary>
public class BaseAI : MonoBehaviour
{
    public Unit Owner;
    public int AIType;
    public bool AIEnable = true;

    /// <summary>
    /// Binds the AI to its unit (which then reaches it as BaseAI); aiType is the AI row or group.
    /// </summary>
    public void Init(Unit owner, int aiType)
    {
        Owner = owner;
        AIType = aiType;
        owner.BaseAI = this;
    }

    public void SetAIEnable(bool value)
    {
        AIEnable = value;
    }
}
