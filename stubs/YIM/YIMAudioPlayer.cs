// Stand-in for the YouMe IM SDK's voice player (YIMAudioPlayer), which plays recorded voice
// messages. There is no audio device here: the start calls Instance and InitTmp, which give the
// player its object, kept across scene loads. Compiled into Assembly-CSharp. Not the SDK.
using UnityEngine;

public class YIMAudioPlayer : MonoBehaviour
{
    private static YIMAudioPlayer sInstance;

    public static YIMAudioPlayer Instance
    {
        get
        {
            if (sInstance == null)
            {
                GameObject go = new GameObject("YIMAudioPlayer");
                DontDestroyOnLoad(go);
                sInstance = go.AddComponent<YIMAudioPlayer>();
            }
            return sInstance;
        }
    }

    public void InitTmp()
    {
    }
}
