/*
 * Holds a caching flag that StartCache sets and EndCache clears, only while IsEffect is true;
 * IsStartCache exposes it read-only.
 */
using UnityEngine;

public class FightCache : MonoBehaviour {

    private bool isStartCache = false;
    public bool IsEffect = true;

    public bool IsStartCache
    {
        get
        { return isStartCache; }
    }

    void StartCache()
    {
        if (IsEffect)
        {
            isStartCache = true;
        }
    }

    void EndCache()
    {
        if (IsEffect)
        {
            isStartCache = false;
        }
    }
}
