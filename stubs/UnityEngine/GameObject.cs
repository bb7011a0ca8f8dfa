// Stand-in for the Unity engine (not Unity itself): scene objects and their components, with only
// the members that the game scripts and the console start call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Unity finds active objects only.
        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in PlayerLoop.Objects)
            {
                if (gameObject.activeSelf && gameObject.name == name)
                {
                    return gameObject;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        internal IEnumerable<Component> Components => components;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition { get; set; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Calls the named method of this object (private ones too) once that much game time has passed.
        public void Invoke(string methodName, float time)
        {
            PlayerLoop.Schedule(this, methodName, time);
        }
    }
}
