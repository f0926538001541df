// Stand-in for the Unity engine (UnityEngine.TextAsset): the bytes of a text or binary asset.
namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        private readonly byte[] mBytes;

        public TextAsset(byte[] bytes)
        {
            mBytes = bytes ?? new byte[0];
        }

        public byte[] bytes { get { return mBytes; } }

        public string text { get { return System.Text.Encoding.UTF8.GetString(mBytes); } }
    }
}
