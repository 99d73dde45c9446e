// Stand-in for the Unity engine: only the members the menu and its start call. It keeps the
// objects' state (children, components, active, enabled, text) but draws nothing and has no frame loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public readonly string name;
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public GUIText guiText { get { return GetComponents<GUIText>().FirstOrDefault(); } }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour { }

    public class GUIText : Component
    {
        public string text;
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { set { value.children.Add(this); } }

        public Transform FindChild(string name)
        {
            return children.FirstOrDefault(child => child.gameObject.name == name);
        }
    }

    public static class Screen
    {
        public static bool showCursor;
        public static bool lockCursor;
    }

    public static class Application
    {
        // No browser can be opened here: the address is written to standard output.
        public static void OpenURL(string url) { Console.WriteLine(url); }
    }
}
