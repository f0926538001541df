// Stand-in for the Unity engine's player loop: the frame Unity runs (Start, Update, Invoke, coroutines,
// LateUpdate, end of frame, destroys), driven frame by frame by a host or a test. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
    public static class PlayerLoop
    {
        /// <summary>Loop-time comparisons allow this much float drift.</summary>
        private const double Epsilon = 1e-5;

        private class DelayedDestroy
        {
            public Object Target;
            public double Due;
        }

        private class PendingInvoke
        {
            public MonoBehaviour Owner;
            public MethodInfo Method;
            public double Due;
        }

        private static readonly List<GameObject> sScene = new List<GameObject>();
        private static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        private static readonly List<PendingInvoke> sInvokes = new List<PendingInvoke>();
        private static readonly List<DelayedDestroy> sDestroys = new List<DelayedDestroy>();
        private static readonly List<KeyValuePair<string, AsyncOperation>> sLevelLoads = new List<KeyValuePair<string, AsyncOperation>>();
        private static readonly Dictionary<Type, PropertyInfo> sIsDone = new Dictionary<Type, PropertyInfo>();

        /// <summary>Raised with the level name when Application.LoadLevelAsync loads a level, so a host can build it.</summary>
        public static event Action<string> LevelLoaded;

        /// <summary>The last exception a script threw inside the loop (it is also logged); null after Reset.</summary>
        public static Exception LastError { get; private set; }

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>
        /// One frame: time advances by <paramref name="deltaTime"/> (scaled by Time.timeScale), then Start for
        /// new scripts, Update, due Invokes, coroutines, LateUpdate, level loads, end-of-frame coroutines,
        /// and destroys that are due. While an HTTP download is in flight a frame lasts at least its delta
        /// of wall time, so loop-time timeouts around downloads stay meaningful.
        /// </summary>
        public static void Step(float deltaTime)
        {
            System.Diagnostics.Stopwatch frame = System.Diagnostics.Stopwatch.StartNew();
            Time.Advance(deltaTime);
            foreach (MonoBehaviour b in Running())
            {
                if (!b.mStarted && IsRunning(b))
                {
                    b.CallStart();
                }
            }
            Send("Update", true);
            RunInvokes();
            RunCoroutines(false);
            Send("LateUpdate", true);
            RunLevelLoads();
            RunCoroutines(true);
            RunDestroys();
            int rest = (int)(deltaTime * 1000f - frame.ElapsedMilliseconds);
            if (WWW.InFlight > 0 && rest > 0)
            {
                System.Threading.Thread.Sleep(rest);
            }
        }

        /// <summary>Steps frames of <paramref name="deltaTime"/> until <paramref name="seconds"/> of loop time have passed.</summary>
        public static void Run(float seconds, float deltaTime)
        {
            int frames = (int)Math.Ceiling(seconds / deltaTime - 1e-4);
            for (int i = 0; i < frames; i++)
            {
                Step(deltaTime);
            }
        }

        /// <summary>Steps frames until the condition holds (true) or the timeout in loop time passes (false).</summary>
        public static bool RunUntil(Func<bool> condition, float timeoutSeconds, float deltaTime)
        {
            double end = Time.sTime + timeoutSeconds;
            while (!condition())
            {
                if (Time.sTime + Epsilon >= end)
                {
                    return false;
                }
                Step(deltaTime);
            }
            return true;
        }

        /// <summary>
        /// Clears the scene (no script is called), time, coroutines, invokes, pending destroys and level loads,
        /// the screen size, and the PlayerPrefs and Resources caches.
        /// </summary>
        public static void Reset()
        {
            foreach (GameObject go in sScene.ToArray())
            {
                go.mDestroyed = true;
                foreach (Component c in go.mComponents)
                {
                    c.mDestroyed = true;
                }
            }
            sScene.Clear();
            sCoroutines.Clear();
            sInvokes.Clear();
            sDestroys.Clear();
            sLevelLoads.Clear();
            LastError = null;
            QuitRequested = false;
            Time.Reset();
            Screen.Reset();
            PlayerPrefs.ClearCache();
            Resources.ClearCache();
        }

        internal static void Quit()
        {
            Send("OnApplicationQuit", false);
            PlayerPrefs.Save();
            QuitRequested = true;
        }

        internal static void ReportException(Exception e)
        {
            LastError = e;
            Debug.LogException(e);
        }

        internal static void Register(GameObject go)
        {
            sScene.Add(go);
        }

        internal static void Unregister(GameObject go)
        {
            sScene.Remove(go);
        }

        internal static GameObject[] SceneObjects()
        {
            return sScene.ToArray();
        }

        private static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in sScene.ToArray())
            {
                if (!go.mActiveApplied)
                {
                    continue;
                }
                foreach (Component c in go.mComponents.ToArray())
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null)
                    {
                        list.Add(b);
                    }
                }
            }
            return list;
        }

        private static bool IsRunning(MonoBehaviour b)
        {
            return !b.mDestroyed && b.enabled && b.gameObject.mActiveApplied;
        }

        private static void Send(string message, bool startedOnly)
        {
            foreach (MonoBehaviour b in Running())
            {
                if (IsRunning(b) && (b.mStarted || !startedOnly))
                {
                    b.SendEngineMessage(message);
                }
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            sDestroys.Add(new DelayedDestroy { Target = obj, Due = Time.sTime + Math.Max(0f, delay) });
        }

        private static void RunDestroys()
        {
            foreach (DelayedDestroy d in sDestroys.ToArray())
            {
                if (Time.sTime + Epsilon >= d.Due)
                {
                    sDestroys.Remove(d);
                    Object.DestroyNow(d.Target);
                }
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float delay)
        {
            MethodInfo m = MonoBehaviour.FindMethod(owner.GetType(), methodName);
            if (m == null)
            {
                Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            sInvokes.Add(new PendingInvoke { Owner = owner, Method = m, Due = Time.sTime + delay });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string methodName)
        {
            sInvokes.RemoveAll(i => ReferenceEquals(i.Owner, owner) && (methodName == null || i.Method.Name == methodName));
        }

        private static void RunInvokes()
        {
            foreach (PendingInvoke i in sInvokes.ToArray())
            {
                if (!sInvokes.Contains(i) || Time.sTime + Epsilon < i.Due)
                {
                    continue;
                }
                sInvokes.Remove(i);
                if (i.Owner.mDestroyed)
                {
                    continue;
                }
                try
                {
                    i.Method.Invoke(i.Owner, null);
                }
                catch (TargetInvocationException e)
                {
                    ReportException(e.InnerException ?? e);
                }
            }
        }

        internal static void StartCoroutine(Coroutine c)
        {
            sCoroutines.Add(c);
            Advance(c);
        }

        internal static void RemoveCoroutine(Coroutine c)
        {
            sCoroutines.Remove(c);
        }

        /// <summary>Runs the coroutine to its next yield and records what it waits for.</summary>
        private static void Advance(Coroutine c)
        {
            bool more;
            try
            {
                more = c.mRoutine.MoveNext();
            }
            catch (Exception e)
            {
                ReportException(e);
                more = false;
            }
            if (c.mDone)
            {
                return;
            }
            if (!more)
            {
                c.Stop();
                foreach (Coroutine waiter in c.mWaiters.ToArray())
                {
                    if (!waiter.mDone && !waiter.mOwner.mDestroyed)
                    {
                        Advance(waiter);
                    }
                }
                return;
            }
            object y = c.mRoutine.Current;
            c.mFrame = Time.frameCount;
            c.mWaitObject = y;
            c.mWait = Coroutine.Wait.NextFrame;
            if (y is WaitForSeconds)
            {
                c.mWait = Coroutine.Wait.Seconds;
                c.mResumeAt = Time.sTime + ((WaitForSeconds)y).mSeconds;
            }
            else if (y is WaitForEndOfFrame)
            {
                c.mWait = Coroutine.Wait.EndOfFrame;
            }
            else if (y is Coroutine)
            {
                WaitFor(c, (Coroutine)y);
            }
            else if (y is IEnumerator)
            {
                Coroutine child = new Coroutine(c.mOwner, (IEnumerator)y, null);
                c.mOwner.mCoroutines.Add(child);
                StartCoroutine(child);
                WaitFor(c, child);
            }
            else if (y != null && IsDoneProperty(y.GetType()) != null)
            {
                // Any yielded object with a public bool isDone property is polled every frame
                // until it turns true in this stub; Unity waits like this only on its own
                // asynchronous operations and resumes the coroutine next frame for any other
                // yielded object.
                c.mWait = Coroutine.Wait.Poll;
            }
        }

        /// <summary>A finished coroutine resumes its waiter at once; one already finished, next frame.</summary>
        private static void WaitFor(Coroutine waiter, Coroutine inner)
        {
            if (!inner.mDone)
            {
                waiter.mWait = Coroutine.Wait.Coroutine;
                inner.mWaiters.Add(waiter);
            }
        }

        private static PropertyInfo IsDoneProperty(Type t)
        {
            PropertyInfo p;
            if (!sIsDone.TryGetValue(t, out p))
            {
                p = t.GetProperty("isDone", BindingFlags.Instance | BindingFlags.Public);
                if (p != null && p.PropertyType != typeof(bool))
                {
                    p = null;
                }
                sIsDone[t] = p;
            }
            return p;
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in sCoroutines.ToArray())
            {
                if (c.mDone)
                {
                    continue;
                }
                if (c.mOwner.mDestroyed)
                {
                    c.Stop();
                    continue;
                }
                bool ready;
                switch (c.mWait)
                {
                    case Coroutine.Wait.EndOfFrame:
                        ready = endOfFrame;
                        break;
                    case Coroutine.Wait.NextFrame:
                        ready = !endOfFrame && Time.frameCount > c.mFrame;
                        break;
                    case Coroutine.Wait.Seconds:
                        ready = !endOfFrame && Time.sTime + Epsilon >= c.mResumeAt;
                        break;
                    case Coroutine.Wait.Poll:
                        ready = !endOfFrame && (bool)IsDoneProperty(c.mWaitObject.GetType()).GetValue(c.mWaitObject, null);
                        break;
                    default:
                        ready = false;
                        break;
                }
                if (ready)
                {
                    Advance(c);
                }
            }
        }

        internal static void QueueLevelLoad(string name, AsyncOperation op)
        {
            sLevelLoads.Add(new KeyValuePair<string, AsyncOperation>(name, op));
        }

        /// <summary>Loading a level destroys every root object not kept by DontDestroyOnLoad.</summary>
        private static void RunLevelLoads()
        {
            foreach (KeyValuePair<string, AsyncOperation> load in sLevelLoads.ToArray())
            {
                sLevelLoads.Remove(load);
                foreach (GameObject go in sScene.ToArray())
                {
                    if (go.transform.parent == null && !go.mDontDestroyOnLoad)
                    {
                        Object.DestroyNow(go);
                    }
                }
                if (LevelLoaded != null)
                {
                    LevelLoaded(load.Key);
                }
                load.Value.Complete();
            }
        }
    }
}
