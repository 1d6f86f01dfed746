using System;
using UnityEngine;

namespace ObdeNex.AttributeLoader.Private
{
    /// <summary>
    /// Base of the attributes that fill an array field. LoadObjects gets the element type;
    /// AttributeLoader sets Target before it asks for the objects.
    /// </summary>
    public abstract class MultipleFinder : Attribute
    {
        protected MonoBehaviour Target { get; private set; }

        protected abstract UnityEngine.Object[] LoadObjects(Type type);

        internal UnityEngine.Object[] FindAll(MonoBehaviour target, Type type)
        {
            Target = target;
            return LoadObjects(type);
        }
    }
}
