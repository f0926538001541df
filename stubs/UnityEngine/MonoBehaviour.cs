// Stand-in for the Unity engine (UnityEngine.MonoBehaviour): script components. The player loop
// (UnityEngine.StandIn.PlayerLoop) calls their Awake, OnEnable, Start, Update, LateUpdate, OnDisable
// and OnDestroy methods through reflection, private ones included, and runs coroutines and Invoke.
// Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        private static readonly Dictionary<string, MethodInfo> sMessages = new Dictionary<string, MethodInfo>();

        internal bool mStarted;
        internal List<Coroutine> mCoroutines = new List<Coroutine>();

        /// <summary>The script's own method of that name taking <paramref name="args"/>, or null.</summary>
        internal static MethodInfo FindMethod(Type type, string name, params Type[] args)
        {
            string key = type.AssemblyQualifiedName + ":" + name + ":" + args.Length;
            MethodInfo found;
            lock (sMessages)
            {
                if (sMessages.TryGetValue(key, out found))
                {
                    return found;
                }
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethod(name, flags, null, args, null);
                if (found != null)
                {
                    break;
                }
            }
            lock (sMessages)
            {
                sMessages[key] = found;
            }
            return found;
        }

        /// <summary>Calls the script's message if it has one; an exception is logged, as Unity does.</summary>
        internal object SendEngineMessage(string name)
        {
            MethodInfo m = FindMethod(GetType(), name);
            return m == null ? null : Call(m, null);
        }

        private object Call(MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                PlayerLoop.ReportException(e.InnerException ?? e);
            }
            return null;
        }

        internal void CallStart()
        {
            mStarted = true;
            IEnumerator routine = SendEngineMessage("Start") as IEnumerator;
            if (routine != null)
            {
                StartCoroutine(routine);
            }
        }

        internal override void AwakeInternal()
        {
            SendEngineMessage("Awake");
        }

        internal override void OnEnableInternal()
        {
            SendEngineMessage("OnEnable");
        }

        internal override void OnDisableInternal()
        {
            SendEngineMessage("OnDisable");
        }

        internal override void OnDestroyInternal()
        {
            SendEngineMessage("OnDestroy");
        }

        /// <summary>Deactivation stops the coroutines, as in Unity.</summary>
        internal override void OnDeactivated()
        {
            StopAllCoroutines();
        }

        internal override void OnTornDown()
        {
            PlayerLoop.CancelInvokes(this, null);
        }

        internal override void OnCloned()
        {
            base.OnCloned();
            mStarted = false;
            mCoroutines = new List<Coroutine>();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return StartCoroutineNamed(routine, null);
        }

        /// <summary>Starts the named IEnumerator method; StopCoroutine(methodName) stops it.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = FindMethod(GetType(), methodName);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return StartCoroutineNamed((IEnumerator)m.Invoke(this, null), methodName);
        }

        private Coroutine StartCoroutineNamed(IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                throw new NullReferenceException("routine is null");
            }
            if (mGameObject == null || !mGameObject.mActiveApplied)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(this, routine, methodName);
            mCoroutines.Add(c);
            PlayerLoop.StartCoroutine(c);
            return c;
        }

        /// <summary>Stops the coroutine running this very enumerator; a new enumerator stops nothing.</summary>
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in mCoroutines.ToArray())
            {
                if (ReferenceEquals(c.mRoutine, routine))
                {
                    c.Stop();
                }
            }
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.mOwner == this)
            {
                routine.Stop();
            }
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in mCoroutines.ToArray())
            {
                if (c.mMethodName == methodName)
                {
                    c.Stop();
                }
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in mCoroutines.ToArray())
            {
                c.Stop();
            }
        }

        /// <summary>Calls the named method after <paramref name="time"/> seconds of loop time.</summary>
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.AddInvoke(this, methodName, time);
        }

        public void CancelInvoke()
        {
            PlayerLoop.CancelInvokes(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.CancelInvokes(this, methodName);
        }
    }
}
