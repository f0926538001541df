using System.IO;
using LuaInterface;
using ObveTo.JLWZ.Platform;
using SimpleFramework.Manager;
using UnityEngine;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// Starts the game once the start scene has done its work: the managers go on the "GameManager"
    /// object, which outlives scene loads, and the Lua state is opened, bound and its main script run.
    /// </summary>
    public class GameFacade : TSingle<GameFacade>
    {
        private GameObject mManagers;
        private LuaScriptMgr mLuaMgr;

        /// <summary>The Lua script unpacked from lua.zip that the state runs first.</summary>
        public const string MainScript = "lua/main.lua";

        public void Start()
        {
            mManagers = GameObject.Find("GameManager");
            UnityEngine.Object.DontDestroyOnLoad(mManagers);
            mManagers.AddComponent<GameManager>();
            mManagers.AddComponent<NetworkManager>();
            mManagers.AddComponent<ResourceManager>();
            mManagers.AddComponent<DataManager>();
            mManagers.AddComponent<SceneManager>();
            mManagers.AddComponent<CopyManager>();
            mManagers.AddComponent<AnnounceManager>();
            mManagers.AddComponent<MpassportManager>();
            mManagers.AddComponent<WebGMUtil>();
            mManagers.AddComponent<MusicManager>();
            mManagers.AddComponent<MainCityManager>();
            mManagers.AddComponent<FighterMgr>();

            mLuaMgr = new LuaScriptMgr();
            LuaBinder.Bind(mLuaMgr.L);
            string main = Path.Combine(Application.persistentDataPath, MainScript);
            if (File.Exists(main))
            {
                mLuaMgr.DoFile(main);
            }
        }

        /// <summary>The manager component of type T on the "GameManager" object; null while there is none.</summary>
        public T GetManager<T>() where T : Component
        {
            if (mManagers == null)
            {
                mManagers = GameObject.Find("GameManager");
            }
            return mManagers == null ? null : mManagers.GetComponent<T>();
        }
    }
}
