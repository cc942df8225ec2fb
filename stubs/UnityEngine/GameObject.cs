// Stand-in for the engine: scene objects, their components, and the ones the scripts use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>
        /// Every object of the scene, in the order made: Find searches it, and the host plays it.
        /// </summary>
        public static List<GameObject> scene = new List<GameObject>();

        /// <summary>
        /// True while AddComponent creates a component, when the engine refuses to read the screen.
        /// </summary>
        internal static bool creating;

        public string name;
        public Transform transform;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public static GameObject Find(string name) => scene.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            creating = true;
            T component = new T();
            creating = false;
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        /// <summary>
        /// Objects here have no parent, so the local position is the position.
        /// </summary>
        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// Moves along the object's own axes.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Animation : Behaviour
    {
        /// <summary>
        /// How often Play was called; the host shows it.
        /// </summary>
        public int playCount;

        public void Play()
        {
            playCount++;
        }
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor;
    }
}
