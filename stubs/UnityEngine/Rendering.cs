// Stand-in for the Unity engine (UnityEngine.Renderer, SkinnedMeshRenderer, Material,
// Shader, Texture, Texture2D, Camera, CameraClearFlags, GL): blank art that keeps what is set on it.
// Nothing is drawn. Not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
        private Material[] mMaterials = { new Material { name = "Default-Material" } };
        private bool mInstanced;

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return mMaterials.Length > 0 ? mMaterials[0] : null; }
            set
            {
                if (mMaterials.Length == 0)
                {
                    mMaterials = new Material[1];
                }
                mMaterials[0] = value;
            }
        }

        /// <summary>As in Unity, the first read gives this renderer its own copies of its materials; later reads give the same copies.</summary>
        public Material[] materials
        {
            get
            {
                MakeInstances();
                return (Material[])mMaterials.Clone();
            }
            set
            {
                mMaterials = (Material[])value.Clone();
                mInstanced = true;
            }
        }

        public Material material
        {
            get
            {
                MakeInstances();
                return sharedMaterial;
            }
            set { sharedMaterial = value; }
        }

        private void MakeInstances()
        {
            if (mInstanced)
            {
                return;
            }
            for (int i = 0; i < mMaterials.Length; i++)
            {
                if (mMaterials[i] != null)
                {
                    mMaterials[i] = new Material(mMaterials[i]) { name = mMaterials[i].name + " (Instance)" };
                }
            }
            mInstanced = true;
        }

        internal override void OnCloned()
        {
            mMaterials = (Material[])mMaterials.Clone();
            mInstanced = false;
        }
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
    }

    public partial class Material : Object
    {
        private Dictionary<string, Vector2> mOffsets = new Dictionary<string, Vector2>();

        internal Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            mainTexture = source.mainTexture;
            color = source.color;
            mOffsets = new Dictionary<string, Vector2>(source.mOffsets);
        }

        public Shader shader { get; set; }

        public Texture mainTexture { get; set; }

        public Color color { get; set; } = Color.white;

        public void SetTextureOffset(string name, Vector2 offset)
        {
            mOffsets[name] = offset;
        }

        public Vector2 GetTextureOffset(string name)
        {
            Vector2 v;
            return mOffsets.TryGetValue(name, out v) ? v : Vector2.zero;
        }

        internal override Object CloneAsset()
        {
            Material copy = (Material)base.CloneAsset();
            copy.mOffsets = new Dictionary<string, Vector2>(mOffsets);
            return copy;
        }
    }

    public sealed partial class Shader : Object
    {
        internal Shader()
        {
        }
    }

    public partial class Texture : Object
    {
        internal Texture()
        {
        }
    }

    public sealed partial class Texture2D : Texture
    {
        internal Texture2D()
        {
        }
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    public sealed partial class Camera : Behaviour
    {
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;

        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);

        public float depth { get; set; }

        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in StandIn.PlayerLoop.SceneObjects())
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && go.tag == "MainCamera" && c.isActiveAndEnabled)
                    {
                        return c;
                    }
                }
                return null;
            }
        }
    }

    public sealed partial class GL
    {
        /// <summary>Nothing is drawn, so there is nothing to clear.</summary>
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }
    }
}
