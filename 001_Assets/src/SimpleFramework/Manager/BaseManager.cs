namespace SimpleFramework.Manager
{
    /// <summary>
    /// Base of the game's managers: behaviours that sit on the "GameManager" object. Lua sees the
    /// members of BehaviourBase through it.
    /// </summary>
    public class BaseManager : BehaviourBase
    {
    }
}
