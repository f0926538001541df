// Stand-in for the Unity engine (UnityEngine.Application and RuntimePlatform): folders, platform facts
// and level loading. The folders and facts come from UnityEngine.StandIn.Settings. Not the engine.
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public sealed partial class Application
    {
        public static string streamingAssetsPath
        {
            get { return Settings.StreamingAssetsPath; }
        }

        /// <summary>Created when first asked for, as the engine does.</summary>
        public static string persistentDataPath
        {
            get { return Existing(Settings.PersistentDataPath); }
        }

        private static string Existing(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }

        public static RuntimePlatform platform
        {
            get { return Settings.Platform; }
        }

        public static string version
        {
            get { return Settings.Version; }
        }

        /// <summary>Sends OnApplicationQuit, saves PlayerPrefs and sets PlayerLoop.QuitRequested.</summary>
        public static void Quit()
        {
            PlayerLoop.Quit();
        }

        /// <summary>
        /// The level loads at the end of the next frame: every root object not kept by DontDestroyOnLoad is
        /// destroyed and PlayerLoop.LevelLoaded is raised so the host can build the level.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            PlayerLoop.QueueLevelLoad(name, op);
            return op;
        }
    }
}

namespace UnityEngine.StandIn
{
    /// <summary>
    /// What a host sets for the engine stand-in. Each folder is the value set here, else the environment
    /// variable named, else a folder under Root (the current directory unless set).
    /// </summary>
    public static class Settings
    {
        private static string sRoot;
        private static string sStreamingAssetsPath;
        private static string sPersistentDataPath;
        private static string sResourcesPath;

        public static string Root
        {
            get { return sRoot ?? Directory.GetCurrentDirectory(); }
            set { sRoot = value; }
        }

        /// <summary>UNITY_STREAMING_PATH, else Root/StreamingAssets.</summary>
        public static string StreamingAssetsPath
        {
            get { return Pick(sStreamingAssetsPath, "UNITY_STREAMING_PATH", "StreamingAssets"); }
            set { sStreamingAssetsPath = value; }
        }

        /// <summary>UNITY_PERSISTENT_PATH, else Root/Persistent.</summary>
        public static string PersistentDataPath
        {
            get { return Pick(sPersistentDataPath, "UNITY_PERSISTENT_PATH", "Persistent"); }
            set { sPersistentDataPath = value; }
        }

        /// <summary>The folder Resources.Load reads: UNITY_RESOURCES_PATH, else Root/Resources.</summary>
        public static string ResourcesPath
        {
            get { return Pick(sResourcesPath, "UNITY_RESOURCES_PATH", "Resources"); }
            set { sResourcesPath = value; }
        }

        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static string Version { get; set; } = "1.0";

        private static string Pick(string set, string variable, string folder)
        {
            if (!string.IsNullOrEmpty(set))
            {
                return set;
            }
            string env = System.Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(env) ? Path.Combine(Root, folder) : env;
        }
    }
}
