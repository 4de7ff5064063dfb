// Stand-in for the Unity engine (UnityEngine.Object): only what the game's scripts use.
// A destroyed object compares equal to null, as in the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.tag = source.tag;
            clone.activeSelf = source.activeSelf;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { [source] = clone, [source.transform] = clone.transform };
            foreach (Component part in source.components)
            {
                if (part is Transform) continue;
                Component copy = (Component)Activator.CreateInstance(part.GetType());
                copy.gameObject = clone;
                clone.components.Add(copy);
                map[part] = copy;
            }
            foreach (Component part in source.components)
            {
                if (part is Transform) continue;
                CopyFields(part, (Component)map[part], map);
            }
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            if (clone.activeSelf) clone.AwakeAll();
            if (original is GameObject) return clone as T;
            return (T)map[original];
        }

        static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            for (Type type = from.GetType(); type != null && type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(from);
                    if (value != null && map.TryGetValue(value, out object own)) value = own;
                    field.SetValue(to, value);
                }
            }
        }

        public static void Destroy(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject gameObject)
            {
                Engine.objects.Remove(gameObject);
                gameObject.destroyed = true;
                foreach (Component part in gameObject.components) part.destroyed = true;
            }
            else if (obj is Component component)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
            else obj.destroyed = true;
        }

        static bool IsNull(Object obj) => ReferenceEquals(obj, null) || obj.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other)
        {
            if (other == null) return destroyed;
            return other is Object obj && this == obj;
        }

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name;
    }
}
