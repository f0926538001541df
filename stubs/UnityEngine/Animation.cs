// Stand-in for the Unity engine (UnityEngine.Animation, AnimationClip, Animator,
// RuntimeAnimatorController, AnimatorOverrideController, AudioClip): blank animation and sound that
// keep what is set. Nothing plays. Not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Animation : Behaviour
    {
    }

    public sealed partial class AnimationClip : Object
    {
    }

    public sealed partial class AudioClip : Object
    {
    }

    public partial class RuntimeAnimatorController : Object
    {
    }

    public partial class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    }

    /// <summary>Keeps the controller it overrides and the clips put in place of others.</summary>
    public partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        private readonly Dictionary<string, AnimationClip> mClips = new Dictionary<string, AnimationClip>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public AnimationClip this[string name]
        {
            get
            {
                AnimationClip c;
                return mClips.TryGetValue(name, out c) ? c : null;
            }
            set { mClips[name] = value; }
        }

        public AnimationClip this[AnimationClip clip]
        {
            get { return this[clip.name]; }
            set { this[clip.name] = value; }
        }
    }
}
