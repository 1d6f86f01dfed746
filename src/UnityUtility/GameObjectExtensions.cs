using System;
using UnityEngine;
using UnityEngine.UI;

namespace UnityUtility
{
    /// <summary>
    /// Extension methods for GameObject class
    /// </summary>
    public static class GameObjectExtensions
    {
        /// <summary>
        /// Gets the component. If the component doesn't exist it will add one to the object
        /// </summary>
        /// <returns>The component</returns>
        /// <typeparam name="T">Generic Type T will extend component</typeparam>
        public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
        {
            T result = gameObject.GetComponent<T>();
            // Unity overloads == for components, so a destroyed component also counts as null here
            // and a new one is added in its place.
            if (result == null)
            {
                result = gameObject.AddComponent<T>();
            }
            return result;
        }

        /// <summary>
        /// Adding child with Transform reset
        /// </summary>
        /// <param name="name">Name of the child object</param>
        /// <returns>Instance of the child object.</returns>
        public static GameObject AddChild(this GameObject parent, string name = "GameObject", bool worldPositionStays = true)
        {
            var go = new GameObject();
            // With a null parent the object stays at the scene root and keeps its default name,
            // because the name is set only inside this branch.
            if (parent != null)
            {
                go.name = name;
                go.transform.SetParent(parent.transform, worldPositionStays);
                go.transform.Reset();
                go.layer = parent.layer;
            }
            return go;
        }

        /// <summary>
        /// Adding child with Transform reset
        /// </summary>
        /// <param name="prefab">The GameObject to instantiate</param>
        /// <returns>Instance of the child object.</returns>
        public static GameObject AddChild(this GameObject parent, GameObject prefab, bool worldPositionStays = true)
        {
            // Nothing is copied here. The passed object itself is reparented and returned, so a
            // caller that wants a copy must instantiate first, as AddChildFromResources does.
            if (parent != null)
            {
                prefab.transform.SetParent(parent.transform, worldPositionStays);
                prefab.transform.Reset();
                prefab.layer = parent.layer;
            }
            return prefab;
        }
        
        /// <summary>
        /// Adding child with Transform reset
        /// </summary>
        /// <typeparam name="T">Component to add.</typeparam>
        /// <param name="name">Name of the child object</param>
        /// <returns>Selected component on instance of the child object.</returns>
        public static T AddChild<T>(this GameObject parent, string name = "GameObject", bool worldPositionStays = true) where T : Component
        {
            var go = AddChild(parent, name, worldPositionStays);
            // The component goes on the new child, so with a null parent it ends up on a root
            // object.
            return go.AddComponent<T>();
        }

        /// <summary>
        /// Adding child from resources with Transform reset
        /// </summary>
        /// <param name="resourcePath">Path to gameobject in the resources</param>
        /// <returns>Instance of the child object.</returns>
        public static GameObject AddChildFromResources(this GameObject parent, string resourcePath, bool worldPositionStays = true)
        {
            // The loaded template is instantiated first, so only the copy is reparented and the
            // stored asset is left unchanged.
            var prefab = GameObject.Instantiate(Resources.Load<GameObject>(resourcePath));
            prefab = AddChild(parent, prefab, worldPositionStays);
            return prefab;
        }
    }
}
