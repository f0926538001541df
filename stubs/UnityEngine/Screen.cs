// Stand-in for the Unity engine (UnityEngine.Screen, Resolution): a 1920x1080 display
// whose window size SetResolution changes. Not the engine.
namespace UnityEngine
{
    public partial struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public sealed partial class Screen
    {
        private static Resolution sDisplay = new Resolution { width = 1920, height = 1080 };
        private static int sWidth = 1920;
        private static int sHeight = 1080;

        /// <summary>The display's resolution; SetResolution does not change it.</summary>
        public static Resolution currentResolution
        {
            get { return sDisplay; }
        }

        public static int width
        {
            get { return sWidth; }
        }

        public static int height
        {
            get { return sHeight; }
        }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            sWidth = width;
            sHeight = height;
        }

        internal static void Reset()
        {
            sWidth = sDisplay.width;
            sHeight = sDisplay.height;
        }
    }
}
