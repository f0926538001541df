// Stand-in for the Unity engine (UnityEngine.Component, UnityEngine.Behaviour): parts attached to a
// GameObject, and the enabled flag with its OnEnable/OnDisable turns. Not the engine.
using System;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject
        {
            get { return mGameObject; }
        }

        public Transform transform
        {
            get { return mGameObject == null ? null : mGameObject.transform; }
        }

        public override string name
        {
            get { return mGameObject == null ? base.name : mGameObject.name; }
            set
            {
                if (mGameObject == null)
                {
                    base.name = value;
                }
                else
                {
                    mGameObject.name = value;
                }
            }
        }

        public T GetComponent<T>()
        {
            return mGameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return mGameObject.GetComponent(type);
        }

        public Component GetComponent(string type)
        {
            return mGameObject.GetComponent(type);
        }

        public T GetComponentInChildren<T>()
        {
            return mGameObject.GetComponentInChildren<T>();
        }

        public Component GetComponentInChildren(Type type)
        {
            return mGameObject.GetComponentInChildren(type);
        }

        internal override Object CloneAsset()
        {
            Component copy = (Component)base.CloneAsset();
            copy.mGameObject = null;
            copy.OnCloned();
            return copy;
        }

        /// <summary>Resets engine state a shallow copy must not share with its original.</summary>
        internal virtual void OnCloned()
        {
        }
    }

    public partial class Behaviour : Component
    {
        private bool mEnabled = true;
        internal bool mAwoken;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value)
                {
                    return;
                }
                mEnabled = value;
                if (mDestroyed || mGameObject == null || !mGameObject.mActiveApplied || !mAwoken)
                {
                    return;
                }
                if (value)
                {
                    OnEnableInternal();
                }
                else
                {
                    OnDisableInternal();
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return mEnabled && mGameObject != null && mGameObject.mActiveApplied; }
        }

        /// <summary>The object became active: Awake the first time, then OnEnable if enabled.</summary>
        internal void Activate()
        {
            if (!mAwoken)
            {
                mAwoken = true;
                AwakeInternal();
            }
            if (mEnabled && !mDestroyed)
            {
                OnEnableInternal();
            }
        }

        internal void Deactivate()
        {
            if (mEnabled && mAwoken)
            {
                OnDisableInternal();
            }
            OnDeactivated();
        }

        internal void Teardown(bool wasActive)
        {
            if (wasActive && mEnabled && mAwoken)
            {
                OnDisableInternal();
            }
            OnDeactivated();
            if (mAwoken)
            {
                OnDestroyInternal();
            }
            OnTornDown();
        }

        internal override void OnCloned()
        {
            mAwoken = false;
        }

        internal virtual void AwakeInternal()
        {
        }

        internal virtual void OnEnableInternal()
        {
        }

        internal virtual void OnDisableInternal()
        {
        }

        internal virtual void OnDestroyInternal()
        {
        }

        internal virtual void OnDeactivated()
        {
        }

        internal virtual void OnTornDown()
        {
        }
    }
}
