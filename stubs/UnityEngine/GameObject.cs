// Stand-in for UnityEngine.GameObject: a component container in the transform hierarchy, with tag,
// layer, SetActive (driving Awake/OnEnable/OnDisable) and the static Find lookups over live objects.
// A placeholder object (a Resources prefab, its copies, a scene root the host made) answers a lookup
// of a single component it lacks with a blank one made on the spot.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// Only Cube is defined in this stub, unlike Unity, which also offers Sphere, Capsule,
    /// Cylinder, Plane and Quad.
    /// </summary>
    public enum PrimitiveType { Cube }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool placeholder;
        internal bool isAsset;
        internal bool dontDestroyOnLoad;
        readonly Transform transformValue;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, false) { }

        internal GameObject(string name, bool asset, bool placeholder)
        {
            SetName(name);
            isAsset = asset;
            this.placeholder = placeholder;
            // Every object here starts with a RectTransform, unlike Unity, where a plain
            // GameObject gets a Transform and only UI objects get a RectTransform.
            transformValue = new RectTransform();
            transformValue.Attach(this);
            components.Add(transformValue);
            if (!asset) Engine.Register(this);
        }

        public Transform transform { get { return transformValue; } }

        public GameObject gameObject { get { return this; } }

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf { get { return activeSelfValue; } }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || isAsset || !activeSelfValue) return false;
                var parent = transformValue.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool before = activeInHierarchy;
            activeSelfValue = value;
            Engine.HierarchyActiveChanged(this, before);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            // Only the first required type of each RequireComponent is added in this stub, unlike
            // Unity, which also adds the second and third types.
            foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (FindComponent(require.m_Type0) == null) AddComponent(require.m_Type0);
            }
            var component = Engine.CreateComponent(componentType);
            component.Attach(this);
            components.Add(component);
            if (placeholder) Engine.FillPlaceholderFields(component);
            Engine.ComponentAdded(component);
            return component;
        }

        internal Component FindComponent(Type type)
        {
            foreach (var c in components)
            {
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        // A placeholder answers a lookup of a single component it lacks with a blank one.
        public Component GetComponent(Type type)
        {
            var found = FindComponent(type);
            if (found == null && placeholder && Engine.CanMake(type)) found = AddComponent(type);
            return found;
        }

        public T[] GetComponents<T>() { return GetComponents(typeof(T)).Cast<T>().ToArray(); }

        public Component[] GetComponents(Type type)
        {
            return components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
        }

        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }

        public Component GetComponentInChildren(Type type, bool includeInactive = false)
        {
            var found = GetComponentsInChildren(type, includeInactive).FirstOrDefault();
            if (found == null && placeholder && Engine.CanMake(type)) found = AddComponent(type);
            return found;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            var result = new List<Component>();
            Collect(this, type, includeInactive, result);
            return result.ToArray();
        }

        static void Collect(GameObject go, Type type, bool includeInactive, List<Component> result)
        {
            if (!includeInactive && !go.activeSelfValue) return;
            result.AddRange(go.GetComponents(type));
            foreach (var child in go.transform.children.ToArray()) Collect(child.gameObject, type, includeInactive, result);
        }

        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                var parts = name.Trim('/').Split('/');
                foreach (var root in Engine.LiveObjects().Where(o => o.transform.parent == null && o.name == parts[0]))
                {
                    var t = root.transform.Find(string.Join("/", parts.Skip(1)));
                    if (parts.Length == 1) return root;
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            return Engine.LiveObjects().FirstOrDefault(o => o.name == name);
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.LiveObjects().FirstOrDefault(o => o.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.LiveObjects().Where(o => o.tag == tag).ToArray();
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            // The primitive gets only a MeshFilter holding a blank mesh in this stub, unlike
            // Unity, which also adds a MeshRenderer and a matching collider.
            go.AddComponent<MeshFilter>().mesh = Mesh.Blank();
            return go;
        }
    }
}
