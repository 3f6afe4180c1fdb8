// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static float Ceil(float f) => MathF.Ceiling(f);
    }

    public class Sprite
    {
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new();
        public Transform transform => field ??= new Transform { gameObject = this };

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.SendMessage("Awake");
            component.SendMessage("OnEnable");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Only sends OnEnable or OnDisable to each component and keeps no active state, unlike
        /// Unity, where an inactive object also stops getting Update, so later messages here still
        /// reach its components.
        /// </summary>
        public void SetActive(bool value) => SendMessage(value ? "OnEnable" : "OnDisable");

        public void SendMessage(string name) => components.ForEach(c => c.SendMessage(name));
    }

    public class Transform
    {
        public GameObject gameObject;
        public Transform parent;
        public Vector3 localEulerAngles;
    }

    public class MonoBehaviour
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponentInParent<T>()
        {
            var t = transform;
            while (t.parent != null && t.gameObject.GetComponent<T>() == null)
                t = t.parent;
            return t.gameObject.GetComponent<T>();
        }

        public void SetSerializedField(string name, object value) => GetType().GetField(name, Members).SetValue(this, value);

        internal void SendMessage(string name) => GetType().GetMethod(name, Members)?.Invoke(this, null);
    }
}
