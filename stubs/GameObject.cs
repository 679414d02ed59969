// Stand-in for the Unity engine, which can't run here: objects, components and messages, with only
// the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>Every object of the loaded scene, and those kept by DontDestroyOnLoad.</summary>
        public static readonly List<GameObject> live = new List<GameObject>();

        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        internal bool keptOnLoad;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var component in components)
                if (component is T found) return found;
            return null;
        }

        /// <summary>Calls the method on each component, with value where it takes one; an inactive object gets nothing.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeSelf) return;
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null) continue;
                method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Transform : Component
    {
        public Quaternion rotation;
    }

    public class Collider : Component { }
}
