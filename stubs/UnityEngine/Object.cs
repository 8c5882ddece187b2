// Stand-in for UnityEngine.Object: names, lifetime, Unity's rule that a destroyed object is null, and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        internal bool destroyed;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return _name + " (" + GetType().FullName + ")";
        }

        // Destroy takes effect at the end of the frame, as in Unity.
        public static void Destroy(Object obj)
        {
            if (obj)
                Engine.destroyQueue.Add(obj);
        }

        /// <summary>Scenes hold no objects here, so nothing is unloaded anyway.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj)
                obj.DestroyNow();
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Instantiate(original, null);
        }

        /// <summary>
        /// Clones the object's GameObject with its children and components, as Unity does: references
        /// inside the copied hierarchy point at the copies, and Awake runs once everything is copied.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var component = original as Component;
            // Anything that is neither a Component nor a GameObject, such as a TextAsset, fails
            // this cast with an InvalidCastException, whereas Unity's Instantiate clones any
            // Object.
            GameObject source = component != null ? component.gameObject : (GameObject)(Object)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.Clone(map);
            copy.name = source.name + "(Clone)";
            if (parent != null)
            {
                copy.transform.SetParent(parent, false);
            }
            else
            {
                copy.transform.position = source.transform.position;
                copy.transform.rotation = source.transform.rotation;
            }
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform))
                    CopyFields(pair.Key, pair.Value, map);
            if (copy.activeInHierarchy)
                Engine.ActiveChanged(copy, true);
            return (T)map[original];
        }

        // Unity copies what it serializes: every field of its own components, the public and
        // [SerializeField] fields of scripts. Lists and arrays are copied, not shared.
        static void CopyFields(Object source, Object copy, Dictionary<Object, Object> map)
        {
            bool builtIn = source.GetType().Assembly == typeof(Object).Assembly;
            for (Type type = source.GetType(); type != typeof(Component); type = type.BaseType)
            {
                if (type == typeof(MonoBehaviour))
                    continue;
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = builtIn || type == typeof(Behaviour) || field.IsPublic || field.IsDefined(typeof(SerializeField), false);
                    if (serialized && !typeof(UnityEventBase).IsAssignableFrom(field.FieldType))
                        field.SetValue(copy, MapValue(field.GetValue(source), map));
                }
            }
        }

        static object MapValue(object value, Dictionary<Object, Object> map)
        {
            Object mapped;
            var obj = value as Object;
            if (obj != null)
                return map.TryGetValue(obj, out mapped) ? mapped : value;
            var array = value as Array;
            if (array != null)
            {
                Array result = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    result.SetValue(MapValue(array.GetValue(i), map), i);
                return result;
            }
            var list = value as IList;
            if (list != null && value.GetType().IsGenericType)
            {
                var result = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    result.Add(MapValue(item, map));
                return result;
            }
            // A field holding an instance of a plain class is shared between original and copy
            // here; Unity's Instantiate gives the copy its own instance of a [Serializable] class
            // field.
            return value;
        }
    }
}
