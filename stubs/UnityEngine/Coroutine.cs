// Stand-in for the Unity engine (UnityEngine.Coroutine, YieldInstruction, WaitForSeconds,
// WaitForEndOfFrame, AsyncOperation): what a coroutine yields, run by UnityEngine.StandIn.PlayerLoop.
// Not the engine.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
    }

    /// <summary>Resumes once this many seconds of scaled loop time have passed.</summary>
    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal readonly float mSeconds;

        public WaitForSeconds(float seconds)
        {
            mSeconds = seconds;
        }
    }

    /// <summary>Resumes at the end of the frame, after LateUpdate.</summary>
    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
    }

    /// <summary>An operation that finishes later; a coroutine yielding it waits until isDone.</summary>
    public partial class AsyncOperation : YieldInstruction
    {
        private volatile bool mIsDone;

        public bool isDone
        {
            get { return mIsDone; }
        }

        internal void Complete()
        {
            mIsDone = true;
        }
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal enum Wait { NextFrame, Seconds, EndOfFrame, Coroutine, Poll }

        internal readonly MonoBehaviour mOwner;
        internal readonly IEnumerator mRoutine;
        internal readonly string mMethodName;
        internal bool mDone;
        internal Wait mWait;
        internal int mFrame;
        internal double mResumeAt;
        internal object mWaitObject;
        internal readonly List<Coroutine> mWaiters = new List<Coroutine>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            mOwner = owner;
            mRoutine = routine;
            mMethodName = methodName;
        }

        internal void Stop()
        {
            if (mDone)
            {
                return;
            }
            mDone = true;
            mOwner.mCoroutines.Remove(this);
            PlayerLoop.RemoveCoroutine(this);
        }
    }
}
