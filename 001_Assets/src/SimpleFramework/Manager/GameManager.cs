using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// The game's manager component on the "GameManager" object. GameFacade adds it first, so its
    /// presence (LuaHelper.GetGameManager) tells that the managers have been created.
    /// </summary>
    public class GameManager : MonoBehaviour
    {
    }
}
