namespace SimpleFramework
{
    /// <summary>
    /// The client's run-time switches and the login server addresses.
    /// </summary>
    public class AppConst
    {
        /// <summary>PlayerPrefs key whose non-empty value marks the test server.</summary>
        public const string TEST_SERVER = "TEST_SERVER";

        public static bool IsTestServer = false;
        public static bool IsNetWorkModel = false;
        public static bool Is_Editor_Model = false;
        public static bool IsMapEditor = false;

        /// <summary>Login server of the outer (WW) and the inner (NW) network; this machine here.</summary>
        public static string LoginServerIP_WW = "127.0.0.1";
        public static string LoginServerIP_NW = "127.0.0.1";
        public static string LoginServerIP = string.Empty;

        public static uint serverID = 0;
    }
}
