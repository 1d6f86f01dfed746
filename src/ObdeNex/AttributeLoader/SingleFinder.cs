using System;
using UnityEngine;

namespace ObdeNex.AttributeLoader.Private
{
    /// <summary>
    /// Base of the attributes that fill one field. AttributeLoader sets Target before it asks
    /// for the object.
    /// </summary>
    public abstract class SingleFinder : Attribute
    {
        protected MonoBehaviour Target { get; private set; }

        protected abstract UnityEngine.Object LoadObject(Type type);

        internal UnityEngine.Object Find(MonoBehaviour target, Type type)
        {
            Target = target;
            return LoadObject(type);
        }

        /// <summary>
        /// The GameObject itself, its Transform, or its component of the given type.
        /// </summary>
        internal static UnityEngine.Object Select(GameObject gameObject, Type type)
        {
            if (gameObject == null)
            {
                return null;
            }
            if (type == typeof(GameObject))
            {
                return gameObject;
            }
            if (type.IsInstanceOfType(gameObject.transform))
            {
                return gameObject.transform;
            }
            return gameObject.GetComponent(type);
        }
    }
}
