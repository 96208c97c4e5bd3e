// Stand-in for the Unity engine, which can't be had here: only the types and members that the
// graphs, the stubs, the example and the tests call. The host (example or test) sends the
// engine's messages itself; AddComponent only attaches.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Removes a GameObject at once and ignores a component; Unity destroys either, at the end
        /// of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject.scene.Remove(obj as GameObject);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T) GetComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component) Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T) AddComponent(typeof(T));
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(g => g.name == name);
        }

        /// <summary>
        /// A tag that no object carries gives an empty array here; Unity throws for an undefined
        /// tag.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.Where(g => g.tag == tag).ToArray();
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                component.Receive(methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        internal void Receive(string methodName, object value)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Disabled components still get Update here; Unity stops calling it.
        /// </summary>
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                Receive(value ? "OnEnable" : "OnDisable", null);
            }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.Identity;

        public Vector3 forward
        {
            get { return Vector3.Transform(Vector3.UnitZ, rotation); }
        }
    }

    public class Renderer : Component
    {
        public Material[] materials = new Material[0];
    }

    public class Material : Object
    {
    }

    public static class Time
    {
        /// <summary>
        /// Settable here; read-only in Unity.
        /// </summary>
        public static float deltaTime { get; set; }
    }
}
