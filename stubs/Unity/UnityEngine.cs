// Plain stand-in for Unity (UnityEngine), not the engine: only the members the SoftException popup
// calls, plus what a host needs to build a popup object (AddComponent, SetParent).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Game objects keep components in a list and form a tree through SetParent, which
    /// GetComponentInChildren walks.
    /// </summary>
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }
        public IReadOnlyList<Transform> Children => children;

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        // Direct children only, by name; null when there is none.
        public Transform Find(string name) => children.FirstOrDefault(c => c.gameObject.name == name);
    }

    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // This object first, then its active children depth-first (inactive ones are skipped, as in Unity).
        public T GetComponentInChildren<T>()
        {
            // The object's own component is returned even when the object is inactive, while Unity
            // finds nothing on an inactive object unless inactive ones are included.
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform.Children.Where(c => c.gameObject.activeSelf))
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }

        public void SetActive(bool value) => activeSelf = value;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }
    }
}
