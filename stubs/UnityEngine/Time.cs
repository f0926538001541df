// Stand-in for the Unity engine (UnityEngine.Time): loop time, advanced by
// UnityEngine.StandIn.PlayerLoop.Step. realtimeSinceStartup is the unscaled loop time. Not the engine.
namespace UnityEngine
{
    public sealed partial class Time
    {
        internal static double sTime;
        internal static double sRealtime;
        private static float sDeltaTime;
        private static int sFrameCount;
        private static float sTimeScale = 1f;
        private static float sFixedDeltaTime = 0.02f;

        public static float time
        {
            get { return (float)sTime; }
        }

        public static float deltaTime
        {
            get { return sDeltaTime; }
        }

        public static float realtimeSinceStartup
        {
            get { return (float)sRealtime; }
        }

        public static int frameCount
        {
            get { return sFrameCount; }
        }

        public static float timeScale
        {
            get { return sTimeScale; }
            set { sTimeScale = value; }
        }

        public static float fixedDeltaTime
        {
            get { return sFixedDeltaTime; }
            set { sFixedDeltaTime = value; }
        }

        internal static void Advance(float unscaledDelta)
        {
            sFrameCount++;
            // The delta is not capped, so one long step adds all of it to time; Unity clamps
            // deltaTime to Time.maximumDeltaTime.
            sDeltaTime = unscaledDelta * sTimeScale;
            sTime += sDeltaTime;
            sRealtime += unscaledDelta;
        }

        internal static void Reset()
        {
            sTime = 0;
            sRealtime = 0;
            sDeltaTime = 0f;
            sFrameCount = 0;
            sTimeScale = 1f;
            sFixedDeltaTime = 0.02f;
        }
    }
}
