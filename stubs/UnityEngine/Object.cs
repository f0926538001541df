// Stand-in for the Unity engine (UnityEngine.Object): the base of every engine object, with Unity's
// null comparison for destroyed objects, Destroy/DestroyImmediate, Instantiate and DontDestroyOnLoad.
// Not the engine.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial class Object
    {
        private static int sNextId;

        private string mName;
        private int mInstanceId = ++sNextId;
        internal bool mDestroyed;

        public virtual string name
        {
            // A destroyed object still gives back its name in this stub, unlike Unity, which
            // throws when a destroyed object's name is read.
            get { return mName; }
            set { mName = value; }
        }

        public override string ToString()
        {
            return (mName ?? string.Empty) + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (o == null && other != null && !(other is Object))
            {
                return false;
            }
            return this == o;
        }

        public override int GetHashCode()
        {
            return mInstanceId;
        }

        /// <summary>A destroyed object compares equal to null, as in Unity.</summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null);
            bool yNull = ReferenceEquals(y, null);
            if (xNull && yNull)
            {
                return true;
            }
            if (yNull)
            {
                return x.mDestroyed;
            }
            if (xNull)
            {
                return y.mDestroyed;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null) && !exists.mDestroyed;
        }

        /// <summary>Destroys the object at the end of the current frame.</summary>
        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        /// <summary>Destroys the object once <paramref name="t"/> seconds of loop time have passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null))
            {
                return;
            }
            PlayerLoop.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            DestroyNow(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.mDestroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.DestroyHierarchy();
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform)
                {
                    Debug.LogError("Can't destroy Transform component of '" + c.gameObject.name + "'.");
                    return;
                }
                c.gameObject.RemoveComponent(c);
                return;
            }
            obj.mDestroyed = true;
        }

        /// <summary>The root of the hierarchy this object belongs to survives level loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component)
            {
                go = ((Component)target).gameObject;
            }
            if (go != null)
            {
                go.transform.root.gameObject.mDontDestroyOnLoad = true;
            }
        }

        public static Object Instantiate(Object original)
        {
            return CloneObject(original);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)CloneObject(original);
        }

        private static Object CloneObject(Object original)
        {
            if (ReferenceEquals(original, null) || original.mDestroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go == null && comp != null)
            {
                go = comp.gameObject;
            }
            if (go == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject clone = go.CloneHierarchy(null, copies);
            GameObject.Remap(copies);
            clone.name = go.name + "(Clone)";
            clone.transform.position = go.transform.position;
            clone.transform.rotation = go.transform.rotation;
            clone.RefreshActivation();
            if (comp != null)
            {
                return clone.mComponents[go.mComponents.IndexOf(comp)];
            }
            return clone;
        }

        /// <summary>A shallow copy with its own identity; subclasses copy what must not be shared.</summary>
        internal virtual Object CloneAsset()
        {
            Object copy = (Object)MemberwiseClone();
            copy.mInstanceId = ++sNextId;
            copy.mDestroyed = false;
            return copy;
        }
    }
}
