// Stand-in for the Unity engine, written for this project: it is not the engine. Objects, components
// and the list of live objects of the loaded scene, with only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>The first component of the given type on a live object of the loaded scene, or null.</summary>
        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject gameObject in GameObject.SceneObjects)
            {
                foreach (Component component in gameObject.components)
                {
                    if (type.IsInstanceOfType(component)) return component;
                }
            }
            return null;
        }
    }

    public class GameObject : Object
    {
        /// <summary>The live objects of the loaded scene, in the order they were made; the start empties it on a scene change.</summary>
        public static readonly List<GameObject> SceneObjects = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        public Transform transform;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            SceneObjects.Add(this);
            transform = (Transform)AddComponent(typeof(Transform));
            foreach (Type type in components) AddComponent(type);
        }

        /// <summary>Adds a component of the type and runs its Awake, as the engine does.</summary>
        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            MethodInfo awake = type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null && awake.GetParameters().Length == 0) awake.Invoke(component, null);
            return component;
        }

        /// <summary>The component of type T on this object, or null.</summary>
        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        public IEnumerable<Component> GetComponents() { return components; }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }
}
