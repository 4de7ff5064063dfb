// Stand-in for the Unity engine's GameObject: a named, tagged object in the open scene with its components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool awoken;

        public string tag = "Untagged";

        public bool activeSelf { get; internal set; } = true;

        public Transform transform { get; }

        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value && !awoken) AwakeAll();
        }

        internal void AwakeAll()
        {
            awoken = true;
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour) behaviour.DoAwake();
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        public Component GetComponent(string type)
        {
            return components.Find(c => c.GetType().Name == type);
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.activeSelf && o.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.objects.Find(o => o.activeSelf && o.tag == tag);
        }

        public void SendMessage(string methodName, object value)
        {
            if (!activeSelf) return;
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour) behaviour.Call(methodName, value);
            }
        }
    }
}
