// Stand-in for the Unity engine: objects, components and the behaviours the scripts derive from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // The "if (obj)" test: false for null or destroyed.
        public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

        // Clones the object: name, tag and each component anew with its public fields copied, as the
        // engine copies inspector fields; it runs from the next frame.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject;
            var copy = new GameObject(source.name) { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var component in source.components.Where(c => c is not Transform))
            {
                var added = copy.AddComponent(component.GetType());
                foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    field.SetValue(added, field.GetValue(component));
            }
            Engine.born.Add(copy);
            return copy as T;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject) gameObject.dying = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool dying;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        // A disabled behaviour gets no Start or Update.
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }

        // Turns by the given Euler angles in degrees.
        public void Rotate(Vector3 eulers)
        {
            var turn = rotation.eulerAngles + eulers;
            rotation = new Quaternion { eulerAngles = new Vector3(Wrap(turn.x), Wrap(turn.y), Wrap(turn.z)) };
        }

        static float Wrap(float degrees) => (degrees % 360 + 360) % 360;
    }

    public class BoxCollider : Component
    {
        // Centred on the object's position.
        public Vector3 size = new Vector3(1, 1, 1);
    }

    // There is no sound device: Play records that it played.
    public class AudioSource : Behaviour
    {
        public int plays { get; private set; }
        public void Play() => plays++;
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        internal Collision(GameObject other) => gameObject = other;
    }
}
