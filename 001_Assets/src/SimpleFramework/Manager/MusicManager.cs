using System.Collections.Generic;
using UnityEngine;

namespace SimpleFramework.Manager
{
    /// <summary>
    /// Plays what ET_MUSICEFFECT_PLAY asks for: one background music, which a new one replaces, and
    /// the looping effects; a sound that does not loop ends by itself. Clean stops them all.
    /// </summary>
    public class MusicManager : MonoBehaviour
    {
        public static MusicManager Instance;

        /// <summary>The background music playing; null when none.</summary>
        public PlaySoundArg BGM;
        /// <summary>The looping effects playing.</summary>
        public List<PlaySoundArg> LoopEffects = new List<PlaySoundArg>();

        void Awake()
        {
            Instance = this;
            EventMgr.Instance.AddEventListener<PlaySoundArg>(EVENT_TYPE.ET_MUSICEFFECT_PLAY, OnPlay);
        }

        void OnDestroy()
        {
            EventMgr.Instance.RemoveEventListener<PlaySoundArg>(EVENT_TYPE.ET_MUSICEFFECT_PLAY, OnPlay);
        }

        private void OnPlay(CoreEvent<PlaySoundArg> e)
        {
            if (e.Data.IsBGM)
            {
                BGM = e.Data;
            }
            else if (e.Data.IsLoop)
            {
                LoopEffects.Add(e.Data);
            }
        }

        public void Clean()
        {
            BGM = null;
            LoopEffects.Clear();
        }
    }
}
