using Assets.Scripts.Framework;
using ObveTo.JLWZ.Platform;
using SimpleFramework.Manager;

namespace SimpleFramework
{
    /// <summary>
    /// Hands out the game's managers to C# and Lua. Each getter is null until GameFacade.Start has
    /// created that manager.
    /// </summary>
    public static class LuaHelper
    {
        public static GameManager GetGameManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<GameManager>(); }
        }

        public static MpassportManager GetMpassportManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<MpassportManager>(); }
        }

        public static NetworkManager GetNetManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<NetworkManager>(); }
        }

        /// <summary>The start scene holds it: GlobalGenerator loads through it before GameFacade starts.</summary>
        public static UIManager GetUIManager
        {
            get { return UIManager.Instance; }
        }

        public static ResourceManager GetResManager
        {
            get { return ResourceManager.Instance; }
        }

        public static DataManager GetDataManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<DataManager>(); }
        }

        public static CopyManager GetCopyManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<CopyManager>(); }
        }

        public static SceneManager GetSceneManager
        {
            get { return TSingle<GameFacade>.Instance.GetManager<SceneManager>(); }
        }

        public static LanguageManager GetLanguageManager
        {
            get { return LanguageManager.Instance; }
        }
    }
}
