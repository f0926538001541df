// Stand-in for the Unity engine (UnityEngine.Animation): the clips added by name and the one last
// played. Nothing moves. Not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Animation
    {
        private readonly Dictionary<string, AnimationClip> mClips = new Dictionary<string, AnimationClip>();

        public AnimationClip clip { get; set; }

        public void AddClip(AnimationClip clip, string newName)
        {
            mClips[newName] = clip;
        }

        /// <summary>The clip added under that name; null when none.</summary>
        public AnimationClip GetClip(string name)
        {
            AnimationClip c;
            return mClips.TryGetValue(name, out c) ? c : null;
        }

        /// <summary>Makes the named clip the current one; false when there is no such clip.</summary>
        public bool Play(string animation)
        {
            AnimationClip c = GetClip(animation);
            if (c != null)
            {
                clip = c;
            }
            return c != null;
        }
    }
}
