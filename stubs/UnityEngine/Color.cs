// Stand-in for the Unity engine (UnityEngine.Color, UnityEngine.LayerMask): plain
// values. Not the engine.
namespace UnityEngine
{
    public partial struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
        public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

        public override string ToString()
        {
            return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    /// <summary>Layer names: Unity's built-in ones; the project's own layers have none here.</summary>
    public partial struct LayerMask
    {
        private static readonly string[] sNames = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        public static string LayerToName(int layer)
        {
            return layer >= 0 && layer < sNames.Length ? sNames[layer] : string.Empty;
        }

        public static int NameToLayer(string layerName)
        {
            int i = System.Array.IndexOf(sNames, layerName);
            return string.IsNullOrEmpty(layerName) ? -1 : i;
        }
    }
}
