// Stand-in for the Unity engine's GameObject, Component, MonoBehaviour and Transform: a plain
// replacement that lets the menu's scripts run outside the engine. It is not the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    /// <summary>
    /// Starts inactive, as a scene object before the scene has loaded: the host adds components, sets
    /// their fields, then activates it. Activation runs Awake the first time, then OnEnable.
    /// </summary>
    public class GameObject
    {
        private readonly List<Component> components = new();
        private bool awake;

        public Transform transform { get; } = new();
        public bool activeSelf { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new() { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (value == activeSelf) { return; }
            activeSelf = value;
            if (value && !awake) { awake = true; SendMessage("Awake"); }
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        /// <summary>
        /// Calls the named method, private or not, on each component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components) { Call(component, methodName); }
        }

        internal static void Call(object target, string methodName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            target.GetType().GetMethod(methodName, flags, Type.EmptyTypes)?.Invoke(target, null);
        }
    }

    /// <summary>
    /// No parents here, so the local position is the position. Euler angles read back in [0, 360).
    /// </summary>
    public class Transform
    {
        private Vector3 angles;

        public Vector3 position { get; set; }
        public Vector3 localPosition { get => position; set => position = value; }
        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360));
        }
        public Quaternion rotation { set => eulerAngles = value.eulerAngles; }
    }
}
