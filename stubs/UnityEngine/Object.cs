// Plain stand-in for the Unity engine: objects, components, transforms and scripts, only what the game uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Takes a GameObject out of the scene, with its scripts and their coroutines.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject) Host.Destroy(gameObject);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.scene.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => active;

        /// <summary>As in Unity, scripts added while the object is off wake when it is turned on,
        /// and turning it off ends their coroutines.</summary>
        public void SetActive(bool value)
        {
            active = value;
            if (value) foreach (var script in components.OfType<MonoBehaviour>().ToList()) script.Wake();
            else Host.StopCoroutines(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (active && component is MonoBehaviour script) script.Wake();
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        public void Rotate(Vector3 eulers)
        {
            eulerAngles = eulerAngles + eulers;
        }

        /// <summary>Turns the object about Y to face a horizontal direction.</summary>
        public Vector3 forward
        {
            set { eulerAngles = new Vector3(0f, (float)(Math.Atan2(value.x, value.z) * 180.0 / Math.PI), 0f); }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awake, started;

        internal void Wake()
        {
            if (awake) return;
            awake = true;
            Call("Awake");
        }

        /// <summary>Runs a message such as Start, Update or OnTriggerEnter when the script declares it.</summary>
        internal void Call(string message, params object[] args)
        {
            var types = args.Select(a => a.GetType()).ToArray();
            for (var type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                var method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, types, null);
                if (method == null) continue;
                try { method.Invoke(this, args); }
                catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                return;
            }
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Host.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            Host.StopCoroutines(this);
        }
    }

    /// <summary>Yielded from a coroutine, it waits that much game time.</summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
