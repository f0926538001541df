// Stand-in for the Unity engine (UnityEngine.GameObject): scene objects holding components, with
// activation (Awake/OnEnable/OnDisable through the player loop), component look-up and Find. Not the engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> mComponents = new List<Component>();
        private bool mActiveSelf = true;
        /// <summary>Whether the components were last told this object is active (Awake/OnEnable given).</summary>
        internal bool mActiveApplied;
        /// <summary>False for prefabs loaded from bundles: they are neither found nor updated.</summary>
        internal bool mInScene;
        internal bool mDontDestroyOnLoad;
        private string mTag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            mInScene = inScene;
            Transform t = new Transform();
            t.mGameObject = this;
            mComponents.Add(t);
            if (inScene)
            {
                PlayerLoop.Register(this);
                mActiveApplied = true;
            }
        }

        /// <summary>A blank prefab: kept outside the scene until instantiated.</summary>
        internal static GameObject CreatePrefab(string name)
        {
            return new GameObject(name, false);
        }

        public Transform transform
        {
            get { return (Transform)mComponents[0]; }
        }

        /// <summary>
        /// Any int is kept; Unity allows only layers 0 to 31.
        /// </summary>
        public int layer { get; set; }

        public string tag
        {
            get { return mTag; }
            // Any string is accepted; Unity throws when the tag is not defined in the project.
            set { mTag = value; }
        }

        public bool activeSelf
        {
            get { return mActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform p = transform.parent;
                return mActiveSelf && (p == null || p.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (mActiveSelf == value)
            {
                return;
            }
            mActiveSelf = value;
            RefreshActivation();
        }

        /// <summary>Tells components of this object and its children whose active state changed.</summary>
        internal void RefreshActivation()
        {
            if (mDestroyed)
            {
                return;
            }
            bool now = mInScene && activeInHierarchy;
            if (now != mActiveApplied)
            {
                mActiveApplied = now;
                foreach (Component c in mComponents.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b == null || b.mDestroyed)
                    {
                        continue;
                    }
                    if (now)
                    {
                        b.Activate();
                    }
                    else
                    {
                        b.Deactivate();
                    }
                }
            }
            foreach (Transform child in transform.mChildren.ToArray())
            {
                child.gameObject.RefreshActivation();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform))
            {
                return transform;
            }
            // RequireComponent and DisallowMultipleComponent are ignored here; Unity adds required
            // components and refuses a duplicate.
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.mGameObject = this;
            mComponents.Add(c);
            Behaviour b = c as Behaviour;
            if (b != null && mActiveApplied)
            {
                b.Activate();
            }
            return c;
        }

        internal void RemoveComponent(Component c)
        {
            Behaviour b = c as Behaviour;
            if (b != null)
            {
                b.Teardown(mActiveApplied);
            }
            c.mDestroyed = true;
            mComponents.Remove(c);
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in mComponents)
            {
                if (!c.mDestroyed && type.IsInstanceOfType(c))
                {
                    return c;
                }
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in mComponents)
            {
                if (!c.mDestroyed && (c.GetType().Name == type || c.GetType().FullName == type))
                {
                    return c;
                }
            }
            return null;
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T));
        }

        /// <summary>Depth first over active objects, starting with this one.</summary>
        public Component GetComponentInChildren(Type type)
        {
            if (!activeInHierarchy)
            {
                return null;
            }
            Component c = GetComponent(type);
            if (c != null)
            {
                return c;
            }
            foreach (Transform child in transform.mChildren)
            {
                c = child.gameObject.GetComponentInChildren(type);
                if (c != null)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds an active scene object by name, or by path "a/b" (a leading "/" means "a" is a root).
        /// </summary>
        public static GameObject Find(string name)
        {
            if (name == null)
            {
                return null;
            }
            bool rootOnly = name.StartsWith("/");
            string path = rootOnly ? name.Substring(1) : name;
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in PlayerLoop.SceneObjects())
            {
                if (go.name != first || !go.activeInHierarchy || (rootOnly && go.transform.parent != null))
                {
                    continue;
                }
                if (slash < 0)
                {
                    return go;
                }
                Transform t = go.transform.Find(path.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        /// <summary>
        /// A copy of this object, its components (fields copied shallowly) and children; copies maps
        /// each original object and component to its copy.
        /// </summary>
        internal GameObject CloneHierarchy(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject clone = new GameObject(name, true);
            copies[this] = clone;
            copies[transform] = clone.transform;
            clone.mActiveApplied = false;
            clone.mActiveSelf = mActiveSelf;
            clone.layer = layer;
            clone.mTag = mTag;
            Transform src = transform;
            Transform dst = clone.transform;
            if (parent != null)
            {
                dst.mParent = parent;
                parent.mChildren.Add(dst);
            }
            dst.mLocalPosition = src.mLocalPosition;
            dst.mLocalRotation = src.mLocalRotation;
            dst.mLocalScale = src.mLocalScale;
            foreach (Component c in mComponents)
            {
                if (c is Transform || c.mDestroyed)
                {
                    continue;
                }
                Component copy = (Component)c.CloneAsset();
                copy.mGameObject = clone;
                clone.mComponents.Add(copy);
                copies[c] = copy;
            }
            foreach (Transform child in src.mChildren)
            {
                child.gameObject.CloneHierarchy(dst, copies);
            }
            return clone;
        }

        /// <summary>
        /// As Unity's Instantiate: a script field of a copy that names an object or component of the
        /// original hierarchy names its copy instead.
        /// </summary>
        internal static void Remap(Dictionary<Object, Object> copies)
        {
            foreach (Object copy in copies.Values)
            {
                for (Type t = copy.GetType(); t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        // Only a field holding a single Object is remapped; references inside
                        // arrays or lists keep naming the original, while Unity remaps those too.
                        Object value = f.GetValue(copy) as Object;
                        Object mapped;
                        if (!ReferenceEquals(value, null) && copies.TryGetValue(value, out mapped))
                        {
                            f.SetValue(copy, mapped);
                        }
                    }
                }
            }
        }

        internal void DestroyHierarchy()
        {
            if (mDestroyed)
            {
                return;
            }
            foreach (Transform child in transform.mChildren.ToArray())
            {
                child.gameObject.DestroyHierarchy();
            }
            foreach (Component c in mComponents.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null && !b.mDestroyed)
                {
                    b.Teardown(mActiveApplied);
                }
                c.mDestroyed = true;
            }
            mActiveApplied = false;
            mDestroyed = true;
            Transform p = transform.mParent;
            if (p != null)
            {
                p.mChildren.Remove(transform);
                transform.mParent = null;
            }
            PlayerLoop.Unregister(this);
        }
    }
}
