using UnityEngine;

namespace UnityUtility
{
    /// <summary>
    /// Instantiates prefabs and returns the copy.
    /// </summary>
    public static class InstantiateUtilities
    {
        public static T Instantiate<T>(T prefab) where T : Object
        {
            return Object.Instantiate(prefab);
        }

        /// <summary>
        /// Copies the prefab's GameObject and returns the component T of the copy.
        /// </summary>
        public static T Instantiate<T>(this Component prefab) where T : Component
        {
            return Object.Instantiate(prefab).GetComponent<T>();
        }
    }
}
