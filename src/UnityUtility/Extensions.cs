using System.Collections.Generic;
using UnityEngine;

namespace UnityUtility
{
    /// <summary>
    /// Small extension methods used across the game.
    /// </summary>
    public static class TransformExtensions
    {
        /// <summary>
        /// Local position zero, local rotation identity, local scale one.
        /// </summary>
        public static void Reset(this Transform transform)
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }

    public static class ListExtensions
    {
        /// <summary>
        /// A random element of the list.
        /// </summary>
        public static T GetRandomItem<T>(this IList<T> list)
        {
            return list[Random.Range(0, list.Count)];
        }
    }

    public static class ColorExtensions
    {
        public static Color WithA(this Color color, float a)
        {
            color.a = a;
            return color;
        }
    }

    public static class VectorExtensions
    {
        public static Vector3 WithY(this Vector3 vector, float y)
        {
            vector.y = y;
            return vector;
        }
    }

    public static class GameObjectInterfaceExtensions
    {
        /// <summary>
        /// The first component on the GameObject that implements T, or null.
        /// </summary>
        public static T GetInterface<T>(this GameObject gameObject) where T : class
        {
            foreach (var component in gameObject.GetComponents<Component>())
            {
                var result = component as T;
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
    }
}
